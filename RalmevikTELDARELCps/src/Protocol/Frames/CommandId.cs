namespace Ralmevik.TELDAREL.Cps.Protocol.Frames
{
    /// <summary>
    /// Bits of the prompt-tone word of the basic settings. Bit 0 is always set by ucTone, so the
    /// tones take bits 1 to 11 in the order of the boxes.
    /// </summary>
    public enum CommandId : ushort
    {
        Tone_DigCallOut = 0x0002,
        Tone_AnaCallOut = 0x0004,
        Tone_DigVoiceEnd = 0x0008,
        Tone_AnaVoiceEnd = 0x0010,
        Tone_DigCallEnd = 0x0020,
        Tone_Message = 0x0040,
        Tone_Lowbatt = 0x0080,
        Tone_KeyBeep = 0x0100,
        Tone_BootBeep = 0x0200,
        Tone_PrivateBeep = 0x0400,
        Tone_GroupBeep = 0x0800,
    }
}
