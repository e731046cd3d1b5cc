using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// As the basic info required by DBMigrationTemplateDialog, this class is used to hold these info.
    /// </summary>
    public class DBMigrationTemplateBasicInfo : UIModelBase
    {
        /// <summary>
        /// New templates start checked, so they are included in migration unless the user clears
        /// them.
        /// </summary>
        private bool isChecked = true;

        public DBMigrationTemplateBasicInfo()
        {
            // The list starts empty rather than null so callers can add referenced radios at once.
            ReferencedRadioList = new List<DBMigrationRadioBasicInfo>();
            // Presence in CPS is unknown until a caller sets it; it defaults to not existing.
            IsTemplateExist = false;
        }

        /// <summary>
        /// The UUID of the template
        /// </summary>
        public Guid TemplateUuid { get; set; }

        /// <summary>
        /// The name of the template
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// The arhive file contains this template
        /// </summary>
        public Guid ArchiveFileUuid { get; set; }
        /// <summary>
        /// Used to determine if this template should be included for migration
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return this.isChecked;
            }
            set
            {
                if (this.isChecked != value)
                {
                    this.isChecked = value;
                    this.RaisePropertyChanged(() => this.IsChecked);
                }
            }
        }
        /// <summary>
        /// Indicate if the template already exist in CPS
        ///</summary>
        public bool IsTemplateExist { get; set; }

        /// <summary>
        /// The radios which were referenced by the template
        /// </summary>
        public List<DBMigrationRadioBasicInfo> ReferencedRadioList { get; set; }
    }
}
