using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Pritatro.CommonCPS.Server.EntityModel;

namespace CommonUtility
{
    /// <summary>
    /// The licence sets (CFS) of radios that take files: which licences a product has and in
    /// what state. A CFS is XML: the product and licence set it is for, and under LICENSES one
    /// element per licence, named by its feature code, holding its event (32: activated) with
    /// the licence type as an attribute.
    /// </summary>
    public static class CFSUtility
    {
        public static string GenerateCFS(PacIdentifier pac, string productIdentifier, IEnumerable<string> licenses, int licenseType, int eventType)
        {
            XElement licenseNodes = new XElement(LicenseTags.LICENSES);
            foreach (string license in licenses ?? Enumerable.Empty<string>())
            {
                licenseNodes.Add(new XElement(license, new XAttribute(LicenseTags.TYPE, licenseType), eventType));
            }

            return new XElement(LicenseTags.CFS, new XAttribute(LicenseTags.PAC, pac), new XAttribute(LicenseTags.PRODUCT, productIdentifier ?? string.Empty), licenseNodes).ToString();
        }

        /// <summary>
        /// The features a radio of the product gets with the licence set: one request for each
        /// feature code the set holds.
        /// </summary>
        public static List<RadioFeature> GetRadioFeatureRequests(PacIdentifier pac, string productIdentifier, string serialNumber)
        {
            return Enum.GetValues(typeof(TELTERAFeatureCode)).Cast<TELTERAFeatureCode>()
                .Select(code => new RadioFeature { FeatureName = (int)code, ProductIdentifier = productIdentifier, SerialNumber = serialNumber })
                .ToList();
        }

        /// <summary>
        /// The device kind of a TELTERA model, as its build names it ("LEX L10i"); an unknown
        /// model is none.
        /// </summary>
        public static DeviceType GetDeviceType(string model)
        {
            string name = (model ?? string.Empty).Trim().Replace(' ', '_');
            return Enum.GetValues(typeof(DeviceType)).Cast<DeviceType>()
                .FirstOrDefault(type => string.Equals(type.ToString(), name, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>
    /// The model number of a TELTERA product: the device kind it names, written as the build
    /// writes it ("LEX L10i"); an unknown product keeps its own name.
    /// </summary>
    public static class ProductIdentifierConverter
    {
        public static string GetTELTERAModelNumber(string productIdentifier)
        {
            DeviceType type = CFSUtility.GetDeviceType(productIdentifier);
            return type == DeviceType.None ? productIdentifier : type.ToString().Replace('_', ' ');
        }
    }

    /// <summary>
    /// The device kinds of TELTERA firmware, as bits: a firmware names every model it is for.
    /// </summary>
    [Flags]
    public enum DeviceType
    {
        None = 0,
        LEX755 = 1 << 0,
        LEX_L10i = 1 << 1,
        LEX_L10ig = 1 << 2,
        LEX_M20 = 1 << 3,
        TML_M30 = 1 << 4,
        LRX_L30 = 1 << 5,
        Si300 = 1 << 6,
        Si500 = 1 << 7
    }

    /// <summary>
    /// The licence sets of the products.
    /// </summary>
    public enum PacIdentifier
    {
        FT_Activate_Licenses_TELTERA,
        FT_Inbuilt_Licenses_Denali
    }

    public enum FeatureLicenseType
    {
        PERM
    }

    public enum EventType
    {
        ACTIVATED = 32
    }

    /// <summary>
    /// The feature codes of TELTERA licences.
    /// </summary>
    public enum TELTERAFeatureCode
    {
        FC_WiFiFirmwarePackage = 1
    }

    public static class LicenseTags
    {
        public const string CFS = "CFS";
        public const string PAC = "pac";
        public const string PRODUCT = "product";
        public const string LICENSES = "LICENSES";
        public const string TYPE = "type";
    }
}
