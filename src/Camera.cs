/*
 * Drives a camera over a serial link. Public methods turn user actions into byte arrays taken from
 * a CommandList and write them to the port. recvFunc reads the camera's replies and passes the
 * decoded values back to the main dialog. Queries are matched to replies through a
 * first-in-first-out queue: each query method queues a QueryMode before sending, and a completion
 * reply is decoded by the mode at the head of that queue. Replies are handled on a thread other
 * than the caller's, either the DataReceived event thread or, on Mono, a polling thread.
 * setSerialPort and setMainDlg must both run before any command is sent or any reply arrives,
 * because port and mainDlg are used without null checks.
 */
using System;
using System.IO.Ports;

namespace FCB_AtoC
{
    /// <summary>
    /// Cameraクラスは、シリアルポートにコマンドを送出し、シリアルポートから返ってくるレスポンスを処理する一連の処理をするものです。
    /// </summary>
    public class Camera
    {
        /// <summary>
        /// クエリ(問い合わせ)モードの列挙体
        /// </summary>
        public enum QueryMode
        {
            /// <summary>
            /// Q_NONE is 0 and the other modes count up from 1 in the order listed. A mode is
            /// queued by setQueryMode and compared with the queue's top() in recvFunc to choose how
            /// a completion reply is decoded.
            /// </summary>
            Q_NONE = 0,
            Q_ZOOM,
            Q_ZOOM_FOR_PZONE,
            Q_VERSION,
            Q_LENSE,
            Q_CAMERA,
            Q_MISC,
            Q_AFMODE,
            Q_AEMODE,
            Q_EXT,
            Q_MEM,
            Q_ALARMMODE,
            Q_DAYNIGHTLEVEL,
            Q_PRIVACYDISPMASK,
            Q_PRIVACYDIR,
            Q_FACTORYDATA_YM,
            Q_FACTORYDATA_D,
            Q_ALARM_DETECT_LAVEL,
            Q_HRMode
        }

        /* メンバ変数 */
        /// <summary>
        /// シリアルポートの参照
        /// </summary>
        private System.IO.Ports.SerialPort port;

        /// <summary>
        /// リクエストを出力しているカメラの型番
        /// </summary>
        public int ModelID;
        /// <summary>
        /// Set by recvFunc from bit 0 of byte 12 of a Q_MISC reply: true when that bit is 0 and
        /// false when it is 1. It keeps the default false until such a reply has been decoded.
        /// </summary>
        public bool NTSCFormat;

        /// <summary>
        /// クエリの列挙型(enum QueryMode)を格納したキュー
        /// </summary>
        private QueryQueue queryQ;

        /// <summary>
        /// send用バッファ配列
        /// </summary>
        private byte[] sendBuffer;
        /// <summary>
        /// recv用バッファ配列
        /// </summary>
        private byte[] recvBuffer;

        /// <summary>
        /// レスポンス表示用の文字列。
        /// recvFuncで文字列を作って詰め込みます。
        /// </summary>
        private string lbuff;
        /// <summary>
        /// command view用の文字列
        /// </summary>
        private string commandStr;
        /// <summary>
        /// メインフォームの参照
        /// </summary>
        private mainDialog mainDlg;
        /// <summary>
        /// CommandListのインスタンス参照
        /// </summary>
        private CommandList clist;

        /// <summary>
        /// Cameraクラスのコンストラクタ
        /// </summary>
        public Camera()
        {
            // Both buffers are fixed at 128 bytes. recvToken stores one reply token in recvBuffer,
            // one byte per read, so a token must fit in that length.
            clist = new CommandList();
            queryQ = new QueryQueue();
            sendBuffer = new byte[128];
            recvBuffer = new byte[128];
        }

        /// <summary>
        /// Cameraクラスのデストラクタ
        /// </summary>
        ~Camera()
        {
        }

        /// <summary>
        /// シリアルポートを設定するメソッド
        /// </summary>
        /// <param name="s">FCB-HD7030/HD9030ws/HD9030wa/H3100/H3500の設定されたシリアルポート</param>
        public void setSerialPort(SerialPort s)
        {
            // The port is stored exactly as given. This method does not open the port or change
            // its line settings.
            port = s;
            // This 2000 ms timeout bounds each one-byte Read in recvToken. When it runs out, Read
            // throws TimeoutException. recvToken catches it, ends the token with length 0 and asks
            // the dialog whether to go on.
            port.ReadTimeout = 2000;
            // SerialPort raises DataReceived on a secondary thread, not the UI thread. Every
            // mainDlg call that recvFunc makes comes from that thread.
            port.DataReceived += new SerialDataReceivedEventHandler(recvFunc);
            // Mono never raises DataReceived, so a background thread polls the port instead.
            if (Type.GetType("Mono.Runtime") != null)
            {
                // The polling thread passes the port and null event args. recvFunc uses neither
                // argument and reads this.port directly, so a polled call behaves like an
                // event-driven one.
                System.Threading.Thread reader = new System.Threading.Thread(() =>
                {
                    // There is no stop flag in this loop. The thread ends only with the process,
                    // because it is marked as a background thread.
                    while (true)
                    {
                        // IsOpen is tested first, so BytesToRead is read only on an open port.
                        // While the port is closed or idle, the thread sleeps 10 ms on each pass.
                        if (port.IsOpen && 0 < port.BytesToRead)
                        {
                            recvFunc(port, null);
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(10);
                        }
                    }
                });
                // Marked as background so this endless loop does not keep the process alive after
                // the foreground threads exit.
                reader.IsBackground = true;
                reader.Start();
            }
        }
        /// <summary>
        /// メインフォームを設定するメソッド
        /// </summary>
        /// <param name="s">FCB-HD7030/HD9030ws/HD9030wa/H3100/H3500のMainDialog</param>
        public void setMainDlg(mainDialog s)
        {
            // The dialog receives every decoded value and both hex logs. sendCmd, recvToken and
            // recvFunc call it directly, so it must be set before any traffic.
            mainDlg = s;
        }

        /// <summary>
        /// クエリ文字列を設定するメソッド
        /// </summary>
        /// <param name="s">クエリ(enum)</param>
        public void setQueryMode(QueryMode s)
        {
            // This only queues the mode. Every query method calls it just before sending, so the
            // mode is already queued when the reply comes back. Replies are matched strictly in
            // order, so queries sent back to back must be answered in the same order.
            queryQ.add(s);
        }

