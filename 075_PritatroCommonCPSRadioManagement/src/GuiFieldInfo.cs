/*
 * Holds the display settings of one configuration field for a GUI editor as a data contract:
 * names, control type, resource ids and visibility, plus optional editor flags, masks and limits.
 * Only members marked DataMember are serialized. The three number-base editor flags are not
 * serialized themselves; NumberScale folds them into one comma-separated string of editor names.
 * Nullable flags keep an unset value apart from an explicit false, and NumberScale relies on that
 * difference.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    
    [DataContract]
    public class GuiFieldInfo
    {
        #region Attribute
        private string fieldName;
        private string controlType;
        private string uiResourceID;
        private string m_uiLable;
        private string uniqueUiName;
        private string locationResId;
        private string groupResId;
        private string visibleIn;
        /// <summary>
        /// These are three-state flags. Null means unset, and NumberScale treats it differently
        /// from false: an explicit false suppresses the decimal editor that an unset value would
        /// add.
        /// </summary>
        private System.Nullable<bool> m_ShowDecimalEditor;
        private System.Nullable<bool> m_ShowHexEditor;
        private System.Nullable<bool> m_ShowOctEditor;
        private System.Nullable<bool> m_isStepIgnored;
        private string m_hexMask;
        private string m_mask;
        private System.Nullable<bool> m_isSortRequired;
        private System.Nullable<int> m_maxLength;
        private System.Nullable<bool> m_upperCaseOnly;
        private System.Nullable<bool> m_IsInGridEditingOnly;
        private System.Nullable<bool> m_IsShowingSetName;


        #endregion

        #region Properties

        /// <summary>
        /// No Name is given in these attributes, so each data member takes its property name, and
        /// renaming a property changes the serialized contract.
        /// </summary>
        [DataMember]
        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; }
        }

        [DataMember]
        public string ControlType
        {
            get { return controlType; }
            set { controlType = value; }
        }

        [DataMember]
        public string UiResourceID
        {
            get { return uiResourceID; }
            set { uiResourceID = value; }
        }


        [DataMember]
        public string UiLable
        {
            get { return m_uiLable; }
            set { m_uiLable = value; }
        }

        [DataMember ]
        public string UniqueUiName
        {
            get { return uniqueUiName; }
            set { uniqueUiName = value; }
        }

        [DataMember]
        public string LocationResId
        {
            get { return locationResId; }
            set { locationResId = value; }
        }

        [DataMember ]
        public string GroupResId
        {
            get { return groupResId; }
            set { groupResId = value; }
        }


        [DataMember ]
        public string VisibleIn
        {
            get { return visibleIn; }
            set { visibleIn = value; }
        }

        /// <summary> 
        /// show as  Radio Dec,Hex |;
        ///  *** editors  string.EMPTY 
        ///  *** ShowHexEditor, ShowDecimalEditor
        ///  *** ShowOctEditor, ShowDecimalEditor
        ///  *** ShowHexEditor, ShowOctEditor, ShowDecimalEditor
        ///  *** ShowDecimalEditor /// </summary>
        [DataMember]
        public string NumberScale
        {
            get
            {
                // Returns null only when all three flags are unset. If any flag is set, even to
                // false, the result is a string, which is empty when none is true.
                if (ShowDecimalEditor == null && ShowHexEditor == null &&
                    ShowOctEditor == null)
                {
                    return null;
                }

                string editorMode = string.Empty;

                if (this.ShowHexEditor == true)
                {
                    editorMode += "ShowHexEditor";
                    // Decimal is added here only when its flag is unset and the octal block will
                    // not add it, so it appears at most once. For example, Hex=true with the
                    // others null gives "ShowHexEditor,ShowDecimalEditor".
                    if (this.ShowDecimalEditor == null && this.ShowOctEditor != true)
                    {
                        editorMode += ",";
                        editorMode += "ShowDecimalEditor";
                    }
                }
              
                if (this.ShowOctEditor == true)
                {
                    editorMode += ",";

                    editorMode += "ShowOctEditor";
                    // An unset decimal flag is filled in here. For example, Hex=true, Oct=true and
                    // Decimal=null give "ShowHexEditor,ShowOctEditor,ShowDecimalEditor".
                    if (this.ShowDecimalEditor == null)
                    {
                        editorMode += ",";
                        editorMode += "ShowDecimalEditor";
                    }
                }

                // An explicit true appends decimal here, while an explicit false leaves it out.
                // For example, Hex=true with Decimal=false gives "ShowHexEditor".
                if (this.ShowDecimalEditor == true)
                {
                    editorMode += ",";
                    editorMode += "ShowDecimalEditor";
                }

                // The octal and decimal blocks always prefix a comma, so a leading one appears
                // when nothing came before. For example, only Decimal=true yields
                // ",ShowDecimalEditor" before this trim.
                editorMode = editorMode.Trim(new char[] {','});

                return editorMode;
            }

        }

        /// <summary>
        /// Not serialized itself; its value reaches the contract only through NumberScale, as with
        /// ShowHexEditor and ShowOctEditor.
        /// </summary>
        public Nullable<bool> ShowDecimalEditor
        {
            get { return m_ShowDecimalEditor; }
            set { m_ShowDecimalEditor = value; }
        }

        public Nullable<bool> ShowHexEditor
        {
            get { return m_ShowHexEditor; }
            set { m_ShowHexEditor = value; }
        }

        public Nullable<bool> ShowOctEditor
        {
            get { return m_ShowOctEditor; }
            set { m_ShowOctEditor = value; }
        }

        /// <summary>
        /// IsStepIgnored, HexMask, Mask, MaxLength, UpperCaseOnly, IsInGridEditingOnly and
        /// IsShowingSetName carry no DataMember attribute. The serializer skips them, so they stay
        /// null after deserialization.
        /// </summary>
        public Nullable<bool> IsStepIgnored
        {
            get { return m_isStepIgnored; }
            set { m_isStepIgnored = value; }
        }

        /// <summary>
        /// Value like 0x#### 
        /// Regex like the sample:
        ///    Pattern like :     "[A-F0-9]*$"
        /// </summary>
        public string HexMask
        {
            get { return m_hexMask; }
            set { m_hexMask = value; }
        }

        /// <summary>
        /// Value like decimal ###
        /// </summary>
        public string Mask
        {
            get { return m_mask; }
            set { m_mask = value; }
        }

        /// <summary>
        /// This value shows when editing an item in advanced option , which item
        /// will be sorted ,For example ObtainTableFromStaticProvider may be sorted by profile.
        /// </summary>
        [DataMember]
        public Nullable<bool> IsSortRequired
        {
            get { return m_isSortRequired; }
            set { m_isSortRequired = value; }
        }

        public Nullable<int> MaxLength
        {
            get { return m_maxLength; }
            set { m_maxLength = value; }
        }

        public Nullable<bool> UpperCaseOnly
        {
            get
            {
                return m_upperCaseOnly;
            }
            set
            {
                m_upperCaseOnly = value;
            }
        }

        /// <summary>
        /// if Editor's type is action, and it should show in editing grid.
        /// </summary>
        public Nullable<bool> IsInGridEditingOnly
        {
            get { return m_IsInGridEditingOnly; }
            set
            {
                m_IsInGridEditingOnly = value;
            }
        }

        /// <summary>
        /// Null here means unset, as with the other nullable settings; this class applies no
        /// default.
        /// </summary>
        public Nullable<bool> IsShowingSetName
        {
            get { return m_IsShowingSetName; }
            set { m_IsShowingSetName = value; }
        }
        #endregion        
    }
}
