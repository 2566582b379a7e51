namespace FCB_AtoC
{
    /// <summary>
    /// One CameraDesc per model ID byte (byte 5 of the version reply), 0 to 255.
    /// </summary>
    public class CameraDescs
    {
        public CameraDesc[] descs;

        public CameraDescs()
        {
            descs = new CameraDesc[256];
            for (int i = 0; i < descs.Length; i++)
            {
                descs[i] = new CameraDesc();
                descs[i].name = "0x" + i.ToString("X2");
            }
        }
    }
}
