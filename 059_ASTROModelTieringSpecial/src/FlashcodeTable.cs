using System;
using System.Linq;
using System.Text.RegularExpressions;
using BL.Compile.Core.Ish.Layouts;
using BL.Core;
using BL.Core.Interface;
using Pritatro.Common.CommonLib;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.ModelTiering.Special.Utility;

namespace ASTRO.ModelTiering.Special
{
    /// <summary>
    /// The flashcode options of one model: where each option stands in the flashcode and which
    /// virtual option field shows it. The options of all models are the embedded FlashcodeTable.xml;
    /// InitTable keeps those listed for the model.
    /// </summary>
    public class FlashcodeTable : IDisposable
    {
        private const string TableResourceName = "ASTRO.ModelTiering.Special.FlashcodeTable.xml";
        private static readonly Flashcode allOptions = EmbeddedResourceManager.GetResource<Flashcode>(typeof(FlashcodeTable).Assembly, TableResourceName);

        private Flashcode fcode = new Flashcode();

        /// <summary>
        /// The ASTRO families share one flashcode layout.
        /// </summary>
        public FlashcodeTable(ProductFamily productFamily)
        {
        }

        public Flashcode FLASHcode
        {
            get { return fcode; }
        }

        /// <summary>
        /// Keeps the options listed for the model: portables (model numbers beginning with H) and
        /// mobiles, Freon models and the others have options of their own.
        /// </summary>
        public void InitTable(string modelNumber)
        {
            modelNumber = modelNumber ?? string.Empty;
            string isFreon = (modelNumber.Length > 0 && Cache.IsFronModel(modelNumber)).ToString();
            fcode = new Flashcode();
            fcode.AddRange(allOptions.Where(option =>
                (string.IsNullOrEmpty(option.Models) || Regex.IsMatch(modelNumber, option.Models))
                && (string.IsNullOrEmpty(option.Freon) || string.Equals(option.Freon, isFreon, StringComparison.OrdinalIgnoreCase))));
        }

        /// <summary>
        /// Whether the option's bits in the flashcode hold its value; optionFound tells whether the
        /// table has the option at all.
        /// </summary>
        public bool IsOptionEnabledInFlashcode(string name, string flashcode, ref bool optionFound)
        {
            Option option = fcode.GetOptionByName(name);
            optionFound = option != null;
            if (option == null)
            {
                return false;
            }

            byte[] flashcodeBytes = new byte[0];
            FlashcodeDecoder decoder = new FlashcodeDecoder();
            if (flashcode.Length <= 15)
            {
                decoder.Decode(flashcode, ref flashcodeBytes);
            }
            else
            {
                decoder.DecodeExpandedFlashcode(flashcode, ref flashcodeBytes);
            }

            if (flashcodeBytes == null)
            {
                throw new ArgumentException("invalid flashcode");
            }

            int byteIndex = option.Byte - 1;
            return byteIndex < flashcodeBytes.Length && option.Mask.Apply(flashcodeBytes[byteIndex], MaskApplication.Shifted) == option.BitsValue;
        }

        /// <summary>
        /// The value of an option field as the flashcode holds it: 1 or 0 for a boolean field, the
        /// codeplug value of a list field's choice. A missing field reads 0.
        /// </summary>
        public int GetFieldValue(IField field)
        {
            if (field == null)
            {
                return 0;
            }

            // A definition record's field keeps its value as its original default.
            bool isDefinition = ((BLNode)field).IsDefaultNode;
            if (field is IBoolField)
            {
                return (isDefinition ? ((BLField<bool>)field).DefaultOriginal : (field as IBoolField).Value) ? 1 : 0;
            }

            if (field is IListField)
            {
                return (field as IListField).ValueChoiceMap.FindCPValueByStringValue(isDefinition ? (field as IListField).DefaultOriginal : (field as IListField).Value);
            }

            return isDefinition ? ((BLField<int>)field).DefaultOriginal : Convert.ToInt32(field.GetFieldValue());
        }

        /// <summary>
        /// Sets an option field from its flashcode value (the default of a definition record's
        /// field); a missing field is left alone.
        /// </summary>
        public void SetFieldValue(IField field, int value)
        {
            if (field == null)
            {
                return;
            }

            bool isDefinition = ((BLNode)field).IsDefaultNode;
            if (field is IBoolField)
            {
                if (isDefinition)
                {
                    (field as IBoolField).Default = value != 0;
                }
                else
                {
                    (field as IBoolField).Value = value != 0;
                }
            }
            else if (field is IListField)
            {
                string choice = (field as IListField).ValueChoiceMap.FindStringValueByCPValue(value);
                if (isDefinition)
                {
                    (field as IListField).Default = choice;
                }
                else
                {
                    (field as IListField).Value = choice;
                }
            }
            else if (field is IIntegerField)
            {
                if (isDefinition)
                {
                    (field as IIntegerField).Default = value;
                }
                else
                {
                    (field as IIntegerField).Value = value;
                }
            }
        }

        public void Dispose()
        {
            fcode.Clear();
        }
    }
}
