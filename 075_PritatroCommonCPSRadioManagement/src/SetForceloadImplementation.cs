/*
 * Builds config editor UI models for a radio information category and a forceload set.
 * CallIdStringField is a string field whose control type comes from GUI info, looked up by its
 * record set name and field name. SetCategoryRadioInfo is a category that is never empty, is not
 * the root, holds at most one set and turns down every add, remove and copy request. SetForceload
 * passes null to its base and takes its validity, visibility, position and extra fields from
 * RelatedBLRecord, so those results change once that record is assigned.
 */
using BL.Core.Interface;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.UIModels;
namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal class CallIdStringField : StringField, IControlType
    {
        /// <summary>
        /// Holds the GUI info from the first lookup; a null lookup result is not kept, so the
        /// lookup runs again on the next read.
        /// </summary>
        GuiFieldInfo guiFieldInfo = null;
        public CallIdStringField(IStrField node)
            : base(node)
        {
        }
        public virtual GuiFieldInfo GuiFieldInfo
        {
            get
            {
                if (guiFieldInfo == null)
                {
                    guiFieldInfo = GuiInfoProvider.GetFieldGuiInfo(Node.RecSet.Name, Node.Name);
                }
                return guiFieldInfo;
            }
        }
        public string ControlType { get { return GuiFieldInfo.ControlType; } }
    }
    /// <summary>
    /// A fixed category: it reports a capacity of one and ignores or refuses any change to its
    /// sets.
    /// </summary>
    internal class SetCategoryRadioInfo : SetCategorNormal
    {
        public SetCategoryRadioInfo(IRecSet recSet)
            : base(recSet)
        {
            // Tele-port mode is switched off for this category as soon as it is built.
            TelePortMode = false;
        }

        public override bool IsEmpty
        {
            get
            {
                return false;
            }
        }

        public override bool IsRoot
        {
            get
            {
                return false;
            }
        }

        public override int MaxCapacity
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Refresh does nothing, so the category keeps the sets it was built with.
        /// </summary>
        public override void Refresh(bool refreshSets = false)
        {

        }

        public override bool CanAddOneSet(AddSetsContext context = null)
        {
            return false;
        }

        public override void AddOneSet(AddSetsContext context = null)
        {

        }

        public override bool CanPreAddMultipleSets()
        {
            return false;
        }

        public override bool CanRemoveSet(IList<Set> setList)
        {
            return false;
        }

        public override void RemoveSet(IList<Set> setList)
        {

        }

        public override bool CanPreCopyAndAssginSet(Set set)
        {
            return false;
        }

        public override bool CanCopyAndAssginSet(CopyAndAssignSetContext context)
        {
            return false;
        }

        public override bool CanPreAddOneSetCopies(Set set)
        {
            return false;
        }

        public override bool CanAddOneSetCopies(AddSetCopiesContext context)
        {
            return false;
        }
    }

    /// <summary>
    /// forceload set category need special implementation
    /// </summary>
    public class SetForceload : SetNormal
    {

        /// <summary>
        /// Stays null until assigned, and while it is null the set falls back to its base
        /// behaviour.
        /// </summary>
        private IRecord relatedBLRecord;

        /// <summary>
        /// Names the reference field on the related record that is checked for validity and
        /// visibility.
        /// </summary>
        string relatedBLRefFieldName;
        /// <summary>
        /// Names the related record fields that Fields adds to this set; a null or empty list adds
        /// none.
        /// </summary>
        List<string> relatedBLExpandedFieldNameList;

        /// <summary>
        /// The related BL record. It's the parent BL record set of the set category
        /// </summary>
        public IRecord RelatedBLRecord
        {
            get { return this.relatedBLRecord; }
            set { this.relatedBLRecord = value; }
        }

        /// <summary>
        /// The two names are only stored here; they take effect once RelatedBLRecord is set.
        /// </summary>
        public SetForceload(string RelatedBLRefFieldName, List<string> RelatedBLFieldNameList)
            : base(null)
        {
            this.relatedBLRefFieldName = RelatedBLRefFieldName;
            this.relatedBLExpandedFieldNameList = RelatedBLFieldNameList;
        }

        public override bool IsValid
        {
            get
            {
                // Without its own record, the related record or that reference field, validity
                // comes from the base.
                if (this.BLRecord == null || relatedBLRecord == null ||
                    relatedBLRecord[this.relatedBLRefFieldName] == null)
                {
                    return base.IsValid;
                }
                else
                {
                    // The named field is cast to IRefField, so it must be a reference field.
                    IRefField relatedBLField = (IRefField)relatedBLRecord[this.relatedBLRefFieldName];

                    // The set is valid only when its record, the related record and the reference
                    // field are all UI-valid.
                    return this.BLRecord.UIValid && relatedBLRecord.UIValid && relatedBLField.UIValid;
                }
            }
        }

        public override bool IsVisible
        {
            get
            {
                if (this.BLRecord == null || relatedBLRecord == null ||
                    relatedBLRecord[this.relatedBLRefFieldName] == null)
                {
                    return base.IsVisible;
                }
                else
                {
                    IRefField relatedBLField = (IRefField)relatedBLRecord[this.relatedBLRefFieldName];

                    // Visible only when all three are UI-visible, in the same way as IsValid.
                    return (this.BLRecord.UIVisible &&
                        relatedBLRecord.UIVisible &&
                        relatedBLField.UIVisible);
                }
            }
        }

        public override FieldCollection Fields
        {
            get
            {
                FieldCollection fieldCollection = base.Fields;

                //add these expanded fields
                if (relatedBLExpandedFieldNameList != null && relatedBLExpandedFieldNameList.Count > 0)
                {
                    foreach (var field in relatedBLExpandedFieldNameList)
                    {
                        // Names already in the collection are skipped, so each expanded field
                        // appears at most once.
                        if (!fieldCollection.ContainsFieldName(field))
                        {
                            // Without a related record, no expanded fields are added.
                            if (this.RelatedBLRecord != null)
                            {
                                IField fld = ((INodePath)this.RelatedBLRecord).GetField(field);
                                // The new UI field follows this set's tele-port mode and
                                // editability.
                                FieldBase uiField = ConfigUIModelFactoryProxy.Instance.CreateUiField(fld, TelePortMode, IsEditable);
                                uiField.Parent = this;
                                // Edits to an expanded field are reported through the set editor's
                                // change handler.
                                uiField.FieldValueChangedHandler = SetEditorUpdateNotifier.OnChangedOfField;
                                fieldCollection.Add(uiField);
                            }
                        }
                    }
                }

                return fieldCollection;
            }
        }

        /// <summary>
        /// Determin its position in the parent IRecSet.
        /// </summary>
        public override int Position
        {
            get
            {
                // Without a related record the position is 0; otherwise it is the record's number,
                // so a related record with RecNum 3 gives position 3.
                if (this.RelatedBLRecord == null)
                {
                    return 0;
                }
                else
                {
                    return this.RelatedBLRecord.RecNum;
                }
            }
        }

    }
}
