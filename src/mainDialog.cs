/*
 * Runs a desktop control panel for a camera that is reached over a serial port. Construction scans
 * COM1 to COM16, lets the user pick a port and baud rate, sends a four-byte probe and waits for a
 * four-byte reply, then builds the Camera object and the helper dialogs that share the same port.
 * Buttons, sliders and menu items call Camera methods to send commands. Camera is handed this
 * form, and the public set and update methods marshal to the UI thread with Invoke before
 * refreshing controls. Per-slider "Operating" flags are set on MouseDown and cleared on MouseUp,
 * so a refresh never moves a slider the user is dragging, and only a drag sends a direct value.
 * When auto update is checked, a WinForms timer repeats the full query batch about once a second.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;


namespace FCB_AtoC
{
	public partial class mainDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created in initEnv only once the probe has passed or the user has chosen to go on. If
		/// the user aborts, it stays null, and mainDialog_Load returns before using it.
		/// </summary>
		Camera camera0;
		WaitDialog waitDlg;
		InitDialog initDlg;
		CamIDDialog camIdDlg;
		SpotAEDialog spotAEDlg;
		VersionDialog versionDlg;
		FactoryDataDialog factoryDataDlg;
		/// <summary>
		/// Pause in milliseconds between the queries in queryAll; set to 30 in initEnv.
		/// </summary>
		int waitTime;
		/// <summary>
		/// One flag per port. Index 0 is COM1 and index 15 is COM16, filled by
		/// checkComportsAvailable and passed to the init dialog.
		/// </summary>
		bool[] comAvailable;
		/// <summary>
		/// cameraNum and currentAEMode start at -1. No AE mode uses -1, so the first updateAEMode
		/// call always rebuilds the exposure controls.
		/// </summary>
		int cameraNum, currentModel, currentAEMode, currentCamNo;
		/// <summary>
		/// expCompCap gates every change setExpCompState makes. doNothing is set when the user
		/// aborts after a failed probe, and it makes mainDialog_Load dispose the form.
		/// </summary>
		bool expCompCap, doNothing;
		/// <summary>
		/// Highest zoom position. It clamps incoming zoom values and is the zoomSlider maximum and
		/// the maxTeleBtn target.
		/// </summary>
		uint maxZoom;
		/// <summary>
		/// Each flag is true only between MouseDown and MouseUp on its slider. While it is true,
		/// the matching set method updates the text but leaves the slider alone, and only then does
		/// ValueChanged send a direct command.
		/// </summary>
		bool zoomBarOperating, focusBarOperating, nearLimitOperating, assLimitOperating;
		bool irisOperating, gainOperating, shutterOperating, brightOperating, expCompOperating;
		bool RGainOperating, BGainOperating, apertureOperating;
		/// <summary>
		/// Index equals slider position: irisTexts has 18 entries for irisBar 0..17, and gainTexts
		/// has 8 for gainBar 0..7.
		/// </summary>
		string[] irisTexts, gainTexts;
		ShutterTexts shutterTexts;
		ExpCompTexts expCompTexts;
		/// <summary>
		/// camDescs is built but not read here. camDesc supplies brightNum, which sets the
		/// brightness slider range.
		/// </summary>
		CameraDescs camDescs;
		CameraDesc camDesc;

		/// <summary>
		/// Sends seven queries in a fixed order with waitTime between them. That blocks the calling
		/// thread for about 6 × 30 = 180 ms plus send time. It is called from Load, camSel_Click
		/// and the timer tick, all on the UI thread. The replies come back through the Camera
		/// object.
		/// </summary>
		void queryAll()
		{
			camera0.getVersion();
			System.Threading.Thread.Sleep( waitTime );

			camera0.getLenseInfo();
			System.Threading.Thread.Sleep( waitTime );

			camera0.getMiscInfo();
			System.Threading.Thread.Sleep( waitTime );

			camera0.getCameraInfo();
			System.Threading.Thread.Sleep( waitTime );

			camera0.getExtensionInfo();
			System.Threading.Thread.Sleep( waitTime );

			camera0.getAFMode();
			System.Threading.Thread.Sleep( waitTime );

			camera0.getAEMode();
		}
	//
	// external interface
	//
		public bool checkContinue()
		{
			bool cnt;
			// The dialog is shown modally. Abort gives false and Ignore gives true. Any other
			// result keeps the starting value, so it also counts as continue.
			NotConnectDialog dlg = new NotConnectDialog(); 

			cnt = true;
			switch( dlg.ShowDialog() ){
			case DialogResult.Abort:
				cnt = false;
				break;
			case DialogResult.Ignore:
				cnt = true;
				break;
			}
			return cnt;
		}

		private void checkComportsAvailable()
		{

			// Finds usable ports by trying to open each one. A failed Open marks the port false. A
			// successful one marks it true and closes it again. The shared comPort is left named
			// COM16, and initEnv overwrites that name afterwards.
			int no;
			String portName;
			for( no = 1; no <= 16; no++ ){
				portName = "COM" + no.ToString();
				comPort.PortName = portName;
				try{
				comPort.Open();
				}
				catch( Exception ){
					comAvailable[no - 1] = false;
				}
				if( comPort.IsOpen ){
					comAvailable[no - 1] = true;
					comPort.Close();
				}
			}
		}
	//
	//
		private void initEnv()
		{
			// The order matters: ports are scanned before the init dialog lists them, the dialog
			// picks the port before it is opened, and the probe runs before any Camera object
			// exists.
			waitTime = 30;
			comAvailable = new bool[16];
			checkComportsAvailable();


			cameraNum = -1;
			currentModel = -1;
			currentAEMode = -1;
			expCompCap = false;

			doNothing = false;

			waitDlg = new WaitDialog();
			waitDlg.setParent( this );
			initDlg = new InitDialog();
			initDlg.setComAvailable( comAvailable );
			// Modal, so construction waits here until the user has chosen a port and baud rate.
			initDlg.ShowDialog();
			camIdDlg = new CamIDDialog();

			// 0x8C40 is 35904, the top of the zoom range used by the slider and clamps.
			maxZoom = 0x8C40;
			comPort.PortName = initDlg.getPortName();
			comPort.BaudRate = initDlg.getBaudRate();
			brateText.Text = comPort.BaudRate.ToString();
			// With a 3000 ms timeout, the Read below throws after 3 s if no byte arrives; the
			// catch block handles that case.
			comPort.ReadTimeout = 3000;
			comPort.Open();
			// Drops any bytes left in the receive buffer so the probe reply is not mixed with
			// stale data. Mono's ReadExisting waits out ReadTimeout when nothing is buffered.
			if( 0 < comPort.BytesToRead ){
				comPort.ReadExisting();
			}
			// Try to Access
			byte[] cmdBuf = new byte[4] { 0x88, 0x30, 0x01, 0xff };
			comPort.Write( cmdBuf, 0, 4 );
			// Waits 300 ms so the reply can arrive before the single Read call.
			System.Threading.Thread.Sleep( 300 );
			try{	
				// A single Read may return fewer than four bytes. A short reply and an exception
				// both lead to checkContinue. Abort sets doNothing and returns before camera0 or
				// the other dialogs are created, and Ignore goes on as if the probe passed.
				if( 4 != comPort.Read( cmdBuf, 0, 4 ) ){
					if( ! checkContinue() ){
						doNothing = true;
						return;
					}
				}
			}
			catch( Exception ){
				if( ! checkContinue() ){
					doNothing = true;
					return;
				}
			}

			// Camera gets both this form and the already open port, so commands and replies go
			// through the port opened above.
			camera0 = new Camera();
			camera0.setMainDlg( this );
			camera0.setSerialPort( comPort );
			spotAEDlg = new SpotAEDialog();
			spotAEDlg.setCamera( camera0 );
			versionDlg = new VersionDialog();
			factoryDataDlg = new FactoryDataDialog();
			factoryDataDlg.setCamera( camera0 );

			// timer
			queryTimer.Tag = this;
			// The handler is attached here, but the timer only runs once autoUpdateBtn starts it.
			queryTimer.Tick += new EventHandler( updater );
			queryTimer.Interval = 1000;

			// Zoom
			wideSpeed.Value = 4;
			teleSpeed.Value = 4;
			DwideSpeed.Value = 4;
			DteleSpeed.Value = 4;
			zoomBarOperating = false;
			// Focus
			nearSpeed.Value = 4;
			farSpeed.Value = 4;
			focusBarOperating = false;
			// The near and AF assist limit flags start true. setNearLimitBtns and setassLimitBtns
			// leave those sliders unmoved until the user has pressed and released each one once.
			nearLimitOperating = true;
			assLimitOperating = true;
			// Iris
			irisOperating = false;
			// Gain
			gainOperating = false;
			// shutter
			shutterOperating = false;
			// brightness
			brightOperating = false;
			// exposure compensation
			expCompOperating = false;

			// RGain
			RGainOperating = false;
			// BGain
			BGainOperating = false;
			
			// aperture
			apertureOperating = false;

			// focus
			// 49152 = 0xC000
			setFocusRange( 0xC000 );
			// The near limit bar holds the top byte of the value: 16 << 8 = 0x1000 and 192 << 8 =
			// 0xC000.
			nearLimitSlider.SetRange( 16, 192 );
			assLimitSlider.SetRange( 0, 5 );

			// irisBar
			irisBar.SetRange( 0, 17 );
			// setIrisBtns indexes this table with the reported value, so it must stay at 18
			// entries, in step with the 0..17 range above.
			irisTexts = new string[18] { "Close", "F26", "F22", "F19", "F16", "F14", "F11", "F9.6", "F8", "F6.8", "F5.6", "F4.8", "F4", "F3.4", "F2.8", "F2.4", "F2", "F1.8" };
			// gainBar
			gainBar.SetRange( 0, 7 );
			gainTexts = new string[8] { "-3dB", "0dB", "3dB", "6dB", "9dB", "12dB", "15dB", "18dB" };
			// shutterBar
			shutterBar.SetRange( 0, 21 );
			shutterTexts = new ShutterTexts();
			camDescs = new CameraDescs();
			camDesc = new CameraDesc();

			// brightness
			brightBar.SetRange( 0, camDesc.brightNum - 1 );

			// expCompBar
			expCompBar.SetRange( 0, 14 );
			expCompTexts = new ExpCompTexts();

			// RGain
			RGainBar.SetRange( 0, 255 );
			// BGain
			BGainBar.SetRange( 0, 255 );

			// aperture
			apertureBar.SetRange( 0, 15 );
		}

		/// <summary>
		/// Static handler. It gets its form from the timer's Tag, which initEnv set. Stopping
		/// before queryAll and starting after means the next tick comes a full interval after the
		/// batch ends, not during it.
		/// </summary>
		private static void updater( object obj, EventArgs myEventArgs )
		{
			((System.Windows.Forms.Timer)obj).Stop();
			mainDialog caller = (mainDialog)((System.Windows.Forms.Timer)obj).Tag;
			caller.queryAll();
			((System.Windows.Forms.Timer)obj).Start();
		}
	//
	// inherented method
	//
		public mainDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Must follow InitializeComponent, because initEnv uses the designer-created port,
			// sliders and timer.
			initEnv();
		}
	//
	// Serial Port stuff
	//
		public void changePort( String name )
		{
			// Closes the open port before renaming it, since SerialPort does not allow a name
			// change while it is open. The new port opens at once.
			if( comPort.IsOpen ){
				comPort.Close();
			}
			comPort.PortName = name;
			comPort.Open();
		}
	//
	// query commmand
	//
		private void startQuery()
		{
			queryTimer.Start();
		}
		private void stopQuery()
		{
			queryTimer.Stop();
		}
	//
	//	update to Interface
	//
		public void updateZoomVal( int val )
		{
			// Clamps before marshalling, so the UI thread only ever sees the clamped value. For
			// example, 0x9000 (36864) becomes 0x8C40 (35904).
			if( maxZoom < val ){
				val = (int)maxZoom;
			}
			if( this.InvokeRequired ){
				// Invoke is synchronous: the calling thread waits while the method reruns on the
				// UI thread and takes the else branch.
				this.Invoke( new updateVal( updateZoomVal ), new object[] { val } );
			}
			else{
				zoomValText.Clear();
				zoomValText.AppendText( val.ToString() );
				if( ! zoomBarOperating ){
					zoomSlider.Value = val;
				}
			}
		}
		public void updateZoomValForPZone( int val )
		{
		}
		public void updateResponseView( String str )
		{
			if( this.InvokeRequired ){
				this.Invoke( new appendText( updateResponseView ), new object[] { str } );
			}
			else{
				responseView.AppendText( str );
			}
		}

		public void updateCommandView( String str )
		{
			if( this.InvokeRequired ){
				this.Invoke( new appendText( updateCommandView ), new object[] { str } );
			}
			else{
				commandView.AppendText( str );
			}
		}
		public void setFormatText( int s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( setFormatText ), new object[] { s } );
			}
			else{
				// 0 shows NTSC, and any other value shows PAL.
				formatText.Text = ( s == 0 ) ? "NTSC" : "PAL";
			}
		}
	//
	// common stuff
	//
		private void exitMenuItem_Click(object sender, System.EventArgs e)
		{
			// Closes the serial port before the form closes.
			comPort.Close();
			this.Close();
		}

		private void autoUpdateBtn_CheckedChanged(object sender, System.EventArgs e)
		{
			if( autoUpdateBtn.Checked ){
				startQuery();
			}
			else{
				stopQuery();
			}
		}

		private void versionMenuItem_Click(object sender, System.EventArgs e)
		{
			versionDlg.ShowDialog();
		}
		public void setCameraNum( int n )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( setCameraNum ), new object[] { n } );
			}
			else{
				// Enables the first n of the seven camera buttons. For example, n = 3 enables
				// camSel1 to camSel3. n of 7 or more enables all of them, and 0 or less enables
				// none.
				cameraNum = n;
				RadioButton[] sel = { camSel1, camSel2, camSel3, camSel4, camSel5, camSel6, camSel7 };
				for( int i = 0; i < sel.Length; i++ ){
					sel[i].Enabled = ( i < n );
				}
			}
		}
		public void setCamSelectBtns( int s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( setCamSelectBtns ), new object[] { s } );
			}
			else{
				RadioButton[] sel = { camSel1, camSel2, camSel3, camSel4, camSel5, camSel6, camSel7 };
				// s must be 1 to 7. Any other value indexes outside the array and throws.
				sel[s - 1].Checked = true;
			}
		}
		private void camSel_Click(object sender, System.EventArgs e)
		{
			// camSel1 to camSel7 show their camera number "1" to "7"
			int n = int.Parse( ((RadioButton)sender).Text );
			// int.Parse throws if the button text is not a number. After the switch, queryAll
			// refreshes every display for the newly selected camera.
			camera0.selectCamera( n );
			currentCamNo = n;
			ViscaNoText.Text = n.ToString();
			queryAll();
		}
	//
	// zoom control
	//
		private void wideBtn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Zoom moves while the button is held and stops on MouseUp. false means wide and true
			// means tele.
			camera0.zoomStart( false );
		}

		private void wideBtn_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			camera0.zoomStop();
		}

		private void teleBtn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			camera0.zoomStart( true );
		}

		private void teleBtn_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			camera0.zoomStop();
		}

		private void wideSpeed_ValueChanged(object sender, System.EventArgs e)
		{
			camera0.setZoomOutSpeed( (int)wideSpeed.Value );
		}

		private void teleSpeed_ValueChanged(object sender, System.EventArgs e)
		{
			camera0.setZoomInSpeed( (int)teleSpeed.Value );
		}

		private void zoomSlider_ValueChanged(object sender, System.EventArgs e)
		{
			// The flag keeps programmatic Value changes from updateZoomVal from sending a zoom
			// command back to the camera.
			if( zoomBarOperating ){
				camera0.directZoom( zoomSlider.Value );
			}
		}
		
		private void maxWideBtn_Click(object sender, System.EventArgs e)
		{
			camera0.directZoom( 0 );
		}

		private void maxTeleBtn_Click(object sender, System.EventArgs e)
		{
			camera0.directZoom( (int)maxZoom );
		}

		private void zoomSlider_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			zoomBarOperating = true;
		}

		private void zoomSlider_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			zoomBarOperating = false;
		}

		private void DZoomBtn_Click(object sender, System.EventArgs e)
		{
			camera0.setDigitalZoom( DZoomBtn.Checked );
			// setDigitalZoomBtn ignores its argument and only resets the slider range to
			// 0..maxZoom.
			setDigitalZoomBtn( DZoomBtn.Checked );
		}
		private void combineBtn_Click(object sender, System.EventArgs e)
		{
			camera0.setCombineMode( combineBtn.Checked );
		}
		private void DwideBtn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			camera0.DZoomStart( false );
		}
		private void DwideBtn_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			camera0.DZoomStop();
		}
		private void DteleBtn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			camera0.DZoomStart( true );
		}
		private void DteleBtn_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			camera0.DZoomStop();
		}
		private void DwideSpeed_ValueChanged(object sender, System.EventArgs e)
		{
			camera0.setDZoomOutSpeed( (int)DwideSpeed.Value );
		}
		private void DteleSpeed_ValueChanged(object sender, System.EventArgs e)
		{
			camera0.setDZoomInSpeed( (int)DteleSpeed.Value );
		}
		private void DZoomLimitText_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int val;
			// Sends only on Return with text that parses as an int. Text that does not parse is
			// ignored and left in the box.
			if( Keys.Return == e.KeyCode && int.TryParse( DZoomLimitText.Text, out val ) ){
				camera0.setDZLimit( val );
			}
		}
		public void setDzoomLimitText( int s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( setDzoomLimitText ), new object[] { s } );
			}
			else{
				DZoomLimitText.Text = s.ToString();
			}
		}

		private void dataScreenMenuItem_Click(object sender, System.EventArgs e)
		{
			// Flips the menu check by hand, sends the new display state, then queries misc info so
			// the camera's own state is read back.
			if( ((ToolStripMenuItem)sender).Checked ){
				((ToolStripMenuItem)sender).Checked = false;
				camera0.setDisplay( false );
			}
			else{
				((ToolStripMenuItem)sender).Checked = true;
				camera0.setDisplay( true );
			}
			camera0.getMiscInfo();
		}
		public void setDigitalZoomBtn( bool s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new setBtn( setDigitalZoomBtn ), new object[] { s } );
			}
			else{
				zoomSlider.SetRange( 0, (int)maxZoom );
			}
		}
		public void setDisplayBtn( bool s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new setBtn( setDisplayBtn ), new object[] { s } );
			}
		}
		public void setLockBtns( int s )
		{
			if( this.InvokeRequired ){
				this.Invoke(new updateVal( setLockBtns ), new object[] { s } );
			}
		}

    //
    // commandBox
    //
		private byte strToByte( String s )
		{
			// Builds one byte from two characters: s[0] sets the high nibble and s[1] is added as
			// the low nibble. For example, "A5" gives 0xA0 + 0x5 = 0xA5. Unknown characters count
			// as 0, and a string shorter than two characters throws. strToBytes checks both
			// characters before calling.
			byte val;

			switch( s[0] ){
			case '0':
			default:
				val = 0x00;
				break;
			case '1':
				val = 0x10;
				break;
			case '2':
				val = 0x20;
				break;
			case '3':
				val = 0x30;
				break;
			case '4':
				val = 0x40;
				break;
			case '5':
				val = 0x50;
				break;
			case '6':
				val = 0x60;
				break;
			case '7':
				val = 0x70;
				break;
			case '8':
				val = 0x80;
				break;
			case '9':
				val = 0x90;
				break;
			case 'a':
			case 'A':
				val = 0xA0;
				break;
			case 'b':
			case 'B':
				val = 0xB0;
				break;
			case 'c':
			case 'C':
				val = 0xC0;
				break;
			case 'd':
			case 'D':
				val = 0xD0;
				break;
			case 'e':
			case 'E':
				val = 0xE0;
				break;
			case 'f':
			case 'F':
				val = 0xF0;
				break;
			}
			switch( s[1] ){
			case '0':
				val += 0x00;
				break;
			case '1':
				val += 0x1;
				break;
			case '2':
				val += 0x2;
				break;
			case '3':
				val += 0x3;
				break;
			case '4':
				val += 0x4;
				break;
			case '5':
				val += 0x5;
				break;
			case '6':
				val += 0x6;
				break;
			case '7':
				val += 0x7;
				break;
			case '8':
				val += 0x8;
				break;
			case '9':
				val += 0x9;
				break;
			case 'a':
			case 'A':
				val += 0xA;
				break;
			case 'b':
			case 'B':
				val += 0xB;
				break;
			case 'c':
			case 'C':
				val += 0xC;
				break;
			case 'd':
			case 'D':
				val += 0xD;
				break;
			case 'e':
			case 'E':
				val += 0xE;
				break;
			case 'f':
			case 'F':
				val += 0xF;
				break;
			}
			return val;
		}
		/// <summary>
		/// Turns a string of hex digit pairs into bytes, ignoring one trailing newline. Returns
		/// null for an empty string, an odd digit count or a character that is not a hex digit.
		/// Example: "8101040002FF" gives 6 bytes, 0x81 0x01 0x04 0x00 0x02 0xFF.
		/// </summary>
		byte[] strToBytes( String s )
		{
		  int i;

		  int len = s.Length;
		  // Only one trailing '\n' is dropped. With "\r\n", the '\r' remains and makes the length
		  // odd, or fails the hex check, so the result is null.
		  if( len > 0 && '\n' == s[len-1] ){
			  len--;
		  }
		  if( len == 0 || ( len % 2 ) != 0 ){
			  return null;
		  }
		  int byteNum = len / 2;
		  String subStr;
		  byte[] rtn = new byte[byteNum];
		  // Each pass takes characters 2i and 2i+1. For "81FF": i = 0 gives "81" → 0x81, and i = 1
		  // gives "FF" → 0xFF.
		  for( i = 0; i < byteNum; i++ ){
			  subStr = s.Substring( i * 2, 2 );
			  if( ! Uri.IsHexDigit( subStr[0] ) || ! Uri.IsHexDigit( subStr[1] ) ){
				  return null;
			  }
			  rtn[i] = strToByte( subStr );
		  }
		  return rtn;
		}
		private void directCommandBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Return sends and clears the box only when the text parsed, so bad input stays for
			// editing. Escape clears it without sending.
			switch( e.KeyCode ){
			case Keys.Return:
				byte[] buf;
				if( ( buf = strToBytes( ((TextBox)sender).Text ) ) != null ){
					camera0.sendCmd( buf );
					((TextBox)sender).Text = "";
				}
				break;
			case Keys.Escape:
				((TextBox)sender).Text = "";
				break;
			}
		}
	//
	// Focus Control
	//
		private void enableAFGroup( bool s )
		{
			// autoFocusGroup
			autoFocusGroup.Enabled = s;
			// onePushAFBtn
			onePushAFBtn.Enabled = ! s;
			// focusValText
			focusValText.Enabled = ! s;
			// farBtn
			farBtn.Enabled = ! s;
			// nearBtn
			nearBtn.Enabled = ! s;
			// focusSlider
			focusSlider.Enabled = ! s;
			// farSpeed
			farSpeed.Enabled = ! s;
			// nearSpeed
			nearSpeed.Enabled = ! s;
			// nearLimitSlider
			nearLimitSlider.Enabled = s;
			// infiniteBtn
			infiniteBtn.Enabled = ! s;
		}
		private void autoFocusOn_Click(object sender, System.EventArgs e)
		{
			// With AF on, the auto group and near limit slider are enabled and the manual focus
			// controls disabled; with AF off it is the reverse.
			camera0.setAutoFocus( autoFocusOn.Checked );
			enableAFGroup( autoFocusOn.Checked );
		}
		private void nearBtn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Focus moves while the button is held and stops on MouseUp. true means near and false
			// means far.
			camera0.focusStart( true );
		}
		private void nearBtn_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			camera0.focusStop();
		}
		private void farBtn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			camera0.focusStart( false );
		}
		private void farBtn_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			camera0.focusStop();
		}
		private void nearSpeed_ValueChanged(object sender, System.EventArgs e)
		{
			camera0.setNearSpeed( (int)nearSpeed.Value );
		}
		private void farSpeed_ValueChanged(object sender, System.EventArgs e)
		{
			camera0.setFarSpeed( (int)farSpeed.Value );
		}
		private void focusSlider_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			focusBarOperating = true;
		}
		private void focusSlider_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			focusBarOperating = false;
		}
		private void focusSlider_ValueChanged(object sender, System.EventArgs e)
		{
			if( focusBarOperating ){
				// Sends only during a drag. setFocusVal then updates the text, and skips the
				// slider because focusBarOperating is true.
				camera0.directFocus( focusSlider.Value );
				setFocusVal( focusSlider.Value );
			}
		}
		public void setFocusVal( int s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( setFocusVal ), new object[] { s } );
			}
			else{
				// The slider value must lie within the range from setFocusRange (0..0xC000 at
				// start), because TrackBar throws on an out-of-range Value.
				focusValText.Text = s.ToString();
				if( ! focusBarOperating ){
					focusSlider.Value = s;
				}
			}
		}
		public void setFocusRange( int s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( setFocusRange ), new object[] { s } );
			}
			else{
				focusSlider.SetRange( 0, s );
			}
		}
		private void onePushAFBtn_Click(object sender, System.EventArgs e)
		{
			camera0.onePushAF();
		}
		private void infiniteBtn_Click(object sender, System.EventArgs e)
		{
			camera0.infiniteFocus();
		}
		private void nearLimitSlider_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			nearLimitOperating = true;
		}
		private void nearLimitSlider_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			nearLimitOperating = false;
		}
		/// <summary>
		/// Scroll fires only on user moves, not on programmatic Value changes, so this handler
		/// needs no Operating flag check. For example, position 100 sends 100 &lt;&lt; 8 = 25600
		/// (0x6400).
		/// </summary>
		private void nearLimitSlider_Scroll(object sender, System.EventArgs e)
		{
			// The bar holds the top byte of the 16 bit limit, as the reply reports it.
			camera0.setNearLimit( nearLimitSlider.Value << 8 );
		}
		public void setNearLimitBtns( int s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( setNearLimitBtns ), new object[] { s } );
			}
			else{
				if( ! nearLimitOperating ){
					// s is the top byte of the limit and must lie in 16..192, the range set in
					// initEnv.
					nearLimitSlider.Value = s;
				}
			}
		}
		// hooked to both timerActivateText and timerIntervalText
		private void timerText_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			int active, interval;
			// Return in either box sends both values, and only when both parse as ints.
			if( Keys.Return == e.KeyCode && int.TryParse( timerActivateText.Text, out active )
				&& int.TryParse( timerIntervalText.Text, out interval ) ){
				camera0.setactIntAF( active, interval );
			}
		}
		public void setTimerActivateText( int s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( setTimerActivateText ), new object[] { s } );
			}
			else{
				timerActivateText.Text = s.ToString();
			}
		}
		public void setTimerIntervalText( int s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( setTimerIntervalText ), new object[] { s } );
			}
			else{
				timerIntervalText.Text = s.ToString();
			}
		}
	//
	// AF Mode Menu
	//
		public void updateAFMode( int s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( updateAFMode ), new object[] { s } );
			}
			else{
				// Values other than 0, 1 and 2 leave all three menu checks as they were.
				switch( s ){
				case 0x0:
					AFNormal.Checked = true;
					AFInterval.Checked = false;
					AFZoomTrigger.Checked = false;
					break;
				case 0x1:
					AFNormal.Checked = false;
					AFInterval.Checked = true;
					AFZoomTrigger.Checked = false;
					break;
				case 0x2:
					AFNormal.Checked = false;
					AFInterval.Checked = false;
					AFZoomTrigger.Checked = true;
					break;
				}
			}
		}

		private void AFNormal_Click(object sender, System.EventArgs e)
		{
			// Sends first, then checks the menu item locally without waiting for a reply.
			camera0.setAFMode( 0 );
			updateAFMode( 0 );
		}
		private void AFInterval_Click(object sender, System.EventArgs e)
		{
			camera0.setAFMode( 1 );
			updateAFMode( 1 );
		}
		private void AFZoomTrigger_Click(object sender, System.EventArgs e)
		{
			camera0.setAFMode( 2 );
			updateAFMode( 2 );
		}
		private void AFSensLowMenuItem_Click(object sender, System.EventArgs e)
		{
			// The check state before the toggle decides the command: checked sends 1, unchecked
			// sends 0, and then the check is flipped.
			if( ((ToolStripMenuItem)sender).Checked ){
				camera0.setAFSens( 1 );
			}
			else{
				camera0.setAFSens( 0 );
			}
			((ToolStripMenuItem)sender).Checked = ! ((ToolStripMenuItem)sender).Checked;
		}
	//
	// AE Mode menu
	//

		public void setExpCompState( int s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( setExpCompState ), new object[] { s } );
			}
			else{
				// Without the exposure compensation capability, nothing changes. Otherwise s = 0
				// disables the button, and the text, arrows and bar are enabled only when the
				// button is both checked and enabled.
				if( expCompCap ){
					// exposure compensation
					if( s == 0 ){
						expCompBtn.Enabled = false;
					}
					else{ 
						expCompBtn.Enabled = true;
					}
					if( expCompBtn.Checked == true ){
						if( expCompBtn.Enabled ){
							expCompText.Enabled = true;
							expCompUpBtn.Enabled = true;
							expCompDownBtn.Enabled = true;
							expCompBar.Enabled = true;
						}
						else{
							expCompText.Enabled = false;
							expCompUpBtn.Enabled = false;
							expCompDownBtn.Enabled = false;
							expCompBar.Enabled = false;
						}
					}
					else{
							expCompText.Enabled = false;
							expCompUpBtn.Enabled = false;
							expCompDownBtn.Enabled = false;
							expCompBar.Enabled = false;
					}
				}
			}
		}

		public void updateAEMode( int s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( updateAEMode ), new object[] { s } );
			}
			else{
				// Skips the rebuild when the mode is unchanged, so repeated polling of the same
				// mode leaves the controls alone. Each change first disables every exposure
				// control and clears every AE check, then turns on only what the new mode uses.
				if( s != currentAEMode ){
					AEFullAutoMenuItem.Checked = false;
					AEManualMenuItem.Checked = false;
					AEShutterPriorityMenuItem.Checked = false;
					AEIrisPriorityMenuItem.Checked = false;
					AEBrightMenuItem.Checked = false;
					AESpotLightMenuItem.Checked = false;
				
					// iris
					irisText.Enabled = false;
					irisCloseBtn.Enabled = false;
					irisOpenBtn.Enabled = false;
					irisBar.Enabled = false;
					// gain
					gainText.Enabled = false;
					gainLowBtn.Enabled = false;
					gainHighBtn.Enabled = false;
					gainBar.Enabled = false;
					// shutter
					autoSlowShutterBtn.Enabled = false;
					shutterText.Enabled = false;
					shutterSlowBtn.Enabled = false;
					shutterFastBtn.Enabled = false;
					shutterBar.Enabled = false;
					// brightness
					brightText.Enabled = false;
					brightDownBtn.Enabled = false;
					brightUpBtn.Enabled = false;
					brightBar.Enabled = false;
					// Back Light
					backLightBtn.Enabled = false;
				
					switch( s ){
					case 0x0:
						// Full Auto
						AEFullAutoMenuItem.Checked = true;
						autoSlowShutterBtn.Enabled = true;
						backLightBtn.Enabled = true;
						// Full auto enables auto slow shutter and back light and allows exposure
						// compensation. Manual (0x3) enables iris, gain and shutter but disallows
						// compensation.
						setExpCompState( 1 );
						break;
					case 0x3:
						// Manual
						AEManualMenuItem.Checked = true;
						// iris
						irisText.Enabled = true;
						irisCloseBtn.Enabled = true;
						irisOpenBtn.Enabled = true;
						irisBar.Enabled = true;
						// gain
						gainText.Enabled = true;
						gainLowBtn.Enabled = true;
						gainHighBtn.Enabled = true;
						gainBar.Enabled = true;
						// shutter
						autoSlowShutterBtn.Enabled = false;
						shutterText.Enabled = true;
						shutterSlowBtn.Enabled = true;
						shutterFastBtn.Enabled = true;
						shutterBar.Enabled = true;
						setExpCompState( 0 );
						break;
					case 0xa:
						// Shutter Priority
						// shutter
						autoSlowShutterBtn.Enabled = false;
						shutterText.Enabled = true;
						shutterSlowBtn.Enabled = true;
						shutterFastBtn.Enabled = true;
						shutterBar.Enabled = true;
						AEShutterPriorityMenuItem.Checked = true;
						setExpCompState( 1 );
						break;
					case 0xb:
						// Iris Priority
						// iris
						irisText.Enabled = true;
						irisCloseBtn.Enabled = true;
						irisOpenBtn.Enabled = true;
						irisBar.Enabled = true;
						AEIrisPriorityMenuItem.Checked = true;
						setExpCompState( 1 );
						break;
					case 0xd:
						// Bright
						// brightness
						brightText.Enabled = true;
						brightDownBtn.Enabled = true;
						brightUpBtn.Enabled = true;
						brightBar.Enabled = true;
						AEBrightMenuItem.Checked = true;
						setExpCompState( 0 );
						break;
					case 0x10:
						// Spot Light
						AESpotLightMenuItem.Checked = true;
						setExpCompState( 1 );
						break;
					// Modes 0xc, 0xe, 0xf and any unlisted value leave every AE item unchecked and
					// every control disabled, but are still recorded in currentAEMode below.
					case 0xc:	// Huge Gain
						//undefined;
						break;
					case 0xe:	// AGC Lo
						//undefined
						break;
					case 0xf:	// AGC Hi
						//undefined
						break;
					}
					// Recording the mode here is what lets the next call with the same value skip
					// the rebuild.
					currentAEMode = s;
				}
			}
		}
		public void setIrisBtns( int val )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( setIrisBtns ), new object[] { val } );
			}
			else{
				// val indexes irisTexts, so it must be 0..17. The text always updates, and the bar
				// only when not being dragged.
				irisText.Text = irisTexts[val];
				if( ! irisOperating ){
					irisBar.Value = val;
				}
			}
		}
		private void irisOpenBtn_Click(object sender, System.EventArgs e)
		{
			camera0.irisUp();
		}
		private void irisCloseBtn_Click(object sender, System.EventArgs e)
		{
			camera0.irisDown();
		}
		private void irisBar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			irisOperating = true;
		}
		private void irisBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			irisOperating = false;
		}
		private void irisBar_ValueChanged(object sender, System.EventArgs e)
		{
			// As with zoomSlider, only a drag sends; setIrisBtns then shows the text only.
			if( irisOperating ){
				camera0.directIris( irisBar.Value );
				setIrisBtns( irisBar.Value );
			}
		}
		public void setGainBtns( int val )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( setGainBtns ), new object[] { val } );
			}
			else{
				// val must be 0..7 to index gainTexts and fit gainBar.
				gainText.Text = gainTexts[val];
				if( ! gainOperating ){
					gainBar.Value = val;
				}
			}
		}
		private void gainHighBtn_Click(object sender, System.EventArgs e)
		{
			camera0.gainUp();
		}
		private void gainLowBtn_Click(object sender, System.EventArgs e)
		{
			camera0.gainDown();
		}
		private void gainBar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			gainOperating = true;
		}
		private void gainBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			gainOperating = false;
		}
		private void gainBar_ValueChanged(object sender, System.EventArgs e)
		{
			if( gainOperating ){
				camera0.directGain( gainBar.Value );
				setGainBtns( gainBar.Value );
			}
		}
		public void setShutterBtns( int val )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( setShutterBtns ), new object[] { val } );
			}
			else{
				// The camera's NTSCFormat flag picks which label table to use. val must be in
				// 0..21, the shutterBar range.
				shutterText.Text = camera0.NTSCFormat ? shutterTexts.NTSC[val] : shutterTexts.PAL[val];
				if( ! shutterOperating ){
					shutterBar.Value = val;
				}
			}
		}
		private void shutterFastBtn_Click(object sender, System.EventArgs e)
		{
			camera0.shutterUp();
		}
		private void shutterSlowBtn_Click(object sender, System.EventArgs e)
		{
			camera0.shutterDown();
		}
		private void shutterBar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			shutterOperating = true;
		}
		private void shutterBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			shutterOperating = false;
		}
		private void shutterBar_ValueChanged(object sender, System.EventArgs e)
		{
			if( shutterOperating ){
				camera0.directShutter( shutterBar.Value );
				setShutterBtns( shutterBar.Value );
			}
		}
		public void setBrightBtns( int val )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( setBrightBtns ), new object[] { val } );
			}
			else{
				brightText.Text = val.ToString();
				if( ! brightOperating ){
					// val must lie in 0..brightNum - 1.
					brightBar.Value = val;
				}
			}
		}
		private void brightUpBtn_Click(object sender, System.EventArgs e)
		{
			camera0.brightUp();
		}
		private void brightDownBtn_Click(object sender, System.EventArgs e)
		{
			camera0.brightDown();
		}
		private void brightBar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			brightOperating = true;
		}
		private void brightBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			brightOperating = false;
		}
		private void brightBar_ValueChanged(object sender, System.EventArgs e)
		{
			if( brightOperating ){
				camera0.directBright( brightBar.Value );
				setBrightBtns( brightBar.Value );
			}
		}
		public void setAutoSlowShutterBtn( int s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( setAutoSlowShutterBtn ), new object[] { s } );
			}
			else{
				// Any nonzero value checks the box.
				autoSlowShutterBtn.Checked = ( s != 0 );
			}
		}
		private void autoSlowShutterBtn_Click(object sender, System.EventArgs e)
		{
			camera0.slowShutter( autoSlowShutterBtn.Checked );
		}
		public void setBackLightBtn( int s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( setBackLightBtn ), new object[] { s } );
			}
			else{
				backLightBtn.Checked = ( s != 0 );
			}
		}
		private void backLightBtn_Click(object sender, System.EventArgs e)
		{
			camera0.backLightEnable( backLightBtn.Checked );
		}
		private void AEResponseUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			camera0.setAEResponse( (int)AEResponseUpDown.Value );
		}
	//
	// exposure compensation
	//
		public void setExpCompEnable( int s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( setExpCompEnable ), new object[] { s } );
			}
			else{
				// Re-evaluates with the button's current Enabled state, so only the Checked state
				// changes, not whether compensation is allowed.
				expCompBtn.Checked = ( s != 0 );
				setExpCompState( expCompBtn.Enabled ? 1 : 0 );
			}
		}
		public void setExpCompCaps( bool s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new setBtn( setExpCompCaps ), new object[] { s } );
			}
			else{
				// false disables all compensation controls at once. true only records the
				// capability; the controls come back on the next setExpCompState call.
				expCompCap = s;
				if( ! s ){
					expCompBtn.Enabled = false;
					expCompText.Enabled = false;
					expCompUpBtn.Enabled = false;
					expCompDownBtn.Enabled = false;
					expCompBar.Enabled = false;
				}
			}
		}
		public void setExpCompBtns( int val )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( setExpCompBtns ), new object[] { val } );
			}
			else{
				// val indexes the ExpCompTexts table and must fit expCompBar's 0..14 range.
				expCompText.Text = expCompTexts.texts[val];
				if( ! expCompOperating ){
					expCompBar.Value = val;
				}
			}
		}
		private void expCompBtn_Click(object sender, System.EventArgs e)
		{
			camera0.expCompEnable( expCompBtn.Checked );
			// Passing 1 keeps the button enabled, as long as the capability is set, and makes the
			// value controls follow its new checked state.
			setExpCompState( 1 );
		}
		private void expCompUpBtn_Click(object sender, System.EventArgs e)
		{
			camera0.expCompUp();
		}
		private void expCompDownBtn_Click(object sender, System.EventArgs e)
		{
			camera0.expCompDown();
		}
		private void expCompBar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			expCompOperating = true;
		}
		private void expCompBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			expCompOperating = false;
		}
		private void expCompBar_ValueChanged(object sender, System.EventArgs e)
		{
			if( expCompOperating ){
				camera0.directExpComp( expCompBar.Value );
				setExpCompBtns( expCompBar.Value );
			}
		}
    //
    // WB Mode menu
    //
		public void updateWBMode( int s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( updateWBMode ), new object[] { s } );
			}
			else{
				// Unlike updateAEMode, this rebuilds on every call. It clears every WB item and
				// disables the one-push and gain controls first.
				WBAutoMenuItem.Checked = false;
				WBIndoorMenuItem.Checked = false;
				WBOutdoorMenuItem.Checked = false;
				WBOnePushMenuItem.Checked = false;
				WBManualMenuItem.Checked = false;
				// one push trigger
				onePushTriggerBtn.Enabled = false;
				resetGainBtn.Enabled = false;
				// RGain
				RGainText.Enabled = false;
				RGainDownBtn.Enabled = false;
				RGainUpBtn.Enabled = false;
				RGainBar.Enabled = false;
				// BGain
				BGainText.Enabled = false;
				BGainDownBtn.Enabled = false;
				BGainUpBtn.Enabled = false;
				BGainBar.Enabled = false;

				// Only one-push (3) enables its trigger, and only manual (5) enables the R and B
				// gain controls. Mode 4, sent by WBATWMenuItem_Click, matches no case and leaves
				// every item unchecked and those controls disabled.
				switch( s ){
				case 0x0:
					WBAutoMenuItem.Checked = true;
					break;
				case 0x1:
					WBIndoorMenuItem.Checked = true;
					break;
				case 0x2:
					WBOutdoorMenuItem.Checked = true;
					break;
				case 0x3:
					WBOnePushMenuItem.Checked = true;
					onePushTriggerBtn.Enabled = true;
					break;
				case 0x5:
					WBManualMenuItem.Checked = true;
					resetGainBtn.Enabled = true;
					// RGain
					RGainText.Enabled = true;
					RGainDownBtn.Enabled = true;
					RGainUpBtn.Enabled = true;
					RGainBar.Enabled = true;
					// BGain
					BGainText.Enabled = true;
					BGainDownBtn.Enabled = true;
					BGainUpBtn.Enabled = true;
					BGainBar.Enabled = true;
					break;
				}
			}
		}
		private void onePushTriggerBtn_Click(object sender, System.EventArgs e)
		{
			camera0.onePushWBTrigger();
		}
		public void setRGainBtns( int val )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( setRGainBtns ), new object[] { val } );
			}
			else{
				// val must fit RGainBar's 0..255 range.
				RGainText.Text = val.ToString();
				if( ! RGainOperating ){
					RGainBar.Value = val;
				}
			}
		}
		private void RGainUpBtn_Click(object sender, System.EventArgs e)
		{
			camera0.RGainUp();
		}
		private void RGainDownBtn_Click(object sender, System.EventArgs e)
		{
			camera0.RGainDown();
		}
		private void RGainBar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			RGainOperating = true;
		}
		private void RGainBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			RGainOperating = false;
		}
		private void RGainBar_ValueChanged(object sender, System.EventArgs e)
		{
			if( RGainOperating ){
				camera0.directRGain( RGainBar.Value );
				setRGainBtns( RGainBar.Value );
			}
		}
		public void setBGainBtns( int val )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( setBGainBtns ), new object[] { val } );
			}
			else{
				// val must fit BGainBar's 0..255 range.
				BGainText.Text = val.ToString();
				if( ! BGainOperating ){
					BGainBar.Value = val;
				}
			}
		}
		private void BGainUpBtn_Click(object sender, System.EventArgs e)
		{
			camera0.BGainUp();
		}
		private void BGainDownBtn_Click(object sender, System.EventArgs e)
		{
			camera0.BGainDown();
		}
		private void BGainBar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			BGainOperating = true;
		}
		private void BGainBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			BGainOperating = false;
		}
		private void BGainBar_ValueChanged(object sender, System.EventArgs e)
		{
			if( BGainOperating ){
				camera0.directBGain( BGainBar.Value );
				setBGainBtns( BGainBar.Value );
			}
		}
		private void resetGainBtn_Click(object sender, System.EventArgs e)
		{
			// Resets red gain and then blue gain, as two separate commands.
			camera0.resetRGain();
			camera0.resetBGain();
		}
	//
	// aperture
	//
		public void setApertureBtns( int val )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( setApertureBtns ), new object[] { val } );
			}
			else{
				if( ! apertureOperating ){
					// Only the bar is updated, and val must be within 0..15.
					apertureBar.Value = val;
				}
			}
		}
		private void apertureBar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			apertureOperating = true;
		}
		private void apertureBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			apertureOperating = false;
		}
		private void apertureBar_ValueChanged(object sender, System.EventArgs e)
		{
			if( apertureOperating ){
				// Sends on drag only. There is no text field to refresh for aperture.
				camera0.directAperture( apertureBar.Value );
			}
		}
		public void setAutoFocusBtn( bool s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new setBtn( setAutoFocusBtn ), new object[] { s } );
			}
			else{
				autoFocusOn.Checked = s;
				// Sets the checkbox and the matching control enablement from the reported AF
				// state.
				enableAFGroup( s );
			}
		}

		public void setPowerBtn( bool s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new setBtn( setPowerBtn ), new object[] { s } );
			}
			else{
				powerOnOffMenuItem.Checked = s;
			}
		}

		public void setMuteBtn( bool s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new setBtn( setMuteBtn ), new object[] { s } );
			}
			else{
				muteMenuItem.Checked = s;
			}
		}
	//
	// Installation menu
	//
		private void powerOnOffMenuItem_Click(object sender, System.EventArgs e)
		{
			// Same toggle pattern as the other menu items: the check state before the click picks
			// the command, and then it is flipped.
			if( ((ToolStripMenuItem)sender).Checked ){
				camera0.setPower( false );
			}
			else{
				camera0.setPower( true );
			}
			((ToolStripMenuItem)sender).Checked = ! ((ToolStripMenuItem)sender).Checked;
		}

		private void iFClearMenuItem_Click(object sender, System.EventArgs e)
		{
			camera0.sendIFClear();
		}

		private void addressSetMenuItem_Click(object sender, System.EventArgs e)
		{
			camera0.sendAddrSet();
		}

		public void setCamID( uint s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateUVal( setCamID ), new object[] { s } );
			}
			else{
				// Forwards the reported ID to the ID write dialog.
				camIdDlg.setCamIDText( s );
			}
		}
		public void setCamIDText( uint s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateUVal( setCamIDText ), new object[] { s } );
			}
			else{
				// Shown as at least four hex digits. For example, 26 becomes "001A".
				camIDText.Text = s.ToString( "X4" );
			}
		}
		private void iDWriteMenuItem_Click(object sender, System.EventArgs e)
		{
			// Modal. The ID is written only if the dialog was not canceled, and misc info is
			// queried afterwards to read the stored ID back.
			camIdDlg.ShowDialog();
			if( ! camIdDlg.isCanceled() ){
				camera0.idWrite( camIdDlg.getCamID() );
				camera0.getMiscInfo();
			}
		}

		private void muteMenuItem_Click(object sender, System.EventArgs e)
		{
			if( ((ToolStripMenuItem)sender).Checked ){
				camera0.setMute( false );
			}
			else{
				camera0.setMute( true );
			}
			((ToolStripMenuItem)sender).Checked = ! ((ToolStripMenuItem)sender).Checked;
		}
		private void lensInitializeMenuItem_Click(object sender, System.EventArgs e)
		{
			camera0.lensInit();
		}
		private void compScanMenuItem_Click(object sender, System.EventArgs e)
		{
			camera0.compScan();
		}
		public void setMemBtns( uint s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateUVal( setMemBtns ), new object[] { s } );
			}
			else{
				// At least four hex digits. For example, 0x1F shows as "001F".
				memDataText.Text = s.ToString( "X4" );
			}
		}
		private void memWriteBtn_Click(object sender, System.EventArgs e)
		{
			int addr, data;
			// Both fields are read as plain hex digits, since HexNumber does not accept a "0x"
			// prefix. Nothing is sent unless both parse.
			if( int.TryParse( memAddrText.Text, System.Globalization.NumberStyles.HexNumber, null, out addr )
				&& int.TryParse( memDataText.Text, System.Globalization.NumberStyles.HexNumber, null, out data ) ){
				camera0.memWrite( addr, data );
			}
		}
		private void memReadBtn_Click(object sender, System.EventArgs e)
		{
			int addr;
			// Sends a read for the hex address; the value arrives later through setMemBtns.
			if( int.TryParse( memAddrText.Text, System.Globalization.NumberStyles.HexNumber, null, out addr ) ){
				camera0.memRead( addr );
			}
		}
		private void videoOutUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			// The NTSC or PAL command is chosen from the camera's current format flag.
			if( camera0.NTSCFormat ){
				camera0.setVideoOutTypeN( (int)videoOutUpDown.Value );
			}
			else{
				camera0.setVideoOutTypeP( (int)videoOutUpDown.Value );
			}
		}
	//
	// Picture menu
	//
		public void setPictureFlipBtn( bool s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new setBtn( setPictureFlipBtn ), new object[] { s } );
			}
		}
		private void pictureFlipMenuItem_Click(object sender, System.EventArgs e)
		{
			if( ((ToolStripMenuItem)sender).Checked ){
				camera0.pictureFlip( false );
			}
			else{
				camera0.pictureFlip( true );
			}
			((ToolStripMenuItem)sender).Checked = ! ((ToolStripMenuItem)sender).Checked;
		}

		public void setLRReverseBtn( bool s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new setBtn( setLRReverseBtn ), new object[] { s } );
			}
		}
		private void lRReverseMenuItem_Click(object sender, System.EventArgs e)
		{
			if( ((ToolStripMenuItem)sender).Checked ){
				camera0.LRReverse( false );
			}
			else{
				camera0.LRReverse( true );
			}
			((ToolStripMenuItem)sender).Checked = ! ((ToolStripMenuItem)sender).Checked;
		}

		public void setFreezeBtn( bool s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new setBtn( setFreezeBtn ), new object[] { s } );
			}
			else{
				freezeMenuItem.Checked = s;
			}
		}
		private void freezeMenuItem_Click(object sender, System.EventArgs e)
		{
			if( ((ToolStripMenuItem)sender).Checked ){
				camera0.freeze( false );
			}
			else{
				camera0.freeze( true );
			}
			((ToolStripMenuItem)sender).Checked = ! ((ToolStripMenuItem)sender).Checked;
		}
		public void seteffectBtns( int s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( seteffectBtns ), new object[] { s } );
			}
			else{
				effectOffMenuItem.Checked = false;
				effectNegartMenuItem.Checked = false;
				effectBlackWhiteMenuItem.Checked = false;
				// Any value other than 0, 1 or 2 leaves all three effect items unchecked.
				switch( s ){
				case 0x00:
					effectOffMenuItem.Checked = true;
					break;
				case 0x01:
					effectNegartMenuItem.Checked = true;
					break;
				case 0x02:
					effectBlackWhiteMenuItem.Checked = true;
					break;
				}
			}
		}
		public void setgammaBtns( int s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( setgammaBtns ), new object[] { s } );
			}
			else{
				GammaNormalMenuItem.Checked = false;
				GammaCinemaType2MenuItem.Checked = false;
				GammaCinemaType1MenuItem.Checked = false;
				// 1 selects cinema type 1 and 2 selects type 2; other values leave all three gamma
				// items unchecked.
				switch( s ){
				case 0x00:
					GammaNormalMenuItem.Checked = true;
					break;
				case 0x01:
					GammaCinemaType1MenuItem.Checked = true;
					break;
				case 0x02:
					GammaCinemaType2MenuItem.Checked = true;
					break;
				}
			}
		}
		private void GammaNormalMenuItem_Click(object sender, System.EventArgs e)
		{
			camera0.Gamma( 0 );
			setgammaBtns( 0 );
		}

		private void GammaCinemaType1MenuItem_Click(object sender, System.EventArgs e)
		{
			camera0.Gamma( 1 );
			setgammaBtns( 1 );
		}

		private void GammaCinemaType2MenuItem_Click(object sender, System.EventArgs e)
		{
			camera0.Gamma( 2 );
			setgammaBtns( 2 );
		}
		private void autoICRBtn_Click(object sender, System.EventArgs e)
		{
			camera0.setAutoICRMode( autoICRBtn.Checked );
		}
		private void ICRBtn_Click(object sender, System.EventArgs e)
		{
			camera0.setICRMode( ICRBtn.Checked );
		}
	//
	// for focus
	//
		public void setassLimitBtns( int s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new updateVal( setassLimitBtns ), new object[] { s } );
			}
			else{
				// s must lie within 0..5, the range set in initEnv.
				if( ! assLimitOperating ){
					assLimitSlider.Value = s;
				}
			}
		}
		private void assLimitSlider_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			assLimitOperating = true;
		}

		private void assLimitSlider_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			assLimitOperating = false;
		}

		private void assLimitSlider_Scroll(object sender, System.EventArgs e)
		{
			// A Scroll handler, so it fires only on user moves and needs no flag check.
			camera0.setassLimit( ((TrackBar)sender).Value );
		}

		public void setAESpot( int ix, int iy )
		{
			// Forwards the spot position to the spot AE dialog.
			spotAEDlg.activateSpot( ix, iy );
		}

		public void setSpotAEEnable( bool s )
		{
			spotAEDlg.setSpotEnable( s );
		}

		private void effectOffMenuItem_Click(object sender, System.EventArgs e)
		{
			camera0.pictureEffect( 0 );
			seteffectBtns( 0 );
		}

		private void effectNegartMenuItem_Click(object sender, System.EventArgs e)
		{
			camera0.pictureEffect( 1 );
			seteffectBtns( 1 );
		}

		private void effectBlackWhiteMenuItem_Click(object sender, System.EventArgs e)
		{
			camera0.pictureEffect( 2 );
			seteffectBtns( 2 );
		}

		private void AEFullAutoMenuItem_Click(object sender, System.EventArgs e)
		{
			// The AE handlers update the menus locally before sending the mode; the AF handlers
			// send first.
			updateAEMode( 0 );
			camera0.setAEMode( 0 );
		}

		private void AEShutterPriorityMenuItem_Click(object sender, System.EventArgs e)
		{
			updateAEMode( 0xa );
			camera0.setAEMode( 0xa );
		}

		private void AEIrisPriorityMenuItem_Click(object sender, System.EventArgs e)
		{
			updateAEMode( 0xb );
			camera0.setAEMode( 0xb );
		}

		private void AEManualMenuItem_Click(object sender, System.EventArgs e)
		{
			updateAEMode( 0x3 );
			camera0.setAEMode( 0x3 );
		}

		private void AEBrightMenuItem_Click(object sender, System.EventArgs e)
		{
			updateAEMode( 0xd );
			// Full auto (0) is sent before 0xd, in that order. The menu reflects 0xd.
			camera0.setAEMode( 0x0 );
			camera0.setAEMode( 0xd );
		}

		public void setSpotLightBtn( bool s )
		{
			if( this.InvokeRequired ){
				this.Invoke( new setBtn( setSpotLightBtn ), new object[] { s } );
			}
			else{
				AESpotLightMenuItem.Checked = s;
			}
		}
		private void AESpotLightMenuItem_Click(object sender, System.EventArgs e)
		{
			updateAEMode( 0x10 );
			camera0.setAEMode( 0x10 );
		}

		private void WBAutoMenuItem_Click(object sender, System.EventArgs e)
		{
			updateWBMode( 0x0 );
			camera0.setWBMode( 0 );
		}

		private void WBATWMenuItem_Click(object sender, System.EventArgs e)
		{
			updateWBMode( 0x4 );
			camera0.setWBMode( 4 );
		}

		private void WBIndoorMenuItem_Click(object sender, System.EventArgs e)
		{
			updateWBMode( 1 );
			camera0.setWBMode( 1 );
		}

		private void WBOutdoorMenuItem_Click(object sender, System.EventArgs e)
		{
			updateWBMode( 2 );
			camera0.setWBMode( 2 );
		}

		private void WBOnePushMenuItem_Click(object sender, System.EventArgs e)
		{
			updateWBMode( 3 );
			camera0.setWBMode( 3 );
		}

		private void WBManualMenuItem_Click(object sender, System.EventArgs e)
		{
			updateWBMode( 5 );
			camera0.setWBMode( 5 );
		}

		private void mainDialog_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}

		private void AESpotMenu_Click(object sender, System.EventArgs e)
		{
			// One modeless dialog instance is reused: it is shown if hidden and brought to front
			// if already visible.
			if( spotAEDlg.Visible ){
				spotAEDlg.BringToFront();
			}
			else{
			spotAEDlg.Show();
			}
		}

		private void mainDialog_Load(object sender, System.EventArgs e)
		{
			// After an aborted probe, camera0 is null, so the form disposes itself here before any
			// camera call.
			if( doNothing ){
				this.Dispose();
				return;
			}
			// Camera No 1
			camera0.sendAddrSet();
			camera0.selectCamera( 1 );
			currentCamNo = 1;
			// Unchecks the exposure compensation button. Unless the capability flag has been set
			// already, setExpCompState changes nothing more here.
			this.setExpCompEnable( 0 );

			//ID Number
			ViscaNoText.Text = "1";

			setCamSelectBtns( 1 );
			
			// Runs the first full query batch once the startup commands for camera 1 have been
			// sent.
			queryAll();
		}

		public void terminate()
		{
			if( this.InvokeRequired ){
				this.Invoke( new justProxy( terminate ) );
			}
			else{
				// Ends the whole process with exit code -1. Invoke above makes sure that happens
				// on the UI thread.
				System.Environment.Exit( -1 );
			}
		}
	}
}
