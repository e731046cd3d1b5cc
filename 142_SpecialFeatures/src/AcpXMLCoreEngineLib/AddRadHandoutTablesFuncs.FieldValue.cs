/*
 * Wraps a single string in a new _Value and appends it to a report field's values collection.
 */
using System.Xml.Serialization;

using Pritatro.ADC.Core.EntityModel;
using Pritatro.ADC.Core.PackUnpackLib;
using Pritatro.ADC.Core.Encrypt_Decrypt;
using Pritatro.ADC.Core.ProductionLoad;

using Pritatro.AFIS.AcpFileHandlerLib;
using Pritatro.AFIS.AcpEncrypter;
using Pritatro.AFIS.PackUnpack;

using System.Windows.Forms;
using Pritatro.AFIS.AcpLanguagesLib;

namespace SpecialFeatures.AcpXMLCoreEngineLib
{
    public partial class AddRadHandoutTablesFuncs : IAddRadHandouttables
    {
        private void AddFieldValue(ref _UIFields rptFields, string fieldValue)
        {
            // A fresh _Value is created on each call, so entries added earlier are never shared or
            // overwritten.
            _Value value = new _Value();
            // fieldValue is not checked, so a null or empty string is stored unchanged.
            value.FieldValue = fieldValue;
            rptFields.values.Add(value);
        }
    }
}
