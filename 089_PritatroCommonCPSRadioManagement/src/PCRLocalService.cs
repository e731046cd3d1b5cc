/*
 * Serves radio-management data for PCR radios, systems and keys, plus grid-edit preparation for
 * them. Most read methods either return a new view-cache collection for an id, or fetch entities
 * through ServerAccessor.GetInstance(true) or a ServiceContainer.Instance service and convert them
 * into UI models. The Prepare*Value methods turn one edited grid column and its new value into a
 * list of field-type/value pairs. Default key creation starts at GetDefaultKey, which passes the
 * key through four type-specific helpers. Those helpers share GetKeyService, GetKeyType and
 * GenerateKeyAlias to find the IDs and aliases already taken on the server. The class declares no
 * fields of its own, so each call queries afresh.
 */
using Pritatro.Common.LogUtility;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// class describe Local Service
    /// </summary>
    public class PCRLocalService : LocalService, IPCRLocalService
    {
        #region Public Methods

        /// <summary>
        /// Get PCR Keys
        /// </summary>
        /// <param name="type">key type</param>
        /// <returns>PCR key viewmodel</returns>
        public object GetPCRKeys(Server.EntityModel.MatrixKeyType type)
        {
            // Each supported key type gets a new view-cache instance. Any other MatrixKeyType
            // throws NotImplementedException, so a new key type needs a case here as well as in
            // GetKeyService and GetKeyType.
            switch(type)
            {
                case MatrixKeyType.PrivacyKey:
					return new PrivacyKeyViewCache();
                case MatrixKeyType.OTAPKey:
					return new OtapKeyViewCache();
                case MatrixKeyType.RASKey:
					return new RASKeyViewCache();
                case MatrixKeyType.SymmetricKey:
					return new SymmetricKeyViewCache();
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Returns false as soon as any key has a positive ReferenceCount and true otherwise, so an
        /// empty list gives true. A null list throws when the foreach starts.
        /// </summary>
        public bool CanDeleteKeys(IList<PCRKeyBase> keys)
        {
            foreach(var key in keys)
            {
                // Example: counts {0, 0, 2} stop at the third key and return false without
                // checking any later keys.
                if(key.ReferenceCount > 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// return a default key
        /// </summary>
        /// <param name="key">type of key</param>
        /// <returns>return the default key</returns>
        public PCRKeyBase GetDefaultKey(PCRKeyBase key)
        {
            // Each helper returns the key unchanged when its cast fails, so running all four in a
            // row has the same effect as dispatching on the runtime type. A key of none of the
            // four types comes back as given. Only the matching helper fills the ID, alias and
            // value.
            key = GetDefaultOTAPKey(key);
            key = GetDefaultPrivacyKey(key);
            key = GetDefaultRASKey(key);
            key = GetDefaultSymmetricKey(key);
            return key;
        }

        /// <summary>
        /// Get Firmware Packages
        /// </summary>
        /// <returns>Firmware list</returns>
        public override ObservableCollection<Firmware> GetFirmwarePackages()
        {
            // The region comes from the registry/settings singleton at call time. It is passed as
            // a nullable int, together with PackageType.PcrFirmware, to a new package view cache.
            var region = RegistryAndSettingProxy.GetInstance().RegistryAndSetting.GetRegion();

            return new PackageViewCache<Firmware>(PackageType.PcrFirmware, (int?)region);
        }

        /// <summary>
        /// Builds one ListPCRUpgradePackageFilter per template and sends all of them to the package
        /// service in a single call. The returned summaries are converted to Firmware UI models. An
        /// empty template list sends an empty filter list.
        /// </summary>
        public IEnumerable<Firmware> LoadAvailableFWPackagesForPCRUpgrade(IList<PCRTemplate> templateList)
        {
            var filters = new List<ListPCRUpgradePackageFilter>();
            // The filters are added in the same order as the templates.
            templateList.ToList().ForEach(t =>
            {
                ListPCRUpgradePackageFilter filter = new ListPCRUpgradePackageFilter();
                // The downgrade setting is read again for every template. When it is on, the
                // template's codeplug version is replaced by the fixed value "00.00.00".
                if (LocalServiceUtility.IsAllowDowngrade())
                {
                    filter.CodeplugVersion = "00.00.00";
                }
                else
                {
                    filter.CodeplugVersion = t.CodeplugVersion;
                }
                filter.FirmwareVersion = t.FirmwareVersion;
                filter.ModelNumber = t.ModelNumber;
                filter.TanapaNumber = t.TanapaNumber;
                // The RegionName enum is stored as its underlying integer.
                filter.Region = (Int32)t.RegionName;
                // The include-equal flag is decided per template from its product family (as an
                // int), model number and CFS.
                filter.IncludeEqual = RadioFeatureOperationFactory.GetInstance().IsFirmwareUpgradeIncludeEqual((Int32)t.ProductFamily, t.ModelNumber, t.CFS);
                filters.Add(filter);
            });

            // PackageManagementService must implement IPCRFirmwarePackagetService here. The
            // as-cast would otherwise give null and the LoadAvailablePackages call would throw.
            var fwSummaryList = (ServiceContainer.Instance.PackageManagementService as IPCRFirmwarePackagetService).LoadAvailablePackages(filters);
            var fwItemsList = ModelConverter.ToFirmwares<PCRPackageSummary>(fwSummaryList);
            return fwItemsList;
        }

        /// <summary>
        /// Builds the same filters as the template overload, but from radios. Each radio must be a
        /// PCRRadio with a Region value. Each radio also costs one GetRadioSummary round trip to
        /// the server to fetch its CFS.
        /// </summary>
        public IEnumerable<Firmware> LoadAvailableFWPackagesForPCRUpgrade(IList<RadioBase> radioList)
        {
            var filters = new List<ListPCRUpgradePackageFilter>();

            foreach (var r in radioList)
            {
                var filter = new ListPCRUpgradePackageFilter();
                if (LocalServiceUtility.IsAllowDowngrade())
                {
                    filter.CodeplugVersion = "00.00.00";
                }
                else
                {
                    filter.CodeplugVersion = r.CodeplugVersion;
                }
                // CodeplugVersion must be non-empty at this point, because index 0 is read. Only
                // one leading character is removed. For example, "R02.10.05" becomes "02.10.05",
                // while "00.00.00" stays unchanged.
                if (!Char.IsDigit(filter.CodeplugVersion[0]))
                {
                    filter.CodeplugVersion = filter.CodeplugVersion.Substring(1);
                }
                filter.FirmwareVersion = r.FirmwareVersion;
                filter.ModelNumber = r.ModelNumber;
                // The as-cast gives null for a radio that is not a PCRRadio, and this line then
                // throws. Region.Value throws if Region has no value.
                filter.TanapaNumber = (r as PCRRadio).TanapaNo;
                filter.Region = (Int32)(r as PCRRadio).Region.Value;
                // The radio is converted to its server model so that its working codeplug can be
                // handed to the feature check, paired with the radio.
                var matrixRadio = ModelConverter.ToServerModel(r) as MatrixRadio;
                var radio_codeplug = new KeyValuePair<Radio, Codeplug>(matrixRadio, matrixRadio.WorkingCodeplug);
                var radioSummary = ServerAccessor.GetInstance(true).GetRadioSummary(matrixRadio.Uuid);
                // The CFS from the server summary is written onto the working codeplug before
                // IsFirmwareUpgradeIncludeEqual evaluates the radio/codeplug pair.
                matrixRadio.WorkingCodeplug.CFS = radioSummary.CFS;
                // The factory instance is cast to IConfigOperation to reach the overload that
                // takes a radio/codeplug pair rather than family/model/CFS values.
                filter.IncludeEqual = (RadioFeatureOperationFactory.GetInstance() as IConfigOperation).IsFirmwareUpgradeIncludeEqual(radio_codeplug);
                filters.Add(filter);
            }
            // This is the same single batched request and conversion as in the template overload.
            var fwSummaryList = (ServiceContainer.Instance.PackageManagementService as IPCRFirmwarePackagetService).LoadAvailablePackages(filters);
            var fwItemsList = ModelConverter.ToFirmwares<PCRPackageSummary>(fwSummaryList);
            return fwItemsList;
        }

        /// <summary>
        /// Passes straight through to the data provider service with no local filtering.
        /// </summary>
        public Int32 GetAvailableRadioCount(List<Guid> templateList, Guid firmwareID, bool isAllowDowngrade)
        {
            return ServiceContainer.Instance.DataProviderService.GetUpgradeMatchedMatrixRadiosCount(templateList, firmwareID, isAllowDowngrade);
        }

        /// <summary>
        /// Trim code plug
        /// </summary>
        /// <param name="cp">Code plug</param>
        public override void TrimCodeplug(Codeplug cp)
        {
            // cp must be a MatrixCodeplug with a non-null RadioAlias. Otherwise the cast gives
            // null, or Trim is called on null, and the method throws.
            var matrixCodeplug = cp as MatrixCodeplug;

            matrixCodeplug.RadioAlias = matrixCodeplug.RadioAlias.Trim();
        }

        /// <summary>
        /// Get PCR Manage System SAC Infos
        /// </summary>
        /// <param name="systemUuid">System UUID</param>
        /// <returns>PCR Manage System SAC Infos</returns>
        public ObservableCollection<PCRManageSystemSACInfo> GetPCRManageSystemSACInfos(string systemUuid)
        {
            // Guid.Parse throws FormatException on a malformed id. The site-selection methods
            // below use TryParse instead, so a bad id there becomes Guid.Empty.
            var systemID = Guid.Parse(systemUuid);
            var returnValue = new PCRManageSystemSACInfoViewCache(systemID);
			return returnValue;
        }
		
		/// <summary>
        /// Get PCR Manage System TGSA Infos
        /// </summary>
        /// <param name="systemUuid">System UUID</param>
        /// <returns>PCR Manage System TGSA Infos</returns>
        public ObservableCollection<PCRManageSystemTGSAInfo> GetPCRManageSystemTGSAInfos(string systemUuid)
        {
            // As with the SAC infos, a malformed systemUuid throws here instead of falling back to
            // Guid.Empty.
            var systemID = Guid.Parse(systemUuid);
            var returnValue = new PCRManageSystemTGSAInfoViewCache(systemID);
            return returnValue;
        }
		
		/// <summary>
        /// Get DMR3 Systems
        /// </summary>
        /// <returns>DMR3 Systems</returns>
		public ObservableCollection<PCRManageSystem> GetDMR3Systems()
        {
            // A fresh plain collection, not a view cache, is built from the server on every call.
            var returnValue = new ObservableCollection<PCRManageSystem>();

            var allDMR3Systems = ServerAccessor.GetInstance(true).GetAllDMR3Systems();

            foreach (var item in allDMR3Systems)
            {
                var authRequired = false;
                // AuthenticationRequired arrives as text. Boolean.TryParse ignores case and
                // surrounding whitespace, so "TRUE" gives true. Anything else, such as "1", leaves
                // the value false, as does a null or empty string.
                if (!String.IsNullOrEmpty(item.AuthenticationRequired))
                {
                    Boolean.TryParse(item.AuthenticationRequired, out authRequired);
                }

                // ID and SystemUuid both carry the system's Uuid.
                returnValue.Add(new PCRManageSystem
                {
                    ID = item.SystemUuid,
                    SystemUuid = item.SystemUuid,
                    SystemAlias = item.SystemAlias,
                    AuthenticationRequired = authRequired,
                });
            }

            return returnValue;
        }
		
		/// <summary>
        /// Get SAC Site Selections
        /// </summary>
        /// <param name="systemUuid">system Uuid</param>
        /// <returns>SAC Site Selections</returns>
        public ObservableCollection<PCRSACSiteSelection> GetSACSiteSelections(string systemUuid)
        {
            // TryParse leaves systemID as Guid.Empty when the text is null or malformed, and the
            // server is still queried with that value.
            var systemID = Guid.Empty;
            Guid.TryParse(systemUuid, out systemID);
            var returnValue = new ObservableCollection<PCRSACSiteSelection>();
            var allSACSiteSelections = ServerAccessor.GetInstance(true).GetAllSACSiteSelection(systemID);

            foreach (var item in allSACSiteSelections)
            {
                // Each server record is wrapped in a PCRSACSiteSelection.
                // UpdateSACSiteSelectionBatch later recovers the record through GetRawObject.
                var sacSiteSelection = new PCRSACSiteSelection(item);
                returnValue.Add(sacSiteSelection);
            }

            return returnValue;
        }

        /// <summary>
        /// Get DMR3 sites
        /// </summary>
        /// <param name="systemUuid">system Uuid</param>
        /// <returns>DMR3 Sites</returns>
        public ObservableCollection<PCRSACSelSite> GetDMR3SitesBySystem(string systemUuid)
        {
            // Same fallback as above: an unparsable systemUuid queries the server with Guid.Empty.
            var systemID = Guid.Empty;
            Guid.TryParse(systemUuid, out systemID);
            var returnValue = new ObservableCollection<PCRSACSelSite>();
            var allDMR3Sites = ServerAccessor.GetInstance(true).GetDMR3SitesBySystem(systemID);

            foreach (var item in allDMR3Sites)
            {
                // A null SiteID becomes 0. Only the exact, case-sensitive text "RFSITE" maps to
                // RemoteSite. Any other value, including null, maps to TrunkSite.
                returnValue.Add(new PCRSACSelSite
                {
                    ID = item.SiteUuid,
                    SiteUuid = item.SiteUuid,
                    SiteID = item.SiteID ?? 0,
                    SiteAlias = item.SiteAlias,
                    SiteType = item.SiteType == "RFSITE" ? SACSiteSelectionType.RemoteSite : SACSiteSelectionType.TrunkSite,
                });
            }

            return returnValue;
        }

        /// <summary>
        /// Maps one edited grid column name to a single-element list holding the SAC field type and
        /// the typed new value. A column name without a case leaves fieldValues null, so callers
        /// must check for null. The (Boolean) casts are unboxing casts, so newValue must be a boxed
        /// bool for those columns or an InvalidCastException follows.
        /// </summary>
        public void PrepareSACRecordValue(PCRManageSystemSACInfo oldSACRecord, string editedFieldName, object newValue,
            out IList<KeyValuePair<SACRecordFieldType, object>> fieldValues)
        {
            fieldValues = null;

            switch (editedFieldName)
            {
                // The value goes through ToString and Convert.ToInt32 with the current culture, so
                // both a boxed int and numeric text work. For example, "12" gives 12. Non-numeric
                // text throws FormatException.
                case "DeviceID":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType,Object>(SACRecordFieldType.DeviceID,Convert.ToInt32(newValue.ToString(),CultureInfo.CurrentCulture))
                    };
                    break;
                case "EnabledOnSystem":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.EnabledOnSystem, (Boolean)newValue)
                    };
                    break;
                // newValue must be a boxed Guid. Guid.Empty is stored as null, which means no site
                // selection. Any other Guid is stored as given.
                case "SACSiteSelUuid":
                    Guid? tempSACSiteSelUuid = null;
                    if ((Guid)newValue != Guid.Empty)
                    {
                        tempSACSiteSelUuid = (Guid)newValue;
                    }
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.SACSiteSelUuid, tempSACSiteSelUuid)
                    };
                    break;
                // Same rule as for SACSiteSelUuid: Guid.Empty becomes null, and any other Guid is
                // kept.
                case "TelephoneGatewayUuid":
                    Guid? tempTelephoneGatewayUuid = null;
                    if ((Guid)newValue != Guid.Empty)
                    {
                        tempTelephoneGatewayUuid = (Guid)newValue;
                    }
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.TelephoneGatewayUuid, tempTelephoneGatewayUuid)
                    };
                    break;
                // Same Guid.Empty-to-null rule, applied to the recording site.
                case "RecordingSiteUuid":
                    Guid? tempRecordingSiteUuid = null;
                    if ((Guid)newValue != Guid.Empty)
                    {
                        tempRecordingSiteUuid = (Guid)newValue;
                    }
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.RecordingSiteUuid, tempRecordingSiteUuid)
                    };
                    break;
                // This case and the flag cases after it store the unboxed bool directly. They
                // differ only in the field type they report.
                case "BroadcastVoiceCall":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.BroadcastVoiceCall, (Boolean)newValue)
                    };
                    break;
                case "CallAlert":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.CallAlert, (Boolean)newValue)
                    };
                    break;
                case "GroupDataCall":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.GroupDataCall, (Boolean)newValue)
                    };
                    break;
                case "GroupVoiceCall":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.GroupVoiceCall, (Boolean)newValue)
                    };
                    break;
                case "IndividualDataCall":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.IndividualDataCall, (Boolean)newValue)
                    };
                    break;
                case "IndividualVoiceCall":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.IndividualVoiceCall, (Boolean)newValue)
                    };
                    break;
                case "InitiateStunRevive":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.InitiateStunRevive, (Boolean)newValue)
                    };
                    break;
                case "MultiSiteAllCall":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.MultiSiteAllCall, (Boolean)newValue)
                    };
                    break;
                // Parsed the same way as DeviceID: text or a boxed number converted with the
                // current culture.
                case "QueuePriority":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.QueuePriority, Convert.ToInt32(newValue.ToString(),CultureInfo.CurrentCulture))
                    };
                    break;
                case "RadioCheckTX":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.RadioCheckTX, (Boolean)newValue)
                    };
                    break;
                case "StatusCall":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.StatusCall, (Boolean)newValue)
                    };
                    break;
                case "SystemAllCallTx":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.SystemAllCallTx, (Boolean)newValue)
                    };
                    break;
                case "KillRX":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.KillRX, (Boolean)newValue)
                    };
                    break;
                case "KillTx":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.KillTx, (Boolean)newValue)
                    };
                    break;
                // Unlike DeviceID, this is a direct (int) unboxing. A string, long or other
                // numeric type in newValue throws InvalidCastException.
                case "UserDomainID":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.UserDomainID, (int)newValue)
                    };
                    break;
                case "ReceiveIndividualVoiceCall":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.ReceiveIndividualVoiceCall, (Boolean)newValue)
                    };
                    break;
                case "ReceiveRemoteMonitor":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.ReceiveRemoteMonitor, (Boolean)newValue)
                    };
                    break;
                case "ReceiveStunRevive":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.ReceiveStunRevive, (Boolean)newValue)
                    };
                    break;
                case "ReceiveTelephoneCall":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.ReceiveTelephoneCall, (Boolean)newValue)
                    };
                    break;
                case "EmergencyCall":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.EmergencyCall, (Boolean)newValue)
                    };
                    break;
                case "RemoteMonitor":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.RemoteMonitor, (Boolean)newValue)
                    };
                    break;
                case "ShortDataCall":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.ShortDataCall, (Boolean)newValue)
                    };
                    break;
                case "SiteAllCall":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.SiteAllCall, (Boolean)newValue)
                    };
                    break;
                case "TelephoneCall":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.TelephoneCall, (Boolean)newValue)
                    };
                    break;
                case "VoiceInterruptTX":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.VoiceInterruptTX, (Boolean)newValue)
                    };
                    break;
                // The (String) cast lets a null value through as null, and it throws for any
                // non-string object.
                case "PhysicalSerialNumber":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.PhysicalSerialNumber, (String)newValue)
                    };
                    break;
                case "SerialNumber":
                    fieldValues = new List<KeyValuePair<SACRecordFieldType, Object>>() {
                        new KeyValuePair<SACRecordFieldType, Object>(SACRecordFieldType.SerialNumber, (String)newValue)
                    };
                    break;
                // An unknown column name keeps the null assigned at the top of the method.
                default:
                    break;
            }
        }

        /// <summary>
        /// Get TGSA Site Selections
        /// </summary>
        /// <param name="systemUuid">system Uuid</param>
        /// <returns>TGSA Site Selections</returns>
        public ObservableCollection<PCRTGSASiteSelection> GetTGSASiteSelections(string systemUuid)
        {
            // A malformed or null systemUuid becomes Guid.Empty and is still sent to the server.
            var systemID = Guid.Empty;
            Guid.TryParse(systemUuid, out systemID);
            var returnValue = new ObservableCollection<PCRTGSASiteSelection>();
            var allTGSASiteSelections = ServerAccessor.GetInstance(true).GetAllTGSASiteSelection(systemID);

            foreach (var item in allTGSASiteSelections)
            {
                // Each TGSA record is wrapped, and UpdateTGSASiteSelectionBatch unwraps it again.
                var tgsaSiteSelection = new PCRTGSASiteSelection(item);
                returnValue.Add(tgsaSiteSelection);
            }

            return returnValue;
        }

        /// <summary>
        /// Works like PrepareSACRecordValue but for TGSA fields, and only four column names are
        /// recognised. Any other name leaves fieldValues null.
        /// </summary>
        public void PrepareTGSARecordValue(PCRManageSystemTGSAInfo oldSACRecord, string editedFieldName, Object newValue,
            out IList<KeyValuePair<TGSARecordFieldType, Object>> fieldValues)
        {
            fieldValues = null;

            switch (editedFieldName)
            {
                // Text or a boxed number is converted to int with the current culture. Non-numeric
                // text throws FormatException.
                case "TalkGroupID":
                    fieldValues = new List<KeyValuePair<TGSARecordFieldType, object>>(){
                        new KeyValuePair<TGSARecordFieldType,Object>(TGSARecordFieldType.TalkGroupID,Convert.ToInt32(newValue.ToString(),CultureInfo.CurrentCulture))
                    };
                    break;
                case "QueuePriority":
                    fieldValues = new List<KeyValuePair<TGSARecordFieldType, object>>(){
                        new KeyValuePair<TGSARecordFieldType,Object>(TGSARecordFieldType.QueuePriority,Convert.ToInt32(newValue.ToString(),CultureInfo.CurrentCulture))
                    };
                    break;
                // newValue must be a boxed Guid. Guid.Empty is stored as null, and any other Guid
                // is kept.
                case "TGSASiteSelUuid":
                    Guid? tempTGSASiteSelUuid = null;
                    if ((Guid)newValue != Guid.Empty)
                    {
                        tempTGSASiteSelUuid = (Guid)newValue;
                    }
                    fieldValues = new List<KeyValuePair<TGSARecordFieldType, object>>(){
                        new KeyValuePair<TGSARecordFieldType, Object>(TGSARecordFieldType.TGSASiteSelUuid, tempTGSASiteSelUuid)
                    };
                    break;
                // Unlike the SAC flags, this converts via text. A boxed bool gives "True" or
                // "False" and converts back, as does the text "false". Other text throws
                // FormatException.
                case "PriorityMonitor":
                    fieldValues = new List<KeyValuePair<TGSARecordFieldType, object>>(){
                        new KeyValuePair<TGSARecordFieldType,Object>(TGSARecordFieldType.PriorityMonitor,Convert.ToBoolean(newValue.ToString(), CultureInfo.CurrentCulture))
                    };
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Unwraps each UI item to its raw server record and sends all of them in one batch call.
        /// The result is whatever the server returns. An empty collection still makes the call,
        /// with an empty list.
        /// </summary>
        public Boolean UpdateSACSiteSelectionBatch(ObservableCollection<PCRSACSiteSelection> sacSiteSelections)
        {
            var oriSACSiteSelections = new List<SACSiteSelection>();

            foreach (PCRSACSiteSelection sacSiteSelection in sacSiteSelections)
            {
                oriSACSiteSelections.Add(sacSiteSelection.GetRawObject());
            }

            return ServerAccessor.GetInstance(true).UpdateSACSiteSelectionBatch(oriSACSiteSelections);
        }

        /// <summary>
        /// The TGSA counterpart of the SAC batch update: the raw records are sent in one call and
        /// the server's result is returned.
        /// </summary>
        public Boolean UpdateTGSASiteSelectionBatch(ObservableCollection<PCRTGSASiteSelection> tgsaSiteSelections)
        {
            var oriTGSASiteSelections = new List<TGSASiteSelection>();

            foreach (PCRTGSASiteSelection tgsaSiteSelection in tgsaSiteSelections)
            {
                oriTGSASiteSelections.Add(tgsaSiteSelection.GetRawObject());
            }

            return ServerAccessor.GetInstance(true).UpdateTGSASiteSelectionBatch(oriTGSASiteSelections);
        }

        /// <summary>
        /// Reads the same server data as GetDMR3SitesBySystem. Every site comes back with Allowed
        /// set to true and AlwaysStream set to false, and a null SiteID becomes 0.
        /// </summary>
        public ObservableCollection<PCRTGSASelSite> GetTGSASitesBySystem(string systemUuid)
        {
            var systemID = Guid.Empty;
            Guid.TryParse(systemUuid, out systemID);
            var returnValue = new ObservableCollection<PCRTGSASelSite>();
            var allTGSASites = ServerAccessor.GetInstance(true).GetDMR3SitesBySystem(systemID);

            foreach (var item in allTGSASites)
            {
                returnValue.Add(new PCRTGSASelSite
                {
                    ID = item.SiteUuid,
                    SiteUuid = item.SiteUuid,
                    SiteID = item.SiteID ?? 0,
                    SiteAlias = item.SiteAlias,
                    Allowed = true,
                    AlwaysStream = false,
                });
            }

            return returnValue;
        }

        /// <summary>
        /// Get PCR Systems
        /// </summary>
        /// <param name="groupID">Group ID</param>
        /// <returns>PCR Systems</returns>
        public override ObservableCollection<PCRSystem> GetPCRSystems(string groupID)
        {
            // A null or empty groupID gives a null group. Any other text must be a valid Guid or
            // Guid.Parse throws. ConvertGroupID may then replace the parsed value before the view
            // cache is built.
            var envGroupID = !String.IsNullOrEmpty(groupID) ? new Guid?(Guid.Parse(groupID)) : null;
            envGroupID = LocalServiceUtility.ConvertGroupID(envGroupID);

            var returnValue = new PCRSystemViewCache(envGroupID);
            return returnValue;
        }

        /// <summary>
        /// Get PCR System Infos
        /// </summary>
        /// <param name="groupID">Group ID</param>
        /// <returns>PCR System Infos</returns>
        public override ObservableCollection<PCRSystemInfo> GetPCRSystemInfos(string groupID)
        {
            // Uses the same group-id handling as GetPCRSystems: empty gives null, malformed text
            // throws, and the result passes through ConvertGroupID.
            var envGroupID = !String.IsNullOrEmpty(groupID) ? new Guid?(Guid.Parse(groupID)) : null;
            envGroupID = LocalServiceUtility.ConvertGroupID(envGroupID);

            var returnValue = new PCRSystemInfoViewCache(envGroupID);
            return returnValue;
        }

        /// <summary>
        /// get radio infos by system
        /// </summary>
        /// <param name="groupID">group Id</param>
        /// <param name="systemID">system ID</param>
        /// <param name="systemAlias">system alias</param>
        /// <param name="subSystemType">subsystem Type</param>
        /// <returns>return radio </returns>
        public override ObservableCollection<PCRSystem> GetRadioInfosByPCRSystem(
            string groupID, string systemID, string systemAlias, string subSystemType)
        {
            // The group id is resolved exactly as in GetPCRSystems before the system filter is
            // built.
            var envGroupID = !String.IsNullOrEmpty(groupID) ? new Guid?(Guid.Parse(groupID)) : null;
            envGroupID = LocalServiceUtility.ConvertGroupID(envGroupID);

            var systemInfo = new PCRSystemInfo()
            {
                SystemId = systemID,
                DMR3SystemAlias = systemAlias,
                SubSystemType = !String.IsNullOrEmpty(subSystemType) ? (Server.EntityModel.PcrSystemSubType?)Enum.Parse(typeof(Server.EntityModel.PcrSystemSubType), subSystemType) : null
            };

            var returnValue = new PCRSystemToRadioViewCache(envGroupID, systemInfo);
            
            return returnValue;            
        }

        /// <summary>
        /// Get PCR System Radio Infos
        /// </summary>
        /// <param name="groupID">Group ID</param>
        /// <returns>PCR System Radio Infos</returns>
        public override ObservableCollection<PCRSystemRadioInfo> GetPCRSystemRadioInfos(string groupID)
        {
            // Uses the same group-id handling again: empty gives null, malformed text throws, and
            // the result passes through ConvertGroupID.
            var envGroupID = !String.IsNullOrEmpty(groupID) ? new Guid?(Guid.Parse(groupID)) : null;
            envGroupID = LocalServiceUtility.ConvertGroupID(envGroupID);
            var returnValue = new PCRSystemRadioInfoViewCache(envGroupID);
            return returnValue;
        }

        /// <summary>
        /// get PCR System Info by radio
        /// </summary>
        /// <param name="radioID">PCR radio ID</param>
        /// <returns>return PCR System List</returns>
        public override ObservableCollection<PCRSystem> GetPCRSystemInfosbyRadio(string radioID)
        {
            // new Guid(string) throws FormatException for malformed text and ArgumentNullException
            // for null.
            var id = new Guid(radioID);
            var returnValue = new PCRRadioToSystemViewCache(id);
            return returnValue;
        }

        /// <summary>
        /// Refresh Radio System view based on PCR Radio
        /// </summary>
        /// <param name="radio">PCR Radio</param>
        public void RefreshRadioSystemViewForRadio(MatrixRadio radio)
        {
            // Debug.Assert only fires in debug builds. In other builds, a missing codeplug or
            // system list surfaces as an exception on the next lines.
            Debug.Assert(radio.CurrentCodeplug != null);
            var cp = (MatrixCodeplug)radio.CurrentCodeplug;
            Debug.Assert(cp.PCRRadioSystems != null);
            // The server's systems for this radio are matched against the systems held in the
            // radio's current codeplug.
            var systems = ServerAccessor.GetInstance(true).ListPCRSystemsByRadio(radio.Uuid);
            var itemsDic = new Dictionary<Guid, PCRSystem>();
            foreach (var rs in systems)
            {
                // Matching is by exact DMR3SystemAlias, and the first codeplug system with that
                // alias wins. Server systems whose alias is not in the codeplug are skipped.
                var srcSystem = cp.PCRRadioSystems.Where(rc => rc.DMR3SystemAlias == rs.DMR3SystemAlias).FirstOrDefault();
                if (srcSystem != null)
                {
                    // The key is the codeplug system's Uuid, not the server's. Dictionary.Add
                    // throws ArgumentException if two server systems share an alias and so map to
                    // the same codeplug entry.
                    itemsDic.Add(srcSystem.Uuid, ModelConverter.ToUiModel(rs, true));
                }
            }
            // The view caches receive a replace notification, keyed by the codeplug system Uuid.
            ViewCacheNotifier.Instance.NotifyViewCacheReplaceItems(itemsDic);
        }

        /// <summary>
        /// update radio system view by PCR Radio
        /// </summary>
        /// <param name="radio">PCR Radio</param>
        public void UpdateRadioSystemViewForRadio(Radio radio)
        {
            // Unlike the refresh above, every server system is converted without matching against
            // a codeplug, and an update notification is sent.
            var systems = ServerAccessor.GetInstance(true).ListPCRSystemsByRadio(radio.Uuid);
            var items = new List<PCRSystem>();
            foreach (var rs in systems)
            {
                var desc = ModelConverter.ToUiModel(rs, true);
                items.Add(desc);
            }
            ViewCacheNotifier.Instance.NotifyViewCacheUpdateItems(items);
        }

        /// <summary>
        /// Prepare value of PCR radio system view, and exec needful validation
        /// </summary>
        /// <param name="oldSystem">the ViewModel of PCR system before edit</param>
        /// <param name="editedFieldName">the field changed in PCR radio system grid</param>
        /// <param name="newValue">new value of the field changed in PCR radio system grid</param>
        /// <param name="fieldValues">prepared value of PCR radio system view</param>
        /// <param name="validateRadio">the PCR radio cotaining PCR radio system</param>
        public void PrepareRadioSystemValue(PCRSystem oldSystem, string editedFieldName, object newValue,
            out IList<KeyValuePair<PCRRadioSystemFieldType, object>> fieldValues,
            out Server.EntityModel.Radio validateRadio)
        {
            // The raw radio is loaded before the field name is checked, so validateRadio is set
            // even when fieldValues ends up null. The (Guid) cast throws if RadioID has no value.
            validateRadio = ServiceContainer.Instance.PCRSystemService.GetPCRRadioRawData((Guid)oldSystem.RadioID);
            // In this branch the value comes from oldSystem.RedundancyGroupIdIndex, and newValue
            // is not read. TRBO2020 and TRBO3000 radios report it under RedundancyGroupIdIndex.
            // Every other product family reports it under RedundancyGroupId.
            if (editedFieldName == "RedundancyGroupId")
            {
                if (validateRadio.ProductFamily == (int)UIProductFamilyType.TRBO2020
                    || validateRadio.ProductFamily == (int)UIProductFamilyType.TRBO3000)
                {
                    fieldValues = new List<KeyValuePair<PCRRadioSystemFieldType, object>>()
                    {
                        new KeyValuePair<PCRRadioSystemFieldType, object>(
                                PCRRadioSystemFieldType.RedundancyGroupIdIndex,
                                    oldSystem.RedundancyGroupIdIndex)
                    };
                }
                else
                {
                    fieldValues = new List<KeyValuePair<PCRRadioSystemFieldType, object>>()
                    {
                        new KeyValuePair<PCRRadioSystemFieldType, object>(
                                PCRRadioSystemFieldType.RedundancyGroupId,
                                    oldSystem.RedundancyGroupIdIndex)
                    };
                }
            }
            else if (editedFieldName == "DeviceID")
            {
                // TRBO2020 and TRBO3000 radios store the device ID as DMR3LogicalID, and other
                // families store it as DeviceID. Both convert newValue through its text with the
                // current culture.
                if (validateRadio.ProductFamily == (int)UIProductFamilyType.TRBO2020
                    || validateRadio.ProductFamily == (int)UIProductFamilyType.TRBO3000)
                {
                    fieldValues = new List<KeyValuePair<PCRRadioSystemFieldType, object>>()
                    {
                        new KeyValuePair<PCRRadioSystemFieldType, object>(
                                PCRRadioSystemFieldType.DMR3LogicalID,
                                    Convert.ToInt32(newValue.ToString(), CultureInfo.CurrentCulture))
                    };
                }
                else
                {
                    fieldValues = new List<KeyValuePair<PCRRadioSystemFieldType, object>>()
                    {
                        new KeyValuePair<PCRRadioSystemFieldType, object>(
                                PCRRadioSystemFieldType.DeviceID,
                                   Convert.ToInt32(newValue.ToString(),CultureInfo.CurrentCulture))
                    };
                }
            }
            else if (editedFieldName == "DMR3AuthenticationKey")
            {
                // The hex text is uppercased and given a leading "0" when its length is odd, so
                // each byte gets two digits. For example, "abc" becomes "0ABC", giving bytes 0x0A
                // and 0xBC. Empty text gives a zero-length array.
                string key = newValue.ToString().ToUpper(CultureInfo.CurrentCulture);
                int byteLength = 0;

                if (key.Length % 2 == 0)
                {
                    byteLength = key.Length / 2;
                }
                else
                {
                    key = key.Insert(0, "0");
                    byteLength = key.Length / 2;
                }

                var hexKey = key.ToCharArray();
                var tmpBytes = new byte[byteLength];
                // Each pass reads two characters: the first becomes the high nibble, shifted left
                // by 4, and the second is ORed in as the low nibble.
                for (int i = 0; i < byteLength; i++)
                {
                    var pos = i * 2;
                    // Each digit is parsed alone as hex. For "BC", 'B' gives 11 and 'C' gives 12,
                    // so 11 << 4 | 12 = 176 + 12 = 188 = 0xBC. A non-hex character throws
                    // FormatException.
                    tmpBytes[i] = (byte)((byte.Parse(new string(new[] { hexKey[pos] }), System.Globalization.NumberStyles.AllowHexSpecifier, System.Globalization.CultureInfo.InvariantCulture)) << 4
                        | byte.Parse(new string(new[] { hexKey[pos + 1] }), System.Globalization.NumberStyles.AllowHexSpecifier, System.Globalization.CultureInfo.InvariantCulture));
                }

                fieldValues = new List<KeyValuePair<PCRRadioSystemFieldType, object>>()
                        {
                            new KeyValuePair<PCRRadioSystemFieldType, object>(
                                   PCRRadioSystemFieldType.DMR3AuthenticationKey,
                                       tmpBytes)
                        };
            }
            else
            {
                // Any other field name yields null values, while validateRadio is still returned.
                fieldValues = null;
            }
        }

        /// <summary>
        /// Get Available Radio Preferred Level List
        /// </summary>
        /// <returns>PCR Available Radio Preferred Level List</returns>
        public ObservableCollection<String> GetPreferLevels()
        {
            // The four preferred levels are returned as localized strings, in order from level 1
            // to level 4.
            return new ObservableCollection<String>()
            {
                Resources.RMC_Model_SiteList_PreferredLevel1,
                Resources.RMC_Model_SiteList_PreferredLevel2,
                Resources.RMC_Model_SiteList_PreferredLevel3,
                Resources.RMC_Model_SiteList_PreferredLevel4
            };
        }

        /// <summary>
        /// Walks the default license list, skipping RDLocalization. Each default becomes either a
        /// purchased entry, using the database record with the same FeatureName and Region, or an
        /// available entry, using the default data. The output follows the order of the defaults. A
        /// database license with no matching default is not listed.
        /// </summary>
        public override List<FeatureInfo> ListAppLicenses()
        {
            var ret = new List<FeatureInfo>();

            var licensesFromDB = ServiceContainer.Instance.AppLicenseService.GetPCRAppLicenses();
            var defaultItems = ServiceContainer.Instance.AppLicenseService.GetPCRDefaultAppLicenses();
            foreach (AppLicenseInfo defaultItem in defaultItems)
            {
                if (defaultItem.FeatureType == AppLicenseType.RDLocalization)
                {
                    continue;
                }

                // Both name and region must match. When several database records match, only the
                // first is used.
                var itemInDB = licensesFromDB.Where(l =>
                    l.FeatureName == defaultItem.FeatureName && l.Region == defaultItem.Region).ToList().FirstOrDefault();
                if (itemInDB != null)
                {
                    // show info from db
                    var fi = new FeatureInfo(
                                itemInDB.FeatureName,
                                String.Empty,
                                String.Empty,
                                Resources.RMC_AppLicenseView_Status_Purchase,
                                itemInDB.AppFeatureSummary,
                                itemInDB.FeatureType,
                                itemInDB.Region);
                    ret.Add(fi);
                }
                else
                {
                    // show default info
                    var fi = new FeatureInfo(
                                defaultItem.FeatureName,
                                String.Empty,
                                String.Empty,
                                Resources.RMC_AppLicenseView_Status_Available,
                                defaultItem.AppFeatureSummary,
                                defaultItem.FeatureType,
                                defaultItem.Region);
                    ret.Add(fi);
                }
            }

            return ret;
        }

        public override int GetAppLicenseCount()
        {
            // This is a constant count and does not depend on what ListAppLicenses returns.
            return 4;
        }

        public override ObservableCollection<RMResource> LoadRMResources()
        {
            // Eight resource entries are built in a fixed order, and only Name is set on each one.
            var returnValue = new ObservableCollection<RMResource>();

            RMResource rmResource = new RMResource();
            rmResource.Name = Resources.General_Firmware;
            returnValue.Add(rmResource);

			rmResource = new RMResource();
            rmResource.Name = Resources.General_LanguagePacks;
            returnValue.Add(rmResource);

			rmResource = new RMResource();
            rmResource.Name = Resources.General_VoiceAnnouncements;
            returnValue.Add(rmResource);

			rmResource = new RMResource();
            rmResource.Name = Resources.General_TextToSpeechs;
            returnValue.Add(rmResource);
			
			rmResource = new RMResource();
            rmResource.Name = Resources.General_SymmetricKey;
            returnValue.Add(rmResource);

			rmResource = new RMResource();
            rmResource.Name = Resources.General_RASKey;
            returnValue.Add(rmResource);

			rmResource = new RMResource();
            rmResource.Name = Resources.General_PrivacyKeys;
            returnValue.Add(rmResource);
			
			rmResource = new RMResource();
            rmResource.Name = Resources.General_OTAPKeys;
            returnValue.Add(rmResource);			

            return returnValue;
        }

        /// <summary>
        /// Load PasswordPolicyList
        /// </summary>
        /// <returns>PCR PasswordPolicyList</returns>
        public ObservableCollection<PCRPasswordPolicy> GetPasswordPolicyList()
        {
            // The three policies are returned in the order Strong, Standard, Disabled, as a new
            // collection on each call.
            return new ObservableCollection<PCRPasswordPolicy>()
            {
                PCRPasswordPolicy.Strong, PCRPasswordPolicy.Standard, PCRPasswordPolicy.Disabled
            };
        }

        /// <summary>
        /// Get Region List
        /// </summary>
        /// <returns>PCR Region List</returns>
        public ObservableCollection<RegionName> GetRegionList()
        {
            // default region list.
            var regions = new ObservableCollection<RegionName>
                    {
                        RegionName.APAC,
                        RegionName.Europe,
                        RegionName.LatinAmerica,
                        RegionName.NorthAmerica,
                    };

            // A new collection of the four regions is returned each time, so callers may change it
            // freely.
            return regions;
        }

        public override string GetHelpFilePathForTemplate()
        {
            // The culture value is used through string concatenation, so its text form names both
            // the folder and the file.
            var cultureInfo = this.GetCurrentCulture();
            var hpFilePath = string.Empty;
            var localHelpFile = "help_" + cultureInfo + ".chm";
            var deDefalutHelpPath = "help_en-us.chm";
            var resFilePath = @"\resources\";
            var pagepath = "Introduction_to_CPS/Radio_Management/rm_intro.htm";
            var suffixpath = @"::/";
            // The first candidate is <base>\<culture>\help_<culture>.chm. The second is
            // <base>\resources\help_<culture>.chm. The last is <base>\resources\help_en-us.chm.
            hpFilePath = AppDomain.CurrentDomain.BaseDirectory + @"\" + cultureInfo + @"\" + localHelpFile;
            if (!File.Exists(hpFilePath))
            {
                hpFilePath = AppDomain.CurrentDomain.BaseDirectory + resFilePath + localHelpFile;
            }

            if (!File.Exists(hpFilePath))
            {
                // The existence of the fallback file is not checked, so its path is returned even
                // if the file is absent.
                hpFilePath = AppDomain.CurrentDomain.BaseDirectory + resFilePath + deDefalutHelpPath;
            }

            // The "::/" suffix and the intro page are appended to whichever file path was chosen.
            hpFilePath = hpFilePath + suffixpath + pagepath;
            return hpFilePath;
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Construct default OTAP Key
        /// </summary>
        /// <param name="key">PCR Key base</param>
        /// <returns>PCR key base</returns>
        protected PCRKeyBase GetDefaultOTAPKey(PCRKeyBase key)
        {
            // Fills an OTAP key with the lowest free ID from 1 to 65535, a generated alias and the
            // value "1". Any other key type is returned untouched.
            var keyOTAP = key as PCROTAPKey;

            if (keyOTAP == null)
            {
                return key;
            }

            const int DEFAULT_KEY_ID = 1;
            var keyAlias = this.GenerateKeyAlias(Resources.OTAP_Authentication_Key_Prefix);
            IList<Int32> availableKeyIDs = new List<Int32>();
            IList<string> availableKeyAlias = new List<string>();
            // Lists the existing server keys of the same type, using the service and key type that
            // match this key.
            var serverKeyList = this.GetKeyService(key).ListMatrixKeys(this.GetKeyType(key));
            // All 65535 candidate IDs are built first. Each Remove below scans this list, so the
            // cost grows with the number of server keys.
            for (int i = 1; i <= 65535; i++)
            {
                availableKeyIDs.Add(i);
            }

            if (serverKeyList != null)
            {
                foreach (var matrixKey in serverKeyList)
                {
                    // Every server key in this list must be a MatrixOTAPKey, or the cast gives
                    // null and the next line throws.
                    MatrixOTAPKey otapKey = matrixKey as MatrixOTAPKey;
                    availableKeyIDs.Remove(otapKey.Id);
                    availableKeyAlias.Add(otapKey.Alias);
                }
            }

            // Example: server IDs {1, 2, 4} leave 3 as the first free entry, so KeyID becomes 3.
            // If every ID is taken, the value falls back to 1.
            Int32 firstAvailableKeyID = DEFAULT_KEY_ID;
            if (availableKeyIDs.Count > 0)
            {
                firstAvailableKeyID = availableKeyIDs[0];
            }

            // The alias check is exact and case-sensitive against existing aliases. A clash, or a
            // length over 16 characters, clears the alias to an empty string.
            if (availableKeyAlias.Contains(keyAlias) || keyAlias.Length > 16)
            {
                keyAlias = String.Empty;
            }
            keyOTAP.KeyID = firstAvailableKeyID;
            keyOTAP.Alias = keyAlias;
            keyOTAP.KeyValue = "1";
            return keyOTAP;
        }

        /// <summary>
        /// Construct default Privacy
        /// </summary>
        /// <param name="key">PCR Key base</param>
        /// <returns>PCR key base</returns>
        protected PCRKeyBase GetDefaultPrivacyKey(PCRKeyBase key)
        {
            // Same scheme as the OTAP default, but for privacy keys, with IDs limited to 1 through
            // 255 and a different alias prefix.
            var keyPrivacy = key as PCRPrivacyKey;

            if (keyPrivacy == null)
            {
                return key;
            }

            const int DEFAULT_KEY_ID = 1;
            var keyAlias = this.GenerateKeyAlias(Resources.General_PrivacyKey_Prefix);

            IList<Int32> availableKeyIDs = new List<Int32>();
            IList<string> availableKeyAlias = new List<string>();
            var serverKeyList = this.GetKeyService(key).ListMatrixKeys(this.GetKeyType(key));
            // Only 255 candidate IDs exist. When all are taken, the fallback of 1 is used even
            // though that ID is already in use.
            for (int i = 1; i <= 255; i++)
            {
                availableKeyIDs.Add(i);
            }

            if (serverKeyList != null)
            {
                foreach (var matrixKey in serverKeyList)
                {
                    // Every server key here must be a MatrixPrivacyKey, or reading Id throws.
                    var privacyKey = matrixKey as MatrixPrivacyKey;
                    int keyId = privacyKey.Id;
                    availableKeyIDs.Remove(keyId);
                    availableKeyAlias.Add(matrixKey.Alias);
                }
            }

            Int32 firstAvailableKeyID = DEFAULT_KEY_ID;
            if (availableKeyIDs.Count > 0)
            {
                firstAvailableKeyID = availableKeyIDs[0];
            }

            // As with OTAP keys, a taken or over-long alias becomes empty.
            if (availableKeyAlias.Contains(keyAlias) || keyAlias.Length > 16)
            {
                keyAlias = String.Empty;
            }
            keyPrivacy.KeyID = firstAvailableKeyID;
            keyPrivacy.Alias = keyAlias;
            keyPrivacy.KeyValue = "1";

            return keyPrivacy;
        }

        /// <summary>
        /// Construct default RAS key
        /// </summary>
        /// <param name="key">PCR Key base</param>
        /// <returns>PCR key base</returns>
        protected PCRKeyBase GetDefaultRASKey(PCRKeyBase key)
        {
            // generate a new RAS Key and alias
            var keyRAS = key as PCRRASKey;

            if (keyRAS == null)
            {
                return key;
            }

            // A RAS key gets no ID. Only the alias is checked against the server, and the value is
            // fixed at "000000".
            IList<string> availableKeyAlias = new List<string>();
            var serverKeyList = this.GetKeyService(key).ListMatrixKeys(this.GetKeyType(key));

            if (serverKeyList != null)
            {
                foreach (var matrixKey in serverKeyList)
                {
                    availableKeyAlias.Add(matrixKey.Alias);
                }
            }

            keyRAS.Alias = this.GenerateKeyAlias(Resources.RAS_Key_Prefix);
            // The generated alias is cleared if it already exists or is longer than 16 characters.
            if (availableKeyAlias.Contains(keyRAS.Alias) || keyRAS.Alias.Length > 16)
            {
                keyRAS.Alias = string.Empty;
            }
            keyRAS.KeyValue = "000000";

            return keyRAS;
        }

        /// <summary>
        /// Construct default Symmetric Key
        /// </summary>
        /// <param name="key">PCR Key base</param>
        /// <returns>PCR key base</returns>
        protected PCRKeyBase GetDefaultSymmetricKey(PCRKeyBase key)
        {
            // Same scheme as the privacy default, for symmetric keys: lowest free ID in 1 through
            // 255, a generated alias and the value "1".
            var keySymmetric = key as PCRSymmetricKey;

            if (keySymmetric == null)
            {
                return key;
            }

            IList<Int32> availableKeyIDs = new List<Int32>();
            IList<string> availableKeyAlias = new List<string>();
            const int DEFAULT_KEY_ID = 1;

            var keyAlias = this.GenerateKeyAlias(Resources.General_SymmetricKey_Prefix);
            var serverKeyList = this.GetKeyService(key).ListMatrixKeys(this.GetKeyType(key));

            for (int i = 1; i <= 255; i++)
            {
                availableKeyIDs.Add(i);
            }

            if (serverKeyList != null)
            {
                foreach (var matrixKey in serverKeyList)
                {
                    // Every server key here must be a MatrixSymmetricKey, or reading Id throws.
                    var symmetricKey = matrixKey as MatrixSymmetricKey;
                    int keyId = symmetricKey.Id;
                    availableKeyIDs.Remove(keyId);
                    availableKeyAlias.Add(matrixKey.Alias);
                }
            }

            // Example: server IDs {1, 3} give KeyID 2. An empty or null server list gives 1.
            Int32 firstAvailableKeyID = DEFAULT_KEY_ID;
            if (availableKeyIDs.Count > 0)
            {
                firstAvailableKeyID = availableKeyIDs[0];
            }

            if (availableKeyAlias.Contains(keyAlias) || keyAlias.Length > 16)
            {
                keyAlias = string.Empty;
            }

            keySymmetric.KeyID = firstAvailableKeyID;
            keySymmetric.Alias = keyAlias;
            keySymmetric.KeyValue = "1";

            return keySymmetric;
        }


        /// <summary>
        /// Get the key service
        /// </summary>
        /// <param name="key">PCR Key base</param>
        /// <returns>matrix keys</returns>
        protected IKeyService GetKeyService(PCRKeyBase key)
        {
            // The type checks run in the same order as in GetKeyType, and the two must stay
            // aligned. An unknown key type throws NotImplementedException.
            if (key is PCROTAPKey)
            {
                return ServiceContainer.Instance.OTAPKeyService;
            }
            else if (key is PCRPrivacyKey)
            {
                return ServiceContainer.Instance.PrivacyKeyService;
            }
            else if (key is PCRRASKey)
            {
                return ServiceContainer.Instance.RASKeyService;
            }
            else if (key is PCRSymmetricKey)
            {
                return ServiceContainer.Instance.SymmetricKeyService;
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// Get Key type
        /// </summary>
        /// <param name="key">PCR Key base</param>
        /// <returns>key type</returns>
        protected MatrixKeyType GetKeyType(PCRKeyBase key)
        {
            // Returns the server key type that matches the service chosen by GetKeyService. Any
            // other key type throws.
            if (key is PCROTAPKey)
            {
                return MatrixKeyType.OTAPKey;
            }
            else if (key is PCRPrivacyKey)
            {
                return MatrixKeyType.PrivacyKey;
            }
            else if (key is PCRRASKey)
            {
                return MatrixKeyType.RASKey;
            }
            else if (key is PCRSymmetricKey)
            {
                return MatrixKeyType.SymmetricKey;
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// Generate key alias
        /// </summary>
        /// <param name="prefix">prefix of the key alias</param>
        /// <returns>key alias</returns>
        private string GenerateKeyAlias(string prefix)
        {
            // Asks the server for one default name under the "PCRKey" generator. Every "PCRKey"
            // and every hyphen is removed from it, and the rest is appended to the prefix. For
            // example, "PCRKey-7" becomes prefix + "7".
            var keyAlias = string.Empty;
            var generatorParams = new List<KeyValuePair<string, int>>();
            generatorParams.Add(new KeyValuePair<string, int>("PCRKey", 1));
            var defaultSetNames = ServerAccessor.GetInstance(true).GenerateDefaultSetName(generatorParams);
            // If the server returns no entry, or a null or empty name list, the suffix stays empty
            // and the alias is the bare prefix.
            if (defaultSetNames.Count > 0 && defaultSetNames[0].Value != null && defaultSetNames[0].Value.Count > 0)
            {
                keyAlias = defaultSetNames[0].Value[0].Replace("PCRKey", "").Replace("-", "");
            }

            // Formatting two strings with the current culture is plain concatenation of prefix and
            // suffix.
            return string.Format(CultureInfo.CurrentCulture, "{0}{1}", prefix, keyAlias);            
        }

        #endregion
    }
}
