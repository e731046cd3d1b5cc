/*
 * Pack-only converter that points a conventional personality's talkgroup text reference at a
 * TalkgroupTable record. That record is reached from the record selected by the sibling talkgroup
 * list reference field.
 */
using ASTRO.RadioFeatures.Consts;
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    [BLValueConverter("ASTROConvPersonality", "CnvPerGeneralTalkgroupTextList_A19822", ProductFamily.ASTRO)]
    public class ASTROTalkgroupTextRefConverter : PackOnlyConverter
    {
        public override void Pack(IField dlField)
        {
            var refField = ConvertTo<IRefField>(dlField);
            var talkgroupIdField = refField.GetSibling("CnvPerASTROTalkgroupOptionsTalkgroupList_A9283") as IRefField;
            // Takes the first record of that set, so the selected record must have at least one
            // TalkgroupTable record.
            var reference = new ReferenceValue
            {
                ReferRecord = talkgroupIdField.SelRecord.GetRecSetFromSelf("TalkgroupTable")[0]
            };

            refField.CPValue = reference;
        }
    }
}
