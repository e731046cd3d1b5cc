namespace ConstraintHelper
{
    /// <summary>
    /// The keypad types the text message rules name. The radio wide keypad type list (Limited
    /// Keypad 0, Menu Keys 1, Menu + Num Keys 2, Menu + All Keys 3, Mobile Keys Only 4, No Keypad
    /// 5) holds none of them, so their values are negative and the field never equals them.
    /// </summary>
    public enum RaiosKeyPadTypes
    {
        BYetF6Packet_1DisplayNoQwerty = -1,
        _1DisplayQwertyAstyle_Or_2Display = -2,
        AstyleKeyboard_1DisplayNoQwerty = -3,
    }
}
