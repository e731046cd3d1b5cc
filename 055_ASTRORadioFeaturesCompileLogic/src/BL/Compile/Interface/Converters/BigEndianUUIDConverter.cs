using System;
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;

namespace BL.Compile.Interface.Converters
{
    /// <summary>
    /// Converter for the BigEndian Secure Profile GUID field to trasforms its value from U-boot format to CPS format
    /// e.g. from ABCD-1234-56-78-90-AB-CD-EF-12-34 to ABCD123456789ABCDEF1234
    ///  the framework will apply the appropriate endian logic which is byte swapping
    /// </summary>
    [BLValueConverter("SecureKMFProfile", "SecKmfProfileSecureProfileGUID_43662", "20.00.00")]
    public class BigEndianUUIDConverter : AbstractBLValueConverter
    {

        #region AbstractBLValueConverter Members
        /// <summary>
        /// Pack sets the stored value from the user's text. Only a 36-character value is stripped
        /// of its dashes; any other length, or null, stores an empty string.
        /// </summary>
        public override void Pack(IField dlField)
        {
            var field = dlField as IStrField;
            var uboot = (dlField as IStrField)?.Value;
            string cps = "";
            if (uboot != null && uboot.Length == 36)
            {
                cps = uboot.Replace("-", "");
            }

            field.CPValue = cps;
        }

        /// <summary>
        /// UnPack clears the user value first, so a stored value that doesn't parse leaves it empty
        /// rather than stale.
        /// </summary>
        public override void UnPack(IField dlField)
        {
            var strField = dlField as IStrField;
            strField.Value = "";

            string s = (dlField)?.CPValue?.ToString();
            Guid v = new Guid();
            // Dashes are removed before the "N" parse, so stored text with or without dashes is
            // accepted. The result is shown in the dashed "D" form in uppercase.
            if ((s != null) && Guid.TryParseExact(s.Replace("-", ""), "N", out v))
            {
                strField.Value = v.ToString().ToUpper();
            }
        }
        #endregion

    }
}
