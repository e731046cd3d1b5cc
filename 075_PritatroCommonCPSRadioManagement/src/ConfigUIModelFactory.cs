/*
 * Builds UI field models and set-category models from configuration nodes such as records, record
 * sets and typed fields. CreateFieldCollection walks a record's children and passes each one to
 * CreateUiField, which chooses a UI field type from the node's interface and, for some types, its
 * name. A record-set node recurses through CreateCollectionField into an embedded set category.
 * The teleport flag and the editable flag are passed down every call and set on each created
 * model. Subclasses supply the list-sorting default, and the protected Add helpers let them append
 * fields by path or add pseudo fields that no path backs.
 */
using System;
using System.Linq;
using System.Windows;
using System.Diagnostics;
using BL.Core.Interface;
using BL.Constructor.Interface;
using BL.Compile.Interface;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Utility;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal abstract class ConfigUIModelFactory
    {
        public virtual CollectionField CreateCollectionField(IRecSet recSet, bool isTelePort, bool isLockConfig)
        {
            // The collection field wraps the record set, and its SetCategory is an embedded
            // category built for that same set.
            var result = new CollectionField(recSet);
            var c = CreateEmbeddedSetCategory(recSet, isTelePort, isLockConfig);
            result.SetCategory = c;
            c.TelePortMode = isTelePort;
            // CreateUiField passes its isEditable here, so this value is the editability even
            // though the parameter is named isLockConfig.
            c.Editable = isLockConfig;
            return result;
        }

        public virtual SetCategoryOpBase CreateEmbeddedSetCategory(IRecSet recSet, bool isTelePort, bool isLockConfig)
        {
             // IsTopSet must be false before SetEmbeddedSetInfo runs, because that method asserts
             // it.
             var c = new SetCategorNormal(recSet) { IsTopSet = false };
             
             c.TelePortMode = isTelePort;
             c.Editable = isLockConfig;

            SetEmbeddedSetInfo(c);
            return c;
        }
        public virtual SetCategoryOpBase CreateNormalTopSetCategory(IRecSet recSet)
        {
            // A top category for a normal record set is always non-teleport and gets no
            // embedded-set display flags.
            var c = new SetCategorNormal(recSet) { IsTopSet = true, TelePortMode = false };
            return c;
        }

        public virtual SetCategoryOpBase CreateTelePortTopSetCategory(string setName)
        {
            // A teleport top set is not backed by a record set and gets a fresh Guid on each call,
            // so two calls with the same name yield distinct IDs.
            var set = new SetCategoryTelePortTop()
            {
                ID = Guid.NewGuid(),
                Name = setName,
                IsTopSet = true,
            };

            return set;
        }

        public virtual UIModels.FieldCollection CreateFieldCollection(IRecord record, bool isTelePort, bool isLockConfig)
        {
            var nCollect = new UIModels.FieldCollection();
            foreach (INode node in record.Children)
            {
                FieldBase fd = CreateUiField(node, isTelePort, isLockConfig);
                // CreateUiField returns null when a node matches none of its types, and such
                // children are left out. A null child still yields a NullField.
                if (fd == null)
                {
                    continue;
                }
                // Label comes from the node name after creation; the newName argument of
                // CreateUiField affects Name, not Label.
                fd.Label = node.Name;
                nCollect.Add(fd);
            }

            return nCollect;
        }
        /// <summary>
        /// Create UiField according to field.
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        public virtual UIModels.FieldBase CreateUiField(INode field, bool isTelePort, bool isEditable = true, string newName = null)
        {
            if (field == null)
            {
                // A null node gives a NullField placeholder rather than null, so callers still get
                // a slot for it.
                return new UIModels.NullField();
            }

            UIModels.FieldBase uiFiled = null;
            // The checks run in this order, so a node that implements more than one interface
            // takes the first branch it matches.
            if (field is IBoolField)
            {
                uiFiled = new UIModels.BoolField(field as IBoolField);
            }
            else if (field is IListField)
            {
                IListField lstField = (IListField)field;
                // The sort default comes from the concrete subclass.
                uiFiled = new NormalListField(lstField) { SortedDefaultValue = SortedChoiceDefaultSetting };
            }
            else if (field is IRefField)
            {
                IRefField rf = (IRefField)field;
                FieldBase uiField = null;
                // In teleport mode, a global reference or a pool reference both get a
                // GlobalPoolRefField. Outside teleport mode only GlobalRefer selects it.
                if (isTelePort)
                {
                    if (rf.GlobalRefer)
                    {
                        // Pool with same standard/feature/locked like this phys
                        uiField = new GlobalPoolRefField(rf);
                    }
                    else if (rf.IsRerferPool)
                    {
                        // from Pool with same standard/feature/locked like this phys
                        uiField = new GlobalPoolRefField(rf);
                    }
                    else
                    {
                        uiField = new NormalRefField(rf);
                    }
                }
                else
                {
                    if (rf.GlobalRefer)
                    {
                        uiField = new GlobalPoolRefField(rf);
                    }
                    else
                    {
                        uiField = new NormalRefField(rf);
                    }
                }

                // Ref fields return here, so the shared tail below does not run for them. Their
                // TelePortMode stays as constructed, and newName is applied whenever it is
                // non-null, including an empty string.
                uiField.IsEditable = isEditable;
                if (newName != null)
                    uiField.Name = newName;
                return uiField;
            }
            else if (field is IRecSet)
            {
                IRecSet recSet = field as IRecSet;
                // Nested record sets recurse into a collection field with its own embedded
                // category.
                uiFiled = this.CreateCollectionField(recSet, isTelePort, isEditable);
            }
            else if (field is IStrField)
            {
                // String fields are matched by name against editor constants, and anything else
                // becomes a plain StringField.
                if (field.Name == ConfigEditorConst.SetName)
                {
                    uiFiled = new SetNameField(field as IStrField);
                }
                else if (field.Name == ConfigEditorConst.SetLastModifiedDate)
                {
                    uiFiled = new LastModifiedDateField(field as IStrField);
                }
                else if (field.Name == ConfigEditorConst.SetComment)
                {
                    uiFiled = new CommentsField(field as IStrField);
                }
                else
                {
                    uiFiled = new UIModels.StringField(field as IStrField);
                }
            }
            else if (field is IIntegerField)
            {
                if (field.Name == "TrkSysGeneralSystemID_A9239" ||
                    field.Name == "TrkSysGeneralHomeWACNID_A8205" ||
                    field.Name == "CnvWideConventionalCustomerID_41558")
                //这几个字段是ASKKey相关的，正好在UI上显示为一个ASKKeyIDField
                {//Workitem 524500,对此field做特殊处理
                    uiFiled = new ASKKeyIDField(field as IIntegerField);
                }
                else
                {
                    // Any integer field outside the three names above gets a range field.
                    uiFiled = new IntRangeField(field as IIntegerField);
                }
            }
            else if (field is IDecimalField)
            {
                uiFiled = new DecRangeField(field as IDecimalField);
            }

            // Unmatched node types leave uiFiled null, and null is returned.
            if (uiFiled != null)
            {
                uiFiled.TelePortMode = isTelePort;
                uiFiled.IsEditable = isEditable;
                // An empty or null newName keeps the field's own name.
                if (!string.IsNullOrEmpty(newName))
                {
                    uiFiled.Name = newName;
                }
            }

            return uiFiled;
        }
        /// <summary>
        /// Each subclass decides whether list fields sort their default choice.
        /// </summary>
        abstract protected bool SortedChoiceDefaultSetting { get; }
        #region Non-xpath fields
        protected internal FieldBase AddPeudoDbNodeField(FieldCollection fieldCol, bool isTelePort, bool isLockConfig, Field dbField)
        {
            // Wraps a database field that is not reached by path. Editability is not set here.
            var nodeWrapper = new DbNodeWrapperField(dbField) { TelePortMode = isTelePort };
            fieldCol.Add(nodeWrapper);
            return nodeWrapper;
        }
        protected internal FieldBase AddField(FieldCollection fieldCol, IRecord record, bool isTelePort, bool isLockConfig, string path, string suffix = "")
        {
            // If the path resolves, the field is named data.Name plus suffix. Otherwise a
            // NullField is named after the last path segment, so path "A/B/C" with suffix "_2"
            // gives "C_2".
            var data = record.GetField(path);
            if (data != null)
            {
                var f = CreateUiField(data, isTelePort, isLockConfig, data.Name + suffix);
                fieldCol.Add(f);
                return f;
            }
            else
            {
                var name = path.Split('/').Last();
                var f = new UIModels.NullField()
                {
                    TelePortMode = isTelePort,
                    Name = name + suffix
                };
                fieldCol.Add(f);
                return f;
            }            
        }
        /// <summary>
        /// The record-number field is always read-only and numbers records starting from baseIdx.
        /// </summary>
        protected static FieldBase AddRecNumberField(string name, FieldCollection fieldCol, IRecord record, string format, int baseIdx = 1)
        {
            var f = new RecNumberField(record, format, baseIdx);
            f.IsEditable = false;
            f.Name = name;
            fieldCol.Add(f);
            return f;
        }

        protected FieldBase AddEmptyPeudoField(FieldCollection fieldCol, bool isTelePort, bool isLockConfig, string name)
        {
            // Adds a named placeholder wrapper that has no backing node.
            var emptyWrapper = new DbNodeWrapperField(name, true) { TelePortMode = isTelePort };
            fieldCol.Add(emptyWrapper);
            return emptyWrapper;
        }
        protected FieldBase AddPeudoSetNameField(FieldCollection fieldCol, bool isTelePort, bool isLockConfig, RecordSummary setSummary, string newName)
        {
            // Shows a set summary under newName.
            var setNameWrapper = new SetSummaryWrapperField(setSummary, newName) { TelePortMode = isTelePort };
            fieldCol.Add(setNameWrapper);
            return setNameWrapper;
        }
        #endregion

        protected void SetEmbeddedSetInfo(SetCategory setCategory)
        {
            // The assertion only fires in debug builds.
            Debug.Assert(!setCategory.IsTopSet);
            //Feature BQ594 For RF LCM Phase1. Expandable embedded set.

            setCategory.IsExpandEmbeddedSet = RfGuiPathHandler.IsExpandEmbeddedSet(setCategory.Name);
            // Both flags are looked up by the category's name, so a renamed set can change how it
            // is expanded and whether it is shown.
            setCategory.IsDisplayAllowed = RfGuiPathHandler.IsEmbeddedSetAllowDisplay(setCategory.Name);
        }
    }
}
