using System;
using AcpBusinessLayer;
using SeldeTro;

using SpecialFeatures;

using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using CommonResources;

namespace SpecialFeatures.Ucl.Contact
{
    /// <summary>
    /// These are constraint callbacks for the call list sections. Each casts self with "as" without
    /// a null check, so passing a section of the wrong type throws NullReferenceException.
    /// </summary>
    class UclContactConstraints
    {
        /// <summary>
        /// This is the particular section's callback function that validates the complete
        /// contacts list to validate the contast config vs phone contact validity
        /// If Phone CallList contacts is sgement of Contacts, then secCtPhoneCallListSec_ContactPhone validity will calculated in secCtGenPhoneCallListSec UI Set_listboxContacts_SelectionChanged
        /// If Phone CallList contacts is not segment of Contacts, then secCtPhoneCallListSec_ContactPhone validity will calculated in PhoneCallListRecset_ItemAdded
        /// </summary>
        /// <param name="self"> section callback to validate the result </param>
        /// <returns> true when there are valid contacts or false otherwise </returns>
        internal static bool conUCLContactsValidity(IAcpFeatureSection self)
        {
            return true;  
        }

        #region ASTRO Extended Constraints

        /// <summary>
        /// Checks if number is valid.
        /// </summary>
        /// <param name="self">The section reference</param>
        /// /// <param name="index">Index.</param>
        /// <returns>True or False.</returns>
        internal static bool conIsAstroSystemAliasValid(IAcpFeatureSection self, int index)
        {
            AstroCallListCallListSection section = self as AstroCallListCallListSection;
            // Validity across the whole recordset is recalculated before the early returns, so it
            // runs for every index, including 0 and 65535.
            section.UclAstroCnv_IndividualID_A00024Object.CalculateValidityAcrossRecset();

            // Index 0 is Unassigned and 65535 is Customized; neither one refers to a conventional
            // system.
            if (0 == index || 65535 == index)
            {
                return true;
            }
            
            Recordset refRecset = section.UclAstroCnv_SystemAlias_A00022Object.RefRecset;
            if (refRecset != null)
            {
                // The alias list has Unassigned at position 0, so list index n maps to system
                // record n-1.
                ConventionalSystem refRec = refRecset[index - 1] as ConventionalSystem;
                AcpListField SystemType = refRec.General.CnvSysGeneralSystemType_A13262;
                // A system is allowed when its type is 0 and the RSI flag is off, or when its type
                // is 2.
                return (SystemType.Value == 0 && !refRec.General.ConvConfigConvSystemFeatRSISys_A41838.Value) || (SystemType.Value == 2);
            }

            return false; //It never hits becoz this is the empty in the list.
        }
      
        /// <summary>
        /// Set Astro System Group Numeber
        /// </summary>
        /// <param name="self"></param>
        /// <returns>true/false</returns>
        internal static bool conSetAstroSysGroupNumber(IAcpFeatureSection self)
        {
            AstroCallListCallListSection section = self as AstroCallListCallListSection;

            //By default making Astro group number as none (0xFF).
            if (0 == section.UclAstroCnv_SystemAlias_A00022Value)
            {
                //SG is assigned "0xFF" min value is not required.
                section.UclAstroCnv_SystemGroupNumber_A00023Object.PointedField = null;
            }
            else if (65535 == section.UclAstroCnv_SystemAlias_A00022Value)
            {
                section.UclAstroCnv_SystemGroupNumber_A00023Object.PointedField = section.UclAstroCnv_CustomizedSysGrpNumber_A00027Object;
            }
            else
            {
                // A predefined alias points the group number at the referenced conventional
                // system's value, so later edits to that system show up here.
                FeatureNode refNode = section.UclAstroCnv_SystemAlias_A00022Object.ReferencedNode;
                if (refNode != null)
                {
                    ConventionalSystem refConventionalNode = refNode as ConventionalSystem;
                    // This is intended as a Reference to the Conventional Feature - 
                    // to match the AGC number as defined in that section.
                    section.UclAstroCnv_SystemGroupNumber_A00023Object.PointedField = refConventionalNode.General.CnvSysGeneralSystemGroupNumber_A21960;
                }
                else
                {
                    // otherwise (unlikely) - set to the default AGC number
                    section.UclAstroCnv_SystemGroupNumber_A00023Object.PointedField = section.UclAstroCnv_CustomizedSysGrpNumber_A00027Object;
                }            
            }

            return true;
        }

