namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation {
    using AcpBusinessLayer;
    using System.Windows;
    using System.Windows.Controls;
    
    
    public partial class Labtool : FeatureSection {
        
        /// <summary>
        /// Gets or sets whether the Radio Information: VHF (A37151) field is editable.
        /// </summary>
        public bool RadInfoLabtoolQA00570VHF_A37151_Editable {
            get {
                return this.radInfoLabtoolQA00570VHF_A37151.Editable;
            }
            set {
                this.radInfoLabtoolQA00570VHF_A37151.Editable = value;
            }
        }
        
        internal string RadInfoLabtoolQA00570VHF_A37151_UILabel {
            get {
                return this.radInfoLabtoolQA00570VHF_A37151.UIName;
            }
        }
        
        internal bool RadInfoLabtoolQA00570VHF_A37151_HiddenStatic {
            get {
                return this.radInfoLabtoolQA00570VHF_A37151.HiddenStatic;
            }
            set {
                this.radInfoLabtoolQA00570VHF_A37151.HiddenStatic = value;
            }
        }
        
        internal bool RadInfoLabtoolQA00570VHF_A37151_HiddenDynamic {
            get {
                return this.radInfoLabtoolQA00570VHF_A37151.HiddenDynamic;
            }
            set {
                this.radInfoLabtoolQA00570VHF_A37151.HiddenDynamic = value;
            }
        }
        
        public bool RadInfoLabtoolQA00570VHF_A37151_HasDiffs {
            get {
                return this.radInfoLabtoolQA00570VHF_A37151._HasDiffs;
            }
        }
        
        /// <summary>
        /// Gets or sets the Radio Information: QA00571UHFRange1 (A42594) value.
        /// </summary>
        public bool RadInfoLabtoolQA00571UHFRange1_A42594Value {
            get {
                return this.radInfoLabtoolQA00571UHFRange1_A42594.Value;
            }
            set {
                this.radInfoLabtoolQA00571UHFRange1_A42594.Value = value;
            }
        }
        
        public AcpField<bool> RadInfoLabtoolQA00571UHFRange1_A42594 {
            get {
                return this.radInfoLabtoolQA00571UHFRange1_A42594;
            }
        }
        
        public bool RadInfoLabtoolQA00571UHFRange1_A42594_UIValue {
            get {
                return this.radInfoLabtoolQA00571UHFRange1_A42594.Value;
            }
            set {
                this.radInfoLabtoolQA00571UHFRange1_A42594.Value = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: QA00571UHFRange1 (A42594) field is applicable.
        /// </summary>
        public bool RadInfoLabtoolQA00571UHFRange1_A42594_Applicable {
            get {
                return this.radInfoLabtoolQA00571UHFRange1_A42594.Applicable;
            }
            set {
                this.radInfoLabtoolQA00571UHFRange1_A42594.Applicable = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: QA00571UHFRange1 (A42594) field is valid.
        /// </summary>
        public bool RadInfoLabtoolQA00571UHFRange1_A42594_Valid {
            get {
                return this.radInfoLabtoolQA00571UHFRange1_A42594.Valid;
            }
            set {
                this.radInfoLabtoolQA00571UHFRange1_A42594.Valid = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: QA00571UHFRange1 (A42594) field is visible.
        /// </summary>
        public bool RadInfoLabtoolQA00571UHFRange1_A42594_Visible {
            get {
                return this.radInfoLabtoolQA00571UHFRange1_A42594.Visible;
            }
            set {
                this.radInfoLabtoolQA00571UHFRange1_A42594.Visible = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: QA00571UHFRange1 (A42594) field is editable.
        /// </summary>
        public bool RadInfoLabtoolQA00571UHFRange1_A42594_Editable {
            get {
                return this.radInfoLabtoolQA00571UHFRange1_A42594.Editable;
            }
            set {
                this.radInfoLabtoolQA00571UHFRange1_A42594.Editable = value;
            }
        }
        
        internal string RadInfoLabtoolQA00571UHFRange1_A42594_UILabel {
            get {
                return this.radInfoLabtoolQA00571UHFRange1_A42594.UIName;
            }
        }
        
        internal bool RadInfoLabtoolQA00571UHFRange1_A42594_HiddenStatic {
            get {
                return this.radInfoLabtoolQA00571UHFRange1_A42594.HiddenStatic;
            }
            set {
                this.radInfoLabtoolQA00571UHFRange1_A42594.HiddenStatic = value;
            }
        }
        
        internal bool RadInfoLabtoolQA00571UHFRange1_A42594_HiddenDynamic {
            get {
                return this.radInfoLabtoolQA00571UHFRange1_A42594.HiddenDynamic;
            }
            set {
                this.radInfoLabtoolQA00571UHFRange1_A42594.HiddenDynamic = value;
            }
        }
        
        public bool RadInfoLabtoolQA00571UHFRange1_A42594_HasDiffs {
            get {
                return this.radInfoLabtoolQA00571UHFRange1_A42594._HasDiffs;
            }
        }
        
        /// <summary>
        /// Gets or sets the Radio Information: QA00572UHFRange2 (A42595) value.
        /// </summary>
        public bool RadInfoLabtoolQA00572UHFRange2_A42595Value {
            get {
                return this.radInfoLabtoolQA00572UHFRange2_A42595.Value;
            }
            set {
                this.radInfoLabtoolQA00572UHFRange2_A42595.Value = value;
            }
        }
        
        public AcpField<bool> RadInfoLabtoolQA00572UHFRange2_A42595 {
            get {
                return this.radInfoLabtoolQA00572UHFRange2_A42595;
            }
        }
        
        public bool RadInfoLabtoolQA00572UHFRange2_A42595_UIValue {
            get {
                return this.radInfoLabtoolQA00572UHFRange2_A42595.Value;
            }
            set {
                this.radInfoLabtoolQA00572UHFRange2_A42595.Value = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: QA00572UHFRange2 (A42595) field is applicable.
        /// </summary>
        public bool RadInfoLabtoolQA00572UHFRange2_A42595_Applicable {
            get {
                return this.radInfoLabtoolQA00572UHFRange2_A42595.Applicable;
            }
            set {
                this.radInfoLabtoolQA00572UHFRange2_A42595.Applicable = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: QA00572UHFRange2 (A42595) field is valid.
        /// </summary>
        public bool RadInfoLabtoolQA00572UHFRange2_A42595_Valid {
            get {
                return this.radInfoLabtoolQA00572UHFRange2_A42595.Valid;
            }
            set {
                this.radInfoLabtoolQA00572UHFRange2_A42595.Valid = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: QA00572UHFRange2 (A42595) field is visible.
        /// </summary>
        public bool RadInfoLabtoolQA00572UHFRange2_A42595_Visible {
            get {
                return this.radInfoLabtoolQA00572UHFRange2_A42595.Visible;
            }
            set {
                this.radInfoLabtoolQA00572UHFRange2_A42595.Visible = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: QA00572UHFRange2 (A42595) field is editable.
        /// </summary>
        public bool RadInfoLabtoolQA00572UHFRange2_A42595_Editable {
            get {
                return this.radInfoLabtoolQA00572UHFRange2_A42595.Editable;
            }
            set {
                this.radInfoLabtoolQA00572UHFRange2_A42595.Editable = value;
            }
        }
        
        internal string RadInfoLabtoolQA00572UHFRange2_A42595_UILabel {
            get {
                return this.radInfoLabtoolQA00572UHFRange2_A42595.UIName;
            }
        }
        
        internal bool RadInfoLabtoolQA00572UHFRange2_A42595_HiddenStatic {
            get {
                return this.radInfoLabtoolQA00572UHFRange2_A42595.HiddenStatic;
            }
            set {
                this.radInfoLabtoolQA00572UHFRange2_A42595.HiddenStatic = value;
            }
        }
        
        internal bool RadInfoLabtoolQA00572UHFRange2_A42595_HiddenDynamic {
            get {
                return this.radInfoLabtoolQA00572UHFRange2_A42595.HiddenDynamic;
            }
            set {
                this.radInfoLabtoolQA00572UHFRange2_A42595.HiddenDynamic = value;
            }
        }
        
        public bool RadInfoLabtoolQA00572UHFRange2_A42595_HasDiffs {
            get {
                return this.radInfoLabtoolQA00572UHFRange2_A42595._HasDiffs;
            }
        }
        
        /// <summary>
        /// Gets or sets the Radio Information: QA00569_7800MHZ (A42596) value.
        /// </summary>
        public int RadInfoLabtoolQA00569_7800MHZ_A42596Value {
            get {
                return this.radInfoLabtoolQA00569_7800MHZ_A42596.Value;
            }
            set {
                this.radInfoLabtoolQA00569_7800MHZ_A42596.Value = value;
            }
        }
        
        public string RadInfoLabtoolQA00569_7800MHZ_A42596_UIValue {
            get {
                return this.radInfoLabtoolQA00569_7800MHZ_A42596.UIValue;
            }
            set {
                this.radInfoLabtoolQA00569_7800MHZ_A42596.UIValue = value;
            }
        }
        
        public AcpListField RadInfoLabtoolQA00569_7800MHZ_A42596 {
            get {
                return this.radInfoLabtoolQA00569_7800MHZ_A42596;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: QA00569_7800MHZ (A42596) field is applicable.
        /// </summary>
        public bool RadInfoLabtoolQA00569_7800MHZ_A42596_Applicable {
            get {
                return this.radInfoLabtoolQA00569_7800MHZ_A42596.Applicable;
            }
            set {
                this.radInfoLabtoolQA00569_7800MHZ_A42596.Applicable = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: QA00569_7800MHZ (A42596) field is valid.
        /// </summary>
        public bool RadInfoLabtoolQA00569_7800MHZ_A42596_Valid {
            get {
                return this.radInfoLabtoolQA00569_7800MHZ_A42596.Valid;
            }
            set {
                this.radInfoLabtoolQA00569_7800MHZ_A42596.Valid = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: QA00569_7800MHZ (A42596) field is visible.
        /// </summary>
        public bool RadInfoLabtoolQA00569_7800MHZ_A42596_Visible {
            get {
                return this.radInfoLabtoolQA00569_7800MHZ_A42596.Visible;
            }
            set {
                this.radInfoLabtoolQA00569_7800MHZ_A42596.Visible = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: QA00569_7800MHZ (A42596) field is editable.
        /// </summary>
        public bool RadInfoLabtoolQA00569_7800MHZ_A42596_Editable {
            get {
                return this.radInfoLabtoolQA00569_7800MHZ_A42596.Editable;
            }
            set {
                this.radInfoLabtoolQA00569_7800MHZ_A42596.Editable = value;
            }
        }
        
        internal string RadInfoLabtoolQA00569_7800MHZ_A42596_UILabel {
            get {
                return this.radInfoLabtoolQA00569_7800MHZ_A42596.UIName;
            }
        }
        
        internal bool RadInfoLabtoolQA00569_7800MHZ_A42596_HiddenStatic {
            get {
                return this.radInfoLabtoolQA00569_7800MHZ_A42596.HiddenStatic;
            }
            set {
                this.radInfoLabtoolQA00569_7800MHZ_A42596.HiddenStatic = value;
            }
        }
        
        internal bool RadInfoLabtoolQA00569_7800MHZ_A42596_HiddenDynamic {
            get {
                return this.radInfoLabtoolQA00569_7800MHZ_A42596.HiddenDynamic;
            }
            set {
                this.radInfoLabtoolQA00569_7800MHZ_A42596.HiddenDynamic = value;
            }
        }
        
        public bool RadInfoLabtoolQA00569_7800MHZ_A42596_HasDiffs {
            get {
                return this.radInfoLabtoolQA00569_7800MHZ_A42596._HasDiffs;
            }
        }
        
        /// <summary>
        /// Gets or sets the Radio Information: GA04892_8900MHZ (A44827) value.
        /// </summary>
        public int RadInfoLabtoolGA04892_8900MHZ_A44827Value {
            get {
                return this.radInfoLabtoolGA04892_8900MHZ_A44827.Value;
            }
            set {
                this.radInfoLabtoolGA04892_8900MHZ_A44827.Value = value;
            }
        }
        
        public string RadInfoLabtoolGA04892_8900MHZ_A44827_UIValue {
            get {
                return this.radInfoLabtoolGA04892_8900MHZ_A44827.UIValue;
            }
            set {
                this.radInfoLabtoolGA04892_8900MHZ_A44827.UIValue = value;
            }
        }
        
        public AcpListField RadInfoLabtoolGA04892_8900MHZ_A44827 {
            get {
                return this.radInfoLabtoolGA04892_8900MHZ_A44827;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: GA04892_8900MHZ (A44827) field is applicable.
        /// </summary>
        public bool RadInfoLabtoolGA04892_8900MHZ_A44827_Applicable {
            get {
                return this.radInfoLabtoolGA04892_8900MHZ_A44827.Applicable;
            }
            set {
                this.radInfoLabtoolGA04892_8900MHZ_A44827.Applicable = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: GA04892_8900MHZ (A44827) field is valid.
        /// </summary>
        public bool RadInfoLabtoolGA04892_8900MHZ_A44827_Valid {
            get {
                return this.radInfoLabtoolGA04892_8900MHZ_A44827.Valid;
            }
            set {
                this.radInfoLabtoolGA04892_8900MHZ_A44827.Valid = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: GA04892_8900MHZ (A44827) field is visible.
        /// </summary>
        public bool RadInfoLabtoolGA04892_8900MHZ_A44827_Visible {
            get {
                return this.radInfoLabtoolGA04892_8900MHZ_A44827.Visible;
            }
            set {
                this.radInfoLabtoolGA04892_8900MHZ_A44827.Visible = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: GA04892_8900MHZ (A44827) field is editable.
        /// </summary>
        public bool RadInfoLabtoolGA04892_8900MHZ_A44827_Editable {
            get {
                return this.radInfoLabtoolGA04892_8900MHZ_A44827.Editable;
            }
            set {
                this.radInfoLabtoolGA04892_8900MHZ_A44827.Editable = value;
            }
        }
        
        internal string RadInfoLabtoolGA04892_8900MHZ_A44827_UILabel {
            get {
                return this.radInfoLabtoolGA04892_8900MHZ_A44827.UIName;
            }
        }
        
        internal bool RadInfoLabtoolGA04892_8900MHZ_A44827_HiddenStatic {
            get {
                return this.radInfoLabtoolGA04892_8900MHZ_A44827.HiddenStatic;
            }
            set {
                this.radInfoLabtoolGA04892_8900MHZ_A44827.HiddenStatic = value;
            }
        }
        
        internal bool RadInfoLabtoolGA04892_8900MHZ_A44827_HiddenDynamic {
            get {
                return this.radInfoLabtoolGA04892_8900MHZ_A44827.HiddenDynamic;
            }
            set {
                this.radInfoLabtoolGA04892_8900MHZ_A44827.HiddenDynamic = value;
            }
        }
        
        public bool RadInfoLabtoolGA04892_8900MHZ_A44827_HasDiffs {
            get {
                return this.radInfoLabtoolGA04892_8900MHZ_A44827._HasDiffs;
            }
        }
        
        /// <summary>
        /// Gets or sets the Radio Information: DINCPlusAudio (42670) value.
        /// </summary>
        public bool RadInfoLabtoolDINCPlusAudio_42670Value {
            get {
                return this.radInfoLabtoolDINCPlusAudio_42670.Value;
            }
            set {
                this.radInfoLabtoolDINCPlusAudio_42670.Value = value;
            }
        }
        
        public AcpField<bool> RadInfoLabtoolDINCPlusAudio_42670 {
            get {
                return this.radInfoLabtoolDINCPlusAudio_42670;
            }
        }
        
        public bool RadInfoLabtoolDINCPlusAudio_42670_UIValue {
            get {
                return this.radInfoLabtoolDINCPlusAudio_42670.Value;
            }
            set {
                this.radInfoLabtoolDINCPlusAudio_42670.Value = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: DINCPlusAudio (42670) field is applicable.
        /// </summary>
        public bool RadInfoLabtoolDINCPlusAudio_42670_Applicable {
            get {
                return this.radInfoLabtoolDINCPlusAudio_42670.Applicable;
            }
            set {
                this.radInfoLabtoolDINCPlusAudio_42670.Applicable = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: DINCPlusAudio (42670) field is valid.
        /// </summary>
        public bool RadInfoLabtoolDINCPlusAudio_42670_Valid {
            get {
                return this.radInfoLabtoolDINCPlusAudio_42670.Valid;
            }
            set {
                this.radInfoLabtoolDINCPlusAudio_42670.Valid = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: DINCPlusAudio (42670) field is visible.
        /// </summary>
        public bool RadInfoLabtoolDINCPlusAudio_42670_Visible {
            get {
                return this.radInfoLabtoolDINCPlusAudio_42670.Visible;
            }
            set {
                this.radInfoLabtoolDINCPlusAudio_42670.Visible = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: DINCPlusAudio (42670) field is editable.
        /// </summary>
        public bool RadInfoLabtoolDINCPlusAudio_42670_Editable {
            get {
                return this.radInfoLabtoolDINCPlusAudio_42670.Editable;
            }
            set {
                this.radInfoLabtoolDINCPlusAudio_42670.Editable = value;
            }
        }
        
        internal string RadInfoLabtoolDINCPlusAudio_42670_UILabel {
            get {
                return this.radInfoLabtoolDINCPlusAudio_42670.UIName;
            }
        }
        
        internal bool RadInfoLabtoolDINCPlusAudio_42670_HiddenStatic {
            get {
                return this.radInfoLabtoolDINCPlusAudio_42670.HiddenStatic;
            }
            set {
                this.radInfoLabtoolDINCPlusAudio_42670.HiddenStatic = value;
            }
        }
        
        internal bool RadInfoLabtoolDINCPlusAudio_42670_HiddenDynamic {
            get {
                return this.radInfoLabtoolDINCPlusAudio_42670.HiddenDynamic;
            }
            set {
                this.radInfoLabtoolDINCPlusAudio_42670.HiddenDynamic = value;
            }
        }
        
        public bool RadInfoLabtoolDINCPlusAudio_42670_HasDiffs {
            get {
                return this.radInfoLabtoolDINCPlusAudio_42670._HasDiffs;
            }
        }
        
        /// <summary>
        /// Gets or sets the Radio Information: Group Services (42787) value.
        /// </summary>
        public bool RadInfoLabtoolGroupServices_42787Value {
            get {
                return this.radInfoLabtoolGroupServices_42787.Value;
            }
            set {
                this.radInfoLabtoolGroupServices_42787.Value = value;
            }
        }
        
        public AcpField<bool> RadInfoLabtoolGroupServices_42787 {
            get {
                return this.radInfoLabtoolGroupServices_42787;
            }
        }
        
        public bool RadInfoLabtoolGroupServices_42787_UIValue {
            get {
                return this.radInfoLabtoolGroupServices_42787.Value;
            }
            set {
                this.radInfoLabtoolGroupServices_42787.Value = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: Group Services (42787) field is applicable.
        /// </summary>
        public bool RadInfoLabtoolGroupServices_42787_Applicable {
            get {
                return this.radInfoLabtoolGroupServices_42787.Applicable;
            }
            set {
                this.radInfoLabtoolGroupServices_42787.Applicable = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: Group Services (42787) field is valid.
        /// </summary>
        public bool RadInfoLabtoolGroupServices_42787_Valid {
            get {
                return this.radInfoLabtoolGroupServices_42787.Valid;
            }
            set {
                this.radInfoLabtoolGroupServices_42787.Valid = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: Group Services (42787) field is visible.
        /// </summary>
        public bool RadInfoLabtoolGroupServices_42787_Visible {
            get {
                return this.radInfoLabtoolGroupServices_42787.Visible;
            }
            set {
                this.radInfoLabtoolGroupServices_42787.Visible = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: Group Services (42787) field is editable.
        /// </summary>
        public bool RadInfoLabtoolGroupServices_42787_Editable {
            get {
                return this.radInfoLabtoolGroupServices_42787.Editable;
            }
            set {
                this.radInfoLabtoolGroupServices_42787.Editable = value;
            }
        }
        
        internal string RadInfoLabtoolGroupServices_42787_UILabel {
            get {
                return this.radInfoLabtoolGroupServices_42787.UIName;
            }
        }
        
        internal bool RadInfoLabtoolGroupServices_42787_HiddenStatic {
            get {
                return this.radInfoLabtoolGroupServices_42787.HiddenStatic;
            }
            set {
                this.radInfoLabtoolGroupServices_42787.HiddenStatic = value;
            }
        }
        
        internal bool RadInfoLabtoolGroupServices_42787_HiddenDynamic {
            get {
                return this.radInfoLabtoolGroupServices_42787.HiddenDynamic;
            }
            set {
                this.radInfoLabtoolGroupServices_42787.HiddenDynamic = value;
            }
        }
        
        public bool RadInfoLabtoolGroupServices_42787_HasDiffs {
            get {
                return this.radInfoLabtoolGroupServices_42787._HasDiffs;
            }
        }
        
        /// <summary>
        /// Gets or sets the Radio Information: MotoVML Data Modem Tethering (A42852) value.
        /// </summary>
        public bool RadInfoLabtoolMotoVMLDataModemTethering_A42852Value {
            get {
                return this.radInfoLabtoolMotoVMLDataModemTethering_A42852.Value;
            }
            set {
                this.radInfoLabtoolMotoVMLDataModemTethering_A42852.Value = value;
            }
        }
        
        public AcpField<bool> RadInfoLabtoolMotoVMLDataModemTethering_A42852 {
            get {
                return this.radInfoLabtoolMotoVMLDataModemTethering_A42852;
            }
        }
        
        public bool RadInfoLabtoolMotoVMLDataModemTethering_A42852_UIValue {
            get {
                return this.radInfoLabtoolMotoVMLDataModemTethering_A42852.Value;
            }
            set {
                this.radInfoLabtoolMotoVMLDataModemTethering_A42852.Value = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: MotoVML Data Modem Tethering (A42852) field is applicable.
        /// </summary>
        public bool RadInfoLabtoolMotoVMLDataModemTethering_A42852_Applicable {
            get {
                return this.radInfoLabtoolMotoVMLDataModemTethering_A42852.Applicable;
            }
            set {
                this.radInfoLabtoolMotoVMLDataModemTethering_A42852.Applicable = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: MotoVML Data Modem Tethering (A42852) field is valid.
        /// </summary>
        public bool RadInfoLabtoolMotoVMLDataModemTethering_A42852_Valid {
            get {
                return this.radInfoLabtoolMotoVMLDataModemTethering_A42852.Valid;
            }
            set {
                this.radInfoLabtoolMotoVMLDataModemTethering_A42852.Valid = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: MotoVML Data Modem Tethering (A42852) field is visible.
        /// </summary>
        public bool RadInfoLabtoolMotoVMLDataModemTethering_A42852_Visible {
            get {
                return this.radInfoLabtoolMotoVMLDataModemTethering_A42852.Visible;
            }
            set {
                this.radInfoLabtoolMotoVMLDataModemTethering_A42852.Visible = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: MotoVML Data Modem Tethering (A42852) field is editable.
        /// </summary>
        public bool RadInfoLabtoolMotoVMLDataModemTethering_A42852_Editable {
            get {
                return this.radInfoLabtoolMotoVMLDataModemTethering_A42852.Editable;
            }
            set {
                this.radInfoLabtoolMotoVMLDataModemTethering_A42852.Editable = value;
            }
        }
        
        internal string RadInfoLabtoolMotoVMLDataModemTethering_A42852_UILabel {
            get {
                return this.radInfoLabtoolMotoVMLDataModemTethering_A42852.UIName;
            }
        }
        
        internal bool RadInfoLabtoolMotoVMLDataModemTethering_A42852_HiddenStatic {
            get {
                return this.radInfoLabtoolMotoVMLDataModemTethering_A42852.HiddenStatic;
            }
            set {
                this.radInfoLabtoolMotoVMLDataModemTethering_A42852.HiddenStatic = value;
            }
        }
        
        internal bool RadInfoLabtoolMotoVMLDataModemTethering_A42852_HiddenDynamic {
            get {
                return this.radInfoLabtoolMotoVMLDataModemTethering_A42852.HiddenDynamic;
            }
            set {
                this.radInfoLabtoolMotoVMLDataModemTethering_A42852.HiddenDynamic = value;
            }
        }
        
        public bool RadInfoLabtoolMotoVMLDataModemTethering_A42852_HasDiffs {
            get {
                return this.radInfoLabtoolMotoVMLDataModemTethering_A42852._HasDiffs;
            }
        }
        
        /// <summary>
        /// Gets or sets the Radio Information: Mission Critical Geofencing (A43013) value.
        /// </summary>
        public bool RadInfoLabtoolMissionCriticalGeofencing_A43013Value {
            get {
                return this.radInfoLabtoolMissionCriticalGeofencing_A43013.Value;
            }
            set {
                this.radInfoLabtoolMissionCriticalGeofencing_A43013.Value = value;
            }
        }
        
        public AcpField<bool> RadInfoLabtoolMissionCriticalGeofencing_A43013 {
            get {
                return this.radInfoLabtoolMissionCriticalGeofencing_A43013;
            }
        }
        
        public bool RadInfoLabtoolMissionCriticalGeofencing_A43013_UIValue {
            get {
                return this.radInfoLabtoolMissionCriticalGeofencing_A43013.Value;
            }
            set {
                this.radInfoLabtoolMissionCriticalGeofencing_A43013.Value = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: Mission Critical Geofencing (A43013) field is applicable.
        /// </summary>
        public bool RadInfoLabtoolMissionCriticalGeofencing_A43013_Applicable {
            get {
                return this.radInfoLabtoolMissionCriticalGeofencing_A43013.Applicable;
            }
            set {
                this.radInfoLabtoolMissionCriticalGeofencing_A43013.Applicable = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: Mission Critical Geofencing (A43013) field is valid.
        /// </summary>
        public bool RadInfoLabtoolMissionCriticalGeofencing_A43013_Valid {
            get {
                return this.radInfoLabtoolMissionCriticalGeofencing_A43013.Valid;
            }
            set {
                this.radInfoLabtoolMissionCriticalGeofencing_A43013.Valid = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: Mission Critical Geofencing (A43013) field is visible.
        /// </summary>
        public bool RadInfoLabtoolMissionCriticalGeofencing_A43013_Visible {
            get {
                return this.radInfoLabtoolMissionCriticalGeofencing_A43013.Visible;
            }
            set {
                this.radInfoLabtoolMissionCriticalGeofencing_A43013.Visible = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: Mission Critical Geofencing (A43013) field is editable.
        /// </summary>
        public bool RadInfoLabtoolMissionCriticalGeofencing_A43013_Editable {
            get {
                return this.radInfoLabtoolMissionCriticalGeofencing_A43013.Editable;
            }
            set {
                this.radInfoLabtoolMissionCriticalGeofencing_A43013.Editable = value;
            }
        }
        
        internal string RadInfoLabtoolMissionCriticalGeofencing_A43013_UILabel {
            get {
                return this.radInfoLabtoolMissionCriticalGeofencing_A43013.UIName;
            }
        }
        
        internal bool RadInfoLabtoolMissionCriticalGeofencing_A43013_HiddenStatic {
            get {
                return this.radInfoLabtoolMissionCriticalGeofencing_A43013.HiddenStatic;
            }
            set {
                this.radInfoLabtoolMissionCriticalGeofencing_A43013.HiddenStatic = value;
            }
        }
        
        internal bool RadInfoLabtoolMissionCriticalGeofencing_A43013_HiddenDynamic {
            get {
                return this.radInfoLabtoolMissionCriticalGeofencing_A43013.HiddenDynamic;
            }
            set {
                this.radInfoLabtoolMissionCriticalGeofencing_A43013.HiddenDynamic = value;
            }
        }
        
        public bool RadInfoLabtoolMissionCriticalGeofencing_A43013_HasDiffs {
            get {
                return this.radInfoLabtoolMissionCriticalGeofencing_A43013._HasDiffs;
            }
        }
        
        /// <summary>
        /// Gets or sets the Radio Information: Third Party Modem Tethering (A43043) value.
        /// </summary>
        public bool RadInfoLabtoolThirdPartyModemTethering_A43043Value {
            get {
                return this.radInfoLabtoolThirdPartyModemTethering_A43043.Value;
            }
            set {
                this.radInfoLabtoolThirdPartyModemTethering_A43043.Value = value;
            }
        }
        
        public AcpField<bool> RadInfoLabtoolThirdPartyModemTethering_A43043 {
            get {
                return this.radInfoLabtoolThirdPartyModemTethering_A43043;
            }
        }
        
        public bool RadInfoLabtoolThirdPartyModemTethering_A43043_UIValue {
            get {
                return this.radInfoLabtoolThirdPartyModemTethering_A43043.Value;
            }
            set {
                this.radInfoLabtoolThirdPartyModemTethering_A43043.Value = value;
            }
        }
        
        /// <summary>
        /// Gets or sets whether the Radio Information: Third Party Modem Tethering (A43043) field is applicable.
        /// </summary>
        public bool RadInfoLabtoolThirdPartyModemTethering_A43043_Applicable {
            get {
                return this.radInfoLabtoolThirdPartyModemTethering_A43043.Applicable;
            }
            set {
                this.radInfoLabtoolThirdPartyModemTethering_A43043.Applicable = value;
            }
        }
    }
}
