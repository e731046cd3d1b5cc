namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// An IPv4 address input: four numbers of 0 to 255 joined by dots.
    /// </summary>
    public class RMIPAddressInput : RMMaskedInput
    {
        public RMIPAddressInput()
        {
            this.Mask = "{number:0-255}.{number:0-255}.{number:0-255}.{number:0-255}";
        }
    }
}
