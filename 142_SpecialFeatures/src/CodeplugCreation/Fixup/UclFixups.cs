/*
 * Holds separate static fixups for UCL contacts, each reading the contact recordset from
 * FeatureManager. CallListFixup writes "F" into phone-call-list numbers that are empty strings,
 * and it runs in the post-reset-dirty group of the unpack update. ResolveUCLReferenceAfterUnpack
 * walks every contact's embedded recordsets and asks the matching call-list section to resolve its
 * references. UCLInvalidKeyFiledFixup marks four named call-list ID fields as valid in the invalid
 * fields report.
 */
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using SpecialFeatures.Ucl.Contact;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    /// <summary>
    /// Class for storing all fixups of type UCL
    /// </summary>
    public class UclFixups
    {
        #region Public Methods

        /// <summary>
        /// Use this if the Default Entry List is empty after unpack.
        /// </summary>
        public static void CallListFixup()
        {
            // The "as" cast yields null when the feature is not a UclContactRecset, and the next
            // line then skips all work.
            var uclContactRecset = FeatureManager.GetFeature(FeaturesEnum.UclContact_FeatureId) as UclContactRecset;
            if (uclContactRecset != null && (uclContactRecset).Count != 0)
            {
                for (int i = 0; i < (uclContactRecset).Count; i++)
                {
                    var uclContact = (uclContactRecset)[i] as UclContact;
                    // Contacts without an embedded phone call list are passed over.
                    if (uclContact.PhoneCallList.HasEmbeddedRecset)
                    {
                        var phoneCallListRecset = uclContact.PhoneCallList.EmbeddedRecset as PhoneCallListRecset;
                        if (phoneCallListRecset != null && phoneCallListRecset.Count != 0)
                        {
                            for (int j = 0; j < phoneCallListRecset.Count; j++)
                            {
                                var callListPhone = phoneCallListRecset[j] as PhoneCallList;
                                // Only the exact empty string matches; a null number is not equal
                                // to "" and is left unchanged.
                                if (callListPhone.CallListPhone.UclPhone_PhoneNumber_A00033Value == "")
                                {
                                    // For example, an entry whose number is "" becomes "F", while
                                    // "5551234" is not touched.
                                    callListPhone.CallListPhone.UclPhone_PhoneNumber_A00033Value = "F";
                                }
                            }
                        }

                    }
                }
            }

        }

        /// <summary>
        /// Goes through every UCL contact's embedded recordsets and, for each record, resolves
        /// references in the one call-list section its parent section ID selects.
        /// </summary>
        public static void ResolveUCLReferenceAfterUnpack()
        {
            foreach (var node in (UclContactRecset)FeatureManager.GetFeature(FeaturesEnum.UclContact_FeatureId))
            {
                foreach (var recset in node.EmbeddedRecordsets)
                {
                    foreach (IAcpFeatureNode propNode in (Recordset)recset)
                    {
                        // The parent section ID picks one of four call-list section types, and the
                        // record's section is fetched by the matching section ID and cast to it.
                        // Recordsets under any other parent section get no call.
                        if (recset.ParentSection.FeatureSectionId == FeaturesEnum.UclContact_TrunkingCallList)
                        {
                            ((TrunkingCallListCallListSection)propNode[FeaturesEnum.TrunkingCallListCallList_SectionID]).ResolveReferenceAfterUnpack();
                        }
                        else if (recset.ParentSection.FeatureSectionId == FeaturesEnum.UclContact_TrunkingT2CallList)
                        {
                            ((TrunkingT2CallListCallListSection)propNode[FeaturesEnum.TrunkingT2CallListCallList_SectionID]).ResolveReferenceAfterUnpack();
                        }
                        else if (recset.ParentSection.FeatureSectionId == FeaturesEnum.UclContact_TemplateAstroContact)
                        {
                            ((AstroCallListCallListSection)propNode[FeaturesEnum.AstroCallListCallList_SectionID]).ResolveReferenceAfterUnpack();
                        }
                        else if (recset.ParentSection.FeatureSectionId == FeaturesEnum.UclContact_MDCCallList)
                        {
                            ((MDCCallListCallListSection)propNode[FeaturesEnum.MDCCallListCallList_SectionID]).ResolveReferenceAfterUnpack();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fix for invalid fields on ASTRO 25 Trunking, ASTRO Conventional, T2 Trunking and MDC systems in UCL call list 
        /// On the invalid key report, the field that is erroneously appearing is fixed in this method by updating Field’s valid as true. 
        /// </summary>
        public static void UCLInvalidKeyFiledFixup()
        {
            // The loop runs over a copy of the report's field list, so a change to that list while
            // fields are updated cannot break the enumeration.
            var invalidFieldsReportCopy = new List<SeldeTro.FieldsReport.FieldsReportInfo>(AppInfoManager.InvalidFieldsReport.Fields);
            foreach (var item in invalidFieldsReportCopy)
            {
                // Null entries, entries without a field, and fields without a name are skipped by
                // these nested checks.
                if (item != null)
                {
                    if (item.Field != null)
                    {
                        if (item.Field.Name != null)
                        {
                            // The match is exact and case-sensitive against four call-list ID
                            // field names; every other field keeps its current Valid flag.
                            if (item.Field.Name == "UclAstroCnv_CallID_A00026" || item.Field.Name == "UclAstro25Trk_CombinedID_A00014" || item.Field.Name == "UclT2Trk_CombinedID_A00020" ||
                                 item.Field.Name == "UclMDCCnv_CallID_A00031")
                            {
                                // Only the flag is changed here; the entry itself stays in the
                                // report's list.
                                item.Field.Valid = true;
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
