/*
 * Resolves the trunking system's site selectable alert alias reference specially and falls back to
 * the base reference converter otherwise. UnPack points the field at the SiteSelectableAlertList
 * record that holds the referenced record and marks the reference fully resolved. Pack points the
 * CP reference at the first row of the selected record's SiteSelectableAlertTable.
 */
using BL.Compile.Interface;
using BL.Core.Interface;
using BL.Compile.Interface.Converters;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    [BLValueConverter("ASTRO25TrunkingSystem", "SiteSelectableAlertAliasList_A42100", ProductFamily.ASTRO25, "")]
    public class SiteSelectableAlertAliasList_Converter : BLRefFieldConverter
    {

        public override void UnPack(IField dlField)
        {
            IRefField reffield = this.ConvertTo<IRefField>(dlField);
            var cpValueVal = reffield.CPValue as ReferenceValue;

            // Missing or prepend reference values are left to the base converter.
            if (cpValueVal == null || cpValueVal.IsPrependValue)
            {
                base.UnPack(dlField);
                return;
            }

            var ReferencedRecord = cpValueVal.ReferRecord;
            var receset = ReferencedRecord.GetIntraTopSetRecord("SiteSelectableAlertList");
            // Only when the enclosing top-set record belongs to SiteSelectableAlertList is the
            // field set to its UUID; otherwise the base class resolves the field.
            if (receset.RecSet.Name == "SiteSelectableAlertList")
            {
                reffield.Value = receset.UUID;
                cpValueVal.ResolveStatus = ResolvedStatus.FULLYRESOLVED;
                return;
            }

            base.UnPack(dlField);

        }

        public override void Pack(IField dlField)
        {
            IRefField reffield = this.ConvertTo<IRefField>(dlField);
            if (reffield.SelRecord != null)
            {
                var recordSet = reffield.SelRecord.GetRecSetByAbsOrRelPath("SiteSelectableAlertTable");

                // A missing or empty table leaves packing to the base class.
                if (recordSet == null || recordSet.TotalNum == 0)
                {
                    base.Pack(dlField);
                    return;
                }
                else
                {
                    ReferenceValue referenceValue = new ReferenceValue();
                    referenceValue.IsPrependValue = false;
                    referenceValue.ReferRecord = recordSet[0];
                    referenceValue.ReferenceIndex = 0;
                    reffield.CPValue = referenceValue;
                }

            }
            else
            {
                base.Pack(dlField);
            }
        
        }
    }
}
