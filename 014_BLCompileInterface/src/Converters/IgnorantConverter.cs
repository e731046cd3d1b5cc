using BL.Core.Interface;

namespace BL.Compile.Interface.Converters
{
    /// <summary>
    /// Leaves the content alone: the field's value is the CP value and the CP value is the
    /// field's value (binary fields).
    /// </summary>
    public class IgnorantConverter : AbstractBLValueConverter
    {
        public override void Pack(IField dlField)
        {
            dlField.CPValue = dlField.GetFieldValue();
        }

        public override void UnPack(IField dlField)
        {
            dlField.SetFieldValue(dlField.CPValue);
        }
    }
}
