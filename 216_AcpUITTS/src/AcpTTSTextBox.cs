namespace AcpUITTS
{
    using AcpUI;

    /// <summary>
    /// The edit box of a text-to-speech text (an alias the radio speaks), bound to its field's
    /// UIValue like the other field boxes.
    /// </summary>
    public class AcpTTSTextBox : AcpTextBox
    {
    }
}