        /// <summary>
        /// 受信したトークンを解析するメソッド
        /// </summary>
        /// <returns>受信した配列長</returns>
        private int recvToken()
        {
            // len counts the bytes read so far and is also the write index into recvBuffer.
            int len = 0;
            bool stflag = false;

            // Reads one byte at a time until a 0xFF byte is stored, and that byte is counted in
            // the result. For the bytes 90 50 02 FF, recvBuffer[0..3] is filled and the method
            // returns 4.
            while (!stflag)
            {
                try
                {
                    // len++ advances the index before the check, so recvBuffer[len - 1] is the
                    // byte that was just read.
                    port.Read(recvBuffer, len++, 1);
                    if (0xFF == recvBuffer[len - 1])
                    {
                        stflag = true;
                    }
                }
                catch (Exception)
                {
                    // Any read failure, a timeout included, drops the partial token and returns 0.
                    // recvFunc then logs a bare line break for it.
                    len = 0;
                    stflag = true;
                    // checkContinue decides whether reading goes on. When it returns false, the
                    // dialog's terminate is called, and 0 is still returned.
                    if (!mainDlg.checkContinue())
                    {
                        mainDlg.terminate();
                    }
                }
            }
            return len;
        }

        /// <summary>
        /// 受信した配列がレスポンスかチェックするメソッド
        /// </summary>
        /// <returns></returns>
        private bool isCompletion()
        {
            // True when the low nibble of the first byte is 0 and the high nibble of the second
            // byte is 5. For example, 90 50 gives 0x90 & 0x0F = 0 and 0x50 & 0xF0 = 0x50. Only the
            // first two bytes are read, and the token length is not checked here.
            if ((recvBuffer[0] & 0x0F) == 0 && 0x50 == (recvBuffer[1] & 0xF0))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 受信したレスポンスをハンドルするhandlerメソッド
        /// </summary>
        /// <param name="sender">port</param>
        /// <param name="e">eventArgs</param>
        private void recvFunc(object sender, SerialDataReceivedEventArgs e)
        {
            // Scratch values: val and val2 hold fields decoded from one reply, and lval holds the
            // 16-bit values built from four nibble bytes.
            int i;
            int reslen = 0;
            int val, val2;
            uint lval;
            bool endflag = false;

            // Handles tokens until the port has no unread bytes, so several replies waiting in the
            // driver are processed in one call.
            while (!endflag)
            {
                reslen = recvToken();
                // Only completion replies are decoded, and only against the query at the head of
                // queryQ. Each branch checks its expected length and consumes the query only when
                // the length matches. A reply of another length leaves the query queued for the
                // next reply.
                if (isCompletion())
                {
                    if (QueryMode.Q_FACTORYDATA_D == queryQ.top())
                    {
                        /* 0xA3 Q_FACTORYDATA_D response */
                        if (7 == reslen)
                        {
                            this.queryQ.consume();
                            // Byte 4 counts tens and byte 5 counts units. Bytes 02 and 07 give 2 *
                            // 10 + 7 = 27.
                            val = recvBuffer[4] * 10;
                            val += recvBuffer[5];
                            mainDlg.setFactoryDText(val);
                        }
                    }
                    else if (QueryMode.Q_FACTORYDATA_YM == queryQ.top())
                    {
                        /* 0xA3 Q_FACTORYDATA_YM response */
                        if (7 == reslen)
                        {
                            this.queryQ.consume();
                            // Bytes 4 and 5 are passed unscaled as two separate values.
                            val = recvBuffer[4];
                            val2 = recvBuffer[5];
                            mainDlg.setFactoryYMText(val, val2);
                        }
                    }
                    else if (QueryMode.Q_ALARM_DETECT_LAVEL == queryQ.top())
                    {
                        /* 0x7D Q_ALARM_DETECT_LAVEL response */
                        if (4 == reslen)
                        {
                            this.queryQ.consume();
                            val = recvBuffer[2];
                        }
                    }
                    else if (QueryMode.Q_MEM == queryQ.top())
                    {
                        /* 0xFE response */
                        if (7 == reslen)
                        {
                            this.queryQ.consume();
                            // Bytes 2 to 5 each add one hex digit, at shifts 12, 8, 4 and 0. For
                            // example, 01 02 03 04 gives 0x1234 = 4660. The shifted bytes are
                            // added without masking, so each lands in its own digit only while it
                            // is below 16.
                            lval = (uint)(recvBuffer[2] << 12);
                            lval += (uint)(recvBuffer[3] << 8);
                            lval += (uint)(recvBuffer[4] << 4);
                            lval += recvBuffer[5];
                            mainDlg.setMemBtns(lval);
                        }
                    }
                    else if (QueryMode.Q_AEMODE == queryQ.top())
                    {
                        /* 0x38 response */
                        if (4 == reslen)
                        {
                            this.queryQ.consume();
                            // Byte 2 of the four-byte reply is passed whole as the AE mode code,
                            // with no mask.
                            val = recvBuffer[2];
                            mainDlg.updateAEMode(val);
                        }
                    }
                    else if (QueryMode.Q_AFMODE == queryQ.top())
                    {
                        /* 0x57 response */
                        if (4 == reslen)
                        {
                            this.queryQ.consume();
                            // Byte 2 of the four-byte reply is passed whole as the AF mode code,
                            // with no mask.
                            val = recvBuffer[2];
                            mainDlg.updateAFMode(val);
                        }
                    }
                    else if (QueryMode.Q_EXT == queryQ.top())
                    {
                        /* 0x71 response */
                        if (16 == reslen)
                        {
                            this.queryQ.consume();
                            // Bytes 4 and 5 form one value as high and low nibble: 01 and 0E give
                            // 16 + 14 = 30. Bytes 6 and 7 are combined the same way for the
                            // interval.
                            val = recvBuffer[4] << 4;
                            val += recvBuffer[5];
                            mainDlg.setTimerActivateText(val);
                            val = recvBuffer[6] << 4;
                            val += recvBuffer[7];
                            mainDlg.setTimerIntervalText(val);

                            // Only bit 0 of byte 10 controls the flip button state.
                            val = recvBuffer[10] & 1;
                            if (val == 0)
                            {
                                mainDlg.setPictureFlipBtn(false);
                            }
                            else
                            {
                                mainDlg.setPictureFlipBtn(true);
                            }

                            // The low nibbles of bytes 8 and 9 go to setAESpot as its two
                            // arguments, in that order.
                            val = recvBuffer[8] & 0xF;
                            val2 = recvBuffer[9] & 0xF;
                            mainDlg.setAESpot(val, val2);

                            // Bytes 13 and 14 are masked to their low nibble, so each passed value
                            // lies in 0 to 15.
                            val = recvBuffer[13] & 0xF;
                            mainDlg.setassLimitBtns(val);
                            val = recvBuffer[14] & 0xF;
                            mainDlg.setDzoomLimitText(val);
                        }
                    }
                    else if (QueryMode.Q_MISC == queryQ.top())
                    {
                        /* 0x7F response */
                        if (16 == reslen)
                        {
                            // The flags below are single bits: key lock is bit 1 of byte 2, power
                            // is bit 0 of byte 2, mute is bit 4 of byte 4, left-right reverse is
                            // bit 2 of byte 3 and freeze is bit 3 of byte 3. For byte 2 = 0x03,
                            // key lock is 1 and power is on.
                            this.queryQ.consume();
                            /* keylock */
                            val = (recvBuffer[2] & 2) >> 1;
                            // setKeyLockBtn takes the bit as 0 or 1, while the other flags are
                            // turned into bool before they are passed.
                            mainDlg.setKeyLockBtn(val);

                            /* mute */
                            val = (recvBuffer[4] & 16) >> 4;
                            if (val == 0)
                            {
                                mainDlg.setMuteBtn(false);
                            }
                            else
                            {
                                mainDlg.setMuteBtn(true);
                            }

                            /* Power */
                            val = recvBuffer[2] & 1;
                            if (val == 0)
                            {
                                mainDlg.setPowerBtn(false);
                            }
                            else
                            {
                                mainDlg.setPowerBtn(true);
                            }

                            /* LRReverse */
                            val = (recvBuffer[3] & 4) >> 2;
                            if (val == 0)
                            {
                                mainDlg.setLRReverseBtn(false);
                            }
                            else
                            {
                                mainDlg.setLRReverseBtn(true);
                            }

                            /* Freeze */
                            val = (recvBuffer[3] & 8) >> 3;
                            if (val == 0)
                            {
                                mainDlg.setFreezeBtn(false);
                            }
                            else
                            {
                                mainDlg.setFreezeBtn(true);
                            }


                            /* effect */
                            val = recvBuffer[5] & 0xF;
                            // The low nibble of byte 5 maps 0, 2 and 4 to button index 0, 1 and 2.
                            // Any other value leaves the effect buttons unchanged.
                            switch (val)
                            {
                            case 0:
                                mainDlg.seteffectBtns(0);
                                break;
                            case 0x2:
                                mainDlg.seteffectBtns(1);
                                break;
                            case 0x4:
                                mainDlg.seteffectBtns(2);
                                break;
                            }

                            /* gamma */
                            val = recvBuffer[6] & 0xF;
                            // Gamma values 0, 1 and 2 are passed straight through as the button
                            // index. Any other value changes nothing.
                            switch (val)
                            {
                            case 0:
                                mainDlg.setgammaBtns(0);
                                break;
                            case 0x1:
                                mainDlg.setgammaBtns(1);
                                break;
                            case 0x2:
                                mainDlg.setgammaBtns(2);
                                break;
                            default:
                                break;
                            }

                            /* ID */
                            lval = (uint)recvBuffer[8] << 12;
                            lval += (uint)recvBuffer[9] << 8;
                            lval += (uint)recvBuffer[10] << 4;
                            lval += recvBuffer[11];
                            mainDlg.setCamID(lval);
                            mainDlg.setCamIDText(lval);

                            /* Format */
                            val = recvBuffer[12] & 0x1;
                            // The raw bit goes to the format text before NTSCFormat is derived
                            // from it.
                            mainDlg.setFormatText(val);
                            /* val == 1はPAL, 0 == NTSC */
                            if (val != 1)
                            {
                                NTSCFormat = true;
                            }
                            else
                            {
                                NTSCFormat = false;
                            }

                        }
                    }
                    else if (QueryMode.Q_CAMERA == queryQ.top())
                    {
                        /* 0x98 response */
                        if (16 == reslen)
                        {
                            this.queryQ.consume();
                            // R gain and B gain each join two low nibbles. For example, bytes 2
                            // and 3 holding 01 and 08 give 0x18 = 24.
                            val = (recvBuffer[2] & 0xF) << 4;
                            val += (recvBuffer[3] & 0xF);
                            mainDlg.setRGainBtns(val);

                            val = (recvBuffer[4] & 0xF) << 4;
                            val += (recvBuffer[5] & 0xF);
                            mainDlg.setBGainBtns(val);

                            // The white balance mode keeps only the low three bits, so it ranges
                            // from 0 to 7.
                            val = recvBuffer[6] & 0x7;
                            mainDlg.updateWBMode(val);

                            val = recvBuffer[7] & 0xF;
                            mainDlg.setApertureBtns(val);

                            // Byte 9 packs four flags: bit 0 is auto slow shutter, bit 1 is
                            // exposure compensation, bit 2 is back light and bit 3 is spot light.
                            // Only spot light is turned into a bool; the other three are passed as
                            // 0 or 1.
                            val = (recvBuffer[9] & 0x8) >> 3;
                            if (0 == val)
                            {
                                mainDlg.setSpotLightBtn(false);
                            }
                            else
                            {
                                mainDlg.setSpotLightBtn(true);
                            }

                            val = recvBuffer[9] & 0x1;
                            mainDlg.setAutoSlowShutterBtn(val);

                            val = (recvBuffer[9] & 0x2) >> 1;
                            mainDlg.setExpCompEnable(val);
                            val = (recvBuffer[9] & 0x4) >> 2;
                            mainDlg.setBackLightBtn(val);

                            // Shutter, iris and bright keep five bits, giving 0 to 31. Gain and
                            // exposure compensation keep four bits, giving 0 to 15.
                            val = recvBuffer[10] & 0x1F;
                            mainDlg.setShutterBtns(val);

                            val = recvBuffer[11] & 0x1F;
                            mainDlg.setIrisBtns(val);

                            val = recvBuffer[12] & 0xF;
                            mainDlg.setGainBtns(val);

                            val = recvBuffer[13] & 0x1F;
                            mainDlg.setBrightBtns(val);

                            val = recvBuffer[14] & 0xF;
                            mainDlg.setExpCompBtns(val);
                        }
                    }
                    else if (QueryMode.Q_LENSE == queryQ.top())
                    {
                        /* 0x7E response */
                        if (16 == reslen)
                        {
                            this.queryQ.consume();
                            // Near limit takes bytes 6 and 7 as high and low nibble. Focus (bytes
                            // 8 to 11) and zoom (bytes 2 to 5) use the four-nibble layout.
                            val = recvBuffer[6] << 4;
                            val += recvBuffer[7];
                            mainDlg.setNearLimitBtns(val);

                            val = recvBuffer[8] << 12;
                            val += recvBuffer[9] << 8;
                            val += recvBuffer[10] << 4;
                            val += recvBuffer[11];
                            mainDlg.setFocusVal(val);

                            val = recvBuffer[2] << 12;
                            val += recvBuffer[3] << 8;
                            val += recvBuffer[4] << 4;
                            val += recvBuffer[5];
                            // The lens reply also refreshes the zoom position, through the same
                            // call the Q_ZOOM branch uses.
                            mainDlg.updateZoomVal(val);

                            val = recvBuffer[13] & 0x1;
                            if (val == 0)
                            {
                                mainDlg.setAutoFocusBtn(false);
                            }
                            else
                            {
                                mainDlg.setAutoFocusBtn(true);
                            }
                        }
                    }
                    else if (QueryMode.Q_VERSION == queryQ.top())
                    {
                        /* 0x76 response */
                        if (10 == reslen)
                        {
                            this.queryQ.consume();
                            // Byte 5 of the ten-byte reply goes to both setCameraCap and ModelID.
                            // ModelID stays at its default 0 until a version reply is decoded.
                            val = recvBuffer[5];
                            mainDlg.setCameraCap(val);
                            this.ModelID = val;
                        }
                    }
                    else if (QueryMode.Q_ZOOM == queryQ.top())
                    {
                        /* 0x47 response(7byte) */
                        if (7 == reslen)
                        {
                            this.queryQ.consume();
                            // This is the same four-nibble zoom decode as the lens reply. Q_ZOOM
                            // and Q_ZOOM_FOR_PZONE share one query command and differ only in the
                            // dialog method that receives the value.
                            val = recvBuffer[2] << 12;
                            val += recvBuffer[3] << 8;
                            val += recvBuffer[4] << 4;
                            val += recvBuffer[5];
                            mainDlg.updateZoomVal(val);
                        }
                    }
                    else if (QueryMode.Q_ZOOM_FOR_PZONE == queryQ.top())
                    {
                        /* 0x47 response(7byte) */
                        if (7 == reslen)
                        {
                            this.queryQ.consume();
                            val = recvBuffer[2] << 12;
                            val += recvBuffer[3] << 8;
                            val += recvBuffer[4] << 4;
                            val += recvBuffer[5];
                            // The value goes to the privacy-zone handler instead of updateZoomVal.
                            mainDlg.updateZoomValForPZone(val);
                        }
                    }
                    else if (QueryMode.Q_NONE == queryQ.top())
                    {
                        /* do nothing */
                    }
                }
                /* whatever, store response for view */
                else if (4 == reslen && 0x88 == recvBuffer[0] && 0x30 == recvBuffer[1])
                {
                    /* D1-FF ALL-IF-Clear(0x88, 0x30, cameraNum, 0xff) */
                    mainDlg.setCameraNum(recvBuffer[2] - 1);
                }

                // Unlike the branches above, this check runs for every token, completion or not. A
                // three-byte token whose second byte is 0x38 empties queryQ, so later completions
                // are matched only against queries sent afterward. sendAddrSet then writes to the
                // port from this receive path.
                if (3 == reslen && 0 == (recvBuffer[0] & 0x0F) && 0x38 == recvBuffer[1])
                {
                    /* clear queries because of NAK response */
                    queryQ.clear();
                    sendAddrSet();
                }


                // Every token, decoded or not, is logged as uppercase hex pairs with no spaces,
                // followed by a line break. For example, 90 50 02 FF becomes "905002FF".
                lbuff = "";
                for (i = 0; i < reslen; i++)
                {
                    lbuff += recvBuffer[i].ToString("X2");
                }
                lbuff += Environment.NewLine;
                mainDlg.updateResponseView(lbuff);

                // Stops once the driver buffer is empty. Bytes that arrive later start a new call,
                // from the event or from the polling thread.
                if (0 >= port.BytesToRead)
                {
                    endflag = true;
                }
            }
        }

        /// <summary>
        /// ズームインのスピードを設定するメソッド
        /// </summary>
        /// <param name="s">整数値</param>
        public void setZoomInSpeed(int s)
        {
            // This only passes the speed to clist. Nothing is written to the port here.
            this.clist.setZoomInSpeed(s);
        }
        /// <summary>
        /// ズームアウトのスピードを設定するメソッド
        /// </summary>
        /// <param name="s">整数値</param>
        public void setZoomOutSpeed(int s)
        {
            this.clist.setZoomOutSpeed(s);
        }
        /// <summary>
        /// ズームスタート
        /// </summary>
        /// <param name="zoomUp">true=Zoom Up, false=Zoom Down</param>
        public void zoomStart(bool zoomUp)
        {
            // true sends clist.zoomInStart and false sends clist.zoomOutStart. No QueryMode is
            // queued for this command.
            if (zoomUp)
            {
                this.sendCmd(this.clist.zoomInStart);
            }
            else
            {
                this.sendCmd(this.clist.zoomOutStart);
            }
        }
        /// <summary>
        /// ズームストップメソッド
        /// </summary>
        public void zoomStop()
        {
            this.sendCmd(this.clist.zoomStop);
        }
        /// <summary>
        /// ズームの位置を取得するメソッド
        /// </summary>
        /// <returns>常に0</returns>
        public int getZoomVal()
        {
            // Returns 0 at once. The position arrives later through recvFunc, which calls
            // updateZoomVal when a seven-byte completion comes in while Q_ZOOM heads the queue.
            this.setQueryMode(QueryMode.Q_ZOOM);
            this.sendCmd(this.clist.queryZoomVal);
            return 0;
        }
        /// <summary>
        /// プライバシーゾーンのために、ズームの位置を取得するメソッド
        /// </summary>
        /// <returns></returns>
        public int getZoomValForPZone()
        {
            // Sends the same query bytes as getZoomVal. Only the queued mode differs, so the reply
            // goes to updateZoomValForPZone.
            this.setQueryMode(QueryMode.Q_ZOOM_FOR_PZONE);
            this.sendCmd(this.clist.queryZoomVal);
            return 0;
        }
        /// <summary>
        /// デジタルズームの最大値を設定するメソッド
        /// </summary>
        /// <param name="s"></param>
        public void setDZLimit(int s)
        {
            // clist receives the limit first, and then its DZoomLimit0 array is sent.
            this.clist.setDZLimitVal(s);
            this.sendCmd(this.clist.DZoomLimit0);
        }
        /// <summary>
        /// デジタルズームのズームインスピードを設定するメソッド
        /// </summary>
        /// <param name="s">整数値</param>
        public void setDZoomInSpeed(int s)
        {
            this.clist.setDZoomInSpeed(s);
        }
        /// <summary>
        /// デジタルズームのズームアウトスピードを設定するメソッド
        /// </summary>
        /// <param name="s">整数値</param>
        public void setDZoomOutSpeed(int s)
        {
            this.clist.setDZoomOutSpeed(s);
        }
        /// <summary>
        /// DZoomStart
        /// </summary>
        /// <param name="zoomUp">DZoom Up = true, DZoom Down = false</param>
        public void DZoomStart(bool zoomUp)
        {
            // Follows the same start pattern as zoomStart, but uses the digital zoom arrays.
            if (zoomUp)
            {
                this.sendCmd(this.clist.DZoomInStart);
            }
            else
            {
                this.sendCmd(this.clist.DZoomOutStart);
            }
        }
        /// <summary>
        /// DZoomStop
        /// </summary>
        public void DZoomStop()
        {
            this.sendCmd(this.clist.DZoomStop);
        }
        /// <summary>
        /// ニアフォーカススピードを設定するメソッド
        /// </summary>
        /// <param name="s">整数値</param>
        public void setNearSpeed(int s)
        {
            // Like the zoom speed setters, this only updates clist and writes nothing to the port.
            this.clist.setNearSpeed(s);
        }
        /// <summary>
        /// ファーフォーカススピードとセットする
        /// </summary>
        /// <param name="s">整数値</param>
        public void setFarSpeed(int s)
        {
            this.clist.setFarSpeed(s);
        }

        /// <summary>
        /// ニア/ファーフォーカスをスタートさせる。
        /// </summary>
        /// <param name="s"></param>
        public void focusStart(bool s)
        {
            // true sends the near start array and false sends the far start array.
            if (s)
            {
                this.sendCmd(this.clist.nearStart);
            }
            else
            {
                this.sendCmd(this.clist.farStart);
            }
        }
        /// <summary>
        /// フォーカスを止める
        /// </summary>
        public void focusStop()
        {
            this.sendCmd(this.clist.focusStop);
        }
        /// <summary>
        /// ニアリミットを設定する
        /// </summary>
        /// <param name="s">整数値</param>
        public void setNearLimit(int s)
        {
            // clist receives the value first, and then nearLimit is sent. The direct-set methods
            // below all follow this same two-step order.
            this.clist.setNearLimit(s);
            this.sendCmd(this.clist.nearLimit);
        }
        /// <summary>
        /// アイリスを開く
        /// </summary>
        public void irisUp()
        {
            this.sendCmd(this.clist.irisUp);
        }
        /// <summary>
        /// アイリスを閉める
        /// </summary>
        public void irisDown()
        {
            this.sendCmd(this.clist.irisDown);
        }
        /// <summary>
        /// アイリスを直接設定する
        /// </summary>
        /// <param name="s">整数値</param>
        public void directIris(int s)
        {
            // The iris level goes to clist before directIris is written. The read-back value comes
            // from the low five bits of byte 11 in the camera reply.
            this.clist.setIrisVal(s);
            this.sendCmd(this.clist.directIris);
        }
        /// <summary>
        /// ゲインを上げる
        /// </summary>
        public void gainUp()
        {
            this.sendCmd(this.clist.gainUp);
        }
        /// <summary>
        /// ゲインを下げる
        /// </summary>
        public void gainDown()
        {
            this.sendCmd(this.clist.gainDown);
        }
        /// <summary>
        /// ゲインを直接設定する
        /// </summary>
        /// <param name="s"></param>
        public void directGain(int s)
        {
            // The gain level goes to clist before directGain is written. It is read back from the
            // low nibble of byte 12 in the camera reply.
            this.clist.setGainVal(s);
            this.sendCmd(this.clist.directGain);
        }

        /// <summary>
        /// Rゲインを上げる
        /// </summary>
        public void RGainUp()
        {
            this.sendCmd(this.clist.RGainUp);
        }
        /// <summary>
        /// Rゲインを下げる
        /// </summary>
        public void RGainDown()
        {
            this.sendCmd(this.clist.RGainDown);
        }
        /// <summary>
        /// Rゲインを直接設定する
        /// </summary>
        /// <param name="s"></param>
        public void directRGain(int s)
        {
            // The R gain has step, direct and reset commands. setRGainBtns in recvFunc shows the
            // value read back from a Q_CAMERA reply.
            this.clist.setRGainVal(s);
            this.sendCmd(this.clist.directRGain);
        }

        /// <summary>
        /// Bゲインを上げる
        /// </summary>
        public void BGainUp()
        {
            this.sendCmd(this.clist.BGainUp);
        }
        /// <summary>
        /// Bゲインを下げる
        /// </summary>
        public void BGainDown()
        {
            this.sendCmd(this.clist.BGainDown);
        }
        /// <summary>
        /// Bゲインを直接設定する
        /// </summary>
        /// <param name="s"></param>
        public void directBGain(int s)
        {
            this.clist.setBGainVal(s);
            this.sendCmd(this.clist.directBGain);
        }

        /// <summary>
        /// Rゲインをもとに戻す
        /// </summary>
        public void resetRGain()
        {
            // Sends a fixed array with no value. No query follows, so the R gain display changes
            // only after a later getCameraInfo.
            this.sendCmd(this.clist.resetRGain);
        }
        /// <summary>
        /// Bゲインをもとに戻す
        /// </summary>
        public void resetBGain()
        {
            this.sendCmd(this.clist.resetBGain);
        }
        /// <summary>
        /// アパーチャ値を上げる
        /// </summary>
        public void apertureUp()
        {
            this.sendCmd(this.clist.apertureUp);
        }
        /// <summary>
        /// アパーチャ値を下げる
        /// </summary>
        public void apertureDown()
        {
            this.sendCmd(this.clist.apertureDown);
        }
        /// <summary>
        /// アパーチャ値を直接設定する
        /// </summary>
        /// <param name="s"></param>
        public void directAperture(int s)
        {
            // The aperture value goes to clist before directAperture is sent. It is read back from
            // the low nibble of byte 7 in the camera reply.
            this.clist.setApertureVal(s);
            this.sendCmd(this.clist.directAperture);
        }
        /// <summary>
        /// アパーチャ値をもとに戻す
        /// </summary>
        public void resetAperture()
        {
            this.sendCmd(this.clist.resetAperture);
        }
        /// <summary>
        /// シャッターの位置を上げる
        /// </summary>
        public void shutterUp()
        {
            this.sendCmd(this.clist.shutterUp);
        }
        /// <summary>
        /// シャッターの値を下げる
        /// </summary>
        public void shutterDown()
        {
            this.sendCmd(this.clist.shutterDown);
        }
        /// <summary>
        /// シャッター値を直接設定する
        /// </summary>
        /// <param name="s"></param>
        public void directShutter(int s)
        {
            // The shutter value goes to clist before directShutter is sent. It is read back from
            // the low five bits of byte 10 in the camera reply.
            this.clist.setShutterVal(s);
            this.sendCmd(this.clist.directShutter);
        }
        /// <summary>
        /// 明るさを上げる
        /// </summary>
        public void brightUp()
        {
            this.sendCmd(this.clist.brightUp);
        }
        /// <summary>
        /// 明るさを下げる
        /// </summary>
        public void brightDown()
        {
            this.sendCmd(this.clist.brightDown);
        }
        /// <summary>
        /// 明るさ値を直接設定する
        /// </summary>
        /// <param name="s"></param>
        public void directBright(int s)
        {
            // The brightness value goes to clist before directBright is sent. It is read back from
            // the low five bits of byte 13 in the camera reply.
            this.clist.setBrightVal(s);
            this.sendCmd(this.clist.directBright);
        }
        /// <summary>
        /// 露出補正を増やす
        /// </summary>
        public void expCompUp()
        {
            this.sendCmd(this.clist.expCompUp);
        }
        /// <summary>
        /// 露出補正を下げる
        /// </summary>
        public void expCompDown()
        {
            this.sendCmd(this.clist.expCompDown);
        }
        /// <summary>
        /// 露出補正値を直接設定する
        /// </summary>
        /// <param name="s"></param>
        public void directExpComp(int s)
        {
            // The value goes to clist before directExpComp is sent. It is read back from the low
            // nibble of byte 14 in the camera reply.
            this.clist.setExpCompVal(s);
            this.sendCmd(this.clist.directExpComp);
        }
        /// <summary>
        /// 関係ないですが、ファームの型番を取得する
        /// </summary>
        /// <returns>常に0</returns>
        public int getVersion()
        {
            // ModelID is set when the reply is decoded, not here. Code that reads ModelID right
            // after this call still sees the earlier value.
            this.setQueryMode(QueryMode.Q_VERSION);
            this.sendCmd(this.clist.queryVersion);
            return 0;
        }
        /// <summary>
        /// レンズの情報を取得する
        /// </summary>
        /// <returns>常に0</returns>
        public int getLenseInfo()
        {
            // One lens query refreshes the near limit, focus, zoom and auto focus displays
            // together, through recvFunc.
            this.setQueryMode(QueryMode.Q_LENSE);
            this.sendCmd(this.clist.queryLense);
            return 0;
        }
        /// <summary>
        /// Cameraの情報を取得する
        /// </summary>
        /// <returns>常に0</returns>
        public int getCameraInfo()
        {
            // The sixteen-byte Q_CAMERA reply refreshes the gain, white balance, aperture,
            // exposure and shutter controls.
            this.setQueryMode(QueryMode.Q_CAMERA);
            this.sendCmd(this.clist.queryCamera);
            return 0;
        }
        /// <summary>
        /// MISCの情報を取得する
        /// </summary>
        /// <returns>常に0</returns>
        public int getMiscInfo()
        {
            // Decoding this reply also updates NTSCFormat and the camera ID displays.
            this.setQueryMode(QueryMode.Q_MISC);
            this.sendCmd(this.clist.queryMisc);
            return 0;
        }
        /// <summary>
        /// Extensionの情報を取得する
        /// </summary>
        /// <returns>常に0</returns>
        public int getExtensionInfo()
        {
            // The extension reply feeds the timer, flip, AE spot and both limit displays.
            this.setQueryMode(QueryMode.Q_EXT);
            this.sendCmd(this.clist.queryExtensions);
            return 0;
        }
        /// <summary>
        /// Queues Q_AFMODE before sending, so recvFunc reads byte 2 of a four-byte completion as
        /// the AF mode. The return value is always 0.
        /// </summary>
        public int getAFMode()
        {
            this.setQueryMode(QueryMode.Q_AFMODE);
            this.sendCmd(this.clist.queryAFMode);
            return 0;
        }
        /// <summary>
        /// Queues Q_AEMODE before sending, so byte 2 of a four-byte completion reaches
        /// updateAEMode. The return value is always 0.
        /// </summary>
        public int getAEMode()
        {
            this.setQueryMode(QueryMode.Q_AEMODE);
            this.sendCmd(this.clist.queryAEMode);
            return 0;
        }
        /// <summary>
        /// ズームを直接設定する
        /// </summary>
        /// <param name="s"></param>
        public void directZoom(int s)
        {
            // setZoomVal runs first, then directZoom is sent. The dialog's zoom value changes only
            // after a later zoom or lens query.
            this.clist.setZoomVal(s);
            this.sendCmd(this.clist.directZoom);
        }
        /// <summary>
        /// デジタルズームを直接設定する
        /// </summary>
        /// <param name="s"></param>
        public void directDZoom(int s)
        {
            // The digital zoom value goes to clist before directDZoom is sent. This method queues
            // no read-back.
            this.clist.setDZoomVal(s);
            this.sendCmd(this.clist.directDZoom);
        }

        /// <summary>
        /// OSD表示を設定する
        /// </summary>
        /// <param name="s"></param>
        public void setDisplay(bool s)
        {
            // true sends displayOn and false sends displayOff. The boolean switches below use the
            // same one-array-per-state pattern.
            if (s)
            {
                this.sendCmd(this.clist.displayOn);
            }
            else
            {
                this.sendCmd(this.clist.displayOff);
            }
        }
        /// <summary>
        /// コンバインモードを設定する
        /// </summary>
        /// <param name="s"></param>
        public void setCombineMode(bool s)
        {
            if (s)
            {
                this.sendCmd(this.clist.combineMode);
            }
            else
            {
                this.sendCmd(this.clist.separateMode);
            }
        }
        /// <summary>
        /// デジタルズームを設定する
        /// </summary>
        /// <param name="s"></param>
        public void setDigitalZoom(bool s)
        {
            if (s)
            {
                this.sendCmd(this.clist.dZoomOn);
            }
            else
            {
                this.sendCmd(this.clist.dZoomOff);
            }
        }
        /// <summary>
        /// カメラのPowerを設定する
        /// </summary>
        /// <param name="s"></param>
        public void setPower(bool s)
        {
            if (s)
            {
                this.sendCmd(this.clist.powerOn);
            }
            else
            {
                this.sendCmd(this.clist.powerOff);
            }
        }

        /// <summary>
        /// ALL-IF-Clear 0x88 0x01 0xff
        /// </summary>
        public void sendIFClear()
        {
            // Sends the interface clear array. Nothing is queued or cleared, so queryQ keeps any
            // pending modes.
            this.sendCmd(this.clist.ifClear);
        }

        /// <summary>
        /// ADDRESNNG SET 0x88, 0x30, 0x01, 0xff
        /// </summary>
        public void sendAddrSet()
        {
            // Also called from recvFunc after a three-byte 0x38 reply, so it can run on the
            // receive thread.
            this.sendCmd(this.clist.addrSet);
        }

        /// <summary>
        /// The ID is cast to int for clist with no range check. recvFunc reads the ID back as a
        /// 16-bit value from bytes 8 to 11 of a Q_MISC reply.
        /// </summary>
        public void idWrite(uint s)
        {
            this.clist.setCamIDVal((int)s);
            this.sendCmd(this.clist.idWrite);
        }

        /// <summary>
        /// The mute state is read back as bit 4 of byte 4 in the Q_MISC reply.
        /// </summary>
        public void setMute(bool s)
        {
            if (s)
            {
                this.sendCmd(this.clist.muteOn);
            }
            else
            {
                this.sendCmd(this.clist.muteOff);
            }
        }
        public void lensInit()
        {
            this.sendCmd(this.clist.lensInit);
        }

        public void compScan()
        {
            this.sendCmd(this.clist.compScan);
        }

        /// <summary>
        /// The flip state is read back from bit 0 of byte 10 of the extension reply.
        /// </summary>
        public void pictureFlip(bool s)
        {
            if (s)
            {
                this.sendCmd(this.clist.pictureFlipOn);
            }
            else
            {
                this.sendCmd(this.clist.pictureFlipOff);
            }
        }

        /// <summary>
        /// The left-right reverse state is read back as bit 2 of byte 3 in the misc reply.
        /// </summary>
        public void LRReverse(bool s)
        {
            if (s)
            {
                this.sendCmd(this.clist.LRReverseOn);
            }
            else
            {
                this.sendCmd(this.clist.LRReverseOff);
            }
        }

        /// <summary>
        /// The freeze state is read back as bit 3 of byte 3 in the misc reply.
        /// </summary>
        public void freeze(bool s)
        {
            if (s)
            {
                this.sendCmd(this.clist.freezeOn);
            }
            else
            {
                this.sendCmd(this.clist.freezeOff);
            }
        }

        /// <summary>
        /// Uses the same 0 to 2 index that recvFunc passes to seteffectBtns. Other values send
        /// nothing.
        /// </summary>
        public void pictureEffect(int s)
        {
            switch (s)
            {
            case 0:
                this.sendCmd(this.clist.effectOff);
                break;
            case 1:
                this.sendCmd(this.clist.effectNeg);
                break;
            case 2:
                this.sendCmd(this.clist.effectBW);
                break;
            default:
                break;
            }
        }
        /// <summary>
        /// Uses the same 0 to 2 index that recvFunc passes to setgammaBtns. Any other value sends
        /// nothing.
        /// </summary>
        public void Gamma(int s)
        {
            switch (s)
            {
            case 0:
                this.sendCmd(this.clist.GammaNormal);
                break;
            case 1:
                this.sendCmd(this.clist.GammaCinemaType1);
                break;
            case 2:
                this.sendCmd(this.clist.GammaCinemaType2);
                break;
            default:
                break;
            }

        }

        /// <summary>
        /// The value goes to clist before assLimit is sent. It is read back as the low nibble of
        /// byte 13 of the extension reply.
        /// </summary>
        public void setassLimit(int s)
        {
            this.clist.setassLimitVal(s);
            this.sendCmd(this.clist.assLimit);
        }

        /// <summary>
        /// The state is read back from bit 0 of byte 13 of the lens reply.
        /// </summary>
        public void setAutoFocus(bool s)
        {
            if (s)
            {
                this.sendCmd(this.clist.autoAF);
            }
            else
            {
                this.sendCmd(this.clist.manualAF);
            }
        }
        /// <summary>
        /// Values 0, 1 and 2 each send one array. Other values send nothing.
        /// </summary>
        public void setAFMode(int s)
        {
            switch (s)
            {
            case 0:
                this.sendCmd(this.clist.AFNormal);
                break;
            case 1:
                this.sendCmd(this.clist.AFInterval);
                break;
            case 2:
                this.sendCmd(this.clist.AFZoomTrigger);
                break;
            default:
                break;
            }
        }
        /// <summary>
        /// 0 selects low sensitivity. Every other value, negatives included, selects normal.
        /// </summary>
        public void setAFSens(int s)
        {
            if (s == 0)
            {
                this.sendCmd(this.clist.AFSensLow);
            }
            else
            {
                this.sendCmd(this.clist.AFSensNormal);
            }
        }
        public void infiniteFocus()
        {
            this.sendCmd(this.clist.infiniteFocus);
        }

        public void onePushAF()
        {
            this.sendCmd(this.clist.onePushAF);
        }

        /// <summary>
        /// The value goes to clist before directFocus is sent. It is read back from bytes 8 to 11
        /// of the lens reply.
        /// </summary>
        public void directFocus(int s)
        {
            this.clist.setFocusVal(s);
            this.sendCmd(this.clist.directFocus);
        }

        /// <summary>
        /// Codes 0, 3, 10, 11, 13 and 16 each send one array. Codes 12, 14 and 15 and every other
        /// code send nothing.
        /// </summary>
        public void setAEMode(int s)
        {
            switch (s)
            {
            case 0:
                this.sendCmd(this.clist.autoAE);
                break;
            case 3:
                this.sendCmd(this.clist.manualAE);
                break;
            case 10:
                this.sendCmd(this.clist.shutterAE);
                break;
            case 11:
                this.sendCmd(this.clist.irisAE);
                break;
            case 13:
                this.sendCmd(this.clist.brightAE);
                break;
            case 16:
                this.sendCmd(this.clist.SpotLight);
                break;
            case 12:
            case 14:
            case 15:
                break;
            default:
                break;
            }
        }

        /// <summary>
        /// true sends slowShutterAuto and false sends slowShutterManual. The state is read back as
        /// bit 0 of byte 9 of the camera reply.
        /// </summary>
        public void slowShutter(bool s)
        {
            if (s)
            {
                this.sendCmd(this.clist.slowShutterAuto);
            }
            else
            {
                this.sendCmd(this.clist.slowShutterManual);
            }
        }
        /// <summary>
        /// Modes 0 to 5 each send one array, and other values are ignored. The mode is read back
        /// from the low three bits of byte 6 of the camera reply.
        /// </summary>
        public void setWBMode(int s)
        {
            switch (s)
            {
            case 0:
                this.sendCmd(this.clist.autoWB);
                break;
            case 1:
                this.sendCmd(this.clist.indoorWB);
                break;
            case 2:
                this.sendCmd(this.clist.outdoorWB);
                break;
            case 3:
                this.sendCmd(this.clist.onepushWB);
                break;
            case 4:
                this.sendCmd(this.clist.ATWWB);
                break;
            case 5:
                this.sendCmd(this.clist.manualWB);
                break;
            default:
                break;
            }
        }
        public void spotAE(bool s)
        {
            if (s)
            {
                this.sendCmd(this.clist.spotAEOn);
            }
            else
            {
                this.sendCmd(this.clist.spotAEOff);
            }
        }
        /// <summary>
        /// Both values go to clist together before AESpot is sent. The extension reply returns them
        /// as the low nibbles of bytes 8 and 9.
        /// </summary>
        public void AESpot(int ix, int iy)
        {
            this.clist.setAESpot(ix, iy);
            this.sendCmd(this.clist.AESpot);
        }
        /// <summary>
        /// This only changes clist's state. Nothing is written to the port, and recvFunc does not
        /// filter replies by camera.
        /// </summary>
        public void selectCamera(int s)
        {
            this.clist.selectCamera(s);
        }
        /// <summary>
        /// The state is read back as bit 1 of byte 9 of the camera reply.
        /// </summary>
        public void expCompEnable(bool s)
        {
            if (s)
            {
                this.sendCmd(this.clist.expCompOn);
            }
            else
            {
                this.sendCmd(this.clist.expCompOff);
            }
        }
        /// <summary>
        /// The state is read back as bit 2 of byte 9 of the camera reply.
        /// </summary>
        public void backLightEnable(bool s)
        {
            if (s)
            {
                this.sendCmd(this.clist.backLightOn);
            }
            else
            {
                this.sendCmd(this.clist.backLightOff);
            }
        }

        /// <summary>
        /// The value goes to clist before AEResponse is sent. This method queues no read-back.
        /// </summary>
        public void setAEResponse(int s)
        {
            this.clist.setAEResponseVal(s);
            this.sendCmd(this.clist.AEResponse);
        }

        public void setAutoICRMode(bool s)
        {
            if (s)
            {
                this.sendCmd(this.clist.autoICROn);
            }
            else
            {
                this.sendCmd(this.clist.autoICROff);
            }
        }

        public void setICRMode(bool s)
        {
            if (s)
            {
                this.sendCmd(this.clist.ICROn);
            }
            else
            {
                this.sendCmd(this.clist.ICROff);
            }
        }

        /// <summary>
        /// The threshold goes to clist before autoICRThreshold is sent.
        /// </summary>
        public void setAutoICRThreshold(int s)
        {
            this.clist.setAutoICRThreshold(s);
            this.sendCmd(this.clist.autoICRThreshold);
        }

        public void onePushWBTrigger()
        {
            this.sendCmd(this.clist.onePushWBTrigger);
        }

        /// <summary>
        /// The index goes to clist before memorySet is sent. No query is queued.
        /// </summary>
        public void memorySet(int s)
        {
            this.clist.setMemorySetVal(s);
            this.sendCmd(this.clist.memorySet);
        }

        public void memoryRecall(int s)
        {
            this.clist.setMemoryRecallVal(s);
            this.sendCmd(this.clist.memoryRecall);
        }

        public void memoryReset(int s)
        {
            this.clist.setMemoryResetVal(s);
            this.sendCmd(this.clist.memoryReset);
        }
        /// <summary>
        /// Both idx and the value go to clist before memWrite is sent.
        /// </summary>
        public void memWrite(int idx, int s)
        {
            this.clist.setMemWriteVal(idx, s);
            this.sendCmd(this.clist.memWrite);
        }
        /// <summary>
        /// Sets clist's read index first, then queues Q_MEM, then sends. The seven-byte reply
        /// reaches setMemBtns as a 16-bit value.
        /// </summary>
        public void memRead(int idx)
        {
            this.clist.setMemReadVal(idx);
            this.setQueryMode(QueryMode.Q_MEM);
            this.sendCmd(this.clist.memRead);
        }

        /// <summary>
        /// Each video format has its own setter and array. This one sets the N value and sends
        /// VideoOutTypeN.
        /// </summary>
        public void setVideoOutTypeN(int s)
        {
            this.clist.setVideoOutTypeNVal(s);
            this.sendCmd(this.clist.VideoOutTypeN);
        }
        public void setVideoOutTypeP(int s)
        {
            this.clist.setVideoOutTypePVal(s);
            this.sendCmd(this.clist.VideoOutTypeP);
        }

        /// <summary>
        /// Both values go to clist in one call before actIntAF is sent.
        /// </summary>
        public void setactIntAF(int actx, int interv)
        {
            this.clist.setactIntAFVal(actx, interv);
            this.sendCmd(this.clist.actIntAF);
        }

        /// <summary>
        /// The state is read back as bit 1 of byte 2 in the misc reply.
        /// </summary>
        public void keyLock(bool s)
        {
            if (s)
            {
                this.sendCmd(this.clist.keyLockOn);
            }
            else
            {
                this.sendCmd(this.clist.keyLockOff);
            }
        }

        /* concrete sendCmd(msg, size) */
        /// <summary>
        /// 実際にコマンドをシリアルポートに送出するメソッド
        /// </summary>
        /// <param name="msg">送出するコマンド</param>
        /// <param name="size">送出するコマンド長</param>
        public void sendCmd(byte[] msg, int size)
        {
            // Writes first and logs afterward. If Write throws, the exception leaves the method
            // before the command view is updated. size may be smaller than msg.Length, in which
            // case only that prefix is sent.
            this.port.Write(msg, 0, size);

            // Builds one uppercase two-digit hex pair per byte, with no separator. For example, 81
            // 01 04 07 00 FF is logged as "8101040700FF".
            this.commandStr = "";
            for (int i = 0; i < size; i++)
            {
                this.commandStr += msg[i].ToString("X2");
            }
            /* add for newline at end of command. */
            this.commandStr += Environment.NewLine;
            // Runs on whatever thread called sendCmd. That includes the receive thread when
            // recvFunc triggers sendAddrSet.
            mainDlg.updateCommandView(this.commandStr);

        }

        /// <summary>
        /// オーバーロードしたコマンド送出メソッド
        /// </summary>
        /// <param name="msg">送出するコマンド</param>
        public void sendCmd(byte[] msg)
        {
            // Sends the whole array. msg must not be null, because its Length is read before
            // anything is written.
            this.sendCmd(msg, msg.Length);
        }
    }
}
