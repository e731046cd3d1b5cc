using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BL.Core.Interface;
using BL.Utility;
using Pritatro.CommonCPS.Server.EntityModel;

namespace PCR.SpecialFeatures
{
    /// <summary>
    /// Operations of the PCR configuration editor on a codeplug document: the welcome bitmap,
    /// which the document keeps as the Base64 text of its bytes, and the language packs that the
    /// document's language list can take.
    /// </summary>
    public class PCRSpecialFeatures
    {
        private static readonly PCRSpecialFeatures instance = new PCRSpecialFeatures();

        public static PCRSpecialFeatures Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// The bitmap's bytes; null when the field holds none.
        /// </summary>
        public byte[] GetWelcomeBitmap(IStrField field)
        {
            return string.IsNullOrEmpty(field.Value) ? null : Convert.FromBase64String(field.Value);
        }

        /// <summary>
        /// Stores a BMP file's bytes (no bytes clear the field). False, with the field unchanged,
        /// when the bytes are no whole BMP file ("BM" and its own length in the header) or their
        /// text is longer than the field takes.
        /// </summary>
        public bool SetWelcomeBitmap(IStrField field, byte[] bitmap)
        {
            if (bitmap == null || bitmap.Length == 0)
            {
                field.Value = string.Empty;
                return true;
            }

            if (bitmap.Length < 6 || bitmap[0] != 'B' || bitmap[1] != 'M' || BitConverter.ToInt32(bitmap, 2) != bitmap.Length)
            {
                return false;
            }

            string value = WelcomeBitmapUtility.ConvertByteToString(bitmap);
            if (field.MaxLength > 0 && value.Length > field.MaxLength)
            {
                return false;
            }

            field.Value = value;
            return true;
        }

        /// <summary>
        /// The document names no family of its radio's language packs, so the packs of every
        /// family are asked for; <see cref="CheckLanguagePackValid"/> keeps those it can take.
        /// </summary>
        public IList<LanguagePackFamily> GetSuitableLanguagePackFamiliesForContext(IBLDocument document)
        {
            return Enum.GetValues(typeof(LanguagePackFamily)).Cast<LanguagePackFamily>().ToList();
        }

        /// <summary>
        /// A language list entry selects a language: the pack's ID (as the configuration holds
        /// it) must be a language name such as "en-us".
        /// </summary>
        public bool CheckLanguagePackValid(string unifyConfigID, IBLDocument document)
        {
            if (string.IsNullOrEmpty(unifyConfigID))
            {
                return false;
            }

            try
            {
                return !CultureInfo.GetCultureInfo(unifyConfigID).Equals(CultureInfo.InvariantCulture);
            }
            catch (CultureNotFoundException)
            {
                return false;
            }
        }
    }
}
