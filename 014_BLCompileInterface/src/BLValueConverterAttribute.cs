/*
 * Class-only attribute that can be repeated to attach a value converter to a set name and a field
 * name for a product family and version. The set name serves as the Identifier.
 */
using System;

using Pritatro.CommonCPS.Server.EntityModel;
using BL.Core.Interface;

namespace BL.Compile.Interface
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = true)]
    public class BLValueConverterAttribute : VersioningAttribute
    {
        public static readonly string GENERAL_CONVERTER_FOR_INTERNAL_FIELD = "GENERAL_CONVERTER_FOR_INTERNAL_FIELD";

        public string AttachedSetName { get; set; }
        public string AttachedFieldName { get; set; }

        public static readonly string ALLVERSIONS = "ALLVERSIONS"; 

        public override string Identifier { get { return AttachedSetName; } }

        /// <summary>
        /// Leaves AttachedSetName null and marks the converter as the general one for internal
        /// fields, so its Identifier is null.
        /// </summary>
        public BLValueConverterAttribute(ProductFamily productFamily, string ver)
            : base(ver, productFamily)
        {
            AttachedFieldName = GENERAL_CONVERTER_FOR_INTERNAL_FIELD;
        }

        /// <summary>
        /// Version and ProductFamily are assigned again after the base call with the same values,
        /// so every overload ends with both set from its own arguments.
        /// </summary>
        public BLValueConverterAttribute(string setName, string fieldName, ProductFamily productFamily, string ver)
            :this(productFamily, ver)
        {
            AttachedSetName = setName;
            AttachedFieldName = fieldName;
            Version = ver;
            ProductFamily = productFamily;
        }

        /// <summary>
        /// A converter that names no family serves every family whose compile loads it.
        /// </summary>
        public BLValueConverterAttribute(string setName, string fieldName, string ver = "")
            : this(setName, fieldName, ProductFamily.All, ver)
        {
        }

        /// <summary>
        /// Version is empty here, as it is for the three-string overload when ver is omitted.
        /// </summary>
        public BLValueConverterAttribute(string setName, string fieldName, ProductFamily productFamily)
            : this(setName, fieldName, productFamily, string.Empty)
        {
        }
    }
}
