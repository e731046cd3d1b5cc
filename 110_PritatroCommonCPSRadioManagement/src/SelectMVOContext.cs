/*
 * Backs a dialog for choosing a model definition for radios, in one of two modes held in
 * CurrentMode. Five selections (product family, version, product identifier, model number and
 * flash code) each raise the normal PropertyChanged and then a dedicated event. A listener can
 * therefore refill the next choice list in the chain without filtering by property name. A region
 * choice is written to user settings whenever it changes, and three radio properties hold the
 * radios to apply to, the radios that already have a definition, and the chosen source radio.
 * Apart from CurrentMode, setters notify even while IsLoading is true.
 */
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class SelectMVOContext : ContextBase
    {
        #region events
        public event System.ComponentModel.PropertyChangedEventHandler SelectedProductFamilyPropertyChanged;
        public event System.ComponentModel.PropertyChangedEventHandler SelectedVersionPropertyChanged;
        public event System.ComponentModel.PropertyChangedEventHandler SelectedProductIdentifierPropertyChanged;
        public event System.ComponentModel.PropertyChangedEventHandler SelectedModelNumberPropertyChanged;
        public event System.ComponentModel.PropertyChangedEventHandler FlashCodePropertyChanged;

        #endregion

        /// <summary>
        /// MVOMODE is 1 and RADIOMODE is 0. Because currentMode defaults to 0, a new context starts
        /// in the existing-radio mode.
        /// </summary>
        public const int MVOMODE = 1;
        public const int RADIOMODE = 0;

        /// <summary>
        /// The modes of CurrentMode by what they do: a new radio from the chosen model, version
        /// and options, or a copy of a radio the server holds.
        /// </summary>
        public static class SelectMVOMode
        {
            public const int AddNewRadio = MVOMODE;
            public const int UsingExistedRadio = RADIOMODE;
        }

        private int currentMode;
        /// <summary>
        /// The radio lists start empty rather than null, so bindings and Add calls work before
        /// anything is assigned.
        /// </summary>
        private ObservableCollection<RadioBase> radiosToApplyMVO = new ObservableCollection<RadioBase>();
        private ObservableCollection<RadioBase> radiosHaveMVO = new ObservableCollection<RadioBase>();
        private RadioBase selectedMVORadio;

        private ProductFamily productFamily;
        private string version;

        private string productIdentifier;
        private string modelNumber;

        private string flashCode;
        /// <summary>
        /// These option lists start empty, not null. regionItems starts null.
        /// </summary>
        private ObservableCollection<ProductFamily> productFamilyList = new ObservableCollection<ProductFamily>();
        private ObservableCollection<string> versionList = new ObservableCollection<string>();
        private ObservableCollection<string> productIdentifierList = new ObservableCollection<string>();

        private ObservableCollection<string> modelNumberList = new ObservableCollection<string>();
        /// <summary>
        /// Stays null until RegionList is assigned, and selectedRegion stays unset until then.
        /// </summary>
        private ObservableCollection<RegionName> regionItems;
        private RegionName selectedRegion;

        /// <summary>
        /// The options a new radio of the chosen model can have; the radio is made with all of them.
        /// </summary>
        public ObservableCollection<MVOOption> AvailableOptions { get; } = new ObservableCollection<MVOOption>();

        public int CurrentMode
        {
            get { return currentMode; }
            set
            {
                if (value != currentMode)
                {
                    currentMode = value;
                    // A mode change during loading is stored silently, unlike the selection
                    // setters below.
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => CurrentMode);
                    }
                }
            }
        }

        public ObservableCollection<ProductFamily> AvailableProductFamily
        {
            get
            {
                return productFamilyList;
            }
            set
            {
                if (value != productFamilyList)
                {
                    productFamilyList = value;
                    RaisePropertyChanged(() => AvailableProductFamily);
                }
            }
        }

        public ObservableCollection<string> AvailableVersions
        {
            get
            {
                return versionList;
            }
            set
            {
                if (value != versionList)
                {
                    versionList = value;
                    RaisePropertyChanged(() => AvailableVersions);
                }
            }
        }

        public ObservableCollection<string> AvailableProductIdentifiers
        {
            get
            {
                return productIdentifierList;
            }
            set
            {
                if (value != productIdentifierList)
                {
                    productIdentifierList = value;
                    RaisePropertyChanged(() => AvailableProductIdentifiers);
                }
            }
        }

        public ObservableCollection<string> AvailableModelNumbers
        {
            get
            {
                return modelNumberList;
            }
            set
            {
                if (value != modelNumberList)
                {
                    modelNumberList = value;
                    RaisePropertyChanged(() => AvailableModelNumbers);
                }
            }
        }

        public ProductFamily SelectedProductFamily
        {
            get
            {
                return productFamily;
            }
            set
            {
                if (value != productFamily)
                {
                    productFamily = value;
                    RaisePropertyChanged(() => SelectedProductFamily);
                    // The dedicated event fires only after a real change and after
                    // PropertyChanged. The null check skips it when nothing is subscribed.
                    if (SelectedProductFamilyPropertyChanged != null)
                    {
                        SelectedProductFamilyPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("SelectedProductFamily"));
                    }
                }
            }
        }

        public string SelectedVersion
        {
            get
            {
                // Returns the stored version selection.
                return version;
            }
            set
            {
                // String inequality compares text, so an equal version string raises neither the
                // normal nor the dedicated event.
                if (value != version)
                {
                    version = value;
                    RaisePropertyChanged(() => SelectedVersion);
                    if (SelectedVersionPropertyChanged != null)
                    {
                        SelectedVersionPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("SelectedVersion"));
                    }
                }
            }
        }

        public string SelectedProductIdentifier
        {
            get
            {
                return productIdentifier;
            }
            set
            {
                if (value != productIdentifier)
                {
                    productIdentifier = value;
                    RaisePropertyChanged(() => SelectedProductIdentifier);
                    if (SelectedProductIdentifierPropertyChanged != null)
                    {
                        SelectedProductIdentifierPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("SelectedProductIdentifier"));
                    }
                }
            }
        }

        public string SelectedModelNumber
        {
            get
            {
                return modelNumber;
            }
            set
            {
                if (value != modelNumber)
                {
                    modelNumber = value;
                    RaisePropertyChanged(() => SelectedModelNumber);
                    if (SelectedModelNumberPropertyChanged != null)
                    {
                        SelectedModelNumberPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("SelectedModelNumber"));
                    }
                }
            }
        }

        public ObservableCollection<RegionName> RegionList
        {
            get { return regionItems; }
            set
            {
                if (value != regionItems)
                {
                    regionItems = value;
                    RaisePropertyChanged(() => RegionList);
                }
            }
        }

        public RegionName SelectedRegion
        {
            get { return selectedRegion; }
            set
            {
                if (value != selectedRegion)
                {
                    selectedRegion = value;
                    RaisePropertyChanged(() => SelectedRegion);

                    // The settings hold the region's text form, and Save is called only when that
                    // text differs. Reselecting the stored region therefore writes nothing.
                    if (UserConfig.Settings.LastRegionForNewRadio != selectedRegion.ToString())
                    {
                        UserConfig.Settings.LastRegionForNewRadio = selectedRegion.ToString();
                        UserConfig.Settings.Save();
                    }
                }
            }
        }

        public string FlashCode
        {
            get
            {
                return flashCode;
            }
            set
            {
                if (value != flashCode)
                {
                    flashCode = value;
                    RaisePropertyChanged(() => FlashCode);
                    if (FlashCodePropertyChanged != null)
                    {
                        // Like the other four selections, listeners receive this sender and the
                        // property name "FlashCode".
                        FlashCodePropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("FlashCode"));
                    }
                }
            }
        }

        public ObservableCollection<RadioBase> RadiosToApplyMVO
        {
            get
            {
                return radiosToApplyMVO;
            }
            set
            {
                if (value != radiosToApplyMVO)
                {
                    // Replacing the collection notifies, but changes inside it are reported only
                    // through the collection's own events.
                    radiosToApplyMVO = value;
                    RaisePropertyChanged(() => RadiosToApplyMVO);
                }
            }
        }

        public ObservableCollection<RadioBase> RadiosHaveMVO
        {
            get
            {
                return radiosHaveMVO;
            }
            set
            {
                if (value != radiosHaveMVO)
                {
                    radiosHaveMVO = value;
                    RaisePropertyChanged(() => RadiosHaveMVO);
                }
            }
        }

        public RadioBase SelectedMVORadio
        {
            get
            {
                return selectedMVORadio;
            }
            set
            {
                if (value != selectedMVORadio)
                {
                    // The chosen source radio is stored by reference and notified on change.
                    // Clearing it to null counts as a change.
                    selectedMVORadio = value;
                    RaisePropertyChanged(() => SelectedMVORadio);
                }
            }
        }
    }
}