        /// <summary>
        /// Checks if number is valid.
        /// </summary>
        /// <param name="self">The section reference</param>
        /// <returns>True or False.</returns>
        internal static bool conIsAstroIndividualIdValid(IAcpFeatureSection self)
        {
            AstroCallListCallListSection section = self as AstroCallListCallListSection;

            // && binds tighter than ||, so each line is a separate reason to fail. The alias and
            // the ID must both be assigned or both unassigned. The ID can be up to 16777215
            // (0xFFFFFF) for call type 0 and up to 65535 (0xFFFF) for call type 1.
            if (section.UclAstroCnv_SystemAlias_A00022_UIValue == AppResources._Unassigned_ && section.UclAstroCnv_IndividualID_A00024_UIValue != AppResources.Unassigned_ID ||
                section.UclAstroCnv_SystemAlias_A00022_UIValue != AppResources._Unassigned_ && section.UclAstroCnv_IndividualID_A00024_UIValue == AppResources.Unassigned_ID ||
                (section.UclAstroCnv_IndividualID_A00024Value > 16777215 && section.UclAstroCnv_ListinfoCallType_A00025Value == 0) ||
                (section.UclAstroCnv_IndividualID_A00024Value > 65535 && section.UclAstroCnv_ListinfoCallType_A00025Value == 1) ||
                section.UclAstroCnv_SystemAlias_A00022_UIValue == section.UclAstroCnv_SystemAlias_A00022Object.InvalidText)
            {
                return false;
            }

            AstroCallListRecset recordset = section.ParentRecset as AstroCallListRecset;

            // If contact is unassigned and contact is last record, then contact field is invalid.
            if (recordset.Count == 1 && (recordset[0] as AstroCallList).IsDefaultNode())
            {
                return false;
            }
            else
            {
                //Bug 678841- IYMG70137008_Constraint error not listing invalid records List & Missing List/Select All in List 
                //We have to suppress the validity only if all the records are unassigned. otherwise, we have to display it as invalid.

                bool areAllDefault = false;
                // Despite its name, areAllDefault becomes true when any record is not default. So
                // the result is valid if at least one record has data, and invalid if every record
                // is default.
                for (int i = 0; i < recordset.Count; i++)
                {
                    if (!((AstroCallList)recordset[i]).IsDefaultNode())
                    {
                        areAllDefault = true;
                        break;
                    }
                }

                if (areAllDefault)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Checks if call type is valid.
        /// </summary>
        /// <param name="self">The section reference</param>
        /// <param name="index">Index.</param>
        /// <returns>True or False.</returns>
        internal static bool conIsAstroCallTypeValid(IAcpFeatureSection self, int index)
        {
            AstroCallListCallListSection section = self as AstroCallListCallListSection;
            // An unassigned alias with call type index 1 is rejected.
            if (section.UclAstroCnv_SystemAlias_A00022_UIValue == AppResources._Unassigned_ && index == 1 //Bug 804519
                || section.UclAstroCnv_SystemAlias_A00022_UIValue == section.UclAstroCnv_SystemAlias_A00022Object.InvalidText)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks if Alias is Cutomized Astro systems.
        /// </summary>
        /// <param name="self">The section reference</param>
        /// <returns>True or False.</returns>
        internal static bool conIsCustomizedAstroSystem(IAcpFeatureSection self)
        {
            return (self as AstroCallListCallListSection).UclAstroCnv_SystemAlias_A00022Value == 65535;
        }

        /// <summary>
        /// Checks ifAlias is not Predefined Astro systems.
        /// </summary>
        /// <param name="self">The section reference</param>
        /// <returns>True or False.</returns>
        internal static bool conIsNotCustomizedAstroSystem(IAcpFeatureSection self)
        {
            return (self as AstroCallListCallListSection).UclAstroCnv_SystemAlias_A00022Value != 65535;
        }

        #endregion ASTRO Extended Constraints

        #region MDC Extended Constraints
        /// <summary>
        /// Checks if number is valid.
        /// </summary>
        /// <param name="self">The section reference</param>
        /// /// <param name="index">Index.</param>
        /// <returns>True or False.</returns>
        internal static bool conIsMDCSystemAliasValid(IAcpFeatureSection self, int index)
        {
            MDCCallListCallListSection section = self as MDCCallListCallListSection;
            // Validity across the whole recordset is recalculated before the early returns, so it
            // runs for every index, including 0 and 65535.
            section.UclMDCCnv_PrimaryID_A00030Object.CalculateValidityAcrossRecset();

            // Index 0 is Unassigned and 65535 is Customized; neither one refers to a conventional
            // system.
            if (0 == index || 65535 == index)
            {
                return true;
            }

            Recordset refRecset = section.UclMDCCnv_SystemAlias_A00028Object.RefRecset;
            if (null != refRecset)
            {
                // Position 0 of the alias list is Unassigned, so list index n maps to system
                // record n-1. Only system type 1 is accepted here.
                ConventionalSystem refRec = refRecset[index - 1] as ConventionalSystem;
                AcpListField SystemType = refRec.General.CnvSysGeneralSystemType_A13262;
                return SystemType.Value == 1;
            }

            return false; //It never hits becoz this is the empty in the list.
        }

        /// <summary>
        /// Set PreDefined MDC System MDC Group Numeber
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool conSetMDCSysGroupNumber(IAcpFeatureSection self)
        {
            MDCCallListCallListSection section = self as MDCCallListCallListSection;

            //By default making MDC group number as none (0x00).
            if (0 == section.UclMDCCnv_SystemAlias_A00028Value)
            {
                //SG is assigned "0x00" min value is not required.
                section.UclMDCCnv_SystemGroupNumber_A00029Object.PointedField = null;
            }
            else if (65535 == section.UclMDCCnv_SystemAlias_A00028Value)
            {
                section.UclMDCCnv_SystemGroupNumber_A00029Object.PointedField = section.UclMDCCnv_CustomizedSysGrpNumber_A00032Object;
            }
            else
            {
                FeatureNode refNode = section.UclMDCCnv_SystemAlias_A00028Object.ReferencedNode;
                if (refNode != null)
                {                    
                    // If conventional feature was found in reference to the system alias - 
                    // set to the specified AGC number
                    ConventionalSystem refConventionalNode = refNode as ConventionalSystem;
                    // This is intended as a Reference to the Conventional Feature - 
                    // to match the AGC number as defined in that section.
                    section.UclMDCCnv_SystemGroupNumber_A00029Object.PointedField = refConventionalNode.General.CnvSysGeneralSystemGroupNumber_A21960;
                }
                else
                {
                    // otherwise (unlikely) - set to the default MDC number
                    section.UclMDCCnv_SystemGroupNumber_A00029Object.PointedField = section.UclMDCCnv_CustomizedSysGrpNumber_A00032Object;
                }
            }            
            return true;
        }

        /// <summary>
        /// Checks if number is valid.
        /// </summary>
        /// <param name="self">The section reference</param>
        /// <returns>True or False.</returns>
        internal static bool conIsPrimaryIdValid(IAcpFeatureSection self)
        {
            MDCCallListCallListSection section = self as MDCCallListCallListSection;

            // The alias and the primary ID must both be assigned or both unassigned. Unlike the
            // ASTRO check, there is no range check on the ID.
            if (section.UclMDCCnv_SystemAlias_A00028_UIValue == AppResources._Unassigned_ && section.UclMDCCnv_PrimaryID_A00030_UIValue != AppResources.Unassigned_ID ||
                section.UclMDCCnv_SystemAlias_A00028_UIValue != AppResources._Unassigned_ && section.UclMDCCnv_PrimaryID_A00030_UIValue == AppResources.Unassigned_ID ||
                section.UclMDCCnv_SystemAlias_A00028_UIValue == section.UclMDCCnv_SystemAlias_A00028Object.InvalidText)
            {
                return false;
            }

            MDCCallListRecset recordset = section.ParentRecset as MDCCallListRecset;

            // If contact is unassigned and contact is last record, then contact field is invalid.
            if (recordset.Count == 1 && (recordset[0] as MDCCallList).IsDefaultNode())
            {
                return false;
            }
            else
            {
                //Bug 678841- IYMG70137008_Constraint error not listing invalid records List & Missing List/Select All in List 
                //We have to suppress the validity only if all the records are unassigned. otherwise, we have to display it as invalid.

                bool areAllDefault = false;
                // areAllDefault is true when any record is not default, so the section is invalid
                // only when every record is default.
                for (int i = 0; i < recordset.Count; i++)
                {
                    if (!((MDCCallList)recordset[i]).IsDefaultNode())
                    {
                        areAllDefault = true;
                        break;
                    }
                }

                if (areAllDefault)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Checks if Alias is Cutomized MDC systems.
        /// </summary>
        /// <param name="self">The section reference</param>
        /// <returns>True or False.</returns>
        internal static bool conIsCustomizedMDCSystem(IAcpFeatureSection self)
        {
            return (self as MDCCallListCallListSection).UclMDCCnv_SystemAlias_A00028Value == 65535;
        }

        /// <summary>
        /// Checks ifAlias is not Predefined MDC systems.
        /// </summary>
        /// <param name="self">The section reference</param>
        /// <returns>True or False.</returns>
        internal static bool conIsNotCustomizedMDCSystem(IAcpFeatureSection self)
        {
            return (self as MDCCallListCallListSection).UclMDCCnv_SystemAlias_A00028Value != 65535;
        }
        #endregion

        #region Trunking Extended Constraints

        /// <summary>
        /// Checks system alias is valid and not unassigned.
        /// </summary>
        /// <param name="self">The section reference</param>
        /// <param name="index">Index.</param>
        /// <returns>True or False.</returns>
        internal static bool conTrk25SystemAliasIsValid(IAcpFeatureSection self, int index)
        {
            TrunkingCallListCallListSection section = self as TrunkingCallListCallListSection;
            // Validity across the whole recordset is recalculated before the early returns, so it
            // runs for every index, including 0 and 65535.
            section.UclAstro25Trk_IndividualID_A00013Object.CalculateValidityAcrossRecset();

            // Index 0 is Unassigned and 65535 is Customized; neither one refers to a trunking
            // system.
            if (0 == index || 65535 == index)
            {
                return true;
            }

            Recordset refRecset = section.UclAstro25Trk_SystemAlias_A00010Object.RefRecset;
            if (null != refRecset)
            {
                // Position 0 of the alias list is Unassigned, so list index n maps to trunking
                // record n-1. Only system type 3 is accepted here.
                TrunkingSystem refRec = refRecset[index - 1] as TrunkingSystem;
                AcpListField SystemType = refRec.General.TrkSysGeneralSystemType_A9252;
                return SystemType.Value == 3;
            }

            return false; //It never hits becoz this is the empty in the list.
        }

        /// <summary>
        /// Set Trunking System ID's
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool conSetTrkSystemIDs(IAcpFeatureSection self)
        {
            TrunkingCallListCallListSection section = self as TrunkingCallListCallListSection;

            //"Unassigned" selected. min value is applicable.(0x000 or 0x000000)
            if (0 == section.UclAstro25Trk_SystemAlias_A00010Value)
            {
                // The Home System ID and the WACN ID always change together, so both point to the
                // same source.
                section.UclAstro25Trk_HomeSystemID_A00012Object.PointedField = null;
                section.UclAstro25Trk_WACNID_A00011Object.PointedField = null;
            }
            else if (65535 == section.UclAstro25Trk_SystemAlias_A00010Value)
            {
                section.UclAstro25Trk_HomeSystemID_A00012Object.PointedField = section.UclAstro25Trk_CustomizedHomeSystemID_A00016Object;
                section.UclAstro25Trk_WACNID_A00011Object.PointedField = section.UclAstro25Trk_CustomizedWACNID_A00015Object;
            }
            else // Only Unassigned value and Customzied value are there in Standard Teamplte.
            {
                FeatureNode refNode = section.UclAstro25Trk_SystemAlias_A00010Object.ReferencedNode;
                if (refNode != null)
                {
                    TrunkingSystem trunkingSysNode = refNode as TrunkingSystem;
                    // Default has one ASTRO 25 trunking system. If the system is deleted/or if there is another ASTRO 25 system i.e. included in the call list record 
                    // Then set as custom values.
                    section.UclAstro25Trk_HomeSystemID_A00012Object.PointedField = trunkingSysNode.General.TrkSysGeneralSystemID_A9239;
                    section.UclAstro25Trk_WACNID_A00011Object.PointedField = trunkingSysNode.General.TrkSysGeneralHomeWACNID_A8205;
                }
                else
                {
                    section.UclAstro25Trk_HomeSystemID_A00012Object.PointedField = section.UclAstro25Trk_CustomizedHomeSystemID_A00016Object;
                    section.UclAstro25Trk_WACNID_A00011Object.PointedField = section.UclAstro25Trk_CustomizedWACNID_A00015Object;
                }
            }

            return true;
        }

        /// <summary>
        /// Checks Individual ID is valid.
        /// </summary>
        /// <param name="self">The section reference</param>
        /// <returns>True or False.</returns>
        internal static bool conIsTrkIndividualIdValid(IAcpFeatureSection self)
        {
            TrunkingCallListCallListSection section = self as TrunkingCallListCallListSection;

            // The alias and the individual ID must both be assigned or both unassigned.
            if (section.UclAstro25Trk_SystemAlias_A00010_UIValue == AppResources._Unassigned_ && section.UclAstro25Trk_IndividualID_A00013_UIValue != AppResources.Unassigned_ID ||
                section.UclAstro25Trk_SystemAlias_A00010_UIValue != AppResources._Unassigned_ && section.UclAstro25Trk_IndividualID_A00013_UIValue == AppResources.Unassigned_ID ||
                section.UclAstro25Trk_SystemAlias_A00010_UIValue == section.UclAstro25Trk_SystemAlias_A00010Object.InvalidText)
            {
                return false;
            }

            TrunkingCallListRecset recordset = section.ParentRecset as TrunkingCallListRecset;

            // If contact is unassigned and contact is last record, then contact field is invalid.
            if (recordset.Count == 1 && (recordset[0] as TrunkingCallList).IsDefaultNode())
            {
                return false;
            }
            else
            {
                //Bug 678841- IYMG70137008_Constraint error not listing invalid records List & Missing List/Select All in List 
                //We have to suppress the validity only if all the records are unassigned. otherwise, we have to display it as invalid.
    
                bool areAllDefault = false;
                // areAllDefault is true when any record is not default, so the section is invalid
                // only when every record is default.
                for (int i = 0; i < recordset.Count; i++)
                {
                    if (!((TrunkingCallList)recordset[i]).IsDefaultNode())
                    {
                        areAllDefault = true;
                        break;
                    }
                }

                if (areAllDefault)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Checks Alias is Cutomized Trunking systems.
        /// </summary>
        /// <param name="self">The section reference</param>
        /// <returns>True or False.</returns>
        internal static bool conIsCustomizedAstro25System(IAcpFeatureSection self)
        {
            return (self as TrunkingCallListCallListSection).UclAstro25Trk_SystemAlias_A00010Value == 65535;
        }

        /// <summary>
        /// Checks Alias is not Predefined Trunking systems.
        /// </summary>
        /// <param name="self">The section reference</param>
        /// <returns>True or False.</returns>
        internal static bool conIsNotCustomizedAstro25System(IAcpFeatureSection self)
        {
            return (self as TrunkingCallListCallListSection).UclAstro25Trk_SystemAlias_A00010Value != 65535;
        }

        /// <summary>
        /// Checks system alias is valid and not unassigned.
        /// </summary>
        /// <param name="self">The section reference</param>
        /// <param name="index">Index.</param>
        /// <returns>True or False.</returns>
        internal static bool conIsTrkType2SystemAliasValid(IAcpFeatureSection self, int index)
        {
            TrunkingT2CallListCallListSection section = self as TrunkingT2CallListCallListSection;
            // Validity across the whole recordset is recalculated before the early returns, so it
            // runs for every index, including 0 and 65535.
            section.UclT2Trk_IndividualID_A00019Object.CalculateValidityAcrossRecset();

            // Index 0 is Unassigned and 65535 is Customized; neither one refers to a trunking
            // system.
            if (0 == index || 65535 == index)
            {
                return true;
            }

            Recordset refRecset = section.UclT2Trk_SystemAlias_A00017Object.RefRecset;
            if (null != refRecset)
            {
                // Position 0 of the alias list is Unassigned, so list index n maps to trunking
                // record n-1. Only system type 2 is accepted here.
                TrunkingSystem refRec = refRecset[index - 1] as TrunkingSystem;
                AcpListField SystemType = refRec.General.TrkSysGeneralSystemType_A9252;
                return SystemType.Value == 2;
            }

            return false; //It never hits becoz this is the empty in the list.
        }

        /// <summary>
        /// Sets System ID based on the selection of SystemAlias.
        /// </summary>
        /// <param name="self">The section reference</param>
        /// <returns>True or False.</returns>
        internal static bool conSetType2SystemID(IAcpFeatureSection self)
        {
            TrunkingT2CallListCallListSection section = self as TrunkingT2CallListCallListSection;
            if (0 == section.UclT2Trk_SystemAlias_A00017Value)
            {
                section.UclT2Trk_SystemID_A00018Object.PointedField = null;
            }
            else if (65535 == section.UclT2Trk_SystemAlias_A00017Value)
            {
                section.UclT2Trk_SystemID_A00018Object.PointedField = section.UclT2Trk_CustomizedSystemID_A00021Object;
            }
            else
            {
                FeatureNode refNode = section.UclT2Trk_SystemAlias_A00017Object.ReferencedNode;
                if (refNode != null)
                {
                    TrunkingSystem trunkingSysNode = refNode as TrunkingSystem;
                    // Default has one TYPE2 trunking system. If the system is deleted/or if there is another TYPE2 system i.e. included in the call list record 
                    // Then set as custom values.
                    section.UclT2Trk_SystemID_A00018Object.PointedField = trunkingSysNode.General.TrkSysGeneralSystemID_A9239;
                }
                else
                {
                    section.UclT2Trk_SystemID_A00018Object.PointedField = section.UclT2Trk_CustomizedSystemID_A00021Object;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks Individual ID is valid.
        /// </summary>
        /// <param name="self">The section reference</param>
        /// <returns>True or False.</returns>
        internal static bool conIsT2IndividualIdValid(IAcpFeatureSection self)
        {
            TrunkingT2CallListCallListSection section = self as TrunkingT2CallListCallListSection;

            // The alias and the individual ID must both be assigned or both unassigned.
            if (section.UclT2Trk_SystemAlias_A00017_UIValue == AppResources._Unassigned_ && section.UclT2Trk_IndividualID_A00019_UIValue != AppResources.Unassigned_ID ||
                section.UclT2Trk_SystemAlias_A00017_UIValue != AppResources._Unassigned_ && section.UclT2Trk_IndividualID_A00019_UIValue == AppResources.Unassigned_ID ||
                section.UclT2Trk_SystemAlias_A00017_UIValue == section.UclT2Trk_SystemAlias_A00017Object.InvalidText)
            {
                return false;
            }

            TrunkingT2CallListRecset recordset = section.ParentRecset as TrunkingT2CallListRecset;

            // If contact is unassigned and contact is last record, then contact field is invalid.
            if (recordset.Count == 1 && (recordset[0] as TrunkingT2CallList).IsDefaultNode())
            {
                return false;
            }
            else
            {
                //Bug 678841- IYMG70137008_Constraint error not listing invalid records List & Missing List/Select All in List 
                //We have to suppress the validity only if all the records are unassigned. otherwise, we have to display it as invalid.
                bool areAllDefault = false;
                // areAllDefault is true when any record is not default, so the section is invalid
                // only when every record is default.
                for (int i = 0; i < recordset.Count; i++)
                {
                    if (!((TrunkingT2CallList)recordset[i]).IsDefaultNode())
                    {
                        areAllDefault = true;
                        break;
                    }
                }

                if (areAllDefault)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }


        /// <summary>
        /// Checks Alias is Cutomized Trunking systems.
        /// </summary>
        /// <param name="self">The section reference</param>
        /// <returns>True or False.</returns>
        internal static bool conIsCustomizedT2System(IAcpFeatureSection self)
        {
            return (self as TrunkingT2CallListCallListSection).UclT2Trk_SystemAlias_A00017Value == 65535;
        }

        /// <summary>
        /// Checks Alias is not Predefined Trunking systems.
        /// </summary>
        /// <param name="self">The section reference</param>
        /// <returns>True or False.</returns>
        internal static bool conIsNotCustomizedT2System(IAcpFeatureSection self)
        {
            return (self as TrunkingT2CallListCallListSection).UclT2Trk_SystemAlias_A00017Value != 65535;
        }
        #endregion
        #region Phone Extended Constraints

        /// <summary>
        /// Checks whether Phone category is a valid one when both lists present
        /// </summary>
        /// <param name="self">The section reference</param>
        /// <param name="index">Index.</param>
        /// <returns>True or False.</returns>
        internal static bool conIsPhoneCategoryTypeValid(IAcpFeatureSection self, int index)
        {
            PhoneCallListCallListSection section = self as PhoneCallListCallListSection;
            PhoneCallListRecset recordset = section.ParentRecset as PhoneCallListRecset;
            // This constraint is nothing but to alert if contact config with 2 phone list has both list have same category
            // Priority numbers are updated based on the contact with phone category and status
            if (recordset.Count < 2)
            {
                return true;
            }

            // The phone number's validity is recalculated here, but only when there are two or
            // more lists.
            section.UclPhone_PhoneNumber_A00033Object.CalculateValidity();

            PhoneCallList firstPhoneCallList = recordset[0] as PhoneCallList;

            // The first list's category is always accepted, so only the second list's category is
            // checked. Records after the second are compared against the first two only.
            if (section.Parent == firstPhoneCallList)
            {
                return true;
            }

            PhoneCallList secondPhoneCallList = recordset[1] as PhoneCallList;

            // The rule depends on the two stored categories. If they are equal, a category of 1
            // passes only at index 0 and a category of 0 only at index 1. If they differ, a
            // category passes only at the index that matches its value.
            if (firstPhoneCallList.CallListPhone.UclPhone_ListinfoPhoneCategory_A00034Value == secondPhoneCallList.CallListPhone.UclPhone_ListinfoPhoneCategory_A00034Value)
            {
                if ((section.UclPhone_ListinfoPhoneCategory_A00034Value == 1 && index == 0) ||
                    (section.UclPhone_ListinfoPhoneCategory_A00034Value == 0 && index == 1))
                { return true; }
                else { return false; }
            }
            else
            {
                if ((section.UclPhone_ListinfoPhoneCategory_A00034Value == 0 && index == 0) ||
                    (section.UclPhone_ListinfoPhoneCategory_A00034Value == 1 && index == 1))
                { return true; }
                else { return false; }
            }
        }

        /// <summary>
        /// Checks whether PhoneNumber is Valid
        /// </summary>
        /// <param name="self">section callback to validate the result</param>
        /// <returns>True/False</returns>
        internal static bool conIsPhoneNumberValid(IAcpFeatureSection self)
        {
            PhoneCallListCallListSection section = self as PhoneCallListCallListSection;
            PhoneCallListRecset recordset = section.ParentRecset as PhoneCallListRecset;

            // A single phone list is valid only when it is not a default record; an empty
            // recordset falls through to the loop and is invalid.
            if (recordset.Count == 1)
            {
                return !(recordset[0] as PhoneCallList).IsDefaultNode();
            }
            else
            {
                //Bug 678841- IYMG70137008_Constraint error not listing invalid records List & Missing List/Select All in List 
                //We have to suppress the validity only if all the records are unassigned. otherwise, we have to display it as invalid.

                bool areAllDefault = false;
                // areAllDefault is true when any record is not default, so the result is invalid
                // only when every record is default.
                for (int i = 0; i < recordset.Count; i++)
                {
                    if (!((PhoneCallList)recordset[i]).IsDefaultNode())
                    {
                        areAllDefault = true;
                        break;
                    }
                }

                if (areAllDefault)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }      
        }

        #endregion
    }
}
