namespace BL.Compile.Interface.Converters
{
    /// <summary>
    /// A subnet field that shows the three high octets ("10.1.2"); the low octet is stored as 0.
    /// </summary>
    public class CPIPAddressConverterThreeSection : CPIPAddressConverter
    {
        protected override int Sections
        {
            get { return 3; }
        }
    }
}
