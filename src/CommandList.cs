/*
 * Builds and holds the byte frames for camera commands and queries, one public byte array per
 * frame. The constructor first has allocCommands create every array with its fixed bytes. It then
 * has selectCamera stamp the address byte into byte 0 and sets default zoom speeds. After that,
 * the set methods overwrite the parameter bytes of one array in place, and callers take the arrays
 * from the public fields. The arrays are changed where they are, not rebuilt, so a frame keeps the
 * last values written to it, and any reference taken earlier sees later changes.
 */
using System;

namespace FCB_AtoC
{
    /// <summary>
    /// No method checks its arguments. Each setter masks or casts its input to fit the bytes it
    /// fills, so out-of-range values are cut down, not rejected.
    /// </summary>
    class CommandList
    {
        /// <summary>
        /// Each field holds one complete frame ending in 0xFF. The query frames and memRead carry
        /// 0x09 in byte 1. Every other frame except addrSet carries 0x01 there.
        /// </summary>
        public byte[] queryVersion;
        public byte[] queryLense;
        public byte[] queryCamera;
        public byte[] queryMisc;
        public byte[] queryExtensions;
        public byte[] queryZoomVal;
        public byte[] queryAFMode;
        public byte[] queryAEMode;
        /// <summary>
        /// Byte 4 holds 0x20 plus the speed passed to setZoomInSpeed.
        /// </summary>
        public byte[] zoomInStart;
        public byte[] zoomOutStart;
        public byte[] zoomStop;
        /// <summary>
        /// Bytes 4 to 7 start at zero and receive the four nibbles written by setZoomVal.
        /// </summary>
        public byte[] directZoom;
        public byte[] combineMode;
        public byte[] separateMode;
        public byte[] displayOn;
        public byte[] displayOff;
        public byte[] displayOnOff;
        public byte[] dZoomOn;
        public byte[] dZoomOff;
        /// <summary>
        /// Only bytes 6 and 7 are written, by setDZoomVal, so bytes 4 and 5 stay zero.
        /// </summary>
        public byte[] directDZoom;
        public byte[] DZoomInStart;
        public byte[] DZoomOutStart;
        public byte[] DZoomStop;
        public byte[] powerOn;
        public byte[] powerOff;
        public byte[] ifClear;  //ドキュメントなし
        public byte[] addrSet;  //ドキュメントなし
        /// <summary>
        /// Bytes 4 to 7 receive the four nibbles of setCamIDVal's argument.
        /// </summary>
        public byte[] idWrite;
        public byte[] muteOn;
        public byte[] muteOff;
        public byte[] lensInit;
        public byte[] compScan;
        public byte[] pictureFlipOn;
        public byte[] pictureFlipOff;
        public byte[] LRReverseOn;
        public byte[] LRReverseOff;
        public byte[] freezeOn;
        public byte[] freezeOff;
        public byte[] effectOff;
        public byte[] effectNeg;
        public byte[] effectBW;
        public byte[] autoAF;
        public byte[] manualAF;
        public byte[] autoAE;
        public byte[] manualAE;
        public byte[] shutterAE;
        public byte[] irisAE;
        public byte[] brightAE;
        public byte[] autoWB;
        public byte[] indoorWB;
        public byte[] outdoorWB;
        public byte[] onepushWB;
        public byte[] ATWWB;
        public byte[] manualWB;
        public byte[] spotAEOn;
        public byte[] spotAEOff;
        /// <summary>
        /// Bytes 4 and 5 hold ix and bytes 6 and 7 hold iy, one nibble each, written by setAESpot.
        /// </summary>
        public byte[] AESpot;
        public byte[] AFNormal;
        public byte[] AFInterval;
        public byte[] AFZoomTrigger;
        public byte[] nearStart;
        public byte[] farStart;
        public byte[] focusStop;
        public byte[] nearLimit;
        public byte[] AFSensNormal;
        public byte[] AFSensLow;
        public byte[] infiniteFocus;
        public byte[] onePushAF;
        public byte[] directFocus;
        public byte[] irisUp;
        public byte[] irisDown;
        public byte[] directIris;
        public byte[] gainUp;
        public byte[] gainDown;
        public byte[] directGain;
        public byte[] slowShutterAuto;
        public byte[] slowShutterManual;
        public byte[] shutterUp;
        public byte[] shutterDown;
        public byte[] directShutter;
        public byte[] brightUp;
        public byte[] brightDown;
        public byte[] directBright;
        public byte[] expCompOn;
        public byte[] expCompOff;
        public byte[] expCompUp;
        public byte[] expCompDown;
        public byte[] directExpComp;
        public byte[] backLightOn;
        public byte[] backLightOff;
        public byte[] AEResponse;
        public byte[] autoICROn;
        public byte[] autoICROff;
        public byte[] ICROn;
        public byte[] ICROff;
        public byte[] onePushWBTrigger;
        public byte[] RGainUp;
        public byte[] RGainDown;
        public byte[] directRGain;
        public byte[] BGainUp;
        public byte[] BGainDown;
        public byte[] directBGain;
        public byte[] resetRGain;
        public byte[] resetBGain;
        public byte[] apertureUp;
        public byte[] apertureDown;
        public byte[] directAperture;
        public byte[] resetAperture;
        /// <summary>
        /// memorySet, memoryRecall and memoryReset differ only in byte 4. Byte 5 is the slot
        /// written whole by the matching setter.
        /// </summary>
        public byte[] memorySet;
        public byte[] memoryRecall;
        public byte[] memoryReset;
        /// <summary>
        /// memWrite is ten bytes long: byte 4 is an index and bytes 5 to 8 are nibbles, all written
        /// by setMemWriteVal.
        /// </summary>
        public byte[] memWrite;
        public byte[] memRead;
        public byte[] resetIris;
        public byte[] keyLockOn;
        public byte[] keyLockOff;
        public byte[] autoICRThreshold;
        public byte[] actIntAF;
        /// <summary>
        /// setDZLimitVal overwrites byte 4 of this frame only, so DZoomLimit0 can end up matching
        /// one of the other three.
        /// </summary>
        public byte[] DZoomLimit0;
        public byte[] DZoomLimit1;
        public byte[] DZoomLimit2;
        public byte[] DZoomLimit3;
        /// <summary>
        /// Frame whose byte 4 is filled by setassLimitVal.
        /// </summary>
        public byte[] assLimit;
        /// <summary>
        /// The three baud-rate frames differ only in byte 6 (0x00, 0x01, 0x02), and no method here
        /// changes them after allocation.
        /// </summary>
        public byte[] BaudRate9600bps;
        public byte[] BaudRate19200bps;
        public byte[] BaudRate38400bps;
        /// <summary>
        /// The two video-out frames differ in byte 5. Byte 6 is written by setVideoOutTypeNVal or
        /// setVideoOutTypePVal.
        /// </summary>
        public byte[] VideoOutTypeN;
        public byte[] VideoOutTypeP;
        public byte[] SpotLight;

