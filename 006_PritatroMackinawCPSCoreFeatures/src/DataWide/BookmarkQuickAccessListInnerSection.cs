/*
 * Defines one section of a bookmark quick-access list record, holding two fields: a never-editable
 * control name string and a single-choice reference into another feature's records. Init builds
 * both fields, while Init(producerFields) builds only the listed ones and only during a drop
 * operation. PopulateReferences then binds the reference field to the recordset of feature 4237,
 * which it finds through the parent recordset's container document. SetConstraints attaches the
 * applicability, editability and validity rules. The remaining members are thin pass-throughs to
 * each field's value, UI value, state flags and diff flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
    [Serializable()]
    public class BookmarkQuickAccessListInnerSection : FeatureSection
    {
        #region Constructor(s)
        /// <summary>
        /// Init runs here, so both fields exist right after construction; the deserialization
        /// constructor below does not call Init.
        /// </summary>
        public BookmarkQuickAccessListInnerSection(FeatureNode parent
        )
            : base(parent)
        {
            Init();
        }

        protected BookmarkQuickAccessListInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    
        #endregion

        #region Scalar

        #region Define Fields

        /// <summary>
        /// This record-reference field gets its choices from another feature's recordset once
        /// PopulateReferences has bound it.
        /// </summary>
        private AcpRecRefField bookmarkSelection;
        private AcpField<string> bookmarkQuickAccessControlName;
        #endregion

        #region Public Methods

        /// <summary>
        /// Scalar methods
        /// </summary>
        public override void Init()
        {
        #region Field Properties
            #region Field BookmarkQuickAccessControlName
            bookmarkQuickAccessControlName = new AcpStringField(AcgResources.ID_WEBHOME, this, "BookmarkQuickAccessControlName", AcgResources.ID_CONTROL_NAME, 8);
            // IgnoreOnCompare marks the control name to be skipped in comparisons, and its
            // DataTransferOrder of -1 differs from the selection field's 1.
            bookmarkQuickAccessControlName.IgnoreOnCompare = true;
            bookmarkQuickAccessControlName.DifferentiatedUserView = DifferentiatedUserViewType.Differentiated;
            bookmarkQuickAccessControlName.DataTransferOrder = -1;
            #endregion
            #region Field BookmarkSelection
            // The field starts with one built-in choice, the None label mapped to value 0; the
            // argument comments mark it as single-selection, with values that are not used as
            // indexes.
            bookmarkSelection = new AcpRecRefField(this, "BookmarkSelection", AcgResources.ID_BOOKMARKSELECTION, new string[]
                {
                    AcgResources.ID_NONE,
                }, new int[]
                {
                    0,
                }, /* singleSelection */ true, /* valueIsIndex */ false);
            bookmarkSelection.DifferentiatedUserView = DifferentiatedUserViewType.Differentiated;
            bookmarkSelection.DataTransferOrder = 1;
            bookmarkSelection.EvaluateRecRefs = true;
            #endregion
        #endregion
           
            // Section-level properties are set after the fields; Id 10911 is the number this
            // section is known by.
            FeatureSectionName = AcgResources.ID_BOOKMARKQUICKACCESSLIST;
            Id = 10911;
            UIName = AcgResources.ID_BOOKMARKQUICKACCESSLIST;
            DataTransferOrder = 1;
        }
        /// <summary>
        /// Scalar methods
        /// </summary>
        public override void Init(List<string> producerFields)
        {
            // Fields are rebuilt only when a drop operation is running and a producer list is
            // given; in every other case, neither field is touched here and both keep their
            // current values.
            if (AppInfoManager.DropOperation == true && producerFields != null)
            {
        #region Field Properties
                // Names are matched exactly against the list, so a field whose name is absent from
                // producerFields is left as it was.
                if (producerFields.Contains("BookmarkQuickAccessControlName"))
                {
                    bookmarkQuickAccessControlName = new AcpStringField(AcgResources.ID_WEBHOME, this, "BookmarkQuickAccessControlName", AcgResources.ID_CONTROL_NAME, 8);
                    bookmarkQuickAccessControlName.IgnoreOnCompare = true;
                    bookmarkQuickAccessControlName.DifferentiatedUserView = DifferentiatedUserViewType.Differentiated;
                    bookmarkQuickAccessControlName.DataTransferOrder = -1;
                }
                if (producerFields.Contains("BookmarkSelection"))
                {
                    bookmarkSelection = new AcpRecRefField(this, "BookmarkSelection", AcgResources.ID_BOOKMARKSELECTION, new string[]
                        {
                            AcgResources.ID_NONE,
                        }, new int[]
                        {
                            0,
                        }, /* singleSelection */ true, /* valueIsIndex */ false);
                    bookmarkSelection.DifferentiatedUserView = DifferentiatedUserViewType.Differentiated;
                    bookmarkSelection.DataTransferOrder = 1;
                    bookmarkSelection.EvaluateRecRefs = true;
                }
        #endregion
            }
            // These section properties are set on every path, whether or not any field was rebuilt
            // above.
            FeatureSectionName = AcgResources.ID_BOOKMARKQUICKACCESSLIST;
            Id = 10911;
            UIName = AcgResources.ID_BOOKMARKQUICKACCESSLIST;
            DataTransferOrder = 1;
        }

        public override void PopulateReferences()
        {
        #region BookmarkSelection
            // The null-conditional skips binding when Init(producerFields) did not create the
            // field; GetFeature yields null when no parent recordset or container document is
            // reachable.
            bookmarkSelection?.SetRecset(GetFeature(4237));
        #endregion
        }

        public override void DropReferences()
        {
        #region BookmarkSelection
        #endregion
            return;
        }
        /// <summary>
        /// Scalar methods
        /// </summary>
        public override void SetConstraints()
        {
        #region Field Constraints
            // The control name is applicable in every state but never editable, while the
            // selection's applicability and index validity come from shared rules in
            // DataWideConstraints. Both fields are dereferenced here without a null check, so both
            // must already exist.
            bookmarkQuickAccessControlName.IsApplicable = delegate(IAcpFeatureSection _fs)
            {
                return true;
            };
            bookmarkQuickAccessControlName.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
            bookmarkSelection.IsApplicable = DataWideConstraints.ConBookmarkNameAndBookmarkURLIsEditable;
            bookmarkSelection.IsIndexValid = DataWideConstraints.BookmarkSelectionFieldValid;
        #endregion 
        
            return;
        }
        /// <summary>
        /// Scalar methods
        /// </summary>
        public override void SetupDependencies()
        {
            #region BookmarkQuickAccessControlName
            #endregion
            #region BookmarkSelection
            #endregion
        }
        /// <summary>
        /// Reports the section-level diff flag inherited from the base class; each field has its
        /// own diff flag further down.
        /// </summary>
        public bool HasDiffs
        {
             get
             {
            	return this._HasDiffs;
             }
        }

        #region BookmarkSelection Members

        #region BookmarkSelection Value
        /// <summary>
        /// Each pass-through reads or writes the matching member of bookmarkSelection, so it throws
        /// NullReferenceException if that field was never created.
        /// </summary>
        public int BookmarkSelectionValue
        {
            get
            {
                return bookmarkSelection.Value;
            }
            set
            {
                bookmarkSelection.Value = value;
            }
        }

        #endregion

        #region BookmarkSelection UIValue
        /// <summary>
        /// UIValue is the field's display form and is kept separate from the integer Value above.
        /// </summary>
        public string BookmarkSelection_UIValue
        {
            get
            {
                return bookmarkSelection.UIValue;
            }
            set
            {
                bookmarkSelection.UIValue = value;
            }
        }

        #endregion

        #region BookmarkSelection Field
        /// <summary>
        /// Exposes the field object itself, so callers can reach members that have no pass-through
        /// here.
        /// </summary>
        public AcpRecRefField BookmarkSelection
        {
            get
            {
                return bookmarkSelection;
            }
        }
        #endregion
        #region BookmarkSelection Applicable
        /// <summary>
        /// Applicable, Valid, Visible and Editable forward both get and set, so a write here
        /// changes the field's state directly.
        /// </summary>
        public bool BookmarkSelection_Applicable
        {
            get
            {
                return bookmarkSelection.Applicable;
            }
            set
            {
                bookmarkSelection.Applicable = value;
            }
        }
        #endregion
        #region BookmarkSelection Valid
        public bool BookmarkSelection_Valid
        {
            get
            {
                return bookmarkSelection.Valid;
            }
            set
            {
                bookmarkSelection.Valid = value;
            }
        }
        #endregion

        #region BookmarkSelection Visible
        public bool BookmarkSelection_Visible
        {
            get
            {
                return bookmarkSelection.Visible;
            }
            set
            {
                bookmarkSelection.Visible = value;
            }
        }
        #endregion

        #region BookmarkSelection Editable
        public bool BookmarkSelection_Editable
        {
            get
            {
                return bookmarkSelection.Editable;
            }
            set
            {
                bookmarkSelection.Editable = value;
            }
        }
        #endregion

        #region BookmarkSelection Members
        /// <summary>
        /// These internal members expose the field's label and its static and dynamic hidden flags
        /// within this assembly only.
        /// </summary>
        internal string BookmarkSelection_UILabel
        {
            get
            {
                return bookmarkSelection.UIName;
            }
        }
        #endregion

        #region BookmarkSelection Members
        internal bool BookmarkSelection_HiddenStatic
        {
            get
            {
                return bookmarkSelection.HiddenStatic;
            }
            set
            {
                bookmarkSelection.HiddenStatic = value;
            }
        }
        #endregion

        #region BookmarkSelection Members
        internal bool BookmarkSelection_HiddenDynamic
        {
            get
            {
                return bookmarkSelection.HiddenDynamic;
            }
            set
            {
                bookmarkSelection.HiddenDynamic = value;
            }
        }
        #endregion

        #region BookmarkSelection Members
        /// <summary>
        /// Reads the selection field's own diff flag rather than the section's.
        /// </summary>
        public bool BookmarkSelection_HasDiffs
        {
             get
             {
            	return this.bookmarkSelection._HasDiffs;
             }
        }
        #endregion


        #endregion

        #region BookmarkQuickAccessControlName Members

        #region BookmarkQuickAccessControlName Value
        /// <summary>
        /// Reads and writes the control name's stored string.
        /// </summary>
        public string BookmarkQuickAccessControlNameValue
        {
            get
            {
                return bookmarkQuickAccessControlName.Value;
            }
            set
            {
                bookmarkQuickAccessControlName.Value = value;
            }
        }

        #endregion

        #region BookmarkQuickAccessControlName Field
        /// <summary>
        /// Exposes the control name field object itself, typed as the generic
        /// AcpField&lt;string&gt;.
        /// </summary>
        public AcpField<string> BookmarkQuickAccessControlName
        {
            get
            {
                return bookmarkQuickAccessControlName;
            }
        }
        #endregion
        #region BookmarkQuickAccessControlName UIValue
        /// <summary>
        /// Unlike BookmarkSelection_UIValue, this reads and writes Value directly, so the display
        /// text and the stored text are the same string.
        /// </summary>
        public string BookmarkQuickAccessControlName_UIValue
        {
            get
            {
                return bookmarkQuickAccessControlName.Value;
            }
            set
            {
                bookmarkQuickAccessControlName.Value = value;
            }
        }
        #endregion

        #region BookmarkQuickAccessControlName Applicable
        /// <summary>
        /// Forwards the flags exactly as for the selection field and throws NullReferenceException
        /// in the same way if the field is absent.
        /// </summary>
        public bool BookmarkQuickAccessControlName_Applicable
        {
            get
            {
                return bookmarkQuickAccessControlName.Applicable;
            }
            set
            {
                bookmarkQuickAccessControlName.Applicable = value;
            }
        }
        #endregion
        #region BookmarkQuickAccessControlName Valid
        public bool BookmarkQuickAccessControlName_Valid
        {
            get
            {
                return bookmarkQuickAccessControlName.Valid;
            }
            set
            {
                bookmarkQuickAccessControlName.Valid = value;
            }
        }
        #endregion

        #region BookmarkQuickAccessControlName Visible
        public bool BookmarkQuickAccessControlName_Visible
        {
            get
            {
                return bookmarkQuickAccessControlName.Visible;
            }
            set
            {
                bookmarkQuickAccessControlName.Visible = value;
            }
        }
        #endregion

        #region BookmarkQuickAccessControlName Editable
        public bool BookmarkQuickAccessControlName_Editable
        {
            get
            {
                return bookmarkQuickAccessControlName.Editable;
            }
            set
            {
                bookmarkQuickAccessControlName.Editable = value;
            }
        }
        #endregion

        #region BookmarkQuickAccessControlName Members
        /// <summary>
        /// Internal label and hidden-flag accessors for the control name, matching those of the
        /// selection field.
        /// </summary>
        internal string BookmarkQuickAccessControlName_UILabel
        {
            get
            {
                return bookmarkQuickAccessControlName.UIName;
            }
        }
        #endregion

        #region BookmarkQuickAccessControlName Members
        internal bool BookmarkQuickAccessControlName_HiddenStatic
        {
            get
            {
                return bookmarkQuickAccessControlName.HiddenStatic;
            }
            set
            {
                bookmarkQuickAccessControlName.HiddenStatic = value;
            }
        }
        #endregion

        #region BookmarkQuickAccessControlName Members
        internal bool BookmarkQuickAccessControlName_HiddenDynamic
        {
            get
            {
                return bookmarkQuickAccessControlName.HiddenDynamic;
            }
            set
            {
                bookmarkQuickAccessControlName.HiddenDynamic = value;
            }
        }
        #endregion

        #region BookmarkQuickAccessControlName Members
        /// <summary>
        /// Reads the control name field's own diff flag.
        /// </summary>
        public bool BookmarkQuickAccessControlName_HasDiffs
        {
             get
             {
            	return this.bookmarkQuickAccessControlName._HasDiffs;
             }
        }
        #endregion


        #endregion

        /// <summary>
        /// Looks up a feature's recordset by id through the document that holds this section's
        /// parent recordset, and returns null when either link is missing.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset recSet = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                recSet = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return recSet;
        }

        #endregion
        #endregion
    }
}
