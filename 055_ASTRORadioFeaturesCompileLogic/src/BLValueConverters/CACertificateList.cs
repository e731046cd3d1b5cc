/*
 * Moves a certificate file's bytes between a binary field and a one-record sub-record-set, in both
 * directions. Unpack copies the byte array from the first record's "CACertificateFile_A43635"
 * field into the binary field. Pack wraps the parent record's binary value in a stream and stores
 * it as that field's CP value. The two converters are paired only through these field names.
 */
using System.Linq;
using System.IO;

using ASTRO.RadioFeatures.Consts;
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    [BLValueConverter("CACertificatesList", "SecSysCertGeneralCertificateFileData_A43635", ProductFamily.ASTRO, "20.00.00")]
    public class CACertificateUnpackConverter : UnpackOnlyConverter
    {
        public CACertificateUnpackConverter()
            : base()
        {
            this.checkCPValueForUnpack = false;
        }

        public override void UnPack(IField dlField)
        {
            IBinaryField binaryField = ConvertTo<IBinaryField>(dlField);
            // Index 0 requires the sibling set to hold at least one record; a missing set, a
            // missing record or a CP value that is not a ByteArrayValue ends in a
            // NullReferenceException.
            ByteArrayValue trustedCAData = ((dlField.GetSibling("CACertificateData") as IRecSet)[0].GetField("CACertificateFile_A43635").CPValue as ByteArrayValue);
            binaryField.BinValue = trustedCAData.Data.ToArray();
        }
    }

    /// <summary>
    /// convert persist data to cp values
    /// this field just a place holder, used for fix the CPS and BL data structure
    /// </summary>
    [BLValueConverter("CACertificateData", "CACertificateFile_A43635", ProductFamily.ASTRO, "20.00.00")]
    public class CACertificatePackConverter : PackOnlyConverter
    {
        public override void Pack(IField dlField)
        {
            // RecSet.Parent steps up from the sub-record to the record that owns the source binary
            // field.
            IBinaryField sourceBinaryField = ConvertTo<IBinaryField>(dlField.RecSet.Parent.GetField("SecSysCertGeneralCertificateFileData_A43635"));
            byte[] trustedCAData = sourceBinaryField.BinValue;

            // A null BinValue makes the MemoryStream constructor throw ArgumentNullException, so
            // the source field must already hold bytes.
            dlField.CPValue = new ByteArrayValue() { Data = new MemoryStream(trustedCAData) };
        }
    }
}
