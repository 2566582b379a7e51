namespace FCB_AtoC
{
    /// <summary>
    /// What the main window needs to know of one camera model.
    /// </summary>
    public class CameraDesc
    {
        public string name;
        public int brightNum;
        public string[] irisTexts;
        public bool digitalZoom;
        public bool expComp;
        public bool WB;
        public string format;

        /// <summary>
        /// Holds the values the main window starts with.
        /// </summary>
        public CameraDesc()
        {
            name = "";
            brightNum = 18;
            irisTexts = new string[18] { "Close", "F26", "F22", "F19", "F16", "F14", "F11", "F9.6", "F8", "F6.8", "F5.6", "F4.8", "F4", "F3.4", "F2.8", "F2.4", "F2", "F1.8" };
            digitalZoom = true;
            expComp = true;
            WB = true;
            format = "NTSC";
        }
    }
}
