/*
 * Decides when talkgroup key selection and secure strapping apply, and which hardware key records
 * a talkgroup may select. Applicability depends on the secure-wide operation mode and the row's
 * own strapping. Validity walks from the talkgroup list's KMF profile to its hardware key
 * reference list. The alias text field follows the list-level alias flag.
 */
using BL.Constructor.Attribute;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.ConventionalConfiguration
{
    [ConstraintSettingClass("TalkgroupTable", ConstraintLevel.Data)]
    public static class TalkgroupTable_External
    {
        /// <summary>
        /// only when SecWideGeneralSecureOperation_A9067 is enable, key select and key reference is applicable
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.AstTlkgrpLstTalkgroupListKeySelectReference_A8366)]
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654)]
        [ReferSetAttribute(SectionId.SecureWide)]
        public static bool ConHwCryptoCapable(INode self)
        {
            // Only the first SecureWide record is consulted.
            var node = self.GetRecSetOfTopLevel(SectionId.SecureWide)[0];
            var secWideGeneralSecOperation = node.GetField(SectionId.SecWideGeneralSecureOperation_A9067) as IListField;
            // Any secure operation other than ID_DISABLED, hardware or otherwise, makes both key
            // select and clear strapping applicable.
            return (secWideGeneralSecOperation.Value != SecWideGeneralSecureOperation_A9067_Lov.ID_DISABLED.Key);
        }

        /// <summary>
        /// Only key in the top-level list of hardware key references in the current KMF
        /// profile when SecWideGeneralSecureOperation_A9067 is hardware and OTAR is enabled
        /// </summary>
        /// <param name="self"></param>
        /// <param name="record"></param>
        /// <returns></returns>
        [HostNodeAttribute(HostNodeType.Valid_Record, SectionId.AstTlkgrpLstTalkgroupListKeySelectReference_A8366)]
        [ReferSetAttribute(SectionId.SecureKMFProfile)]
        [ReferSetAttribute(SectionId.ASTROTalkgroupList)]
        [ReferSetAttribute(SectionId.SecureWide)]
        [ReferSetAttribute(SectionId.SecureHardwareEncryptionKeyReferencesList)]
        public static bool ConKeySelect8366IsValid(INode self, IRecord record)
        {
            var TalkGroupAlgothrim8366 = self.GetIntraTopSetRecord(SectionId.ASTROTalkgroupList);

            // The KMF profile index lives on the talkgroup list record that contains this row, so
            // every row of one list is checked against the same profile.
            var keySelect8366 = TalkGroupAlgothrim8366.GetField(SectionId.AstTlkgrpLstGeneralKMFProfileIndex_A8380) as IRefField;

            // With no KMF profile selected there is nothing to check against, so any key record is
            // accepted.
            if (keySelect8366.SelRecord == null)
            {
                return true;
            }

            var securewide = self.GetRecSetOfTopLevel(SectionId.SecureWide)[0];

            var ARA = securewide.GetField(SectionId.SecWideASTROOTARASTROOTAREnable_A7496) as IBoolField;
            var secureOTAEnable = securewide.GetField(SectionId.SecWideGeneralOTAREnable_A7966) as IBoolField;
            var general = securewide.GetField(SectionId.SecWideGeneralSecureOperation_A9067) as IListField;
            // The key list is enforced only when all three conditions hold: secure operation is
            // ID_HARDWARE, ASTRO OTAR is enabled and general OTAR is enabled. If any one fails,
            // the record is accepted.
            if (general.Value != SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key
                || ARA.Value == false
                || secureOTAEnable.Value == false)
            {
                return true;
            }

            var secureKMFRef = keySelect8366.SelRecord.GetRecSetFromSelf(SectionId.SecureHardwareEncryptionKeyReferencesList);
            // The candidate is accepted when any entry's hardware key reference selects that same
            // record object; an empty reference list falls through to E116000101.
            foreach (var refe in secureKMFRef)
            {
                var keyref = refe.GetField(SectionId.SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194) as IRefField;
                if (keyref.SelRecord == record)
                {
                    return true;
                }
            }
            self.SendInvalidError(CPSErrorCodes.E116000101);
            return false;
        }  
    }
    [ConstraintSettingClass("TalkgroupTable", ConstraintLevel.Default)]
    public static class TalkgroupTable_Internal
    {
        /// <summary>
        /// only when talk group secure type is not clear, keyselect and keyref will be applicable.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.AstTlkgrpLstTalkgroupListKeySelectReference_A8366)]
        public static bool ConSecureOperationIsNotDisabledAndCnvTlkGrpSecureTypeIsNotClear(INode self)
        {
            var talkGroupTypeNode = self.GetSibling(SectionId.AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654) as IListField;
            // Key selection becomes inapplicable only for ID_CLEAR strapping; every other
            // strapping value keeps it applicable.
            return (talkGroupTypeNode.Value != AstTlkgrpLstTalkgroupListVoiceSecureClearStrapping_A9654_Lov.ID_CLEAR.Key);
        }
        /// <summary>
        /// Only when talk group alias is enabled, talk group alias field is applicable
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSetAttribute(SectionId.ASTROTalkgroupList)]
        [HostNodeAttribute(HostNodeType.Applicable, SectionId.AstTlkgrpLstTalkgroupListTalkgroupAliasText_A9278)]
        public static bool ConTalkGroupListAliasIsEnabled(INode self)
        {
            // Alias text in each row follows the alias flag on the enclosing talkgroup list
            // record, so one flag governs all rows of that list.
            var talkgroudListAlias8666 = self.GetIntraTopSetRecord(SectionId.ASTROTalkgroupList);
            var TalkGroupEnableListAlias = talkgroudListAlias8666.GetField(SectionId.AstTlkgrpLstGeneralTalkgroupAlias_A9277) as IBoolField;
            return TalkGroupEnableListAlias.Value;
        }
    }

}
