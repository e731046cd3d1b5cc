/*
 * Holds the choices made in a firmware selection dialog: the codeplug list and choice, the
 * firmware lists, the system key data list and choice, and flags recording whether OK or Cancel
 * ran. The firmware choice is kept in two linked forms, a display string and a Firmware object.
 * Setting the object writes its FullName into the string, and reading the object searches
 * Firmwares for an entry whose name and version both appear in that string. ErrorVisibility is
 * derived from SystemIDs and shows an error when none are loaded. Most setters notify only on a
 * real change, but FirmwaresForMaxCodeplugVersion, MaxCodeplugVersion and the plain
 * auto-properties never notify.
 */
using System.Collections.ObjectModel;
using System.Linq;
using ASK.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class SelectFirmwareContext : ContextBase
    {
        #region Private Members
        private bool isRecover = false;
        private ObservableCollection<string> codeplugs = null;
        private ObservableCollection<Firmware> firmwares = null;
        private ObservableCollection<Firmware> firmwaresForMaxCodeplugVersion = null;
        private ObservableCollection<ISystemKeyData> systemIDs = null;
        private string selectedCodeplug = null;
        private string maxCodeplugVersion = null;
        private string selectedFirmwareInfo = null;
        private Firmware selectedFirmware = null;
        private ISystemKeyData selectedSystemID = null;
        private bool okCommandExecuted = false;
        private bool cancelCommandExecuted = false;

        #endregion

        #region Public Members
        public BatchOperationJobContainer JobContainer { get; set; }
        public bool IsRecover
        {
            get { return isRecover; }
            set
            {
                if (value != isRecover)
                {
                    isRecover = value;

                    RaisePropertyChanged(() => IsRecover);
                }
            }
        }

        public bool OKCommandExecuted
        {
            get { return okCommandExecuted; }
            set
            {
                if (value != okCommandExecuted)
                {
                    okCommandExecuted = value;

                    RaisePropertyChanged(() => OKCommandExecuted);
                }
            }
        }

        public bool CancelCommandExecuted
        {
            get { return cancelCommandExecuted; }
            set
            {
                if (value != cancelCommandExecuted)
                {
                    cancelCommandExecuted = value;

                    RaisePropertyChanged(() => CancelCommandExecuted);
                }
            }
        }
        
        public ObservableCollection<string> Codeplugs
        {
            get { return codeplugs; }
            set
            {
                if (value != codeplugs)
                {
                    codeplugs = value;

                    RaisePropertyChanged(() => Codeplugs);
                }
            }
        }

        public ObservableCollection<Firmware> Firmwares
        {
            get { return firmwares; }
            set
            {
                if (value != firmwares)
                {
                    firmwares = value;

                    RaisePropertyChanged(() => Firmwares);
                }
            }
        }

        /// <summary>
        /// Replacing this list raises no change notification, as with MaxCodeplugVersion, so a view
        /// bound to it keeps the earlier instance.
        /// </summary>
        public ObservableCollection<Firmware> FirmwaresForMaxCodeplugVersion
        {
            get { return firmwaresForMaxCodeplugVersion; }
            set
            {
                if (value != firmwaresForMaxCodeplugVersion)
                {
                    firmwaresForMaxCodeplugVersion = value;
                }
            }
        }

        public ObservableCollection<ISystemKeyData> SystemIDs
        {
            get { return systemIDs; }
            set
            {
                if (value != systemIDs)
                {
                    systemIDs = value;

                    RaisePropertyChanged(() => SystemIDs);
                }
            }
        }

        public string SelectedCodeplug
        {
            get { return selectedCodeplug; }
            set
            {
                // String inequality compares text, so assigning an equal string held in another
                // instance raises nothing.
                if (value != selectedCodeplug)
                {
                    selectedCodeplug = value;

                    RaisePropertyChanged(() => SelectedCodeplug);
                }
            }
        }

        public string MaxCodeplugVersion
        {
            get { return maxCodeplugVersion; }
            set
            {
                if (value != maxCodeplugVersion)
                {
                    maxCodeplugVersion = value;
                }
            }
        }

        public ISystemKeyData SelectedSystemID
        {
            get { return selectedSystemID; }
            set
            {
                if (value != selectedSystemID)
                {
                    selectedSystemID = value;

                    RaisePropertyChanged(() => SelectedSystemID);
                }
            }
        }

        /// <summary>
        /// These auto-properties store values with no change notification.
        /// </summary>
        public ObservableCollection<RadioBase> Radios { get; set; }
        public ObservableCollection<TemplateBase> Templates { get; set; }
        public bool IsASKDialogVisible { get; set; }
        public bool IsRefresh { get; set; }
        public string CodeplugVersion { get; set; }

        public string SelectedFirmwareInfo
        {
            get { return selectedFirmwareInfo; }
            set
            {
                if (value != selectedFirmwareInfo)
                {
                    selectedFirmwareInfo = value;
                    
                    RaisePropertyChanged(() => SelectedFirmwareInfo);
                }
            }
        }

        public Firmware SelectedFirmware
        {
            get
            {
                // Without info text, the stored object is returned as is. With text, Firmwares
                // must already be assigned, because the loop walks it.
                if (SelectedFirmwareInfo != null)
                {
                    foreach (Firmware fw in Firmwares)
                    {
                        // Only entries with no Codeplug qualify, and the match is by substring.
                        // Info text "Alpha 2.10" accepts a firmware named "Alpha" with version
                        // "2.1" as well as "2.10", and the first such entry in list order wins.
                        if (string.IsNullOrEmpty(fw.Codeplug) 
                            && SelectedFirmwareInfo.Contains(fw.Version) 
                            && SelectedFirmwareInfo.Contains(fw.Name))
                        {
                            selectedFirmware = fw;
                            break;
                        }
                    }
                }

                // When no entry matches, the object last stored by this loop or by the setter is
                // returned.
                return selectedFirmware;
            }
            set
            {
                if (value != selectedFirmware)
                {
                    selectedFirmware = value;

                    // A firmware that has a Codeplug leaves SelectedFirmwareInfo unchanged, so a
                    // later read of this property re-derives its result from that earlier text.
                    if (selectedFirmware == null)
                    {
                        SelectedFirmwareInfo = null;
                    }
                    else if (string.IsNullOrEmpty(selectedFirmware.Codeplug))
                    {
                        SelectedFirmwareInfo = selectedFirmware.FullName;
                    }

                    // Both events are raised even when the info text did not change, so bindings
                    // on either property refresh after every real firmware change.
                    RaisePropertyChanged(() => SelectedFirmware);
                    RaisePropertyChanged(() => SelectedFirmwareInfo);
                }
            }
        }

        public Visibility ErrorVisibility
        {
            get
            {
                // Computed on each read and never notified on its own. Hidden keeps the element's
                // layout space while invisible, and a null or empty SystemIDs list shows the
                // error.
                if (SystemIDs == null || SystemIDs.Count == 0)
                {
                    return Visibility.Visible;
                }

                return Visibility.Hidden;
            }
        }
        #endregion
    }
}
