/*
 * Extension methods that translate between product-family flags, PAC types, option and feature
 * states, matrix model types and parsed struct values. Convert folds a ProductFamily mask into one
 * PACType. GetProductFamiliesEnum goes the other way, and GetProductFamilies expands its mask into
 * separate members through ConvertProductFamilyMassToList. GetProductFamily builds a ProductFamily
 * mask from MatrixCfsModelType bits. The two TryParseEx overloads parse text through the type's
 * TypeConverter and differ only in the culture they use. None of the methods keep state.
 */
namespace BL.Utility
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Threading;
    using Pritatro.CommonCPS.Server.EntityModel;

    /// <summary>
    /// Extension
    /// </summary>
    public static class Extension
    {
        /// <summary>
        /// just remain two level for version
        /// </summary>
        /// <param name="blVersion">version</param>
        /// <returns>new spit version</returns>
        public static BLVersion Trim(this BLVersion blVersion)
        {
            return new BLVersion(blVersion.version.ToString(2));
        }

        /// <summary>
        /// Convert
        /// </summary>
        /// <param name="productFamily">ProductFamily</param>
        /// <returns>PACType</returns>
        public static Pritatro.CommonCPS.Server.EntityModel.PACType Convert(this ProductFamily productFamily)
        {
            // A mask may not mix the P25-side flags (P25, LSR, the services and accessories flag)
            // with any NonP25-side flag, because the result must be one PAC type; for example P25
            // | XiR throws here.
            if ((productFamily.HasFlag(ProductFamily.P25)
                || productFamily.HasFlag(ProductFamily.LSR)
                || productFamily.HasFlag(ProductFamily.RalroMexServicesAndAccessories))
               && (productFamily.HasFlag(ProductFamily.NonP25)
                   || productFamily.HasFlag(ProductFamily.XiRR)
                   || productFamily.HasFlag(ProductFamily.WAVE)
                   || productFamily.HasFlag(ProductFamily.XiR)
                   || productFamily.HasFlag(ProductFamily.Customization)
                   || productFamily.HasFlag(ProductFamily.Management)
                   || productFamily.HasFlag(ProductFamily.Device_Notification)
                   || productFamily.HasFlag(ProductFamily.MOTOTALK)))
            {
                throw new ArgumentOutOfRangeException();
            }

            // This is an exact equality test, so P25 combined with a flag outside the NonP25 group
            // does not match here. P25 | ASTRO passes the check above, fails every test below and
            // ends in NotSupportedException.
            if (productFamily == ProductFamily.P25)
            {
                return PACType.P25Lecacy;
            }

            // Any one flag of the group is enough, and flags outside both groups do not stop it,
            // so XiR | ASTRO returns NonP25.
            if (productFamily.HasFlag(ProductFamily.NonP25)
                || productFamily.HasFlag(ProductFamily.XiRR)
                || productFamily.HasFlag(ProductFamily.WAVE)
                || productFamily.HasFlag(ProductFamily.XiR)
                || productFamily.HasFlag(ProductFamily.Customization)
                || productFamily.HasFlag(ProductFamily.Management)
                || productFamily.HasFlag(ProductFamily.Device_Notification)
                || productFamily.HasFlag(ProductFamily.MOTOTALK))
            {
                return PACType.NonP25;
            }

            // From here on only single, exact values match; a combination such as ASTRO | LSR
            // reaches the final throw.
            if (productFamily == ProductFamily.ASTRO)
            {
                return PACType.ASTRO;
            }

            if (productFamily == ProductFamily.LSR)
            {
                return PACType.LSR;
            }

            if (productFamily == ProductFamily.RalroMexServicesAndAccessories)
            {
                return PACType.MSSA;
            }

            // The converged radio is served by the ASTRO PAC, the TELTERA devices by TELTERA.
            if (productFamily == ProductFamily.Converged)
            {
                return PACType.ASTRO;
            }

            if (productFamily == ProductFamily.TELTERA || productFamily == ProductFamily.VVS || productFamily == ProductFamily.IDRADIO)
            {
                return PACType.TELTERA;
            }

            // This is reached for None, for combinations not caught above and for any other member
            // not listed.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Convert product family mass into list
        /// </summary>
        /// <param name="productFamily">The product Family enum value</param>
        /// <returns>a list of enum values of ProductFamily</returns>
        public static List<ProductFamily> ConvertProductFamilyMassToList(this ProductFamily productFamily)
        {
            // It walks every declared ProductFamily member in declaration order and keeps each one
            // whose bits are all set in the argument.
            var ret = new List<ProductFamily>();
            var allValue = Enum.GetValues(typeof(ProductFamily));
            foreach (ProductFamily item in allValue)
            {
                // None is skipped because HasFlag(None) is true for every value. Composite enum
                // members that are fully set would also be listed. A value with several names
                // (ASTRO, ASTRO25) is listed once.
                if (item != ProductFamily.None && productFamily.HasFlag(item) && !ret.Contains(item))
                {
                    ret.Add(item);
                }
            }

            return ret;
        }

        /// <summary>
        /// Get model same pacType product family
        /// </summary>
        /// <param name="pacType">check type</param>
        /// <returns>founded model</returns>
        public static List<ProductFamily> GetProductFamilies(this PACType pacType)
        {
            // For TELTERA this yields TELTERA, VVS and IDRADIO, plus any other declared member
            // whose bits all lie inside that mask.
            return GetProductFamiliesEnum(pacType).ConvertProductFamilyMassToList();
        }

        /// <summary>
        /// Get the product family flags covered by a PAC type.
        /// </summary>
        /// <param name="pacType">pac Type</param>
        /// <returns>return the ProductFamily Enum Value</returns>
        public static ProductFamily GetProductFamiliesEnum(this PACType pacType)
        {
            // This only roughly reverses Convert: Converged maps to ASTRO there, but ASTRO maps
            // back to the ASTRO flag alone.
            if (pacType == PACType.P25Lecacy)
            {
                return ProductFamily.P25;
            }

            if (pacType == PACType.NonP25)
            {
                // These are the same eight flags Convert tests for its NonP25 group, so passing
                // this mask to Convert returns NonP25.
                return ProductFamily.XiR | ProductFamily.WAVE | ProductFamily.NonP25 | ProductFamily.XiRR | ProductFamily.Customization | ProductFamily.Management | ProductFamily.Device_Notification | ProductFamily.MOTOTALK;
            }

            if (pacType == PACType.MSSA)
            {
                return ProductFamily.RalroMexServicesAndAccessories;
            }

            if (pacType == PACType.LSR)
            {
                return ProductFamily.LSR;
            }

            if (pacType == PACType.ASTRO)
            {
                return ProductFamily.ASTRO;
            }

            if (pacType == PACType.TELTERA)
            {
                return ProductFamily.TELTERA | ProductFamily.VVS | ProductFamily.IDRADIO;
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Convert an option status to the matching feature status.
        /// </summary>
        /// <param name="optionStatus">OptionStatus Object</param>
        /// <returns>return the FeatureStatus Enum Value</returns>
        public static FeatureStatus ToFeatureStatus(this OptionStatusEnum optionStatus)
        {
            // Locked maps to Unlockable, LockedNoLicense to Unavailable and Unlocked to Unlocked.
            FeatureStatus ret;
            switch (optionStatus)
            {
                case OptionStatusEnum.Locked:
                    ret = FeatureStatus.Unlockable;
                    break;
                case OptionStatusEnum.LockedNoLicense:
                    ret = FeatureStatus.Unavailable;
                    break;
                case OptionStatusEnum.Unlocked:
                    ret = FeatureStatus.Unlocked;
                    break;
                // Every other value, including a number with no defined name, maps to Available.
                default:
                    ret = FeatureStatus.Available;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Convert obj to Enum
        /// </summary>
        /// <typeparam name="T">enum type</typeparam>
        /// <param name="obj">object</param>
        /// <returns>enum type</returns>
        public static T TryParseEx<T>(this object obj) where T : struct
        {
            // Null, or an object whose ToString is empty, gives default(T), the zero value of T,
            // without any parsing.
            if (obj == null || string.IsNullOrEmpty(obj.ToString()))
            {
                return default(T);
            }

            // T only has to be a struct, so the converter may be for an enum or for a numeric
            // type. Text it cannot parse makes ConvertFromString throw.
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(T));
            if (converter != null)
            {
                string value = obj.ToString();
                try
                {
                    // This overload parses with the current thread culture, so a number such as
                    // "1,5" can mean different things on different machines. The string overload
                    // uses the invariant culture.
                    return (T)converter.ConvertFromString(null, Thread.CurrentThread.CurrentCulture, value);
                }
                catch
                {
                    throw;
                }
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Convert string to Enum
        /// </summary>
        /// <typeparam name="T">enum type</typeparam>
        /// <param name="obj">string value</param>
        /// <returns>enum type</returns>
        public static T TryParseEx<T>(this string obj) where T : struct
        {
            // Calling ToString on a string returns the same text, so this is a null-or-empty test.
            if (obj == null || string.IsNullOrEmpty(obj.ToString()))
            {
                return default(T);
            }

            TypeConverter converter = TypeDescriptor.GetConverter(typeof(T));
            if (converter != null)
            {
                string value = obj.ToString();
                try
                {
                    // Parsing uses the invariant culture, unlike the object overload, which uses
                    // the thread culture.
                    return (T)converter.ConvertFromString(null, CultureInfo.InvariantCulture, value);
                }
                catch
                {
                    throw;
                }
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Convert matrix model type to product family list
        /// </summary>
        /// <param name="modelType">model type</param>
        /// <returns>list of product family</returns>
        public static ProductFamily GetProductFamily(this MatrixCfsModelType modelType)
        {
            // This starts with no flags. Each model group below that matches ORs in one family, so
            // a model type covering several groups yields a combined mask.
            ProductFamily model = 0;
            // Both sides are cast to long and ANDed, so sharing any single bit with a group is
            // enough to add that family.
            if (((long)modelType & (long)(MatrixCfsModelType.P25XTSXML | MatrixCfsModelType.P25XTSEmbedded)) != 0)
            {
                model |= ProductFamily.NonP25;
            }

            if (((long)modelType & (long)(MatrixCfsModelType.XiRXML | MatrixCfsModelType.XIREmbedded)) != 0)
            {
                model |= ProductFamily.XiRR;
            }

            if (((long)modelType & (long)(MatrixCfsModelType.MOTOTALKXML | MatrixCfsModelType.MOTOOMNILINKXML | MatrixCfsModelType.MOTOTALKEmbedded)) != 0)
            {
                model |= ProductFamily.Management;
            }

            if (((long)modelType & (long)(MatrixCfsModelType.APX4000XML | MatrixCfsModelType.APX4000Embedded)) != 0)
            {
                model |= ProductFamily.WAVE;
            }

            if (((long)modelType & (long)(MatrixCfsModelType.ASTROXML | MatrixCfsModelType.ASTRONonOTAP25DESKTOP | MatrixCfsModelType.ASTRONonOTAP25CLI | MatrixCfsModelType.ASTROXTLHandheld)) != 0)
            {
                model |= ProductFamily.XiR;
            }

            if (((long)modelType & (long)(MatrixCfsModelType.DVRSXML)) != 0)
            {
                model |= ProductFamily.Device_Notification;
            }

            // If no group matched, the result is the empty mask 0.
            return model;
        }
    }
}
