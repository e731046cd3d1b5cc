using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Local service for firmware upgrade, keys, radio systems and DMR3 site and SAC or TGSA data.
    /// </summary>
    public interface IPCRLocalService : ILocalService
    {
        /// <summary>
        /// Firmware offered for upgrading the given templates; the overload below does the same for
        /// radios.
        /// </summary>
        IEnumerable<Firmware> LoadAvailableFWPackagesForPCRUpgrade(IList<PCRTemplate> templateList);
        IEnumerable<Firmware> LoadAvailableFWPackagesForPCRUpgrade(IList<RadioBase> radioList); 

        /// <summary>
        /// Count of radios matched to the templates for the firmware, honouring the downgrade flag.
        /// </summary>
        int GetAvailableRadioCount(List<Guid> templateList, Guid firmwareID, bool isAllowDowngrade);
        
        /// <summary>
        /// Returns an untyped object whose content depends on the key type requested.
        /// </summary>
        Object GetPCRKeys(MatrixKeyType pcrKeyType);

        bool CanDeleteKeys(IList<PCRKeyBase> keys);

        void RefreshRadioSystemViewForRadio(MatrixRadio validateRadio);

        void UpdateRadioSystemViewForRadio(Radio validateRadio);

        PCRKeyBase GetDefaultKey(PCRKeyBase key);

        /// <summary>
        /// Turns one edited system field into field and value pairs plus a radio used for
        /// validating the change.
        /// </summary>
        void PrepareRadioSystemValue(PCRSystem oldSystem, string editedFieldName, object newValue, out IList<KeyValuePair<PCRRadioSystemFieldType, object>> fieldValues, out Radio validateRadio);


        /// <summary>
        /// The password policies a PCR radio's codeplug password may follow.
        /// </summary>
        ObservableCollection<PCRPasswordPolicy> GetPasswordPolicyList();

        ObservableCollection<PCRManageSystem> GetDMR3Systems();
        ObservableCollection<PCRSACSiteSelection> GetSACSiteSelections(string systemUuid);
        ObservableCollection<PCRSACSelSite> GetDMR3SitesBySystem(string systemUuid);
        ObservableCollection<PCRTGSASelSite> GetTGSASitesBySystem(string systemUuid);
        ObservableCollection<PCRManageSystemSACInfo> GetPCRManageSystemSACInfos(string systemUuid);
        ObservableCollection<PCRManageSystemTGSAInfo> GetPCRManageSystemTGSAInfos(string systemUuid);
        ObservableCollection<PCRTGSASiteSelection> GetTGSASiteSelections(string systemUuid);
        bool UpdateSACSiteSelectionBatch(ObservableCollection<PCRSACSiteSelection> sACSiteSelections);

        bool UpdateTGSASiteSelectionBatch(ObservableCollection<PCRTGSASiteSelection> tgsaSiteSelections);
        /// <summary>
        /// Turns one edited SAC field into field and value pairs to store.
        /// </summary>
        void PrepareSACRecordValue(PCRManageSystemSACInfo sac, string editedFieldName, object newValue, out IList<KeyValuePair<SACRecordFieldType, object>> fieldValues);
        void PrepareTGSARecordValue(PCRManageSystemTGSAInfo tgsa, string editedFieldName, object newValue, out IList<KeyValuePair<TGSARecordFieldType, object>> fieldValues);
    }
}