        /// <summary>
        /// The three gamma frames differ only in byte 4 (0, 1, 2).
        /// </summary>
        public byte[] GammaNormal;
        public byte[] GammaCinemaType1;
        public byte[] GammaCinemaType2;

        /*
         *各コマンドのバイト配列を確保
         *0xff はターミネータ
         */
        private void allocCommands()
        {
            // Most frames are five or six bytes, with a fixed selector in byte 3 and an option in
            // byte 4. The direct frames and several others are nine bytes, with parameter slots at
            // bytes 4 to 7 that start at zero and are filled by a setter.
            queryVersion = new byte[]{
	            0x81,
	            0x09,
	            0x00,
	            0x02,
	            0xFF
	        };
	        // The four table queries share bytes 1 to 3 and differ only in byte 4, which runs from
	        // 0x00 to 0x03.
	        queryLense = new byte[]{
	            0x81,
	            0x09,
	            0x7E,
	            0x7E,
	            0x00,
	            0xFF
	        };
	        queryCamera = new byte[]{
	            0x81,
	            0x09,
	            0x7E,
	            0x7E,
	            0x01,
	            0xFF
	        };
	        queryMisc = new byte[]{
	            0x81,
	            0x09,
	            0x7E,
	            0x7E,
	            0x02,
	            0xFF
	        };
	        queryExtensions = new byte[]{
		        0x81,
		        0x09,
		        0x7E,
		        0x7E,
		        0x03,
		        0xFF
	        };
            // queryZoomVal, queryAFMode and queryAEMode reuse the byte-3 selectors of directZoom
            // (0x47), the AF mode frames (0x57) and the AE mode frames (0x39). They differ from
            // those frames in byte 1.
            queryZoomVal = new byte[]{
	            0x81,
	            0x09,
	            0x04,
	            0x47,
	            0xFF
            };
	        queryAFMode = new byte[]{
	            0x81,
	            0x09,
	            0x04,
	            0x57,
	            0xFF
	        };
	        queryAEMode = new byte[]{
	            0x81,
	            0x09,
	            0x04,
	            0x39,
	            0xFF
	        };
	        // The literals 0x24 and 0x34 in byte 4 are what setZoomInSpeed(4) and
	        // setZoomOutSpeed(4) produce. The constructor's default speeds therefore leave these
	        // frames unchanged, and zoomStop puts 0x00 in the same slot.
	        zoomInStart = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x07,
	            0x24,
	            0xFF
	        };
        	zoomOutStart = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x07,
	            0x34,
	            0xFF
	        };
	        zoomStop = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x07,
	            0x00,
	            0xFF
	        };
	        // All four parameter bytes stay zero until setZoomVal runs. Sending the frame before
	        // that carries a value of 0.
	        directZoom = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x47,
	            0x00,
	            0x00,
	            0x00,
	            0x00,
	            0xff
	        };
	        combineMode = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x36,
	            0x00,
	            0xFF
	        };
	        separateMode = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x36,
	            0x01,
	            0xFF
	        };
	        // Most on/off pairs below share bytes 0 to 3 and put 0x02 in byte 4 for on and 0x03
	        // for off. displayOnOff adds a third choice, 0x10, to the same selector.
	        displayOn = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x15,
	            0x02,
	            0xFF
	        };
	        displayOff = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x15,
	            0x03,
	            0xFF
	        };
	        displayOnOff = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x15,
	            0x10,
	            0xFF
	        };
	        dZoomOn = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x06,
	            0x02,
	            0xFF
	        };
	        dZoomOff = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x06,
	            0x03,
	            0xFF
	        };
	        // directDZoom has the same layout as directZoom, but its setter fills only the low two
	        // nibbles.
	        directDZoom = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x46,
	            0x00,
	            0x00,
	            0x00,
	            0x00,
	            0xFF
	        };
	        DZoomInStart = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x06,
	            0x24,
	            0xFF
	        };
        	DZoomOutStart = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x06,
	            0x34,
	            0xFF
	        };
	        DZoomStop = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x06,
	            0x00,
	            0xFF
	        };
	        powerOn = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x00,
	            0x02,
	            0xFF
	        };
	        powerOff = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x00,
	            0x03,
	            0xFF
	        };
	        ifClear = new byte[]{
	   	        0x88,
	   	        0x01,
	   	        0x00,
	   	        0x01,
	   	        0xFF
	        };
	        addrSet = new byte[]{
	   	        0x88,
	   	        0x30,
	   	        0x01,
	   	        0xFF
	        };
	        // setCamIDVal(0x0102), for example, turns bytes 4 to 7 into 0x00, 0x01, 0x00, 0x02.
	        idWrite = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x22,
	            0x00,
	            0x00,
	            0x00,
	            0x00,
	            0xFF
	        };
	        muteOn = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x75,
	            0x02,
	            0xFF
	        };
	        muteOff = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x75,
	            0x03,
	            0xFF
	        };
	        // lensInit and compScan share selector 0x19 and differ only in byte 4 (0x01 versus
	        // 0x02).
	        lensInit = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x19,
	            0x01,
	            0xFF
	        };
	        compScan = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x19,
	            0x02,
	            0xFF
	        };
	        pictureFlipOn = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x66,
	            0x02,
	            0xFF
	        };
	        pictureFlipOff = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x66,
	            0x03,
	            0xFF
	        };
	        LRReverseOn = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x61,
	            0x02,
	            0xFF
	        };
	        LRReverseOff = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x61,
	            0x03,
	            0xFF
	        };
	        freezeOn = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x62,
	            0x02,
	            0xFF
	        };
	        freezeOff = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x62,
	            0x03,
	            0xFF
	        };
	        // The three effect frames share selector 0x63, and byte 4 chooses among 0x00, 0x02 and
	        // 0x04.
	        effectOff = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x63,
	            0x00,
	              0xFF
	        };
	        effectNeg = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x63,
	            0x02,
	            0xFF
	        };
	        effectBW = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x63,
	            0x04,
	            0xFF
	        };
	        autoAF = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x38,
	            0x02,
	            0xFF
	        };
	        manualAF = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x38,
	            0x03,
	            0xFF
	        };
	        // Byte 3 value 0x39 is shared by autoAE, manualAE, shutterAE, irisAE, brightAE and
	        // SpotLight. These frames differ only in byte 4, and queryAEMode reads back the same
	        // selector.
	        autoAE = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x39,
	            0x00,
	            0xFF
	        };
	        manualAE = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x39,
	            0x03,
	            0xFF
	        };
	        shutterAE = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x39,
	            0x0A,
	            0xFF
	        };
	        irisAE = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x39,
	            0x0B,
	            0xFF
	        };
	        brightAE = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x39,
	            0x0D,
	            0xFF
	        };
	        // The six white-balance frames share selector 0x35, and byte 4 runs from 0x00 to 0x05.
	        autoWB = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x35,
	            0x00,
	            0xFF
	        };
	        indoorWB = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x35,
	            0x01,
	            0xFF
	        };
	        outdoorWB = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x35,
	            0x02,
	            0xFF
	        };
	        onepushWB = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x35,
	            0x03,
	            0xFF
	        };
	        ATWWB = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x35,
	            0x04,
	            0xFF
	        };
	        manualWB = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x35,
	            0x05,
	            0xFF
	        };
	        spotAEOn = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x59,
	            0x02,
	            0xFF
	        };
	        spotAEOff = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x59,
	            0x03,
	            0xFF
	        };
	        // AESpot starts as an all-zero position. Each coordinate gets two nibbles, so only
	        // values 0 to 255 come through intact.
	        AESpot = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x29,
	            0x00,
	            0x00,
	            0x00,
	            0x00,
	            0xFF
	        };
	        // The AF mode frames share selector 0x57 and use 0x00, 0x01 and 0x02 in byte 4.
	        // queryAFMode reads the same selector.
	        AFNormal = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x57,
	            0x00,
	            0xFF
	        };
	        AFInterval = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x57,
	            0x01,
	            0xFF
	        };
	        AFZoomTrigger = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x57,
	            0x02,
	            0xFF
	        };
	        // nearStart builds on a 0x30 base and farStart on a 0x20 base. setNearSpeed(4) and
	        // setFarSpeed(4) reproduce these literals, and the constructor does not call either
	        // setter, so these bytes stay until one is called.
	        nearStart = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x08,
	            0x34,
	            0xFF
	        };
	        farStart = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x08,
	            0x24,
	            0xFF
	        };
	        focusStop = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x08,
	            0x00,
	            0xFF
	        };
	        // Bytes 4 to 7 are nibbles of a 16-bit limit set by setNearLimit.
	        nearLimit = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x28,
	            0x00,
	            0x00,
	            0x00,
	            0x00,
	            0xFF
	        };
	        AFSensNormal = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x58,
	            0x02,
	            0xFF
	        };
	        AFSensLow = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x58,
	            0x03,
	            0xFF
	        };
	        // infiniteFocus and onePushAF share selector 0x18 and differ only in byte 4 (0x02
	        // versus 0x01).
	        infiniteFocus = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x18,
	            0x02,
	            0xFF
	        };
	        onePushAF = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x18,
	            0x01,
	            0xFF
	        };
	        // directFocus is filled with four nibbles by setFocusVal, as directZoom is.
	        directFocus = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x48,
	            0x00,
	            0x00,
	            0x00,
	            0x00,
	            0xFF
	        };
	        // The up/down pairs for iris, gain, shutter, bright, exposure compensation, R gain, B
	        // gain and aperture use 0x02 for up and 0x03 for down. resetIris, resetRGain,
	        // resetBGain and resetAperture reuse the matching selector with 0x00.
	        irisUp = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x0B,
	            0x02,
	            0xFF
	        };
	        irisDown = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x0B,
	            0x03,
	            0xFF
	        };
	        // directIris, directGain, directShutter, directBright, directExpComp, directRGain,
	        // directBGain, directAperture and autoICRThreshold get only bytes 6 and 7 from their
	        // setters. Bytes 4 and 5 stay at the zero allocated here.
	        directIris = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x4B,
	            0x00,
	            0x00,
	            0x00,
	            0x00,
	            0xFF
	        };
	        gainUp = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x0C,
	            0x02,
	            0xFF
	        };
	        gainDown = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x0C,
	            0x03,
	            0xFF
	        };
	        directGain = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x4C,
	            0x00,
	            0x00,
	            0x00,
	            0x00,
	            0xFF
	        };
	        slowShutterAuto = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x5A,
	            0x02,
	            0xFF
	        };
	        slowShutterManual = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x5A,
	            0x03,
	            0xFF
	        };
	        shutterUp = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x0A,
	            0x02,
	            0xFF
	        };
	        shutterDown = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x0A,
	            0x03,
	            0xFF
	        };
	        directShutter = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x4A,
	            0x00,
	            0x00,
	            0x00,
	            0x00,
	            0xFF
	        };
	        brightUp = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x0D,
	            0x02,
	            0xFF
	        };
	        brightDown = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x0D,
	            0x03,
	             0xFF
	        };
	        directBright = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x4D,
	            0x00,
	            0x00,
	            0x00,
	            0x00,
	            0xFF
	        };
	        expCompOn = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x3E,
	            0x02,
	            0xFF
	        };
	        expCompOff = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x3E,
	            0x03,
	            0xFF
	        };
	        expCompUp = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x0E,
	            0x02,
	            0xFF
	        };
	        expCompDown = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x0E,
	            0x03,
	            0xFF
	        };
	        directExpComp = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x4E,
	            0x00,
	            0x00,
	            0x00,
	            0x00,
	            0xFF
	        };
	        backLightOn = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x33,
	            0x02,
	            0xFF
	        };
	        backLightOff = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x33,
	            0x03,
	            0xFF
	        };
	        // Byte 4 is written whole by setAEResponseVal, not split into nibbles.
	        AEResponse = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x5D,
	            0x00,
	            0xFF
	        };
	        autoICROn = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x51,
	            0x02,
	            0xFF
	        };
	        autoICROff = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x51,
	            0x03,
	            0xFF
	        };
	        ICROn = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x01,
	            0x02,
	            0xFF
	        };
	        ICROff = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x01,
	            0x03,
	            0xFF
	        };
	        onePushWBTrigger = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x10,
	            0x05,
	            0xFF
	        };
	        RGainUp = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x03,
	            0x02,
	            0xFF
	        };
	        RGainDown = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x03,
	            0x03,
	            0xFF
	        };
	        directRGain = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x43,
	            0x00,
	            0x00,
	            0x00,
	            0x00,
	            0xFF
	        };
	        BGainUp = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x04,
	            0x02,
	            0xFF
	        };
	        BGainDown = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x04,
	            0x03,
	            0xFF
	        };
	        directBGain = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x44,
	            0x00,
	            0x00,
	            0x00,
	            0x00,
	            0xFF
	        };
	        resetRGain = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x03,
	            0x00,
	            0xFF
	        };
	        resetBGain = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x04,
	            0x00,
	            0xFF
	        };
	        apertureUp = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x02,
	            0x02,
	            0xFF
	        };
	        apertureDown = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x02,
	            0x03,
	            0xFF
	        };
	        directAperture = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x42,
	            0x00,
	            0x00,
	            0x00,
	            0x00,
	            0xFF
	        };
	        resetAperture = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x02,
	            0x00,
	            0xFF
	        };
	        // Byte 4 picks the action (0x01 set, 0x02 recall, 0x00 reset), and byte 5 holds the
	        // value written by the matching setter.
	        memorySet = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x3F,
	            0x01,
	            0x00,
	            0xFF
	        };
	        memoryRecall = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x3F,
	            0x02,
	            0x00,
	            0xFF
	        };
	        memoryReset = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x3F,
	            0x00,
	            0x00,
	            0xFF
	        };
	        // Byte 4 takes setMemWriteVal's index whole. Bytes 5 to 8 take the nibbles of its
	        // 16-bit value, which makes this the one ten-byte frame.
	        memWrite = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x23,
	            0x00,
	            0x00,
	            0x00,
	            0x00,
	            0x00,
	            0xFF
	        };
	        // memRead carries 0x09 in byte 1 like the query frames, and byte 4 is written whole by
	        // setMemReadVal.
	        memRead = new byte[]{
	            0x81,
	            0x09,
	            0x04,
	            0x23,
	            0x00,
	            0xFF
	        };
	        resetIris = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x0B,
	            0x00,
	            0xFF
	        };
	        // keyLockOff puts 0x00 in byte 4, not the 0x03 that the other off frames use.
	        keyLockOn = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x17,
	            0x02,
	            0xFF
	        };
	        keyLockOff = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x17,
	            0x00,
	            0xFF
	        };
	        autoICRThreshold = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x21,
	            0x00,
	            0x00,
	            0x00,
	            0x00,
	            0xFF
	        };
	        // Bytes 4 and 5 hold the first argument of setactIntAFVal and bytes 6 and 7 hold the
	        // second, one nibble each.
	        actIntAF = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x27,
	            0x00,
	            0x00,
	            0x00,
	            0x00,
	            0xFF
	        };
	        SpotLight = new byte[]{
		        0x81,
		        0x01,
		        0x04,
		        0x39,
		        0x10,
		        0xFF
	        };
	        // The four limit frames share selector 0x26 and hold 0x00 to 0x03 in byte 4 until
	        // setDZLimitVal rewrites DZoomLimit0.
	        DZoomLimit0 = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x26,
	            0x00,
	            0xFF
	        };
	        DZoomLimit1 = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x26,
	            0x01,
	            0xFF
	        };
	        DZoomLimit2 = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x26,
	            0x02,
	            0xFF
	        };
	        DZoomLimit3 = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x26,
	            0x03,
	            0xFF
	        };
	        // assLimit has two bytes after the selector, but setassLimitVal writes only byte 4, so
	        // byte 5 stays 0x00.
	        assLimit = new byte[]{
	            0x81,
	            0x01,
	            0x04,
	            0x2A,
	            0x00,
	            0x00,
	            0xFF
	        };
	        // The baud-rate and video-out frames share selector 0x24. Byte 4 tells them apart:
	        // 0x00 for baud rate and 0x70 for video out.
	        BaudRate9600bps = new byte[]{
		        0x81,
		        0x01,
		        0x04,
		        0x24,
		        0x00,
		        0x00,
		        0x00,
		        0xff
	        };
        	BaudRate19200bps = new byte[]{
		        0x81,
		        0x01,
		        0x04,
		        0x24,
		        0x00,
		        0x00,
		        0x01,
		        0xff
	        };
	        BaudRate38400bps = new byte[]{
		        0x81,
		        0x01,
		        0x04,
		        0x24,
		        0x00,
		        0x00,
		        0x02,
		        0xff
	        };
	        VideoOutTypeN = new byte[]{
		        0x81,
		        0x01,
		        0x04,
		        0x24,
		        0x70,
		        0x00,
		        0x00,
		        0xff
	        };
        	VideoOutTypeP = new byte[]{
		        0x81,
		        0x01,
		        0x04,
		        0x24,
		        0x70,
		        0x01,
		        0x00,
		        0xff
	        };
	        GammaNormal = new byte[]{
		        0x81,
		        0x01,
		        0x04,
		        0x5B,
		        0x00,
		        0xff
	        };
	        GammaCinemaType1 = new byte[]{
		        0x81,
		        0x01,
		        0x04,
		        0x5B,
		        0x01,
		        0xff
	        };
	        GammaCinemaType2 = new byte[]{
		        0x81,
		        0x01,
		        0x04,
		        0x5B,
		        0x02,
		        0xff
	        };
        }

        /*
         *新規バイト配列を取得
         */
        public CommandList()
        {
            // allocCommands has to run first, because selectCamera and every setter index into the
            // arrays it creates and would fail on null fields otherwise.
            allocCommands();

            // Index 1 yields 0x81 and speed 4 yields 0x24 and 0x34, the same bytes the literals
            // already hold. A new instance therefore starts with exactly the allocated frames.
            selectCamera(1);
            setZoomInSpeed(4);
            setZoomOutSpeed(4);
            setDZoomInSpeed(4);
            setDZoomOutSpeed(4);
        }

        /*
         * カメラ設定に従いidを設定
         */
        public void selectCamera(int idx)
        {
            // The address byte is 0x80 plus the index, so index 1 gives 0x81 and index 7 gives
            // 0x87. The cast keeps only the low 8 bits: index 127 gives 0xFF, the terminator
            // value, and index 200 wraps to 0x48. Every frame is rewritten except ifClear and
            // addrSet, which are broadcast.
            queryVersion[0] = (byte)(0x80+idx);
	        // Only byte 0 is rewritten, so speeds and values set earlier survive a change of
	        // camera. Any frame added later has to be added to this list, or it keeps the address
	        // given at allocation.
	        queryLense[0] = (byte)(0x80+idx);
	        queryCamera[0] = (byte)(0x80+idx);
	        queryMisc[0] = (byte)(0x80+idx);
	        queryExtensions[0] = (byte)(0x80+idx);
	        queryZoomVal[0] = (byte)(0x80+idx);
	        queryAFMode[0] = (byte)(0x80+idx);
	        queryAEMode[0] = (byte)(0x80+idx);	
	        zoomInStart[0] = (byte)(0x80+idx);
	        zoomOutStart[0] = (byte)(0x80+idx);
	        zoomStop[0] = (byte)(0x80+idx);
	        directZoom[0] = (byte)(0x80+idx);
	        combineMode[0] = (byte)(0x80+idx);
	        separateMode[0] = (byte)(0x80+idx);
	        displayOn[0] = (byte)(0x80+idx);
	        displayOff[0] = (byte)(0x80+idx);
	        displayOnOff[0] = (byte)(0x80+idx);
	        dZoomOn[0] = (byte)(0x80+idx);
	        dZoomOff[0] = (byte)(0x80+idx);
	        directDZoom[0] = (byte)(0x80+idx);
	        DZoomInStart[0] = (byte)(0x80+idx);
	        DZoomOutStart[0] = (byte)(0x80+idx);
	        DZoomStop[0] = (byte)(0x80+idx);
	        powerOn[0] = (byte)(0x80+idx);
	        powerOff[0] = (byte)(0x80+idx);
	        idWrite[0] = (byte)(0x80+idx);
	        muteOn[0] = (byte)(0x80+idx);
	        muteOff[0] = (byte)(0x80+idx);
	        lensInit[0] = (byte)(0x80+idx);
	        compScan[0] = (byte)(0x80+idx);
	        pictureFlipOn[0] = (byte)(0x80+idx);
	        pictureFlipOff[0] = (byte)(0x80+idx);
	        LRReverseOn[0] = (byte)(0x80+idx);
	        LRReverseOff[0] = (byte)(0x80+idx);
	        freezeOn[0] = (byte)(0x80+idx);
	        freezeOff[0] = (byte)(0x80+idx);
	        effectOff[0] = (byte)(0x80+idx);
	        effectNeg[0] = (byte)(0x80+idx);
	        effectBW[0] = (byte)(0x80+idx);
	        autoAF[0] = (byte)(0x80+idx);
	        manualAF[0] = (byte)(0x80+idx);
	        autoAE[0] = (byte)(0x80+idx);
	        manualAE[0] = (byte)(0x80+idx);
	        shutterAE[0] = (byte)(0x80+idx);
	        irisAE[0] = (byte)(0x80+idx);
	        brightAE[0] = (byte)(0x80+idx);
	        autoWB[0] = (byte)(0x80+idx);
	        indoorWB[0] = (byte)(0x80+idx);
	        outdoorWB[0] = (byte)(0x80+idx);
	        onepushWB[0] = (byte)(0x80+idx);
	        ATWWB[0] = (byte)(0x80+idx);
	        manualWB[0] = (byte)(0x80+idx);
	        spotAEOn[0] = (byte)(0x80+idx);
	        spotAEOff[0] = (byte)(0x80+idx);
	        AESpot[0] = (byte)(0x80+idx);
	        AFNormal[0] = (byte)(0x80+idx);
	        AFInterval[0] = (byte)(0x80+idx);
	        AFZoomTrigger[0] =(byte)(0x80+idx);
	        nearStart[0] = (byte)(0x80+idx);
	        farStart[0] = (byte)(0x80+idx);
        	focusStop[0] = (byte)(0x80+idx);
        	AFSensNormal[0] = (byte)(0x80+idx);
	        AFSensLow[0] = (byte)(0x80+idx);
	        infiniteFocus[0] = (byte)(0x80+idx);
	        onePushAF[0] = (byte)(0x80+idx);
	        directFocus[0] = (byte)(0x80+idx);
	        irisUp[0] = (byte)(0x80+idx);
	        irisDown[0] = (byte)(0x80+idx);
	        directIris[0] = (byte)(0x80+idx);
	        gainUp[0] = (byte)(0x80+idx);
	        gainDown[0] = (byte)(0x80+idx);
	        directGain[0] = (byte)(0x80+idx);
	        slowShutterAuto[0] = (byte)(0x80+idx);
	        slowShutterManual[0] = (byte)(0x80+idx);
	        shutterUp[0] = (byte)(0x80+idx);
	        shutterDown[0] = (byte)(0x80+idx);
	        directShutter[0] = (byte)(0x80+idx);
	        brightUp[0] = (byte)(0x80+idx);
	        brightDown[0] = (byte)(0x80+idx);
	        directBright[0] = (byte)(0x80+idx);
	        expCompOn[0] = (byte)(0x80+idx);
	        expCompOff[0] = (byte)(0x80+idx);
	        expCompUp[0] = (byte)(0x80+idx);
	        expCompDown[0] = (byte)(0x80+idx);
	        directExpComp[0] = (byte)(0x80+idx);
	        backLightOn[0] = (byte)(0x80+idx);
	        backLightOff[0] = (byte)(0x80+idx);
	        autoICROn[0] = (byte)(0x80+idx);
	        autoICROff[0] = (byte)(0x80+idx);
	        ICROn[0] = (byte)(0x80+idx);
	        ICROff[0] = (byte)(0x80+idx);
	        onePushWBTrigger[0] = (byte)(0x80+idx);
	        RGainUp[0] = (byte)(0x80+idx);
	        RGainDown[0] = (byte)(0x80+idx);
	        directRGain[0] = (byte)(0x80+idx);
	        BGainUp[0] = (byte)(0x80+idx);
	        BGainDown[0] = (byte)(0x80+idx);
	        directBGain[0] = (byte)(0x80+idx);
	        resetRGain[0] = (byte)(0x80+idx);
	        resetBGain[0] = (byte)(0x80+idx);
	        apertureUp[0] = (byte)(0x80+idx);
	        apertureDown[0] = (byte)(0x80+idx);
	        directAperture[0] = (byte)(0x80+idx);
	        resetAperture[0] = (byte)(0x80+idx);
	        memorySet[0] = (byte)(0x80+idx);
	        memoryRecall[0] = (byte)(0x80+idx);
	        memoryReset[0] = (byte)(0x80+idx);
	        memWrite[0] = (byte)(0x80+idx);
	        memRead[0] = (byte)(0x80+idx);
	        resetIris[0] = (byte)(0x80+idx);
	        keyLockOn[0] = (byte)(0x80+idx);
	        keyLockOff[0] = (byte)(0x80+idx);
	        autoICRThreshold[0] = (byte)(0x80+idx);
	        nearLimit[0] = (byte)(0x80+idx);
	        AEResponse[0] = (byte)(0x80+idx);
	        actIntAF[0] = (byte)(0x80+idx);
	        assLimit[0] = (byte)(0x80+idx);
	        DZoomLimit0[0] = (byte)(0x80+idx);
	        DZoomLimit1[0] = (byte)(0x80+idx);
	        DZoomLimit2[0] = (byte)(0x80+idx);
	        DZoomLimit3[0] = (byte)(0x80+idx);
	        SpotLight[0] = (byte)(0x80+idx);
	        GammaNormal[0] = (byte)(0x80+idx);
	        GammaCinemaType1[0] = (byte)(0x80+idx);
	        GammaCinemaType2[0] = (byte)(0x80+idx);
	        VideoOutTypeN[0] = (byte)(0x80+idx);
	        VideoOutTypeP[0] = (byte)(0x80+idx);
	        BaudRate9600bps[0] = (byte)(0x80+idx);
	        BaudRate19200bps[0] = (byte)(0x80+idx);
	        BaudRate38400bps[0] = (byte)(0x80+idx);
        }

        /*
         *Zoom-Inスピード設定
         */
        public void setZoomInSpeed(int s)
        {
            // The speed is added to 0x20 with no range check: s = 0 gives 0x20 and s = 7 gives
            // 0x27. s = 16 gives 0x30, which makes the frame match zoomOutStart at speed 0.
            zoomInStart[4] = (byte)(0x20 + s);
        }

        /*
         *Zoom-outスピード設定
         */
        public void setZoomOutSpeed(int s)
        {

            // The speed is added to 0x30 in the same way: s = 3 gives 0x33. s = -1 gives 0x2F, the
            // same byte setZoomInSpeed(15) would produce.
            zoomOutStart[4] = (byte)(0x30 + s);
        }

        /*
         *Zoom-value設定
         */
        public void setZoomVal(int s)
        {
            // Each nibble is masked out and shifted down, most significant first. s = 0x4000
            // (16384) gives 4, 0, 0, 0 and s = 1000 (0x03E8) gives 0, 3, E, 8. Bits above 15 are
            // ignored, so s = -1 gives F, F, F, F.
            directZoom[4] = (byte)((s & 0xf000) >> 12);
            directZoom[5] = (byte)((s & 0x0f00) >> 8);
            directZoom[6] = (byte)((s & 0x00f0) >> 4);
            directZoom[7] = (byte)(s & 0x000f);
        }

        /*
         *DZoom-Limit-value設定
         */
        public void setDZLimitVal(int s)
        {
            // The cast keeps the low 8 bits, so s = 256 stores 0x00. Only DZoomLimit0 changes.
            DZoomLimit0[4] = (byte)s;
        }

        /*
         *DZoom-Inスピード設定
         */
        public void setDZoomInSpeed(int s)
        {
            // This uses the 0x20 base of setZoomInSpeed but writes DZoomInStart. s = 5 gives 0x25.
            DZoomInStart[4] = (byte)(0x20 + s);
        }

        /*
         *DZoom-outスピード設定
         */
        public void setDZoomOutSpeed(int s)
        {

            // s = 2 gives 0x32 in DZoomOutStart. Values outside 0 to 15 carry into the high
            // nibble.
            DZoomOutStart[4] = (byte)(0x30 + s);
        }

        /*
         *DZoom-value設定
         */
        public void setDZoomVal(int s)
        {
            // Only the low 8 bits of s are split, so s = 0xEB gives E, B, and s = 0x1EB gives the
            // same bytes.
            directDZoom[6] = (byte)((s & 0x00f0) >> 4);
            directDZoom[7] = (byte)(s & 0x000f);
        }

        /*
         *camID-value設定
         */
        public void setCamIDVal(int s)
        {
            // This uses the four-nibble split of setZoomVal: s = 0xABCD gives A, B, C, D in bytes
            // 4 to 7.
            idWrite[4] = (byte)((s & 0xf000) >> 12);
            idWrite[5] = (byte)((s & 0x0f00) >> 8);
            idWrite[6] = (byte)((s & 0x00f0) >> 4);
            idWrite[7] = (byte)(s & 0x000f);
        }

        /*
         *AE-SPOT-value設定
         */
        public void setAESpot(int ix, int iy)
        {
            // Each coordinate keeps only its low 8 bits. ix = 10 and iy = 5 give 0, A, 0, 5 in
            // bytes 4 to 7.
            AESpot[4] = (byte)((ix & 0x00f0) >> 4);
            AESpot[5] = (byte)(ix & 0x000f);
            AESpot[6] = (byte)((iy & 0x00f0) >> 4);
            AESpot[7] = (byte)(iy & 0x000f);
        }

        /*
         *NEAR-LIMIT-value設定
         */
        public void setNearLimit(int s)
        {
            // For example, s = 0xF000 gives F, 0, 0, 0 and s = 0x0100 gives 0, 1, 0, 0.
            nearLimit[4] = (byte)((s & 0xf000) >> 12);
            nearLimit[5] = (byte)((s & 0x0f00) >> 8);
            nearLimit[6] = (byte)((s & 0x00f0) >> 4);
            nearLimit[7] = (byte)(s & 0x000f);
        }

        /*
         *Near-Focusスピード設定
         */
        public void setNearSpeed(int s)
        {
            // Near speed builds on 0x30, the base zoomOutStart uses: s = 2 gives 0x32. No range
            // check is made.
            nearStart[4] = (byte)(0x30 + s);
        }

        /*
         * Far-Focusスピード設定
         */
        public void setFarSpeed(int s)
        {

            // Far speed builds on 0x20: s = 7 gives 0x27, and s = 16 would give 0x30, the
            // near-speed-0 byte.
            farStart[4] = (byte)(0x20 + s);
        }

        /*
         *Focus-value設定
         */
        public void setFocusVal(int s)
        {
            // s = 0x1000 gives 1, 0, 0, 0 in bytes 4 to 7. Bits above 15 are dropped.
            directFocus[4] = (byte)((s & 0xf000) >> 12);
            directFocus[5] = (byte)((s & 0x0f00) >> 8);
            directFocus[6] = (byte)((s & 0x00f0) >> 4);
            directFocus[7] = (byte)(s & 0x000f);
        }

        /*
         * Iris-value設定
         */
        public void setIrisVal(int s)
        {
            // Two-nibble split: s = 0x11 gives 1, 1 in bytes 6 and 7. s = 0x111 gives the same
            // bytes, because bits above 7 are dropped.
            directIris[6] = (byte)((s & 0x00f0) >> 4);
            directIris[7] = (byte)(s & 0x000f);
        }

        /*
         * Gain値設定
         */
        public void setGainVal(int s)
        {
            // s = 5 gives 0, 5 in bytes 6 and 7.
            directGain[6] = (byte)((s & 0x00f0) >> 4);
            directGain[7] = (byte)(s & 0x000f);
        }

        /*
         *Shutter-value設定
         */
        public void setShutterVal(int s)
        {
            // s = 0x15 (21) gives 1, 5 in bytes 6 and 7.
            directShutter[6] = (byte)((s & 0x00f0) >> 4);
            directShutter[7] = (byte)(s & 0x000f);
        }

        /*
         *Bright-value設定
         */
        public void setBrightVal(int s)
        {
            // s = 255 gives F, F, while s = 256 gives 0, 0 because only the low 8 bits are used.
            directBright[6] = (byte)((s & 0x00f0) >> 4);
            directBright[7] = (byte)(s & 0x000f);
        }

        /*
         *ExpComp-value設定
         */
        public void setExpCompVal(int s)
        {
            // s = 0x0A gives 0, A in bytes 6 and 7. Bytes 4 and 5 of directExpComp stay zero.
            directExpComp[6] = (byte)((s & 0x00f0) >> 4);
            directExpComp[7] = (byte)(s & 0x000f);
        }

        /*
         *AE-response-value設定
         */
        public void setAEResponseVal(int s)
        {
            // The cast keeps the low 8 bits, so s = 300 stores 0x2C.
            AEResponse[4] = (byte)s;
        }

        /*
         *R-Gain-value設定
         */
        public void setRGainVal(int s)
        {
            // s = 0x80 (128) gives 8, 0 in bytes 6 and 7.
            directRGain[6] = (byte)((s & 0x00f0) >> 4);
            directRGain[7] = (byte)(s & 0x000f);
        }

        /*
         *B-Gain-value設定
         */
        public void setBGainVal(int s)
        {
            // s = 0x7F (127) gives 7, F in bytes 6 and 7.
            directBGain[6] = (byte)((s & 0x00f0) >> 4);
            directBGain[7] = (byte)(s & 0x000f);
        }

        /*
         *Aperture-value設定
         */
        public void setApertureVal(int s)
        {
            // s = 3 gives 0, 3 in bytes 6 and 7.
            directAperture[6] = (byte)((s & 0x00f0) >> 4);
            directAperture[7] = (byte)(s & 0x000f);
        }

        /*
         *Memory-Set-value設定
         */
        public void setMemorySetVal(int s)
        {
            // Only byte 5 changes, and byte 4 keeps the set action. s = 5 stores 0x05 and s = 261
            // also stores 0x05.
            memorySet[5] = (byte)s;
        }

        /*
         *Memory-Recall-value設定
         */
        public void setMemoryRecallVal(int s)
        {
            // Byte 5 gets the low 8 bits of s, and byte 4 keeps the recall action.
            memoryRecall[5] = (byte)s;
        }

        /*
         *Memory-Reset-value設定
         */
        public void setMemoryResetVal(int s)
        {
            // Byte 5 gets the low 8 bits of s, and byte 4 keeps the reset action.
            memoryReset[5] = (byte)s;
        }

        /*
         *non-ovol-Mem-Write-value設定
         */
        public void setMemWriteVal(int idx, int s)
        {
            // idx goes in whole and s is split into nibbles. idx = 2 with s = 0x1234 gives 0x02,
            // then 1, 2, 3, 4 in bytes 5 to 8.
            memWrite[4] = (byte)idx;
            memWrite[5] = (byte)((s & 0xf000) >> 12);
            memWrite[6] = (byte)((s & 0x0f00) >> 8);
            memWrite[7] = (byte)((s & 0x00f0) >> 4);
            memWrite[8] = (byte)(s & 0x000f);
        }

        /*
         *non-ovol-Mem-Read-value設定
         */
        public void setMemReadVal(int s)
        {
            // Byte 4 gets the low 8 bits of s, and the rest of memRead is unchanged.
            memRead[4] = (byte)s;
        }

        /*
         *VideoOut-N-value設定
         */
        public void setVideoOutTypeNVal(int s)
        {
            // Only byte 6 changes, and byte 5 (0x00) keeps this frame apart from VideoOutTypeP.
            VideoOutTypeN[6] = (byte)s;
        }

        /*
         *VideoOut-P-value設定
         */
        public void setVideoOutTypePVal(int s)
        {
            // Only byte 6 changes, and byte 5 (0x01) keeps this frame apart from VideoOutTypeN.
            VideoOutTypeP[6] = (byte)s;
        }

        /*
         *AssistLimit-value設定
         */
        public void setassLimitVal(int s)
        {
            // The cast keeps the low 8 bits of s, and byte 5 is left at zero.
            assLimit[4] = (byte)s;
        }

        /*
         *CHG-INTERVAL-AF-value設定
         */
        public void setactIntAFVal(int actx, int interv)
        {
            // actx = 0x12 with interv = 0x05 gives 1, 2, 0, 5 in bytes 4 to 7. Bits above 7 of
            // either argument are dropped.
            actIntAF[4] = (byte)((actx & 0x00f0) >> 4);
            actIntAF[5] = (byte)(actx & 0x000f);
            actIntAF[6] = (byte)((interv & 0x00f0) >> 4);
            actIntAF[7] = (byte)(interv & 0x000f);
        }

        /*
         *Auto-ICR-Th-value設定
         */
        public void setAutoICRThreshold(int s)
        {
            // s = 0x0F gives 0, F in bytes 6 and 7, and bytes 4 and 5 stay zero.
            autoICRThreshold[6] = (byte)((s & 0x00f0) >> 4);
            autoICRThreshold[7] = (byte)(s & 0x000f);
        }
    }
}
