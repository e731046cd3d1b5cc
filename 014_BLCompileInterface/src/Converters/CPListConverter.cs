using System;
using BL.Core.Interface;

namespace BL.Compile.Interface.Converters
{
    /// <summary>
    /// A list field goes to the codeplug as the CP value its choice map gives the chosen string,
    /// and comes back as the string of that CP value.
    /// </summary>
    public class CPListConverter : AbstractBLValueConverter, IStdBLValueConverter<IListField>
    {
        public override void Pack(IField dlField)
        {
            var listField = this.ConvertTo<IListField>(dlField);
            Pack(listField, listField.Value);
        }

        public override void UnPack(IField dlField)
        {
            var listField = this.ConvertTo<IListField>(dlField);
            Unpack(listField, listField.CPValue);
        }

        public void Pack(IListField dlField, object value)
        {
            dlField.CPValue = dlField.ValueChoiceMap.FindCPValueByStringValue(value as string);
        }

        public void Unpack(IListField dlField, object cpValue)
        {
            dlField.Value = dlField.ValueChoiceMap.FindStringValueByCPValue(Convert.ToInt32(cpValue));
        }
    }
}
