/*
 * Backs the model, version and option selection window through cascading choices. Setting the
 * product identifier reloads the model list, setting the model list selects its first model, and
 * setting the model rebuilds the option list; changing the version reruns the model step.
 * curProductFamily and curRegion must be set before any list is read, because every lookup passes
 * them. SelectedMVO assembles the current choices into an MVOEntry, and the two command properties
 * wrap SubMVOSelected and CmdMVOSerializedString for the window's buttons.
 */
using BL.OperationsForTest;
using Client.Commands.AFile;
using Client.Commands.ConstraintTest;
using Client.Controller;
using Client.Lib;
using Pritatro.CommonCPS.Server.EntityModel;
using RMCBLL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Client.Commands
{
    public class MVOSelectionViewModel : ObservableObject
    {
        /// <summary>
        /// Holds the product identifier list, which is filled on its first read.
        /// </summary>
        private IList<string> productFamily = new List<string>();
        private IList<string> models = new List<string>();
        private IList<string> versions = new List<string>();

        private string selectedProductIdentifier;
        private string selectedModel;
        private string selectedVersion;

        /// <summary>
        /// Option rows for the selected model; each row carries an alias, an option ID and a check
        /// state.
        /// </summary>
        private ObservableCollection<HOptions> options = new ObservableCollection<HOptions>();

        #region commands
        SubMVOSelected _cmdMVOSelected = new SubMVOSelected();
        CmdMVOSerializedString _MVOSerializedStringCommand = new CmdMVOSerializedString();

        #endregion

        public MVOSelectionViewModel()
        {
           
        }
        private MVOSelectionWindow _selfWindow = null;
        public MVOSelectionWindow SelfWindow
        {
            get { return _selfWindow; }
            set { _selfWindow = value; }
        }

        private ProductFamily _curProductFamily;
        public ProductFamily curProductFamily
        {
            get { return _curProductFamily; }
            set { _curProductFamily = value; }
        }

        private RegionName _curRegion;
        public RegionName curRegion
        {
            get { return _curRegion; }
            set { _curRegion = value; }
        }

        public IList<string> ProductIdentifier
        {
            get
            {
                // The list is loaded only while it is empty, so the service is queried once and
                // later reads reuse the cached entries.
                if (productFamily.Count == 0)
                {
                    var productIdentifiers = RMCBLLFactory.Get_FeatureOperations_SingleInstance()
                        .GetProductIdentifierList(curProductFamily, GetSelectedVer(), curRegion);
                    foreach (var productIdentifier in productIdentifiers)
                    {
                        productFamily.Add(productIdentifier);
                    }
                    //adding no mvo option
                    productFamily.Add("NOMVO");
                }

                // Because NOMVO is always appended, the list has at least one entry and index 0 is
                // valid. For example, identifiers A and B give A, B, NOMVO with A selected, and
                // the setter then loads A's models.
                SelectedProductIdentifier = productFamily[0];
                return productFamily;
            }
        }

        public string SelectedProductIdentifier
        {
            get
            {
                // When nothing is selected yet, reading ProductIdentifier assigns its first entry
                // through the setter, so this line reads that same value.
                if (String.IsNullOrEmpty(selectedProductIdentifier) && ProductIdentifier.Count > 0)
                {
                    selectedProductIdentifier = ProductIdentifier[0];
                }
                return selectedProductIdentifier;
            }
            set
            {
                selectedProductIdentifier = value;
                // The model lookup uses the selected version, which is null when no version is
                // chosen. Assigning Models then selects the first model and reloads the options.
                Models = RMCBLLFactory.Get_FeatureOperations_SingleInstance()
                        .GetModelNumberList(curProductFamily, GetSelectedVer(), selectedProductIdentifier, curRegion);
            }
        }

       public  BLVersion GetSelectedVer()
        {
            // Null and empty both mean no version is chosen; otherwise the string is parsed back
            // into a BLVersion, such as a value taken from the Versions list.
            if (String.IsNullOrEmpty(selectedVersion))
            {
                return null;
            }
            else
                return new BLVersion(selectedVersion);
        }
       
        public IList<string> Models
        {
            get
            {
                return models;
            }
            set
            {
                models = value;
                RaisePropertyChanged("Models");
                // An empty model list sets SelectedModel to an empty string, which clears the
                // options.
                if (models.Count > 0)
                {
                    SelectedModel = models[0];
                }
                else
                {
                    SelectedModel = String.Empty;
                }
            }
        }

        public string SelectedModel
        {
            get
            {   //initialize
                // Falls back to the first model without running the setter, so this read loads no
                // options.
                if (String.IsNullOrEmpty(selectedModel) && Models.Count > 0)
                {
                    selectedModel = Models[0];                    
                }

                return selectedModel;
            }
            set 
            {
                selectedModel = value;
                RaisePropertyChanged("SelectedModel");
                // SelectedMVO depends on the model, so its binding is told to re-read as well.
                RaisePropertyChanged("SelectedMVO");

                if (String.IsNullOrEmpty(selectedModel))
                {
                    Options = new ObservableCollection<HOptions>();
                }
                else
                { 
                    // Options combine two lookups for the same family, version and region: first
                    // the chosen model's options, then those listed under the SupportedFPSOptions
                    // key. Every row starts unselected.
                    List<HOption> modelOptions = ((IConstructorTest)BLOperationsForTest_Factory.SingleInstance).GetAvailableOptions(
                       curProductFamily, GetSelectedVer(), selectedModel,curRegion);
                    ObservableCollection<HOptions> optionItems = new ObservableCollection<HOptions>();
                    foreach (HOption hOption in modelOptions)
                    {
                        optionItems.Add(new HOptions { Alias = hOption.OptionTag, IsSelected = false, OptionID = hOption.OptionID });
                    }
                    // Options is assigned before the second lookup, so the SupportedFPSOptions
                    // rows are added to the collection already published through Options.
                    Options = optionItems;

                    List<HOption> fpsOptions = ((IConstructorTest)BLOperationsForTest_Factory.SingleInstance).GetAvailableOptions(
                           curProductFamily, GetSelectedVer(), "SupportedFPSOptions", curRegion);
                    foreach (HOption hOption in fpsOptions)
                    {
                        Options.Add(new HOptions { Alias = hOption.OptionTag, IsSelected = false, OptionID = hOption.OptionID });
                    }
                }
            }
        }

        public IList<string> Versions
        {
            get
            {
                // Each supported BLVersion is turned into its string form, which GetSelectedVer
                // later parses back.
                IList<BLVersion> supportedVersions = RMCBLLFactory.Get_FeatureOperations_SingleInstance().GetSupportedVersions(curProductFamily);
                foreach (BLVersion version in supportedVersions)
                {
                    versions.Add(version.ToString());
                }
                return versions;
            }
        }

        public string SelectedVersion
        {
            get
            {
                
                return selectedVersion;
            }
            set
            {
                selectedVersion = value;
                RaisePropertyChanged("SelectedVersion");
                RaisePropertyChanged("SelectedMVO");

                // Reassigning the current model reruns its setter, so the options are fetched
                // again for the new version.
                SelectedModel = selectedModel;
            }
        }

       

        public ObservableCollection<HOptions> Options
        {
            get { return options; }
            set 
            {
                options = value;
                RaisePropertyChanged("Options");
                RaisePropertyChanged("SelectedMVO");
            }
        }

        public MVOEntry SelectedMVO
        {
            get
            {
                // Choosing NOMVO yields null instead of an entry, so consumers must handle a null
                // selection.
                if (SelectedProductIdentifier == "NOMVO")
                {
                    return null;
                }
                
                    MVOEntry mVOEntry = new MVOEntry();
                    mVOEntry.ModelNumber = SelectedModel;
                    mVOEntry.Version = GetSelectedVer();
                    mVOEntry.ProductIdentifier = SelectedProductIdentifier;
                    mVOEntry.Productfamily = curProductFamily;
                    mVOEntry.Options = new List<HOption>();
                    mVOEntry.Region = curRegion;
                    // Only rows the user has checked become HOption entries, with Alias and
                    // OptionID copied to OptionTag and OptionID.
                    foreach (HOptions hOptions in Options)
                    {
                        if (hOptions.IsSelected)
                        {
                            mVOEntry.Options.Add(new HOption
                            {
                                OptionTag = hOptions.Alias,
                                OptionID = hOptions.OptionID
                            });
                        }
                    }
                    return mVOEntry;
                
            }
        }

        public System.Windows.Input.ICommand MVOSelectedCommand
        {
            get
            {
                // Each read builds a new RelayCommand over the command's DoAction and CanAction.
                return new RelayCommand(_cmdMVOSelected.DoAction, _cmdMVOSelected.CanAction);
            }
        }

        public System.Windows.Input.ICommand MVOSerializedStringCommand
        {
            get
            {
                return new RelayCommand(_MVOSerializedStringCommand.DoAction, _MVOSerializedStringCommand.CanAction);
            }
        }
    }
}
