using System;
using System.ComponentModel;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Utility
{
    /// <summary>
    /// Model checks and shared value helpers of the ASTRO rules. The model checks read the
    /// VirtualRadioModel record, whose flags the model tiering sets from the model number.
    /// </summary>
    public static class UtilityMack
    {
        public const string PRODUCT_ID_APX3000 = ConstStringProductModel.APX3000;

        /// <summary>
        /// One preamble is sent per pretime step of 25 ms.
        /// </summary>
        private const int PreambleTimems = 25;

        public static bool IsFreon(IRecord virtualRadioModelSet)
        {
            return (virtualRadioModelSet.GetField("RadioInfoGeneralIsFreon") as IBoolField).Value;
        }

        public static bool IsMobile(this IRecord virtualRadioModelSet)
        {
            return (virtualRadioModelSet.GetField("RadInfoGeneralIsMobile") as IBoolField).Value;
        }

        public static bool IsPortable(this IRecord virtualRadioModelSet)
        {
            return (virtualRadioModelSet.GetField("RadInfoGeneralIsPortable") as IBoolField).Value;
        }

        /// <summary>
        /// A model that is both portable and mobile is neither mobile only nor portable only.
        /// </summary>
        public static bool IsMobileOnly(IRecord virtualRadioModelSet)
        {
            return IsMobile(virtualRadioModelSet) && !IsPortable(virtualRadioModelSet);
        }

        public static bool IsPortableOnly(this IRecord virtualRadioModelSet)
        {
            return IsPortable(virtualRadioModelSet) && !IsMobile(virtualRadioModelSet);
        }

        /// <summary>
        /// A missing model record counts as not this model.
        /// </summary>
        public static bool IsAPX4000XH(IRecord virtualRadioModelSet)
        {
            if (virtualRadioModelSet == null)
            {
                return false;
            }
            IStrField modelNumber = virtualRadioModelSet.GetField("RadInfoGeneralModelNumber_A8539") as IStrField;
            return "H51VCH9PW7AN".Equals(modelNumber.Value);
        }

        /// <summary>
        /// True when the model's product model identifier names the product, as the names of
        /// <see cref="ProductModelId"/> give them.
        /// </summary>
        public static bool IsProductModelIdEqual(string productModelId, IRecord virtualRadioModelSet)
        {
            IIntegerField identifier = virtualRadioModelSet.GetField("RadInfoLabtoolProductModelIdentifier_A37178") as IIntegerField;
            ProductModelId model = (ProductModelId)identifier.Value;
            var description = typeof(ProductModelId).GetField(model.ToString())?.GetCustomAttributes(typeof(DescriptionAttribute), false);
            return description != null && description.Length > 0 && (description[0] as DescriptionAttribute).Description == productModelId;
        }

        public static bool IsProductModelIdEqual(ProductModelId productModelId, IRecord virtualRadioModelSet)
        {
            return IsProductModelIdEqual(productModelId, (virtualRadioModelSet.GetField("RadInfoLabtoolProductModelIdentifier_A37178") as IIntegerField).Value);
        }

        public static bool IsProductModelIdEqual(ProductModelId productModelId, int productModelIdentifier)
        {
            return productModelIdentifier.ProductModelID() == productModelId;
        }

        /// <summary>
        /// The product a radio's product model identifier names, as the names of
        /// <see cref="ProductModelId"/> give them ("APX7500" ...); an identifier the list does not
        /// hold names an incorrect model.
        /// </summary>
        public static string ProductModelID(int productModelIdentifier)
        {
            ProductModelId model = Enum.IsDefined(typeof(ProductModelId), productModelIdentifier) ? (ProductModelId)productModelIdentifier : ProductModelId.IncorrectModelID;
            var description = typeof(ProductModelId).GetField(model.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
            return (description[0] as DescriptionAttribute).Description;
        }

        /// <summary>
        /// World-wide pro models are the portables of the APX 8000 world-wide line: the APX8000XE
        /// and the APX8000HXE.
        /// </summary>
        public static bool IsWorldWidePro(IRecord virtualRadioModelSet)
        {
            return IsPortable(virtualRadioModelSet)
                && (IsProductModelIdEqual(ConstStringProductModel.APX8000XE, virtualRadioModelSet)
                    || IsProductModelIdEqual(ProductModelId.APX8000HXE.ToString(), virtualRadioModelSet));
        }

        /// <summary>
        /// True when the radio's keypad has menu keys (menu and number keys, or all keys). The
        /// record is the radio's ExtendedFields record.
        /// </summary>
        public static bool IsRadWide_LabtoolKeyPadType_Value_MenuKeys(IRecord extendedFieldsRecord)
        {
            string keypadType = (extendedFieldsRecord.GetField("RadWideLabtoolKeypadType_A8372") as IListField).Value;
            return keypadType == RadWideLabtoolKeypadType_A8372_Lov.ID_MENUNUMKEYS.Key
                || keypadType == RadWideLabtoolKeypadType_A8372_Lov.ID_MENUALLKEYS.Key;
        }

        /// <summary>
        /// The number of preambles that fill a pretime; none while preambles are off.
        /// </summary>
        public static int SetPreambles(bool preambleEnable, int pretimems)
        {
            return preambleEnable ? pretimems / PreambleTimems : 0;
        }

        /// <summary>
        /// The total pretime in ms: the pretime, and the preambles that fill it; nothing while
        /// either is off.
        /// </summary>
        public static int SetPretime(bool pretimeEnable, int pretimems, bool preambleEnable)
        {
            return pretimeEnable ? SetPreambles(preambleEnable, pretimems) * PreambleTimems : 0;
        }

        /// <summary>
        /// The conventional data button index follows the trunking one while the trunking data
        /// button is an action consolidation (the index selects its record).
        /// </summary>
        public static void ConValueSetIfDataTrkIndexChanged_ConventionalIndex_Common(IRefField conventionalIndex)
        {
            IListField trunkingFeature = conventionalIndex.GetSibling("BtnTrunkingButtonDatatButtonFeature_A22608") as IListField;
            IRefField trunkingIndex = conventionalIndex.GetSibling("CHO3DataButtonTrkIndex_A41420") as IRefField;
            if (trunkingFeature.Value == BtnTrunkingButtonDatatButtonFeature_A22608_Lov.ID_ACTIONCONSOLIDATION.Key
                && trunkingIndex.Value != conventionalIndex.Value)
            {
                conventionalIndex.Value = trunkingIndex.Value;
            }
        }

        /// <summary>
        /// The trunking data button index follows the conventional one while the conventional
        /// data button is an action consolidation.
        /// </summary>
        public static void ConValueSetIfDataCnvIndexChanged_TrunkingIndex_Common(IRefField trunkingIndex)
        {
            IListField conventionalFeature = trunkingIndex.GetSibling("BtnConventionalButtonDatatButtonFeature_A22610") as IListField;
            IRefField conventionalIndex = trunkingIndex.GetSibling("CHO3DataButtonConvIndex_A41419") as IRefField;
            if (conventionalFeature.Value == BtnConventionalButtonDatatButtonFeature_A22610_Lov.ID_ACTIONCONSOLIDATION.Key
                && conventionalIndex.Value != trunkingIndex.Value)
            {
                trunkingIndex.Value = conventionalIndex.Value;
            }
        }
    }

    /// <summary>
    /// The product model of a product model identifier value, as the compile logic reads it; the
    /// product's name is <see cref="UtilityMack.ProductModelID(int)"/>.
    /// </summary>
    public static class ProductModelIdExtension
    {
        public static ProductModelId ProductModelID(this int productModelIdentifier)
        {
            return (ProductModelId)productModelIdentifier;
        }
    }
}
