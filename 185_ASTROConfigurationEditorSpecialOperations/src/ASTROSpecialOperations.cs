using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using ASK.Interface;
using BL.Constructor.Service;
using BL.Core.Interface;
using CommonASK;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.ConfigurationEditor.SpecialOperations
{
    /// <summary>
    /// Operations of the ASTRO configuration editor that read a radio's model and options.
    /// </summary>
    public interface IASTROSpecialOperations
    {
        bool IsConventionalOnly(string modelNumber, string flashCode);

        bool CheckWhetherSystemKeyLoaded4SelectedRecord(IRecord trunkingSystemRecord);

        bool CheckWhetherSystemKeyLoaded4SelectedRecord_FromDBValue(string setType, string allowLegacySoftwareKey, string coverageType, string systemID, string homeWACNID);

        bool CanAddFNESetInConfigurationModeWithInputData(IRecSet recSet, int coverageType, int systemID, int homeWACNID, bool allowSoftwareKey);

        bool CanAddFNESetInSetModeWithInputData(string setCategoryName, int coverageType, int systemID, int homeWACNID, bool allowSoftwareKey);

        List<BLFeatureOption> CaculateExtendedFeatrues(IBLDocument doc);
    }

    public static class ASTROOperationsFactory
    {
        private static readonly IASTROSpecialOperations instance = new ASTROSpecialOperations();

        public static IASTROSpecialOperations GetASTROOperationsInstance()
        {
            return instance;
        }
    }

    internal class ASTROSpecialOperations : IASTROSpecialOperations
    {
        /// <summary>
        /// The features of the document's radio: one registered feature for each option that the
        /// document's model, version and options entry holds, named by its option tag. Null when
        /// the document names no such entry.
        /// </summary>
        public List<BLFeatureOption> CaculateExtendedFeatrues(IBLDocument doc)
        {
            MVOEntry mvo = MVOHandlerFactory.Instance(PACType.ASTRO).GetMVOEntryFromBLDocument(doc);
            if (mvo == null || mvo.Options == null)
            {
                return null;
            }

            return mvo.Options.Select(option => new BLFeatureOption { FeatureName = option.OptionTag, FeatureStatus = RadioFeatureStatus.CFSRegistered }).ToList();
        }

        /// <summary>
        /// A radio is conventional only when its flash code enables neither trunking option,
        /// SmartNet nor SmartZone: H37 and H38 on portables (model numbers beginning with H), G50
        /// and G51 on the other radios. The options are those the ASTRO model tiering reads from
        /// the flash code.
        /// </summary>
        public bool IsConventionalOnly(string modelNumber, string flashCode)
        {
            if (modelNumber == null)
            {
                return false;
            }

            string[] trunkingOptions = modelNumber.StartsWith("H") ? new[] { "H37", "H38" } : new[] { "G50", "G51" };
            List<HOption> options = MVOHandlerFactory.Instance(PACType.ASTRO).GetASTROFeatureList(modelNumber, flashCode);
            return !options.Any(option => trunkingOptions.Contains(option.OptionTag));
        }
    
        private const string CoverageType = "TrkSysGeneralCoverageType_A7782";
        private const string SystemID = "TrkSysGeneralSystemID_A9239";
        private const string HomeWACNID = "TrkSysGeneralHomeWACNID_A8205";
        private const string AllowLegacySoftwareKey = "FNE_AllowLegacySoftwareKey_RMOnlyField";
        private const string IntraWACNRoaming = "ID_INTRAWACNROAMING";

        /// <summary>
        /// Reads the coverage type, system ID, home WACN ID and legacy software key permission of a
        /// trunking system or FNE record; no record means no system to check.
        /// </summary>
        public bool CheckWhetherSystemKeyLoaded4SelectedRecord(IRecord trunkingSystemRecord)
        {
            if (trunkingSystemRecord == null)
            {
                return true;
            }

            IListField coverageType = trunkingSystemRecord.GetField(CoverageType) as IListField;
            IIntegerField systemID = trunkingSystemRecord.GetField(SystemID) as IIntegerField;
            IIntegerField homeWACNID = trunkingSystemRecord.GetField(HomeWACNID) as IIntegerField;
            IBoolField allowLegacy = trunkingSystemRecord.GetField(AllowLegacySoftwareKey) as IBoolField;
            return IsSystemKeyLoaded(coverageType == null ? null : coverageType.Value,
                systemID == null ? 0 : systemID.Value,
                homeWACNID == null ? 0 : homeWACNID.Value,
                allowLegacy != null && allowLegacy.Value);
        }

        /// <summary>
        /// The same check on values stored as text, as a set saved on the server holds them.
        /// </summary>
        public bool CheckWhetherSystemKeyLoaded4SelectedRecord_FromDBValue(string setType, string allowLegacySoftwareKey, string coverageType, string systemID, string homeWACNID)
        {
            bool allowLegacy;
            int sysID, wacnID;
            bool.TryParse(allowLegacySoftwareKey, out allowLegacy);
            int.TryParse(systemID, NumberStyles.Integer, CultureInfo.InvariantCulture, out sysID);
            int.TryParse(homeWACNID, NumberStyles.Integer, CultureInfo.InvariantCulture, out wacnID);
            return IsSystemKeyLoaded(coverageType, sysID, wacnID, allowLegacy);
        }

        /// <summary>
        /// An FNE set with the values entered in the add dialog (the coverage type as its code)
        /// can be added when the system key those values need is loaded.
        /// </summary>
        public bool CanAddFNESetInConfigurationModeWithInputData(IRecSet recSet, int coverageType, int systemID, int homeWACNID, bool allowSoftwareKey)
        {
            return IsSystemKeyLoaded(coverageType, systemID, homeWACNID, allowSoftwareKey);
        }

        /// <summary>
        /// The same check when a set is added in set mode.
        /// </summary>
        public bool CanAddFNESetInSetModeWithInputData(string setCategoryName, int coverageType, int systemID, int homeWACNID, bool allowSoftwareKey)
        {
            return IsSystemKeyLoaded(coverageType, systemID, homeWACNID, allowSoftwareKey);
        }

        private static bool IsSystemKeyLoaded(int coverageType, int systemID, int homeWACNID, bool allowSoftwareKey)
        {
            return IsSystemKeyLoaded(coverageType == ASTRO.RadioFeatures.Consts.TrkSysGeneralCoverageType_A7782_Lov.ID_INTRAWACNROAMING.Value ? IntraWACNRoaming : null,
                systemID, homeWACNID, allowSoftwareKey);
        }

        /// <summary>
        /// A system roaming across its WACN needs the WACN key of its home WACN ID, any other
        /// system a key of its system ID. Keys come from the ASKs only, unless the legacy software
        /// key is allowed.
        /// </summary>
        private static bool IsSystemKeyLoaded(string coverageType, int systemID, int homeWACNID, bool allowLegacySoftwareKey)
        {
            if (coverageType == IntraWACNRoaming)
            {
                return SystemKeyHelper.IsSystemKeyLoaded(homeWACNID, KeyType.WACN, !allowLegacySoftwareKey);
            }
            return SystemKeyHelper.IsSystemKeyLoaded(systemID, KeyType.AnyKey, !allowLegacySoftwareKey);
        }
    }
}
