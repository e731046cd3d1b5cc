/*
 * Backs a radio update view where the user picks a key type, then one system key of that type,
 * with write-protect and enable flags following those choices. Setting SelectedkeyType filters
 * AllSystemKeys through GetKeysbyTpye into SystemKeysByType and selects its first entry, or null.
 * That selection's setter sets the enable flags from its SystemID, and the key type setter then
 * overrides them. AllSystemKeys must therefore be assigned before a key type is chosen. Each
 * selection change also clears WriteProtect.
 */
using System.Collections.ObjectModel;
using System.Linq;
using ASK.Interface;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class UpdateRadioContext : ContextBase
    {
        /// <summary>
        /// AllSystemKeys and AttachedKeys raise no change notification when replaced, unlike the
        /// other collection properties.
        /// </summary>
        ObservableCollection<ISystemKeyData> allSystemKeys;
        ObservableCollection<ISystemKeyData> attachedKeys;
        ObservableCollection<ISystemKeyData> systemKeysByType;
        ISystemKeyData systemKeyFormRadio;
        ISystemKeyData selectSystemKeyData;
        bool writeProtect;
        ObservableCollection<KeyType> keyTypes;
        KeyType selectedkeyType;
        string strProcStatus;
        bool writeProtectEnable;
        bool updateRadioEnable;

        public System.Collections.Generic.List<RadioBase> ToUpdateRadioList { get; set; }

        public ObservableCollection<KeyType> KeyTypes
        {
            get
            {
                return keyTypes;
            }
            set
            {
                if (value != keyTypes)
                {
                    keyTypes = value;
                    RaisePropertyChanged(() => KeyTypes);
                }
            }
        }

        public ObservableCollection<ISystemKeyData> AllSystemKeys
        {
            get
            {
                return allSystemKeys;
            }
            set
            {
                if (value != allSystemKeys)
                {
                    allSystemKeys = value;
                }
            }
        }

        public ObservableCollection<ISystemKeyData> AttachedKeys
        {
            get
            {
                return attachedKeys;
            }
            set
            {
                if (value != attachedKeys)
                {
                    attachedKeys = value;
                }
            }
        }

        public ISystemKeyData SystemKeyFormRadio
        {
            get
            {
                return systemKeyFormRadio;
            }
            set
            {
                if (value != systemKeyFormRadio)
                {
                    systemKeyFormRadio = value;
                    RaisePropertyChanged(() => SystemKeyFormRadio);
                }
            }
        }

        public ObservableCollection<ISystemKeyData> SystemKeysByType
        {
            get
            {
                return systemKeysByType;
            }
            set
            {
                if (value != systemKeysByType)
                {
                    systemKeysByType = value;
                    RaisePropertyChanged(() => SystemKeysByType);
                }
            }
        }

        public ISystemKeyData SelectSystemKeyData
        {
            get
            {
                return selectSystemKeyData;
            }
            set
            {
                if (value != selectSystemKeyData)
                {
                    // Any change of key, including to null, clears the write-protect choice first.
                    WriteProtect = false;
                    selectSystemKeyData = value;

                    if (selectSystemKeyData!=null)
                    {
                        // Enable flags by SystemID: 0 disables both, 1 allows updating without
                        // write protect, and any other value enables both; for example SystemID 5
                        // gives WriteProtectEnable true and UpdateRadioEnable true. A null key
                        // disables both.
                        if (selectSystemKeyData.SystemID == 0)
                        {
                            WriteProtectEnable = false;
                            UpdateRadioEnable = false;
                        }
                        else if (selectSystemKeyData.SystemID == 1)
                        {
                            WriteProtectEnable = false;
                            UpdateRadioEnable = true;
                        }
                        else
                        {
                            WriteProtectEnable = true;
                            UpdateRadioEnable = true;
                        }
                    }
                    else
                    {
                        WriteProtectEnable = false;
                        UpdateRadioEnable = false;
                    }
                    // The selection notification is raised after the enable flags, so a listener
                    // reacting to it already sees the new flag values.
                    RaisePropertyChanged(() => SelectSystemKeyData);
                   
                   
                }
            }
        }

        public KeyType SelectedkeyType
        {
            get
            {
                return selectedkeyType;
            }
            set
            {
                if (value != selectedkeyType)
                {
                    selectedkeyType = value;
                    // WriteProtect is cleared here, and again by SelectSystemKeyData if the
                    // selected key changes.
                    WriteProtect = false;
                    // GetKeysbyTpye reads the allSystemKeys field; if that field is still null,
                    // the Where call throws ArgumentNullException.
                    SystemKeysByType = this.GetKeysbyTpye(allSystemKeys, selectedkeyType);
                    // Assigning the first key runs SelectSystemKeyData's setter, which sets the
                    // enable flags from its SystemID; if the same instance was already selected,
                    // that setter does nothing.
                    SelectSystemKeyData = SystemKeysByType.Count > 0 ? SystemKeysByType[0] : null;
                    // These assignments override whatever SelectSystemKeyData just set: LTR
                    // enables updating only, and every other type disables both. Trace: MotoTrbo
                    // with a first key of SystemID 5 gives both flags true from the key, then both
                    // false here.
                    if (selectedkeyType == KeyType.LTR)
                    {
                        WriteProtectEnable = false;
                        UpdateRadioEnable = true;
                    }
                    else
                    {
                        WriteProtectEnable = false;
                        UpdateRadioEnable = false;
                    }
                    // Raised last, after the filtered list, the selection and the flags are all
                    // updated.
                    RaisePropertyChanged(() => SelectedkeyType);
                }
            }
        }

        public bool WriteProtect
        {
            get
            {
                return writeProtect;
            }
            set
            {
                if (value != writeProtect)
                {
                    writeProtect = value;
                    RaisePropertyChanged(() => WriteProtect);
                }
            }
        }

        public string StrProcStatus
        {
            get
            {
                return strProcStatus;
            }
            set
            {
                if (value != strProcStatus)
                {
                    strProcStatus = value;
                    RaisePropertyChanged(() => StrProcStatus);
                }
            }
        }

        public bool WriteProtectEnable
        {
            get
            {
                return writeProtectEnable;
            }
            set
            {
                if (value != writeProtectEnable)
                {
                    writeProtectEnable = value;
                    RaisePropertyChanged(() => WriteProtectEnable);
                }
            }
        }

        public bool UpdateRadioEnable
        {
            get
            {
                return updateRadioEnable;
            }
            set
            {
                if (value != updateRadioEnable)
                {
                    updateRadioEnable = value;
                    RaisePropertyChanged(() => UpdateRadioEnable);
                }
            }
        }

        /// <summary>
        /// Builds a new collection from the given keys for one type. AllKey yields at most the
        /// first matching key, LTR and MotoTrbo yield every match in source order, and any other
        /// type yields an empty collection.
        /// </summary>
        private ObservableCollection<ISystemKeyData> GetKeysbyTpye(ObservableCollection<ISystemKeyData> allSystemKeys, KeyType type)
        {
            ObservableCollection<ISystemKeyData> temp = new ObservableCollection<ISystemKeyData>();
            if (type == KeyType.AllKey)
            {
                // FirstOrDefault returns null when no AllKey entry exists, and that null is still
                // added, so the result holds one null item; the caller then selects null because
                // Count is 1.
                temp.Add(allSystemKeys.Where(item => item.Type == KeyType.AllKey).FirstOrDefault());
                return temp;
            }
            else if (type == KeyType.LTR)
            {
                // ToList takes a snapshot of the matches before they are copied into the new
                // collection.
                foreach (ISystemKeyData item in allSystemKeys.Where(item => item.Type == KeyType.LTR).ToList())
                {
                    temp.Add(item);
                }
            }
            else if (type == KeyType.MotoTrbo)
            {
                foreach (ISystemKeyData item in allSystemKeys.Where(item => item.Type == KeyType.MotoTrbo).ToList())
                {
                    temp.Add(item);
                }
            }
            return temp;
        }
    }
}
