namespace FCB_AtoC
{
    /// <summary>
    /// Exposure compensation texts for the positions 0x00 to 0x0E, 1.5 dB apart; 0x07 is 0 dB.
    /// </summary>
    public class ExpCompTexts
    {
        public string[] texts = new string[15] { "-10.5dB", "-9dB", "-7.5dB", "-6dB", "-4.5dB", "-3dB", "-1.5dB", "0dB", "1.5dB", "3dB", "4.5dB", "6dB", "7.5dB", "9dB", "10.5dB" };
    }
}
