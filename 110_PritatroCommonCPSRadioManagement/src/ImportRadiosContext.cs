/*
 * Holds the choices of a radio-import dialog as bindable state: the files to import, each file's
 * password, a target group, which items to create (radios, configurations, templates), whether
 * configurations are applied to radios, and an overwrite option with three flags for whether each
 * override choice is editable. Each property setter stores a value only when it differs from the
 * current one, then raises a change notification through the base class's RaisePropertyChanged, so
 * a binding refreshes once per real change. No setter reads or adjusts another property; whoever
 * sets them keeps the editable flags and the selected values consistent.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    using System;
    using System.Collections.ObjectModel;
    using Pritatro.CommonCPS.Server.CommonDBConstants;

    public class ImportRadiosContext : ContextBase
    {
        #region Fields (9) 

        private bool applyConfigurationsToRadios;
        private bool createConfigurations;
        private bool createRadios;
        /// <summary>
        /// Starts true, so template creation is selected on a new context before any binding writes
        /// to it; every other create flag starts false.
        /// </summary>
        private bool createTemplates = true;
        /// <summary>
        /// Holds the array reference as assigned; FileNames compares references, so changing
        /// elements in place raises no notification.
        /// </summary>
        private string[] fileNames;
        /// <summary>
        /// Null until FilePasswords is assigned; FilesCount reads its Count, so FilesCount needs
        /// this set first.
        /// </summary>
        private ObservableCollection<FilePassword> filePasswords;
        /// <summary>
        /// Nullable so that "no group chosen" is distinct from every Guid; it stays null until set.
        /// </summary>
        private Guid? groupID;
        private bool isAlwaysOverrideEditable;
        private bool isApplyConfigurationsToRadiosEditable;
        private bool isNeverOverrideEditable;
        private bool isOverrideWhenFlashcodeNotChangedEditable;
        /// <summary>
        /// Null means no overwrite option is chosen yet; the three override editable flags are
        /// separate fields and are not derived from it.
        /// </summary>
        private OverwriteOption? overrideOption;
        private string password;

        #endregion Fields 

        #region Properties (11) 

        /// <summary>
        /// Get and Set the ApplyConfigurationToRadios value.
        /// </summary>
        public bool ApplyConfigurationsToRadios
        {
            get
            {
                return this.applyConfigurationsToRadios;
            }
            set
            {
                // Equal values are skipped, so setting the current state again raises no
                // PropertyChanged; every setter in this class uses the same guard.
                if (value != this.applyConfigurationsToRadios)
                {
                    this.applyConfigurationsToRadios = value;
                    this.RaisePropertyChanged(() => this.ApplyConfigurationsToRadios);
                }
            }
        }

        /// <summary>
        /// Get and Set the CreateConfigurations value.
        /// </summary>
        public bool CreateConfigurations
        {
            get
            {
                return this.createConfigurations;
            }
            set
            {
                if (value != this.createConfigurations)
                {
                    this.createConfigurations = value;
                    this.RaisePropertyChanged(() => this.CreateConfigurations);
                }
            }
        }

        /// <summary>
        /// Get and Set the CreateRadios value.
        /// </summary>
        public bool CreateRadios
        {
            get
            {
                return this.createRadios;
            }
            set
            {
                if (value != this.createRadios)
                {
                    this.createRadios = value;
                    this.RaisePropertyChanged(() => this.CreateRadios);
                }
            }
        }

        /// <summary>
        /// Get and Set the CreateTemplate value.
        /// </summary>
        public bool CreateTemplates
        {
            get
            {
                return this.createTemplates;
            }
            set
            {
                if (value != this.createTemplates)
                {
                    this.createTemplates = value;
                    this.RaisePropertyChanged(() => this.CreateTemplates);
                }
            }
        }

        /// <summary>
        /// Get and Set the FileNames value.
        /// </summary>
        public string[] FileNames
        {
            get
            {
                return this.fileNames;
            }
            set
            {
                // Arrays are compared by reference: a new array holding the same names counts as a
                // change and notifies, while editing the existing array in place does not.
                if (value != this.fileNames)
                {
                    this.fileNames = value;
                    this.RaisePropertyChanged(() => this.FileNames);
                }
            }
        }

        /// <summary>
        /// Gets the file count.
        /// </summary>
        public int FilesCount
        {
            // Counts FilePasswords entries, not FileNames, so the two can differ if only one is
            // updated; reading it while FilePasswords is null throws NullReferenceException.
            get
            {
                return this.filePasswords.Count;
            }
        }

        /// <summary>
        /// Get and Set the FilePasswords value.
        /// </summary>
        public ObservableCollection<FilePassword> FilePasswords
        {
            get
            {
                return this.filePasswords;
            }
            set
            {
                if (value != this.filePasswords)
                {
                    this.filePasswords = value;
                    this.RaisePropertyChanged(() => this.FilePasswords);
                    // FilesCount has no setter of its own, so it is announced here whenever the
                    // collection is replaced; adding or removing items in the existing collection
                    // does not reach this setter, and FilesCount is not announced again.
                    this.RaisePropertyChanged(() => this.FilesCount);
                }
            }
        }

        /// <summary>
        /// Get and Set the GroupID value.
        /// </summary>
        public Guid? GroupID
        {
            get
            {
                return this.groupID;
            }
            set
            {
                // Lifted Guid? comparison: null equals null, and a Guid equals only the same Guid,
                // so assigning null twice notifies once at most.
                if (value != this.groupID)
                {
                    this.groupID = value;
                    this.RaisePropertyChanged(() => this.GroupID);
                }
            }
        }

        /// <summary>
        /// Get and Set the IsAlwaysOverrideEditable value.
        /// </summary>
        public bool IsAlwaysOverrideEditable
        {
            get
            {
                return this.isAlwaysOverrideEditable;
            }
            set
            {
                // Changing this flag leaves OverrideOption untouched; the three override editable
                // flags and OverrideOption are independent values here.
                if (value != this.isAlwaysOverrideEditable)
                {
                    this.isAlwaysOverrideEditable = value;
                    this.RaisePropertyChanged(() => this.IsAlwaysOverrideEditable);
                }
            }
        }

        /// <summary>
        /// Get and Set the IsApplyConfigurationsToRadiosEditable value.
        /// </summary>
        public bool IsApplyConfigurationsToRadiosEditable
        {
            get
            {
                return this.isApplyConfigurationsToRadiosEditable;
            }
            set
            {
                // Independent of ApplyConfigurationsToRadios: making it non-editable does not
                // clear a true value already set.
                if (value != this.isApplyConfigurationsToRadiosEditable)
                {
                    this.isApplyConfigurationsToRadiosEditable = value;
                    this.RaisePropertyChanged(() => this.IsApplyConfigurationsToRadiosEditable);
                }
            }
        }

        /// <summary>
        /// Get and Set the IsNeverOverrideEditable value.
        /// </summary>
        public bool IsNeverOverrideEditable
        {
            get
            {
                return this.isNeverOverrideEditable;
            }
            set
            {
                if (value != this.isNeverOverrideEditable)
                {
                    this.isNeverOverrideEditable = value;
                    this.RaisePropertyChanged(() => this.IsNeverOverrideEditable);
                }
            }
        }

        /// <summary>
        /// Get and Set the IsOverrideWhenFlashcodeNotChangedEditable value.
        /// </summary>
        public bool IsOverrideWhenFlashcodeNotChangedEditable
        {
            get
            {
                return this.isOverrideWhenFlashcodeNotChangedEditable;
            }
            set
            {
                if (value != this.isOverrideWhenFlashcodeNotChangedEditable)
                {
                    this.isOverrideWhenFlashcodeNotChangedEditable = value;
                    this.RaisePropertyChanged(() => this.IsOverrideWhenFlashcodeNotChangedEditable);
                }
            }
        }

        /// <summary>
        /// Get and Set the OverrideOption value.
        /// </summary>
        public OverwriteOption? OverrideOption
        {
            get
            {
                return this.overrideOption;
            }
            set
            {
                // Nullable enum comparison: going from a value back to null counts as a change and
                // notifies.
                if (value != this.overrideOption)
                {
                    this.overrideOption = value;
                    this.RaisePropertyChanged(() => this.OverrideOption);
                }
            }
        }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        public string Password
        {
            get
            {
                return this.password;
            }

            set
            {
                // String != compares text, not references, so assigning an equal string raises
                // nothing; null and empty are different values here.
                if (value != this.password)
                {
                    this.password = value;
                    this.RaisePropertyChanged(() => this.Password);
                }
            }
        }

        #endregion Properties 
    }
}
