namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Editor of a bitmap field (one bit for each item, such as the digits locked out at a dial
    /// position): the field's items are chosen as RMItemsMover chooses a multi-selection list's.
    /// </summary>
    public class RMBitmapFieldEditor : RMItemsMover
    {
    }
}
