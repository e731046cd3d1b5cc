/*
 * Holds one record of a trunking system's site alias list: seven configuration fields (site ID,
 * alias text, system number, home RAS/WACN number, a position key, an RFSS alias number and an
 * alias type) plus wrapper properties that pass each field's value and flags to the rest of the
 * program. The public constructor runs Init, which builds every field with its range, display and
 * data-transfer settings. SetConstraints then attaches rule delegates to the fields, and
 * SetupDependencies links them to the owning trunking system's general and site-alias settings.
 * Both of those read the field objects, so they must run after Init. The serialization constructor
 * does not call Init, and the drop-path Init overload builds only the fields named in its list.
 */
using AcpBusinessLayer;
using SeldeTro;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    /// <summary>
    /// Marked Serializable and paired with the protected (SerializationInfo, StreamingContext)
    /// constructor, which is the standard .NET pattern for restoring a section from a serialized
    /// stream.
    /// </summary>
    [Serializable()]
    public class SiteAliasInnerSection : FeatureSection
    {
        // The site alias type list's Site Alias entry (0).
        public static class TrkSysSiteAliasSiteAliasTypeSiteNameAlias { public enum Enum { SiteNameAlias = 0 } }

        #region Fields

        /// <summary>
        /// Site ID range field; Init passes it the range 1..254 and turns on hex display, and
        /// SetConstraints gives it both an applicability and a validity delegate.
        /// </summary>
        private AcpSimpleRangeField trkSysSiteAliasSiteAliasNumber_A9145; // Site ID
        /// <summary>
        /// Declared as the base AcpField&lt;string&gt;, but both Init paths assign an
        /// AcpStringField, so the exposed property hands callers the base type.
        /// </summary>
        private AcpField<string> trkSysSiteAliasSiteAliasText_A9146; // Refer Tooltips
        /// <summary>
        /// System number; Init passes the range 0..65535, the full 16-bit unsigned span, which in
        /// hex runs 0x0000 to 0xFFFF.
        /// </summary>
        private AcpSimpleRangeField trkSysSiteAliasSystemNumber_A19669; // System Number
        /// <summary>
        /// Home RAS/WACN number; Init passes 0..1048574 (0xFFFFE) and shows it in hex with leading
        /// zeros, and it is the one field given the InfrastructureUser view.
        /// </summary>
        private AcpSimpleRangeField trkSysSiteAliasHomeRASWACNNumber_A20169; // Home RAS/WACN Number
        /// <summary>
        /// Position key field; it gets no numeric range, a data-transfer order of -1, and the
        /// always-non-editable rule in SetConstraints.
        /// </summary>
        private AcpKeyField trkSysSiteAlias_A24071;
        /// <summary>
        /// RFSS alias number, 1..254 and shown in decimal; it is the one field given the
        /// DataProgammer view and the one whose editability, not just applicability, comes from a
        /// trunking-system constraint.
        /// </summary>
        private AcpSimpleRangeField trkSysSiteAliasRFSSAliasNumber_A8978;
        /// <summary>
        /// Alias type list, filled from LOVs.TrkSysSiteAliasSiteAliasType_A41343LovStrs;
        /// SetupDependencies registers the five value fields of this record (all but the key) as
        /// its dependents.
        /// </summary>
        private AcpListField trkSysSiteAliasSiteAliasType_A41343; // Site Alias Type

        #endregion

        #region Contructors         
        
        /// <summary>
        /// Builds a complete section for a live record; because Init runs here, every field exists
        /// before any caller reaches SetConstraints, SetupDependencies or a wrapper property.
        /// </summary>
        public SiteAliasInnerSection(FeatureNode parent) : base(parent)
        {
            // Without this call every field stays null, and the first field access in
            // SetConstraints, SetupDependencies or any wrapper would throw a
            // NullReferenceException.
            Init();
        }

        // Call this function while importing the feature part object in XML/EXE format.
        protected SiteAliasInnerSection(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        #endregion

        #region Initialize([...])

        // Standard Init function
        public override void Init()
        {

            // Creates every field anew and then sets the section identity; calling Init again
            // replaces each field object, so values and flags held by the previous objects are no
            // longer reachable from this section.
            this.trkSysSiteAliasSiteAliasNumber_A9145 = new AcpSimpleRangeField(1, this, "TrkSysSiteAliasSiteAliasNumber_A9145", CommonResources.AcgResources.ID_SITEID, 1, 254, null, null, 0, 1);
            // Default view here; only the home RAS/WACN number (InfrastructureUser) and the RFSS
            // alias number (DataProgammer) get a different view.
            this.trkSysSiteAliasSiteAliasNumber_A9145.DifferentiatedUserView = DifferentiatedUserViewType.Default;
            // Field transfer orders across the section are 86 system number, 87 home RAS/WACN, 91
            // text, 98 site ID, 99 RFSS alias, 150 alias type and -1 for the key, so the site ID
            // sits between the text and the RFSS number.
            this.trkSysSiteAliasSiteAliasNumber_A9145.DataTransferOrder = 98;
            // Hex display here is what the TrkSysSiteAliasSiteAliasNumber_A9145_HexUIValue wrapper
            // further down works with.
            this.trkSysSiteAliasSiteAliasNumber_A9145.ShowHexValue = true;

            // The string field takes a resource value as its first argument and 14 as its last,
            // and gets no hex or leading-zero setting, unlike the three hex range fields.
            this.trkSysSiteAliasSiteAliasText_A9146 = new AcpStringField(CommonResources.AcgResources.ID_SITE1, this, "TrkSysSiteAliasSiteAliasText_A9146", CommonResources.AcgResources.ID_SITEALIASTEXT, 14);
            this.trkSysSiteAliasSiteAliasText_A9146.DifferentiatedUserView = DifferentiatedUserViewType.Default;
            this.trkSysSiteAliasSiteAliasText_A9146.DataTransferOrder = 91;

            // Same argument layout as the site ID, with only the range pair changed to 0 and
            // 65535.
            this.trkSysSiteAliasSystemNumber_A19669 = new AcpSimpleRangeField(1, this, "TrkSysSiteAliasSystemNumber_A19669", CommonResources.AcgResources.ID_SYSTEMNUMBER, 0, 65535, null, null, 0, 1);
            this.trkSysSiteAliasSystemNumber_A19669.DifferentiatedUserView = DifferentiatedUserViewType.Default;
            this.trkSysSiteAliasSystemNumber_A19669.DataTransferOrder = 86;
            this.trkSysSiteAliasSystemNumber_A19669.ShowHexValue = true;

            // Largest range in the section; with leading zeros enabled below, its text form is
            // padded rather than trimmed.
            this.trkSysSiteAliasHomeRASWACNNumber_A20169 = new AcpSimpleRangeField(1, this, "TrkSysSiteAliasHomeRASWACNNumber_A20169", CommonResources.AcgResources.ID_HOMERASWACNNUMBER, 0, 1048574, null, null, 0, 1);
            this.trkSysSiteAliasHomeRASWACNNumber_A20169.DifferentiatedUserView = DifferentiatedUserViewType.InfrastructureUser;
            this.trkSysSiteAliasHomeRASWACNNumber_A20169.DataTransferOrder = 87;
            this.trkSysSiteAliasHomeRASWACNNumber_A20169.ShowHexValue = true;
            // Only this field sets ShowLeadingZeros, in both Init paths.
            this.trkSysSiteAliasHomeRASWACNNumber_A20169.ShowLeadingZeros = true;

            // The key field constructor takes no range or default arguments, only the owner, the
            // registered name and the label resource.
            this.trkSysSiteAlias_A24071 = new AcpKeyField(this, "TrkSysSiteAlias_A24071", CommonResources.AcgResources.ID_POSITION);
            this.trkSysSiteAlias_A24071.DifferentiatedUserView = DifferentiatedUserViewType.Default;
            this.trkSysSiteAlias_A24071.DataTransferOrder = -1; //CR_261897 - Not applicable for DT

            // Same range pair as the site ID (1 and 254), but hex display is switched off below,
            // so it has no HexUIValue wrapper.
            this.trkSysSiteAliasRFSSAliasNumber_A8978 = new AcpSimpleRangeField(1, this, "TrkSysSiteAliasRFSSAliasNumber_A8978", CommonResources.AcgResources.ID_RFSSALIASNUMBER, 1, 254, null, null, 0, 1);
            this.trkSysSiteAliasRFSSAliasNumber_A8978.DifferentiatedUserView = DifferentiatedUserViewType.DataProgammer;
            this.trkSysSiteAliasRFSSAliasNumber_A8978.DataTransferOrder = 99;
            this.trkSysSiteAliasRFSSAliasNumber_A8978.ShowHexValue = false;

            // The list field takes its entries from the LOVs table; the nested enum at the top of
            // the class names entry 0 as SiteNameAlias.
            this.trkSysSiteAliasSiteAliasType_A41343 = new AcpListField(0, this, "TrkSysSiteAliasSiteAliasType_A41343", CommonResources.AcgResources.ID_SITEALIASTYPE, LOVs.TrkSysSiteAliasSiteAliasType_A41343LovStrs);
            this.trkSysSiteAliasSiteAliasType_A41343.DifferentiatedUserView = DifferentiatedUserViewType.Default;
            // 150 is well above every other field's order (86 to 99), so the list is the last
            // entry by that number.
            this.trkSysSiteAliasSiteAliasType_A41343.DataTransferOrder = 150; //CR_263138 - Manually Updating DT Order to use it for custom MBNPF DT.


            // Section identity does not depend on any field, which is why the drop-path overload
            // repeats these four assignments outside its conditions.
            this.FeatureSectionName = "Site Alias";
            this.Id = 10172;
            this.UIName = CommonResources.AcgResources.ID_SITEALIAS;
            // The section's own transfer order (1) is separate from the per-field orders set
            // above.
            this.DataTransferOrder = 1;
        }

        /*Overridden with producerFields for performance improvement while parsing the database - CR_285346*/
        public override void Init(List<string> producerFields)
        {
            // Builds only the fields whose names appear in producerFields, and only while
            // AppInfoManager.DropOperation is set; otherwise, or with a null list, no field is
            // assigned and only the section identity at the end is set. Example: a list holding
            // just "TrkSysSiteAliasSystemNumber_A19669" creates the system number field and leaves
            // the other six unassigned by this call.
            if (AppInfoManager.DropOperation)
            {
                // A null list is skipped without error, giving the same result as an empty list.
                if (producerFields != null)
                {
                    // List<string>.Contains compares with ordinal, case-sensitive equality, so
                    // each entry must match the field's registered name exactly, character for
                    // character.
                    if (producerFields.Contains("TrkSysSiteAliasSiteAliasNumber_A9145"))
                    {
                        // This range-field constructor is called without the numeric pair that
                        // Init passes (1 and 254 here); the view, transfer order and hex setting
                        // match Init.
                        this.trkSysSiteAliasSiteAliasNumber_A9145 = new AcpSimpleRangeField(1, this, "TrkSysSiteAliasSiteAliasNumber_A9145", CommonResources.AcgResources.ID_SITEID, null, null, 0, 1);
                        this.trkSysSiteAliasSiteAliasNumber_A9145.DifferentiatedUserView = DifferentiatedUserViewType.Default;
                        this.trkSysSiteAliasSiteAliasNumber_A9145.DataTransferOrder = 98;
                        this.trkSysSiteAliasSiteAliasNumber_A9145.ShowHexValue = true;
                    }

                    // The string field is built with the same arguments as in Init, so both paths
                    // give it the same settings.
                    if (producerFields.Contains("TrkSysSiteAliasSiteAliasText_A9146"))
                    {
                        this.trkSysSiteAliasSiteAliasText_A9146 = new AcpStringField(CommonResources.AcgResources.ID_SITE1, this, "TrkSysSiteAliasSiteAliasText_A9146", CommonResources.AcgResources.ID_SITEALIASTEXT, 14);
                        this.trkSysSiteAliasSiteAliasText_A9146.DifferentiatedUserView = DifferentiatedUserViewType.Default;
                        this.trkSysSiteAliasSiteAliasText_A9146.DataTransferOrder = 91;
                    }

                    // As with the site ID, the system number is built without the 0..65535 pair
                    // that Init passes.
                    if (producerFields.Contains("TrkSysSiteAliasSystemNumber_A19669"))
                    {
                        this.trkSysSiteAliasSystemNumber_A19669 = new AcpSimpleRangeField(1, this, "TrkSysSiteAliasSystemNumber_A19669", CommonResources.AcgResources.ID_SYSTEMNUMBER, null, null, 0, 1);
                        this.trkSysSiteAliasSystemNumber_A19669.DifferentiatedUserView = DifferentiatedUserViewType.Default;
                        this.trkSysSiteAliasSystemNumber_A19669.DataTransferOrder = 86;
                        this.trkSysSiteAliasSystemNumber_A19669.ShowHexValue = true;
                    }

                    // Keeps the InfrastructureUser view, hex display and leading zeros set by
                    // Init; the 0..1048574 pair is not passed here.
                    if (producerFields.Contains("TrkSysSiteAliasHomeRASWACNNumber_A20169"))
                    {
                        this.trkSysSiteAliasHomeRASWACNNumber_A20169 = new AcpSimpleRangeField(1, this, "TrkSysSiteAliasHomeRASWACNNumber_A20169", CommonResources.AcgResources.ID_HOMERASWACNNUMBER, null, null, 0, 1);
                        this.trkSysSiteAliasHomeRASWACNNumber_A20169.DifferentiatedUserView = DifferentiatedUserViewType.InfrastructureUser;
                        this.trkSysSiteAliasHomeRASWACNNumber_A20169.DataTransferOrder = 87;
                        this.trkSysSiteAliasHomeRASWACNNumber_A20169.ShowHexValue = true;
                        this.trkSysSiteAliasHomeRASWACNNumber_A20169.ShowLeadingZeros = true;
                    }

                    // The key field is identical in both paths, including its -1 transfer order.
                    if (producerFields.Contains("TrkSysSiteAlias_A24071"))
                    {
                        this.trkSysSiteAlias_A24071 = new AcpKeyField(this, "TrkSysSiteAlias_A24071", CommonResources.AcgResources.ID_POSITION);
                        this.trkSysSiteAlias_A24071.DifferentiatedUserView = DifferentiatedUserViewType.Default;
                        this.trkSysSiteAlias_A24071.DataTransferOrder = -1; //CR_261897 - Not applicable for DT
                    }

                    // Built without the 1..254 pair; view, order 99 and decimal display match
                    // Init.
                    if (producerFields.Contains("TrkSysSiteAliasRFSSAliasNumber_A8978"))
                    {
                        this.trkSysSiteAliasRFSSAliasNumber_A8978 = new AcpSimpleRangeField(1, this, "TrkSysSiteAliasRFSSAliasNumber_A8978", CommonResources.AcgResources.ID_RFSSALIASNUMBER, null, null, 0, 1);
                        this.trkSysSiteAliasRFSSAliasNumber_A8978.DifferentiatedUserView = DifferentiatedUserViewType.DataProgammer;
                        this.trkSysSiteAliasRFSSAliasNumber_A8978.DataTransferOrder = 99;
                        this.trkSysSiteAliasRFSSAliasNumber_A8978.ShowHexValue = false;
                    }

                    // The list field is identical in both paths, including the LOV source and
                    // order 150.
                    if (producerFields.Contains("TrkSysSiteAliasSiteAliasType_A41343"))
                    {
                        this.trkSysSiteAliasSiteAliasType_A41343 = new AcpListField(0, this, "TrkSysSiteAliasSiteAliasType_A41343", CommonResources.AcgResources.ID_SITEALIASTYPE, LOVs.TrkSysSiteAliasSiteAliasType_A41343LovStrs);
                        this.trkSysSiteAliasSiteAliasType_A41343.DifferentiatedUserView = DifferentiatedUserViewType.Default;
                        this.trkSysSiteAliasSiteAliasType_A41343.DataTransferOrder = 150; //CR_263138 - Manually Updating DT Order to use it for custom MBNPF DT.
                    }
                }
            }

            // Runs whatever the flag and the list hold, so a section with no fields built still
            // carries its name, Id, label and transfer order.
            this.FeatureSectionName = "Site Alias";
            this.Id = 10172;
            this.UIName = CommonResources.AcgResources.ID_SITEALIAS;
            this.DataTransferOrder = 1;
        }

        // Use this function to populate linking objects available in the containing docuemnt
        public override void PopulateReferences()
        {
        }

        // Use this function to release the linking objects having been populated by the finction above
        // This function is called by the product right before the feature part is removed from the containing document
        public override void DropReferences()
        {
        }

        /// <summary>
        /// Assigns rule delegates to the fields' IsApplicable, IsValid and IsEditable hooks without
        /// evaluating them; it touches all seven fields, so each must have been built first, which
        /// a drop-path Init with a partial list does not guarantee.
        /// </summary>
        public override void SetConstraints()
        {
            // The site ID is one of two fields with a validity delegate; its applicability
            // delegate also names the alias type, and the alias type list is registered as one of
            // its sources in SetupDependencies.
            this.trkSysSiteAliasSiteAliasNumber_A9145.IsApplicable = TrunkingSystemConstraints.ConSiteAlsIsEnabledAndApplicableAndSiteAliseTypeIsSite;
            this.trkSysSiteAliasSiteAliasNumber_A9145.IsValid = TrunkingSystemConstraints.conValidateSiteIDBasedOnSystemType;
            // The text field gets only an applicability delegate, with no validity rule.
            this.trkSysSiteAliasSiteAliasText_A9146.IsApplicable = TrunkingSystemConstraints.ConSiteAlsIsEnabledAndApplicable;

            // The system number's applicability and validity delegates are both named for the
            // system type, which SetupDependencies links to it.
            this.trkSysSiteAliasSystemNumber_A19669.IsApplicable = TrunkingSystemConstraints.ConTrkSysApcoAndCvgTypIsIntraWACNRoamingAndSiteAlsEn;
            this.trkSysSiteAliasSystemNumber_A19669.IsValid = TrunkingSystemConstraints.conValidateRangeForSiteAliasSystemIDBasedOnSystemType;
            // The home RAS/WACN number gets only an applicability delegate.
            this.trkSysSiteAliasHomeRASWACNNumber_A20169.IsApplicable = TrunkingSystemConstraints.ConTrkSysApcoAndCvgTypIsSZOmnilinkOrIntraWACNAndSiteAlsEn;

            // The key gets the generic always-non-editable delegate from AcpConstraints and no
            // applicability or validity rule.
            this.trkSysSiteAlias_A24071.IsEditable = AcpConstraints.AcpAlwaysNonEditable;

            // The RFSS alias number's applicability and editability use a matched pair of
            // delegates, the second being the Edit variant of the first.
            this.trkSysSiteAliasRFSSAliasNumber_A8978.IsApplicable = TrunkingSystemConstraints.ConTrkSysApcoAndApcoOmnilinkAndAmssSelIsSmartZoneAndAliasIndicatorIsEnabled;
            this.trkSysSiteAliasRFSSAliasNumber_A8978.IsEditable = TrunkingSystemConstraints.ConTrkSysApcoAndApcoOmnilinkAndAmssSelIsSmartZoneAndAliasIndicatorIsEnabledEdit;

            // The alias type list gets only an applicability delegate.
            this.trkSysSiteAliasSiteAliasType_A41343.IsApplicable = TrunkingSystemConstraints.ConSiteAlsIsEnabledAndCovTypeIsInterWACNAndSysTypeIsA25;
        }

        /// <summary>
        /// Links this record's fields to settings held elsewhere in the owning trunking system:
        /// each of the five value fields goes under the system type, the coverage type, the
        /// site-alias enable field and this record's own alias type list, and the list goes under
        /// the first three.
        /// </summary>
        public override void SetupDependencies()
        {
            // The as-cast yields null if the parent is not a TrunkingSystem, and the next line
            // then throws, so the record must already sit under a trunking system when this runs.
            var es = this.ParentRecset.ParentSection.Parent as TrunkingSystem;


            // Site ID sources: system type, site-alias enable, coverage type and the alias type
            // list of this record.
            es.General.TrkSysGeneralSystemType_A9252.AddDependentObject(this.trkSysSiteAliasSiteAliasNumber_A9145);
            es.SiteAlias.TrkSysSiteAliasSiteAliasEnable_A9148.AddDependentObject(this.trkSysSiteAliasSiteAliasNumber_A9145);
            es.General.TrkSysGeneralCoverageType_A7782.AddDependentObject(this.trkSysSiteAliasSiteAliasNumber_A9145);
            // The alias type list belongs to this record, so each record links only its own list,
            // not those of sibling records.
            this.trkSysSiteAliasSiteAliasType_A41343.AddDependentObject(this.trkSysSiteAliasSiteAliasNumber_A9145);

            // Text field sources: the same four as the site ID, added in a different order.
            es.SiteAlias.TrkSysSiteAliasSiteAliasEnable_A9148.AddDependentObject(this.trkSysSiteAliasSiteAliasText_A9146);
            es.General.TrkSysGeneralSystemType_A9252.AddDependentObject(this.trkSysSiteAliasSiteAliasText_A9146);
            es.General.TrkSysGeneralCoverageType_A7782.AddDependentObject(this.trkSysSiteAliasSiteAliasText_A9146);
            this.trkSysSiteAliasSiteAliasType_A41343.AddDependentObject(this.trkSysSiteAliasSiteAliasText_A9146);

            // System number sources: the same four again.
            es.General.TrkSysGeneralSystemType_A9252.AddDependentObject(this.trkSysSiteAliasSystemNumber_A19669);
            es.SiteAlias.TrkSysSiteAliasSiteAliasEnable_A9148.AddDependentObject(this.trkSysSiteAliasSystemNumber_A19669);
            es.General.TrkSysGeneralCoverageType_A7782.AddDependentObject(this.trkSysSiteAliasSystemNumber_A19669);
            this.trkSysSiteAliasSiteAliasType_A41343.AddDependentObject(this.trkSysSiteAliasSystemNumber_A19669);

            // Home RAS/WACN number sources: the same four again.
            es.SiteAlias.TrkSysSiteAliasSiteAliasEnable_A9148.AddDependentObject(this.trkSysSiteAliasHomeRASWACNNumber_A20169);
            es.General.TrkSysGeneralSystemType_A9252.AddDependentObject(this.trkSysSiteAliasHomeRASWACNNumber_A20169);
            es.General.TrkSysGeneralCoverageType_A7782.AddDependentObject(this.trkSysSiteAliasHomeRASWACNNumber_A20169);
            this.trkSysSiteAliasSiteAliasType_A41343.AddDependentObject(this.trkSysSiteAliasHomeRASWACNNumber_A20169);

            // RFSS alias number sources: the same four, plus the two reverse links at the end of
            // the method.
            es.SiteAlias.TrkSysSiteAliasSiteAliasEnable_A9148.AddDependentObject(this.trkSysSiteAliasRFSSAliasNumber_A8978);
            es.General.TrkSysGeneralSystemType_A9252.AddDependentObject(this.trkSysSiteAliasRFSSAliasNumber_A8978);
            es.General.TrkSysGeneralCoverageType_A7782.AddDependentObject(this.trkSysSiteAliasRFSSAliasNumber_A8978);
            this.trkSysSiteAliasSiteAliasType_A41343.AddDependentObject(this.trkSysSiteAliasRFSSAliasNumber_A8978);

            // The list is linked to the three system-level sources but not to itself, so within
            // this record it sits above the five value fields.
            es.SiteAlias.TrkSysSiteAliasSiteAliasEnable_A9148.AddDependentObject(this.trkSysSiteAliasSiteAliasType_A41343);
            es.General.TrkSysGeneralSystemType_A9252.AddDependentObject(this.trkSysSiteAliasSiteAliasType_A41343);
            es.General.TrkSysGeneralCoverageType_A7782.AddDependentObject(this.trkSysSiteAliasSiteAliasType_A41343);

            // defect 274815
            this.trkSysSiteAliasRFSSAliasNumber_A8978.AddDependentObject(((this.ParentRecset.ParentSection.Parent[10157]) as General).TrkSysGeneralCoverageType_A7782);
            // These two calls run the other way from those above: General's coverage type and RFSS
            // ID, found as child 10157 of the same parent, become dependents of the RFSS alias
            // number; if that child is missing or not a General, the as-cast gives null and the
            // property access throws.
            this.trkSysSiteAliasRFSSAliasNumber_A8978.AddDependentObject(((this.ParentRecset.ParentSection.Parent[10157]) as General).TrkSysGeneralRFSSID_A8980);

        }

        #endregion     
        
        #region Variables exposed to Acp
        
        /// <summary>
        /// Returns only the section-level _HasDiffs flag from the base; it does not combine the
        /// per-field _HasDiffs wrappers further down.
        /// </summary>
        public bool HasDiffs { get { return this._HasDiffs; } }        

        /// <summary>
        /// Each wrapper from here on forwards one member of one field, so reads and writes go
        /// straight to the field objects Init built; none of them checks or converts values, except
        /// the key's Value setter.
        /// </summary>
        public int TrkSysSiteAliasSiteAliasNumber_A9145Value
        {
            get { return this.trkSysSiteAliasSiteAliasNumber_A9145.Value; }
            set { this.trkSysSiteAliasSiteAliasNumber_A9145.Value = value; }
        }

        /// <summary>
        /// Exposes the field object itself, the same way General exposes the fields that
        /// SetupDependencies passes to AddDependentObject.
        /// </summary>
        public AcpSimpleRangeField TrkSysSiteAliasSiteAliasNumber_A9145 { get { return this.trkSysSiteAliasSiteAliasNumber_A9145; } }

        /// <summary>
        /// UIValue is the string counterpart of the integer Value; HexUIValue below is a second
        /// string view for the hex display set in Init.
        /// </summary>
        public String TrkSysSiteAliasSiteAliasNumber_A9145_UIValue
        {
            get { return this.trkSysSiteAliasSiteAliasNumber_A9145.UIValue; }
            set { this.trkSysSiteAliasSiteAliasNumber_A9145.UIValue = value; }
        }

        /// <summary>
        /// Only the three range fields with ShowHexValue set in Init (site ID, system number, home
        /// RAS/WACN) have this hex wrapper.
        /// </summary>
        public string TrkSysSiteAliasSiteAliasNumber_A9145_HexUIValue
        {
            get { return this.trkSysSiteAliasSiteAliasNumber_A9145.HexUIValue; }
            set { this.trkSysSiteAliasSiteAliasNumber_A9145.HexUIValue = value; }
        }

        /// <summary>
        /// Internal setters let code in this assembly move the range after Init; a later full Init
        /// rebuilds the field with the 1 and 254 pair again.
        /// </summary>
        internal int TrkSysSiteAliasSiteAliasNumber_A9145Min
        {
            get { return trkSysSiteAliasSiteAliasNumber_A9145.Min; }
            set { this.trkSysSiteAliasSiteAliasNumber_A9145.Min = value; }
        }

        internal int TrkSysSiteAliasSiteAliasNumber_A9145Max
        {
            get { return trkSysSiteAliasSiteAliasNumber_A9145.Max; }
            set { this.trkSysSiteAliasSiteAliasNumber_A9145.Max = value; }
        }

        /// <summary>
        /// The Step wrapper maps to the field's StepSize property; the name difference is only in
        /// the wrapper.
        /// </summary>
        internal int TrkSysSiteAliasSiteAliasNumber_A9145Step
        {
            get { return trkSysSiteAliasSiteAliasNumber_A9145.StepSize; }
            set { this.trkSysSiteAliasSiteAliasNumber_A9145.StepSize = value; }
        }

        /// <summary>
        /// These flag setters write the field directly, separately from the delegates attached in
        /// SetConstraints.
        /// </summary>
        public bool TrkSysSiteAliasSiteAliasNumber_A9145_Applicable
        {
            get { return this.trkSysSiteAliasSiteAliasNumber_A9145.Applicable; }
            set { this.trkSysSiteAliasSiteAliasNumber_A9145.Applicable = value; }
        }

        public bool TrkSysSiteAliasSiteAliasNumber_A9145_Valid
        {
            get { return this.trkSysSiteAliasSiteAliasNumber_A9145.Valid; }
            set { this.trkSysSiteAliasSiteAliasNumber_A9145.Valid = value; }
        }

        public bool TrkSysSiteAliasSiteAliasNumber_A9145_Visible
        {
            get { return this.trkSysSiteAliasSiteAliasNumber_A9145.Visible; }
            set { this.trkSysSiteAliasSiteAliasNumber_A9145.Visible = value; }
        }

        public bool TrkSysSiteAliasSiteAliasNumber_A9145_Editable
        {
            get { return this.trkSysSiteAliasSiteAliasNumber_A9145.Editable; }
            set { this.trkSysSiteAliasSiteAliasNumber_A9145.Editable = value; }
        }

        /// <summary>
        /// Read-only: the label is the UIName resource given to the field when it was built.
        /// </summary>
        internal String TrkSysSiteAliasSiteAliasNumber_A9145_UILabel
        {
            get { return this.trkSysSiteAliasSiteAliasNumber_A9145.UIName; }
        }

        /// <summary>
        /// HiddenStatic and HiddenDynamic are two separate flags, each forwarded on its own without
        /// being combined here.
        /// </summary>
        internal bool TrkSysSiteAliasSiteAliasNumber_A9145_HiddenStatic
        {
            get { return this.trkSysSiteAliasSiteAliasNumber_A9145.HiddenStatic; }
            set { this.trkSysSiteAliasSiteAliasNumber_A9145.HiddenStatic = value; }
        }

        internal bool TrkSysSiteAliasSiteAliasNumber_A9145_HiddenDynamic
        {
            get { return this.trkSysSiteAliasSiteAliasNumber_A9145.HiddenDynamic; }
            set { this.trkSysSiteAliasSiteAliasNumber_A9145.HiddenDynamic = value; }
        }


        /// <summary>
        /// Per-field change flag, separate from the section-level HasDiffs above.
        /// </summary>
        public bool TrkSysSiteAliasSiteAliasNumber_A9145_HasDiffs
        {
            get { return this.trkSysSiteAliasSiteAliasNumber_A9145._HasDiffs; }
        }


        /// <summary>
        /// The text field has no Min, Max, Step or hex wrappers, since it is not a range field.
        /// </summary>
        public String TrkSysSiteAliasSiteAliasText_A9146Value
        {
            get { return this.trkSysSiteAliasSiteAliasText_A9146.Value; }
            set { this.trkSysSiteAliasSiteAliasText_A9146.Value = value; }
        }

        public AcpField<string> TrkSysSiteAliasSiteAliasText_A9146 { get { return this.trkSysSiteAliasSiteAliasText_A9146; } }

        /// <summary>
        /// Reads and writes Value directly, so this wrapper and the Value wrapper above always see
        /// the same string; the range fields instead have a distinct UIValue.
        /// </summary>
        public String TrkSysSiteAliasSiteAliasText_A9146_UIValue
        {
            get { return this.trkSysSiteAliasSiteAliasText_A9146.Value; }
            set { this.trkSysSiteAliasSiteAliasText_A9146.Value = value; }
        }

        public bool TrkSysSiteAliasSiteAliasText_A9146_Applicable
        {
            get { return this.trkSysSiteAliasSiteAliasText_A9146.Applicable; }
            set { this.trkSysSiteAliasSiteAliasText_A9146.Applicable = value; }
        }

        public bool TrkSysSiteAliasSiteAliasText_A9146_Valid
        {
            get { return this.trkSysSiteAliasSiteAliasText_A9146.Valid; }
            set { this.trkSysSiteAliasSiteAliasText_A9146.Valid = value; }
        }

        public bool TrkSysSiteAliasSiteAliasText_A9146_Visible
        {
            get { return this.trkSysSiteAliasSiteAliasText_A9146.Visible; }
            set { this.trkSysSiteAliasSiteAliasText_A9146.Visible = value; }
        }

        public bool TrkSysSiteAliasSiteAliasText_A9146_Editable
        {
            get { return this.trkSysSiteAliasSiteAliasText_A9146.Editable; }
            set { this.trkSysSiteAliasSiteAliasText_A9146.Editable = value; }
        }

        internal String TrkSysSiteAliasSiteAliasText_A9146_UILabel
        {
            get { return this.trkSysSiteAliasSiteAliasText_A9146.UIName; }
        }

        internal bool TrkSysSiteAliasSiteAliasText_A9146_HiddenStatic
        {
            get { return this.trkSysSiteAliasSiteAliasText_A9146.HiddenStatic; }
            set { this.trkSysSiteAliasSiteAliasText_A9146.HiddenStatic = value; }
        }

        internal bool TrkSysSiteAliasSiteAliasText_A9146_HiddenDynamic
        {
            get { return this.trkSysSiteAliasSiteAliasText_A9146.HiddenDynamic; }
            set { this.trkSysSiteAliasSiteAliasText_A9146.HiddenDynamic = value; }
        }


        public bool TrkSysSiteAliasSiteAliasText_A9146_HasDiffs
        {
            get { return this.trkSysSiteAliasSiteAliasText_A9146._HasDiffs; }
        }


        /// <summary>
        /// System number wrappers follow the same pattern as the site ID's, including a hex view.
        /// </summary>
        public int TrkSysSiteAliasSystemNumber_A19669Value
        {
            get { return this.trkSysSiteAliasSystemNumber_A19669.Value; }
            set { this.trkSysSiteAliasSystemNumber_A19669.Value = value; }
        }

        public AcpSimpleRangeField TrkSysSiteAliasSystemNumber_A19669 { get { return this.trkSysSiteAliasSystemNumber_A19669; } }

        public String TrkSysSiteAliasSystemNumber_A19669_UIValue
        {
            get { return this.trkSysSiteAliasSystemNumber_A19669.UIValue; }
            set { this.trkSysSiteAliasSystemNumber_A19669.UIValue = value; }
        }

        /// <summary>
        /// Hex string view of the system number, which Init sets to show hex.
        /// </summary>
        public string TrkSysSiteAliasSystemNumber_A19669_HexUIValue
        {
            get { return this.trkSysSiteAliasSystemNumber_A19669.HexUIValue; }
            set { this.trkSysSiteAliasSystemNumber_A19669.HexUIValue = value; }
        }

        /// <summary>
        /// Range wrappers for the system number; a later full Init resets the range to 0 and 65535.
        /// </summary>
        internal int TrkSysSiteAliasSystemNumber_A19669Min
        {
            get { return trkSysSiteAliasSystemNumber_A19669.Min; }
            set { this.trkSysSiteAliasSystemNumber_A19669.Min = value; }
        }

        internal int TrkSysSiteAliasSystemNumber_A19669Max
        {
            get { return trkSysSiteAliasSystemNumber_A19669.Max; }
            set { this.trkSysSiteAliasSystemNumber_A19669.Max = value; }
        }

        internal int TrkSysSiteAliasSystemNumber_A19669Step
        {
            get { return trkSysSiteAliasSystemNumber_A19669.StepSize; }
            set { this.trkSysSiteAliasSystemNumber_A19669.StepSize = value; }
        }

        public bool TrkSysSiteAliasSystemNumber_A19669_Applicable
        {
            get { return this.trkSysSiteAliasSystemNumber_A19669.Applicable; }
            set { this.trkSysSiteAliasSystemNumber_A19669.Applicable = value; }
        }

        public bool TrkSysSiteAliasSystemNumber_A19669_Valid
        {
            get { return this.trkSysSiteAliasSystemNumber_A19669.Valid; }
            set { this.trkSysSiteAliasSystemNumber_A19669.Valid = value; }
        }

        public bool TrkSysSiteAliasSystemNumber_A19669_Visible
        {
            get { return this.trkSysSiteAliasSystemNumber_A19669.Visible; }
            set { this.trkSysSiteAliasSystemNumber_A19669.Visible = value; }
        }

        public bool TrkSysSiteAliasSystemNumber_A19669_Editable
        {
            get { return this.trkSysSiteAliasSystemNumber_A19669.Editable; }
            set { this.trkSysSiteAliasSystemNumber_A19669.Editable = value; }
        }

        internal String TrkSysSiteAliasSystemNumber_A19669_UILabel
        {
            get { return this.trkSysSiteAliasSystemNumber_A19669.UIName; }
        }

        internal bool TrkSysSiteAliasSystemNumber_A19669_HiddenStatic
        {
            get { return this.trkSysSiteAliasSystemNumber_A19669.HiddenStatic; }
            set { this.trkSysSiteAliasSystemNumber_A19669.HiddenStatic = value; }
        }

        internal bool TrkSysSiteAliasSystemNumber_A19669_HiddenDynamic
        {
            get { return this.trkSysSiteAliasSystemNumber_A19669.HiddenDynamic; }
            set { this.trkSysSiteAliasSystemNumber_A19669.HiddenDynamic = value; }
        }


        public bool TrkSysSiteAliasSystemNumber_A19669_HasDiffs
        {
            get { return this.trkSysSiteAliasSystemNumber_A19669._HasDiffs; }
        }


        /// <summary>
        /// Home RAS/WACN wrappers; this is the field with the widest range and leading zeros.
        /// </summary>
        public int TrkSysSiteAliasHomeRASWACNNumber_A20169Value
        {
            get { return this.trkSysSiteAliasHomeRASWACNNumber_A20169.Value; }
            set { this.trkSysSiteAliasHomeRASWACNNumber_A20169.Value = value; }
        }

        public AcpSimpleRangeField TrkSysSiteAliasHomeRASWACNNumber_A20169 { get { return this.trkSysSiteAliasHomeRASWACNNumber_A20169; } }

        public String TrkSysSiteAliasHomeRASWACNNumber_A20169_UIValue
        {
            get { return this.trkSysSiteAliasHomeRASWACNNumber_A20169.UIValue; }
            set { this.trkSysSiteAliasHomeRASWACNNumber_A20169.UIValue = value; }
        }

        /// <summary>
        /// Hex view for the field that also shows leading zeros, so its text is padded.
        /// </summary>
        public string TrkSysSiteAliasHomeRASWACNNumber_A20169_HexUIValue
        {
            get { return this.trkSysSiteAliasHomeRASWACNNumber_A20169.HexUIValue; }
            set { this.trkSysSiteAliasHomeRASWACNNumber_A20169.HexUIValue = value; }
        }

        /// <summary>
        /// A later full Init resets this range to 0 and 1048574.
        /// </summary>
        internal int TrkSysSiteAliasHomeRASWACNNumber_A20169Min
        {
            get { return trkSysSiteAliasHomeRASWACNNumber_A20169.Min; }
            set { this.trkSysSiteAliasHomeRASWACNNumber_A20169.Min = value; }
        }

        internal int TrkSysSiteAliasHomeRASWACNNumber_A20169Max
        {
            get { return trkSysSiteAliasHomeRASWACNNumber_A20169.Max; }
            set { this.trkSysSiteAliasHomeRASWACNNumber_A20169.Max = value; }
        }

        internal int TrkSysSiteAliasHomeRASWACNNumber_A20169Step
        {
            get { return trkSysSiteAliasHomeRASWACNNumber_A20169.StepSize; }
            set { this.trkSysSiteAliasHomeRASWACNNumber_A20169.StepSize = value; }
        }

        public bool TrkSysSiteAliasHomeRASWACNNumber_A20169_Applicable
        {
            get { return this.trkSysSiteAliasHomeRASWACNNumber_A20169.Applicable; }
            set { this.trkSysSiteAliasHomeRASWACNNumber_A20169.Applicable = value; }
        }

        public bool TrkSysSiteAliasHomeRASWACNNumber_A20169_Valid
        {
            get { return this.trkSysSiteAliasHomeRASWACNNumber_A20169.Valid; }
            set { this.trkSysSiteAliasHomeRASWACNNumber_A20169.Valid = value; }
        }

        public bool TrkSysSiteAliasHomeRASWACNNumber_A20169_Visible
        {
            get { return this.trkSysSiteAliasHomeRASWACNNumber_A20169.Visible; }
            set { this.trkSysSiteAliasHomeRASWACNNumber_A20169.Visible = value; }
        }

        public bool TrkSysSiteAliasHomeRASWACNNumber_A20169_Editable
        {
            get { return this.trkSysSiteAliasHomeRASWACNNumber_A20169.Editable; }
            set { this.trkSysSiteAliasHomeRASWACNNumber_A20169.Editable = value; }
        }

        internal String TrkSysSiteAliasHomeRASWACNNumber_A20169_UILabel
        {
            get { return this.trkSysSiteAliasHomeRASWACNNumber_A20169.UIName; }
        }

        internal bool TrkSysSiteAliasHomeRASWACNNumber_A20169_HiddenStatic
        {
            get { return this.trkSysSiteAliasHomeRASWACNNumber_A20169.HiddenStatic; }
            set { this.trkSysSiteAliasHomeRASWACNNumber_A20169.HiddenStatic = value; }
        }

        internal bool TrkSysSiteAliasHomeRASWACNNumber_A20169_HiddenDynamic
        {
            get { return this.trkSysSiteAliasHomeRASWACNNumber_A20169.HiddenDynamic; }
            set { this.trkSysSiteAliasHomeRASWACNNumber_A20169.HiddenDynamic = value; }
        }


        public bool TrkSysSiteAliasHomeRASWACNNumber_A20169_HasDiffs
        {
            get { return this.trkSysSiteAliasHomeRASWACNNumber_A20169._HasDiffs; }
        }


        /// <summary>
        /// Stores the input only when the trimmed text is non-empty, so "" or "   " leaves the
        /// current key unchanged, while " 3 " is stored untrimmed with its spaces; because Trim is
        /// called on the input, it must be non-null.
        /// </summary>
        public String TrkSysSiteAlias_A24071Value
        {
            get { return this.trkSysSiteAlias_A24071.Value; }
            set { if (!string.IsNullOrEmpty(value.Trim())) { this.trkSysSiteAlias_A24071.Value = value; } }
        }

        /// <summary>
        /// Unlike the Value setter above, this one stores any input, blank strings included.
        /// </summary>
        public String TrkSysSiteAlias_A24071_UIValue
        {
            get { return this.trkSysSiteAlias_A24071.Value; }
            set { this.trkSysSiteAlias_A24071.Value = value; }
        }

        /// <summary>
        /// The key field has no Min, Max, Step or hex wrappers.
        /// </summary>
        public AcpKeyField TrkSysSiteAlias_A24071 { get { return this.trkSysSiteAlias_A24071; } }

        public bool TrkSysSiteAlias_A24071_Applicable
        {
            get { return this.trkSysSiteAlias_A24071.Applicable; }
            set { this.trkSysSiteAlias_A24071.Applicable = value; }
        }

        public bool TrkSysSiteAlias_A24071_Valid
        {
            get { return this.trkSysSiteAlias_A24071.Valid; }
            set { this.trkSysSiteAlias_A24071.Valid = value; }
        }

        public bool TrkSysSiteAlias_A24071_Visible
        {
            get { return this.trkSysSiteAlias_A24071.Visible; }
            set { this.trkSysSiteAlias_A24071.Visible = value; }
        }

        /// <summary>
        /// Writing true here sets the flag directly, separate from the always-non-editable delegate
        /// attached in SetConstraints.
        /// </summary>
        public bool TrkSysSiteAlias_A24071_Editable
        {
            get { return this.trkSysSiteAlias_A24071.Editable; }
            set { this.trkSysSiteAlias_A24071.Editable = value; }
        }

        internal String TrkSysSiteAlias_A24071_UILabel
        {
            get { return this.trkSysSiteAlias_A24071.UIName; }
        }

        internal bool TrkSysSiteAlias_A24071_HiddenStatic
        {
            get { return this.trkSysSiteAlias_A24071.HiddenStatic; }
            set { this.trkSysSiteAlias_A24071.HiddenStatic = value; }
        }

        internal bool TrkSysSiteAlias_A24071_HiddenDynamic
        {
            get { return this.trkSysSiteAlias_A24071.HiddenDynamic; }
            set { this.trkSysSiteAlias_A24071.HiddenDynamic = value; }
        }


        public bool TrkSysSiteAlias_A24071_HasDiffs
        {
            get { return this.trkSysSiteAlias_A24071._HasDiffs; }
        }


        /// <summary>
        /// RFSS alias wrappers; this is the range field Init sets to decimal display.
        /// </summary>
        public int TrkSysSiteAliasRFSSAliasNumber_A8978Value
        {
            get { return this.trkSysSiteAliasRFSSAliasNumber_A8978.Value; }
            set { this.trkSysSiteAliasRFSSAliasNumber_A8978.Value = value; }
        }

        public AcpSimpleRangeField TrkSysSiteAliasRFSSAliasNumber_A8978 { get { return this.trkSysSiteAliasRFSSAliasNumber_A8978; } }

        /// <summary>
        /// No HexUIValue wrapper follows, matching ShowHexValue being false for this field in both
        /// Init paths.
        /// </summary>
        public String TrkSysSiteAliasRFSSAliasNumber_A8978_UIValue
        {
            get { return this.trkSysSiteAliasRFSSAliasNumber_A8978.UIValue; }
            set { this.trkSysSiteAliasRFSSAliasNumber_A8978.UIValue = value; }
        }

        /// <summary>
        /// A later full Init resets this range to 1 and 254.
        /// </summary>
        internal int TrkSysSiteAliasRFSSAliasNumber_A8978Min
        {
            get { return trkSysSiteAliasRFSSAliasNumber_A8978.Min; }
            set { this.trkSysSiteAliasRFSSAliasNumber_A8978.Min = value; }
        }

        internal int TrkSysSiteAliasRFSSAliasNumber_A8978Max
        {
            get { return trkSysSiteAliasRFSSAliasNumber_A8978.Max; }
            set { this.trkSysSiteAliasRFSSAliasNumber_A8978.Max = value; }
        }

        internal int TrkSysSiteAliasRFSSAliasNumber_A8978Step
        {
            get { return trkSysSiteAliasRFSSAliasNumber_A8978.StepSize; }
            set { this.trkSysSiteAliasRFSSAliasNumber_A8978.StepSize = value; }
        }

        public bool TrkSysSiteAliasRFSSAliasNumber_A8978_Applicable
        {
            get { return this.trkSysSiteAliasRFSSAliasNumber_A8978.Applicable; }
            set { this.trkSysSiteAliasRFSSAliasNumber_A8978.Applicable = value; }
        }

        public bool TrkSysSiteAliasRFSSAliasNumber_A8978_Valid
        {
            get { return this.trkSysSiteAliasRFSSAliasNumber_A8978.Valid; }
            set { this.trkSysSiteAliasRFSSAliasNumber_A8978.Valid = value; }
        }

        public bool TrkSysSiteAliasRFSSAliasNumber_A8978_Visible
        {
            get { return this.trkSysSiteAliasRFSSAliasNumber_A8978.Visible; }
            set { this.trkSysSiteAliasRFSSAliasNumber_A8978.Visible = value; }
        }

        public bool TrkSysSiteAliasRFSSAliasNumber_A8978_Editable
        {
            get { return this.trkSysSiteAliasRFSSAliasNumber_A8978.Editable; }
            set { this.trkSysSiteAliasRFSSAliasNumber_A8978.Editable = value; }
        }

        internal String TrkSysSiteAliasRFSSAliasNumber_A8978_UILabel
        {
            get { return this.trkSysSiteAliasRFSSAliasNumber_A8978.UIName; }
        }

        internal bool TrkSysSiteAliasRFSSAliasNumber_A8978_HiddenStatic
        {
            get { return this.trkSysSiteAliasRFSSAliasNumber_A8978.HiddenStatic; }
            set { this.trkSysSiteAliasRFSSAliasNumber_A8978.HiddenStatic = value; }
        }

        internal bool TrkSysSiteAliasRFSSAliasNumber_A8978_HiddenDynamic
        {
            get { return this.trkSysSiteAliasRFSSAliasNumber_A8978.HiddenDynamic; }
            set { this.trkSysSiteAliasRFSSAliasNumber_A8978.HiddenDynamic = value; }
        }


        public bool TrkSysSiteAliasRFSSAliasNumber_A8978_HasDiffs
        {
            get { return this.trkSysSiteAliasRFSSAliasNumber_A8978._HasDiffs; }
        }


        /// <summary>
        /// Value is an int entry index; 0 is the entry named SiteNameAlias by the nested enum at
        /// the top of the class.
        /// </summary>
        public int TrkSysSiteAliasSiteAliasType_A41343Value
        {
            get { return this.trkSysSiteAliasSiteAliasType_A41343.Value; }
            set { this.trkSysSiteAliasSiteAliasType_A41343.Value = value; }
        }

        /// <summary>
        /// String counterpart of the integer list Value.
        /// </summary>
        public String TrkSysSiteAliasSiteAliasType_A41343_UIValue
        {
            get { return this.trkSysSiteAliasSiteAliasType_A41343.UIValue; }
            set { this.trkSysSiteAliasSiteAliasType_A41343.UIValue = value; }
        }

        /// <summary>
        /// Exposes the list field object itself, the same one SetupDependencies uses as a source
        /// for the five value fields.
        /// </summary>
        public AcpListField TrkSysSiteAliasSiteAliasType_A41343 { get { return this.trkSysSiteAliasSiteAliasType_A41343; } }

        public bool TrkSysSiteAliasSiteAliasType_A41343_Applicable
        {
            get { return this.trkSysSiteAliasSiteAliasType_A41343.Applicable; }
            set { this.trkSysSiteAliasSiteAliasType_A41343.Applicable = value; }
        }

        public bool TrkSysSiteAliasSiteAliasType_A41343_Valid
        {
            get { return this.trkSysSiteAliasSiteAliasType_A41343.Valid; }
            set { this.trkSysSiteAliasSiteAliasType_A41343.Valid = value; }
        }

        public bool TrkSysSiteAliasSiteAliasType_A41343_Visible
        {
            get { return this.trkSysSiteAliasSiteAliasType_A41343.Visible; }
            set { this.trkSysSiteAliasSiteAliasType_A41343.Visible = value; }
        }

        public bool TrkSysSiteAliasSiteAliasType_A41343_Editable
        {
            get { return this.trkSysSiteAliasSiteAliasType_A41343.Editable; }
            set { this.trkSysSiteAliasSiteAliasType_A41343.Editable = value; }
        }

        internal String TrkSysSiteAliasSiteAliasType_A41343_UILabel
        {
            get { return this.trkSysSiteAliasSiteAliasType_A41343.UIName; }
        }

        internal bool TrkSysSiteAliasSiteAliasType_A41343_HiddenStatic
        {
            get { return this.trkSysSiteAliasSiteAliasType_A41343.HiddenStatic; }
            set { this.trkSysSiteAliasSiteAliasType_A41343.HiddenStatic = value; }
        }

        internal bool TrkSysSiteAliasSiteAliasType_A41343_HiddenDynamic
        {
            get { return this.trkSysSiteAliasSiteAliasType_A41343.HiddenDynamic; }
            set { this.trkSysSiteAliasSiteAliasType_A41343.HiddenDynamic = value; }
        }


        /// <summary>
        /// Change flag for the alias type list, the last of the seven per-field flags.
        /// </summary>
        public bool TrkSysSiteAliasSiteAliasType_A41343_HasDiffs
        {
            get { return this.trkSysSiteAliasSiteAliasType_A41343._HasDiffs; }
        }

        #endregion
        
        #region Helper functions

        /// <summary>
        /// Gets a feature from Feature Container, using the product feature ID.
        /// </summary>
        /// <param name="id">the Product Feature ID</param>
        /// <returns>Feature reference if the feature is loaded and exists; NULL otherwise</returns>
        private IAcpRecordset GetFeature(int id)
        {
            // Returns null when the section has no recordset or the recordset has no containing
            // document; otherwise it passes the id unchanged to ContainerDoc.GetFeature and
            // returns what that call gives, so callers must handle null.
            IAcpRecordset recSet = null;

            // The && short-circuits, so ContainerDoc is never read when ParentRecset is null.
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                recSet = ParentRecset.ContainerDoc.GetFeature(id);
            }

            // Still null here if either link was missing, so the caller receives null rather than
            // an exception.
            return recSet;
        }

        #endregion
    }
}
