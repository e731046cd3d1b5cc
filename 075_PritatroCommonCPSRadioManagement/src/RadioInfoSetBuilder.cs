using System.Collections.Generic;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;
using RMCBLL;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// Builds the read-only radio information set of the configuration editor from the top-level
    /// record set that the product names, one builder per product.
    /// </summary>
    internal abstract class RadioInfoSetBuilder
    {
        /// <summary>
        /// The builder of the current PAC identifier.
        /// </summary>
        public static RadioInfoSetBuilder Instance()
        {
            if (RuntimeInfo.PACIdentifier == Global.PACIdentifier.MCL)
            {
                return new PcrRadioInfoSetBuilder();
            }
            if (RuntimeInfo.PACIdentifier == Global.PACIdentifier.TELTERA)
            {
                return new TelteraRadioInfoSetBuilder();
            }
            return new AstroRadioInfoSetBuilder();
        }

        /// <summary>
        /// Name of the top-level record set, and of the category and set type built from it.
        /// </summary>
        protected abstract string SetCategoryName { get; }

        /// <summary>
        /// Adds the product's fields that lie below the first record of the set.
        /// </summary>
        protected abstract void AddExtFields(IRecSet configRecSet, FieldCollection result);

        /// <summary>
        /// Opens the radio's working codeplug as a document holding only the radio node and builds
        /// the set from it.
        /// </summary>
        public Set BuildRadioInfoSet(Radio radio, Codeplug codeplug)
        {
            IBLDocument doc = RMCBLLFactory.Get_FeatureOperations_SingleInstance().GetDocumentForOnlyRadioNode(
                new KeyValuePair<Radio, Codeplug>(radio, codeplug), (ProductFamily)(radio.ProductFamily ?? 0), null);
            return BuildRadioInfoSet(doc);
        }

        /// <summary>
        /// Builds the set from the document's record set of this product's radio information; a
        /// document without it gives null.
        /// </summary>
        public Set BuildRadioInfoSet(IBLDocument doc)
        {
            IRecSet configRecSet = doc == null ? null : doc.Root.GetRecSetOfTopLevel(SetCategoryName);
            if (configRecSet == null || configRecSet.TotalNum == 0)
            {
                return null;
            }

            FieldCollection fields = ConfigUIModelFactoryProxy.Instance.CreateFieldCollection(configRecSet[0], false, false);
            AddExtFields(configRecSet, fields);

            SetCategoryRadioInfo category = new SetCategoryRadioInfo(configRecSet)
            {
                Name = SetCategoryName,
                Editable = false
            };
            SetNormal set = new SetNormal(new RecordSummary { SetName = SetCategoryName, RecordType = SetCategoryName })
            {
                SetType = SetCategoryName,
                IsEditable = false,
                BLRecord = configRecSet[0],
                Parent = category
            };
            foreach (FieldBase field in fields)
            {
                field.Parent = set;
                set.Fields.Add(field);
            }
            category.Sets.Add(set);
            return set;
        }

        /// <summary>
        /// Adds the read-only UI field of a BL field; a missing field adds nothing.
        /// </summary>
        protected static void AddField(INode field, FieldCollection result)
        {
            if (field != null)
            {
                result.Add(ConfigUIModelFactoryProxy.Instance.CreateUiField(field, false, false));
            }
        }
    }

    /// <summary>
    /// Builder for the ASTRO radio information set category: the fields of its first record.
    /// </summary>
    internal class AstroRadioInfoSetBuilder : RadioInfoSetBuilder
    {
        protected override string SetCategoryName
        {
            get { return ConfigEditorConst.ASTRORadioInformation; }
        }

        protected override void AddExtFields(IRecSet configRecSet, FieldCollection result)
        {
        }
    }
}
