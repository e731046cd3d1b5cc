using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services.RMCExportToCPS;
using Pritatro.CommonCPS.RadioManagement.SoftwareLicenseAdapter;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The PCR licence requests of the older licence screens (091), answered by the programming
    /// software as the others are.
    /// </summary>
    public partial class RMCExportInterface
    {
        public event EventHandler<PcrFilterLicenseEventArgs> PcrFilterLicenseEvtHandler;

        public event EventHandler<ParsePcrCFSEventArgs> ParsePcrCFSEvtHandler;

        /// <summary>
        /// The PCR licences of the list with the features they unlock. With no handler, each PCR
        /// licence stands for the feature of its name.
        /// </summary>
        public List<PcrLicenseFeature> PCRFilterLicenseList(List<RadioEntitledLicense> licenseList)
        {
            if (this.PcrFilterLicenseEvtHandler != null)
            {
                var e = new PcrFilterLicenseEventArgs(licenseList);
                this.PcrFilterLicenseEvtHandler(this, e);
                return e.Features;
            }
            return licenseList.Where(l => l.License is PcrRadioSoftwareLicense).Select(l => new PcrLicenseFeature
            {
                FeatureCode = ((PcrRadioSoftwareLicense)l.License).Name,
                DisplayName = ((PcrRadioSoftwareLicense)l.License).Name,
                EntitledLicense = l
            }).ToList();
        }

        /// <summary>
        /// The feature requests the licences make for the radio: changed when they change its
        /// features, noUpgradeChange when the radio can't take them.
        /// </summary>
        public List<RadioFeatureRequest> ApplyRadioWithFeatures(Radio radio, List<RadioSoftwareLicense> radioLicenses, out bool changed, out bool noUpgradeChange)
        {
            bool canUpgraded;
            bool anyInvalid;
            string warning;
            List<RadioFeatureRequest> requests = this.ApplyRadioWithFeatures(radio, radioLicenses, out canUpgraded, out anyInvalid, out warning);
            changed = requests != null && requests.Count > 0;
            noUpgradeChange = !canUpgraded;
            return requests;
        }

        /// <summary>
        /// The features a PCR radio's licence (CFS, as XML) holds. A missing handler is an error.
        /// </summary>
        public PcrCFSParseResult ParsePcrCFSXmlString(string xmlCFS)
        {
            if (this.ParsePcrCFSEvtHandler == null)
                throw new CommonException(CommonErrorCode.EventNotSupport);
            var e = new ParsePcrCFSEventArgs(xmlCFS);
            this.ParsePcrCFSEvtHandler(this, e);
            if (e.Result != CommonErrorCode.Success)
                throw new CommonException(e.Result);
            return e.ParseResult;
        }
    }

    public class PcrFilterLicenseEventArgs : EventArgs
    {
        public PcrFilterLicenseEventArgs(List<RadioEntitledLicense> licenseList)
        {
            LicenseList = licenseList;
            Features = new List<PcrLicenseFeature>();
        }

        public List<RadioEntitledLicense> LicenseList { get; private set; }

        public List<PcrLicenseFeature> Features { get; set; }
    }

    public class ParsePcrCFSEventArgs : EventArgs
    {
        public ParsePcrCFSEventArgs(string xmlCFS)
        {
            XmlCFS = xmlCFS;
            Result = CommonErrorCode.Success;
        }

        public string XmlCFS { get; private set; }

        public PcrCFSParseResult ParseResult { get; set; }

        public CommonErrorCode Result { get; set; }
    }
}

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.Services.RMCExportToCPS
{
    /// <summary>
    /// A PCR licence of an entitlement ID and the feature it unlocks.
    /// </summary>
    public class PcrLicenseFeature
    {
        public string FeatureCode { get; set; }

        public string DisplayName { get; set; }

        public RadioEntitledLicense EntitledLicense { get; set; }
    }

    /// <summary>
    /// A feature of a PCR radio's licence.
    /// </summary>
    public class PcrCFSItem
    {
    }

    /// <summary>
    /// The features of a PCR radio's licence and how many more it can take.
    /// </summary>
    public class PcrCFSParseResult
    {
        public List<PcrCFSItem> PcrCFSTable { get; set; }

        public int AvailableCount { get; set; }
    }
}
