/*
 * Defines one feature section holding six fields under a trunking personality. Two are list
 * fields, preferred status and wildcard, whose choices come from LOVs tables. Four are ranged
 * integers: site ID, RFSS ID, system ID and WACN ID. Init builds all six with their labels, ranges
 * and display flags, while the drop overload of Init rebuilds only the fields a producer names.
 * SetConstraints then attaches applicability and validity rules from
 * TrunkingPersonalityConstraints, and SetupDependencies ties each field to the General section's
 * system and protocol type fields and to the wildcard field. The properties below pass straight
 * through to the field objects.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using CommonResources;
using AcpBusinessLayer;
using SeldeTro;
using System.Runtime.Serialization;

#endregion

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
    /// <summary>
    /// Serializable and paired with the protected serialization constructor, so a section can be
    /// written and restored through the base FeatureSection's serialization constructor.
    /// </summary>
    [Serializable]
    public class PreferredSitesInnerSection : FeatureSection
    {
        #region Private Members

        /// <summary>
        /// List field for the preferred status. Its options are
        /// LOVs.TrkPerPreferredSitesPreferredStatus_A8734LovStrs, and its Value is an Int32
        /// alongside a string UIValue.
        /// </summary>
        private AcpListField trkPerPreferredSitesPreferredStatus_A8734;
        /// <summary>
        /// Ranged integer field for the site ID, set to 1..254 by Init.
        /// </summary>
        private AcpSimpleRangeField trkPerPreferredSitesSiteID_A9151;
        /// <summary>
        /// Ranged integer field for the RFSS ID, set to the same 1..254 range as the site ID.
        /// </summary>
        private AcpSimpleRangeField trkPerPreferredSitesSystemIDRFSSID_A9240;
        /// <summary>
        /// Ranged integer field for the system ID, set to 0..0xFFFE by Init.
        /// </summary>
        private AcpSimpleRangeField trkPerPreferredSitesSystemID_A19466;
        /// <summary>
        /// Ranged integer field for the WACN ID, the widest range in the section at 0..0xFFFFE.
        /// </summary>
        private AcpSimpleRangeField trkPerPreferredSitesRASWACNID_A20445;
        /// <summary>
        /// List field for the wildcard. It is also a dependency source for the site, RFSS and
        /// system ID fields in SetupDependencies.
        /// </summary>
        private AcpListField trkPerPreferredSitesWildcard_A43586;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds a section under the given feature node and creates all six fields at once, so
        /// every property below has an object to reach. SetConstraints and SetupDependencies
        /// dereference each field, so they must run after this, not before.
        /// </summary>
        public PreferredSitesInnerSection(FeatureNode parent)
            : base(parent)
		{
			// Without this call the six fields stay null and every pass-through property would
			// throw.
			Init();
		}
		
		/// <summary>
		/// Restores a serialized section through the base constructor only. Init is not called, so
		/// this constructor creates none of the six fields and does not assign FeatureSectionName,
		/// Id, UIName or DataTransferOrder.
		/// </summary>
		protected PreferredSitesInnerSection(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{ }

        #endregion
        #region Initialization Functions
        /// <summary>
        /// Creates every field unconditionally, configures its view type, transfer order and
        /// display flags, and then sets the section's own identity. Calling it again replaces each
        /// field object, so any dependency registered on the old objects is not carried over.
        /// </summary>
        public override void Init()
        {
            // Arguments run: the leading number, the owning section, the name string that the drop
            // Init matches against, the resource label returned later as UIName, and the list of
            // value strings.
            trkPerPreferredSitesPreferredStatus_A8734 = new AcpListField(0,
                this,
                "TrkPerPreferredSitesPreferredStatus_A8734",
                AcgResources.ID_PREFERREDSTATUS,
LOVs.TrkPerPreferredSitesPreferredStatus_A8734LovStrs);

            // Preferred status is the only field on view type 1. The WACN field uses type 2, and
            // the other four use type 0.
            trkPerPreferredSitesPreferredStatus_A8734.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewType1;
            // Sorted by DataTransferOrder, the fields run system ID (23), WACN (31), status (41),
            // RFSS (43), site (48) and wildcard (75). Each value must match its twin in the drop
            // overload of Init.
            trkPerPreferredSitesPreferredStatus_A8734.DataTransferOrder = 41;
            
            // The 1, 254 pair bounds the site ID, so 0 and 255 fall outside it. The same bounds
            // stay readable and writable through TrkPerPreferredSitesSiteID_A9151Min and Max.
            trkPerPreferredSitesSiteID_A9151 = new AcpSimpleRangeField(1,
                this,
                "TrkPerPreferredSitesSiteID_A9151",
                AcgResources.ID_SITEID,
                1, 254,
                null, null,
                0, 1);

            trkPerPreferredSitesSiteID_A9151.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewType0;
            trkPerPreferredSitesSiteID_A9151.DataTransferOrder = 48;
            // Enables the hex form, which is read and written through
            // TrkPerPreferredSitesSiteID_A9151_HexUIValue.
            trkPerPreferredSitesSiteID_A9151.ShowHexValue = true;

            
            // Same 1..254 bounds and hex display as the site ID, but a lower transfer order (43
            // versus 48).
            trkPerPreferredSitesSystemIDRFSSID_A9240 = new AcpSimpleRangeField(1,
                this,
                "TrkPerPreferredSitesSystemIDRFSSID_A9240",
                AcgResources.ID_RFSSID,
                1, 254,
                null, null,
                0, 1);

            trkPerPreferredSitesSystemIDRFSSID_A9240.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewType0;
            trkPerPreferredSitesSystemIDRFSSID_A9240.DataTransferOrder = 43;
            trkPerPreferredSitesSystemIDRFSSID_A9240.ShowHexValue = true;

            // Unlike site and RFSS, the system ID accepts 0. The top is 0xFFFE, which is 65534 in
            // decimal, so 0xFFFF is excluded.
            trkPerPreferredSitesSystemID_A19466 = new AcpSimpleRangeField(1,
                this,
                "TrkPerPreferredSitesSystemID_A19466",
                AcgResources.ID_SYSTEMID,
                0, 0xFFFE,
                null, null,
                0, 1);

            trkPerPreferredSitesSystemID_A19466.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewType0;
            trkPerPreferredSitesSystemID_A19466.DataTransferOrder = 23;
            trkPerPreferredSitesSystemID_A19466.ShowHexValue = true;
            // Leading zeros are switched on only for the system ID and WACN fields, the two ranges
            // whose top is given in hex.
            trkPerPreferredSitesSystemID_A19466.ShowLeadingZeros = true;

            // The range 0..0xFFFFE is 0..1048574 in decimal. That needs 20 bits and still fits the
            // Int32 Value the properties expose.
            trkPerPreferredSitesRASWACNID_A20445 = new AcpSimpleRangeField(1,
                this,
                "TrkPerPreferredSitesRASWACNID_A20445",
                AcgResources.ID_RASWACNID,
                0, 0xFFFFE,
                null, null,
                0, 1);

            // The only field placed on view type 2.
            trkPerPreferredSitesRASWACNID_A20445.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewType2;
            trkPerPreferredSitesRASWACNID_A20445.DataTransferOrder = 31;
            trkPerPreferredSitesRASWACNID_A20445.ShowHexValue = true;
            trkPerPreferredSitesRASWACNID_A20445.ShowLeadingZeros = true;

            // Built the same way as the preferred status list, with its own LOVs table. It has no
            // range and no hex flags.
            trkPerPreferredSitesWildcard_A43586 = new AcpListField(0,
                this,
                "TrkPerPreferredSitesWildcard_A43586",
                AcgResources.ID_WILDCARD,
LOVs.TrkPerPreferredSitesWildcard_A43586LovStrs);

            trkPerPreferredSitesWildcard_A43586.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewType0;
            // 75 is the highest transfer order in the section, so the wildcard sorts last among
            // these fields.
            trkPerPreferredSitesWildcard_A43586.DataTransferOrder = 75;
        
            // The section's name, Id, label and transfer order are repeated verbatim in the drop
            // overload of Init. The two copies have to be kept identical.
            FeatureSectionName = "Preferred Sites";
            Id = 10183;
            UIName = AcgResources.ID_PREFERREDSITES;
            DataTransferOrder = 1;
        }


        // Init for drop which will use a list of fields
        public override void Init(List<string> producerFields)
        {
            // Fields are rebuilt only during a drop operation with a non-null list. Otherwise no
            // field is touched, and only the section identity at the end is set. A field left out
            // of the list keeps its current object, which is null on a section built by the
            // serialization constructor.
            if ((AppInfoManager.DropOperation) && (producerFields != null))
            {
                // List<string>.Contains compares with default string equality, which is
                // case-sensitive. Each entry must equal the exact name string passed to the
                // field's constructor.
                if (producerFields.Contains("TrkPerPreferredSitesPreferredStatus_A8734"))
                {
                    trkPerPreferredSitesPreferredStatus_A8734 = new AcpListField(0,
                        this,
                        "TrkPerPreferredSitesPreferredStatus_A8734",
                        AcgResources.ID_PREFERREDSTATUS,
LOVs.TrkPerPreferredSitesPreferredStatus_A8734LovStrs);

                    trkPerPreferredSitesPreferredStatus_A8734.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewType1;
                    trkPerPreferredSitesPreferredStatus_A8734.DataTransferOrder = 41;
                }

                if (producerFields.Contains("TrkPerPreferredSitesSiteID_A9151"))
                {
                    // Unlike Init, this call passes no 1, 254 pair before the nulls, so it reaches
                    // the six-argument constructor overload. The range is whatever that overload
                    // sets unless Min and Max are assigned afterwards.
                    trkPerPreferredSitesSiteID_A9151 = new AcpSimpleRangeField(1,
                        this,
                        "TrkPerPreferredSitesSiteID_A9151",
                        AcgResources.ID_SITEID,
                        null, null,
                        0, 1);

                    trkPerPreferredSitesSiteID_A9151.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewType0;
                    trkPerPreferredSitesSiteID_A9151.DataTransferOrder = 48;
                    trkPerPreferredSitesSiteID_A9151.ShowHexValue = true;
                }

                if (producerFields.Contains("TrkPerPreferredSitesSystemIDRFSSID_A9240"))
                {
                    // Same shape as the site ID branch. It uses the six-argument overload without
                    // explicit bounds and keeps the hex flag and transfer order 43.
                    trkPerPreferredSitesSystemIDRFSSID_A9240 = new AcpSimpleRangeField(1,
                        this,
                        "TrkPerPreferredSitesSystemIDRFSSID_A9240",
                        AcgResources.ID_RFSSID,
                        null, null,
                        0, 1);

                    trkPerPreferredSitesSystemIDRFSSID_A9240.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewType0;
                    trkPerPreferredSitesSystemIDRFSSID_A9240.DataTransferOrder = 43;
                    trkPerPreferredSitesSystemIDRFSSID_A9240.ShowHexValue = true;
                }

                if (producerFields.Contains("TrkPerPreferredSitesSystemID_A19466"))
                {
                    // Rebuilt without the 0, 0xFFFE bounds that Init passes, but with both hex and
                    // leading-zero display as in Init.
                    trkPerPreferredSitesSystemID_A19466 = new AcpSimpleRangeField(1,
                        this,
                        "TrkPerPreferredSitesSystemID_A19466",
                        AcgResources.ID_SYSTEMID,
                        null, null,
                        0, 1);

                    trkPerPreferredSitesSystemID_A19466.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewType0;
                    trkPerPreferredSitesSystemID_A19466.DataTransferOrder = 23;
                    trkPerPreferredSitesSystemID_A19466.ShowHexValue = true;
                    trkPerPreferredSitesSystemID_A19466.ShowLeadingZeros = true;
                }

                if (producerFields.Contains("TrkPerPreferredSitesRASWACNID_A20445"))
                {
                    // Rebuilt without the 0, 0xFFFFE bounds, keeping view type 2, transfer order
                    // 31 and both display flags.
                    trkPerPreferredSitesRASWACNID_A20445 = new AcpSimpleRangeField(1,
                        this,
                        "TrkPerPreferredSitesRASWACNID_A20445",
                        AcgResources.ID_RASWACNID,
                        null, null,
                        0, 1);

                    trkPerPreferredSitesRASWACNID_A20445.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewType2;
                    trkPerPreferredSitesRASWACNID_A20445.DataTransferOrder = 31;
                    trkPerPreferredSitesRASWACNID_A20445.ShowHexValue = true;
                    trkPerPreferredSitesRASWACNID_A20445.ShowLeadingZeros = true;
                }

                if (producerFields.Contains("TrkPerPreferredSitesWildcard_A43586"))
                {
                    // Rebuilt exactly as in Init, because list fields take no range arguments.
                    trkPerPreferredSitesWildcard_A43586 = new AcpListField(0,
                        this,
                        "TrkPerPreferredSitesWildcard_A43586",
                        AcgResources.ID_WILDCARD,
LOVs.TrkPerPreferredSitesWildcard_A43586LovStrs);

                    trkPerPreferredSitesWildcard_A43586.DifferentiatedUserView = DifferentiatedUserViewType.DifferentiatedUserViewType0;
                    trkPerPreferredSitesWildcard_A43586.DataTransferOrder = 75;
                }
            }

            // Reached on every path, including the case where the guard skipped all field
            // creation.
            FeatureSectionName = "Preferred Sites";
            Id = 10183;
            UIName = AcgResources.ID_PREFERREDSITES;
            DataTransferOrder = 1;
        }
 

        /// <summary>
        /// Left empty. This section neither resolves nor releases any reference of its own.
        /// </summary>
        public override void PopulateReferences()
        { }

        public override void DropReferences()
        { }


        /// <summary>
        /// Attaches the rule objects from TrunkingPersonalityConstraints to each field. It
        /// dereferences all six fields, so every one must exist before this runs.
        /// </summary>
        public override void SetConstraints()
        {
            // Preferred status gets only an applicability rule and no validity rule.
            trkPerPreferredSitesPreferredStatus_A8734.IsApplicable = TrunkingPersonalityConstraints.ConTrkSysAmssIsSmartZoneEnabled;
            
            // Site ID carries both an applicability rule and a validity rule. The validity rule's
            // name ties the allowed range to the protocol type, which matches the protocol type
            // dependency registered in SetupDependencies.
            trkPerPreferredSitesSiteID_A9151.IsApplicable = TrunkingPersonalityConstraints.ConTrkSysAmssIsSmartZoneNoWildcard;
            trkPerPreferredSitesSiteID_A9151.IsValid = TrunkingPersonalityConstraints.conValidateSiteIDRangeBasedOnProtocolType;
            
            // RFSS ID gets only an applicability rule, so its value is checked against nothing
            // beyond the field's own range.
            trkPerPreferredSitesSystemIDRFSSID_A9240.IsApplicable = TrunkingPersonalityConstraints.ConTrkSysAmssIsSmartZoneAndOmniLinkForAstro25;

            // System ID is the second field with a validity rule, alongside an applicability rule
            // keyed on system and coverage type.
            trkPerPreferredSitesSystemID_A19466.IsApplicable = TrunkingPersonalityConstraints.ConSystemIDBasedOnSystemTypeAndCovType;
            trkPerPreferredSitesSystemID_A19466.IsValid = TrunkingPersonalityConstraints.conValidateRangeForPrefSiteSystemIDBasedOnSystemType;

            // WACN ID has only an applicability rule.
            trkPerPreferredSitesRASWACNID_A20445.IsApplicable = TrunkingPersonalityConstraints.ConWacnIDBasedOnSystemTypeAndCovType;

            // The wildcard uses IsIndexValid rather than IsValid. It is the only field here
            // validated through that hook.
            trkPerPreferredSitesWildcard_A43586.IsApplicable = TrunkingPersonalityConstraints.ConTrkSysAmssIsSmartZone;
            trkPerPreferredSitesWildcard_A43586.IsIndexValid = TrunkingPersonalityConstraints.conValidateWildcardTypeForPrefSiteWildcardBasedOnCoverageType;
         }

        /// <summary>
        /// Registers each field as a dependent of the fields its rules are linked to. Wildcard is
        /// both a dependent of the General system field and a source for three ID fields, so the
        /// links form a two-level chain: system, then wildcard, then the IDs.
        /// </summary>
        public override void SetupDependencies()
        {
            // Climbs from the owning recordset to its parent section's parent. The as cast yields
            // null if that node is not a TrunkingPersonality, and the next line would then throw.
            // This section must therefore sit inside a TrunkingPersonality and have a ParentRecset
            // before this runs.
            TrunkingPersonality trunkingPersonalityParent = this.ParentRecset.ParentSection.Parent as TrunkingPersonality;
            // Preferred status depends on the system field alone.
            trunkingPersonalityParent.General.TrkPerGeneralSystem_A9237.AddDependentObject(trkPerPreferredSitesPreferredStatus_A8734);

            // Site ID depends on three sources: protocol type, system and wildcard.
            trunkingPersonalityParent.General.TrkPerGeneralProtocolType_A8767.AddDependentObject(trkPerPreferredSitesSiteID_A9151);
            trunkingPersonalityParent.General.TrkPerGeneralSystem_A9237.AddDependentObject(trkPerPreferredSitesSiteID_A9151);
            trkPerPreferredSitesWildcard_A43586.AddDependentObject(trkPerPreferredSitesSiteID_A9151);

            // RFSS ID has the same three sources as the site ID, registered in a different order.
            trunkingPersonalityParent.General.TrkPerGeneralSystem_A9237.AddDependentObject(trkPerPreferredSitesSystemIDRFSSID_A9240);
            trunkingPersonalityParent.General.TrkPerGeneralProtocolType_A8767.AddDependentObject(trkPerPreferredSitesSystemIDRFSSID_A9240);
            trkPerPreferredSitesWildcard_A43586.AddDependentObject(trkPerPreferredSitesSystemIDRFSSID_A9240);

            // System ID also depends on system, protocol type and wildcard.
            trunkingPersonalityParent.General.TrkPerGeneralSystem_A9237.AddDependentObject(trkPerPreferredSitesSystemID_A19466);
            trunkingPersonalityParent.General.TrkPerGeneralProtocolType_A8767.AddDependentObject(trkPerPreferredSitesSystemID_A19466);
            trkPerPreferredSitesWildcard_A43586.AddDependentObject(trkPerPreferredSitesSystemID_A19466);

            // WACN ID depends on system and protocol type but not on the wildcard, unlike the
            // other three ID fields.
            trunkingPersonalityParent.General.TrkPerGeneralSystem_A9237.AddDependentObject(trkPerPreferredSitesRASWACNID_A20445);
            trunkingPersonalityParent.General.TrkPerGeneralProtocolType_A8767.AddDependentObject(trkPerPreferredSitesRASWACNID_A20445);

            // The wildcard depends only on the system field. This completes the chain in which a
            // system change reaches the wildcard and, through it, the site, RFSS and system IDs.
            trunkingPersonalityParent.General.TrkPerGeneralSystem_A9237.AddDependentObject(trkPerPreferredSitesWildcard_A43586);
        }
        #endregion

        #region Public properties
        
        /// <summary>
        /// Returns the section's own _HasDiffs flag from the base class. It does not combine the
        /// per-field _HasDiffs values exposed further down.
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        /// <summary>
        /// Reads and writes the list field's Int32 Value directly. The string form is
        /// TrkPerPreferredSitesPreferredStatus_A8734_UIValue.
        /// </summary>
        public Int32 TrkPerPreferredSitesPreferredStatus_A8734Value
        {
            get { return trkPerPreferredSitesPreferredStatus_A8734.Value; }
            set { trkPerPreferredSitesPreferredStatus_A8734.Value = value; }
        }


        public String TrkPerPreferredSitesPreferredStatus_A8734_UIValue
		{
            get { return trkPerPreferredSitesPreferredStatus_A8734.UIValue; }
            set { trkPerPreferredSitesPreferredStatus_A8734.UIValue = value; }
		}


        /// <summary>
        /// Returns the field object itself, read-only. Other sections can use it for dependencies
        /// the same way SetupDependencies here uses General's field properties.
        /// </summary>
        public AcpListField TrkPerPreferredSitesPreferredStatus_A8734
        {
            get { return trkPerPreferredSitesPreferredStatus_A8734;}
        }


		/// <summary>
		/// Applicable, Valid, Visible and Editable below are plain settable pass-throughs. Writing
		/// them changes the field's state directly, without going through the rules attached in
		/// SetConstraints.
		/// </summary>
		public bool TrkPerPreferredSitesPreferredStatus_A8734_Applicable
		{
            get { return trkPerPreferredSitesPreferredStatus_A8734.Applicable; }
            set { trkPerPreferredSitesPreferredStatus_A8734.Applicable = value; }
		}


		public bool TrkPerPreferredSitesPreferredStatus_A8734_Valid
		{
            get { return trkPerPreferredSitesPreferredStatus_A8734.Valid; }
            set { trkPerPreferredSitesPreferredStatus_A8734.Valid = value; }
        }
		
        public bool TrkPerPreferredSitesPreferredStatus_A8734_Visible
		{
            get { return trkPerPreferredSitesPreferredStatus_A8734.Visible; }
            set { trkPerPreferredSitesPreferredStatus_A8734.Visible = value; }
        }


		public bool TrkPerPreferredSitesPreferredStatus_A8734_Editable
		{
            get { return trkPerPreferredSitesPreferredStatus_A8734.Editable; }
            set { trkPerPreferredSitesPreferredStatus_A8734.Editable = value; }
        }


		   /// <summary>
		   /// Returns the field's UIName, the resource label passed as the fourth constructor
		   /// argument.
		   /// </summary>
		   internal String TrkPerPreferredSitesPreferredStatus_A8734_UILabel
		   {
               get { return trkPerPreferredSitesPreferredStatus_A8734.UIName; }
		   }


		/// <summary>
		/// HiddenStatic and HiddenDynamic are internal, so only code in this assembly can read or
		/// change them.
		/// </summary>
		internal bool TrkPerPreferredSitesPreferredStatus_A8734_HiddenStatic
		{
			get{return trkPerPreferredSitesPreferredStatus_A8734.HiddenStatic;}
            set { trkPerPreferredSitesPreferredStatus_A8734.HiddenStatic = value; }
		}

		internal bool TrkPerPreferredSitesPreferredStatus_A8734_HiddenDynamic
		{
            get { return trkPerPreferredSitesPreferredStatus_A8734.HiddenDynamic; }
            set { trkPerPreferredSitesPreferredStatus_A8734.HiddenDynamic = value; }
		}

        /// <summary>
        /// Per-field change flag, read from the field object rather than from the section.
        /// </summary>
        public bool TrkPerPreferredSitesPreferredStatus_A8734_HasDiffs
        {
            get
            {
                return trkPerPreferredSitesPreferredStatus_A8734._HasDiffs;
            }
        }

        /// <summary>
        /// Writes go straight to the field's Value. Any range check belongs to the field class, not
        /// to this property.
        /// </summary>
        public Int32 TrkPerPreferredSitesSiteID_A9151Value
        {
            get { return trkPerPreferredSitesSiteID_A9151.Value; }
            set { trkPerPreferredSitesSiteID_A9151.Value = value; }
        }

        public AcpSimpleRangeField TrkPerPreferredSitesSiteID_A9151
        {
            get { return trkPerPreferredSitesSiteID_A9151; }
        }

        public String TrkPerPreferredSitesSiteID_A9151_UIValue
        {
            get { return trkPerPreferredSitesSiteID_A9151.UIValue; }
            set { trkPerPreferredSitesSiteID_A9151.UIValue = value; }
        }

		/// <summary>
		/// Hex string form of the same value, available on each of the four range fields but not on
		/// the list fields.
		/// </summary>
		public string TrkPerPreferredSitesSiteID_A9151_HexUIValue
		{
            get { return trkPerPreferredSitesSiteID_A9151.HexUIValue; }
            set { trkPerPreferredSitesSiteID_A9151.HexUIValue = value; }
		}


		   /// <summary>
		   /// Min, Max and Step are internal setters. Code in this assembly can reshape the range
		   /// after Init, for example moving the site ID from its 1..254 default.
		   /// </summary>
		   internal Int32 TrkPerPreferredSitesSiteID_A9151Min
		   {
               get { return trkPerPreferredSitesSiteID_A9151.Min; }
               set { trkPerPreferredSitesSiteID_A9151.Min = value; }
		   }

		   internal Int32 TrkPerPreferredSitesSiteID_A9151Max
		   {
               get { return trkPerPreferredSitesSiteID_A9151.Max; }
               set { trkPerPreferredSitesSiteID_A9151.Max = value; }
		   }

		   /// <summary>
		   /// Maps to the field's StepSize.
		   /// </summary>
		   internal Int32 TrkPerPreferredSitesSiteID_A9151Step
		   {
               get { return trkPerPreferredSitesSiteID_A9151.StepSize; }
               set { trkPerPreferredSitesSiteID_A9151.StepSize = value; }
		   }

		public bool TrkPerPreferredSitesSiteID_A9151_Applicable
		{
            get { return trkPerPreferredSitesSiteID_A9151.Applicable; }
            set { trkPerPreferredSitesSiteID_A9151.Applicable = value; }
		}


		public bool TrkPerPreferredSitesSiteID_A9151_Valid
		{
            get { return trkPerPreferredSitesSiteID_A9151.Valid; }
            set { trkPerPreferredSitesSiteID_A9151.Valid = value; }
        }
		
        public bool TrkPerPreferredSitesSiteID_A9151_Visible
		{
            get { return trkPerPreferredSitesSiteID_A9151.Visible; }
            set { trkPerPreferredSitesSiteID_A9151.Visible = value; }
        }


		public bool TrkPerPreferredSitesSiteID_A9151_Editable
		{
            get { return trkPerPreferredSitesSiteID_A9151.Editable; }
            set { trkPerPreferredSitesSiteID_A9151.Editable = value; }
        }


		   internal String TrkPerPreferredSitesSiteID_A9151_UILabel
		   {
               get { return trkPerPreferredSitesSiteID_A9151.UIName; }
		   }


		internal bool TrkPerPreferredSitesSiteID_A9151_HiddenStatic
		{
			get{return trkPerPreferredSitesSiteID_A9151.HiddenStatic;}
            set { trkPerPreferredSitesSiteID_A9151.HiddenStatic = value; }
		}

		internal bool TrkPerPreferredSitesSiteID_A9151_HiddenDynamic
		{
            get { return trkPerPreferredSitesSiteID_A9151.HiddenDynamic; }
            set { trkPerPreferredSitesSiteID_A9151.HiddenDynamic = value; }
		}

        /// <summary>
        /// Change flag for the site ID field alone.
        /// </summary>
        public bool TrkPerPreferredSitesSiteID_A9151_HasDiffs
        {
            get
            {
                return trkPerPreferredSitesSiteID_A9151._HasDiffs;
            }
        }
        /// <summary>
        /// The RFSS ID accessors below mirror the site ID set one for one.
        /// </summary>
        public Int32 TrkPerPreferredSitesSystemIDRFSSID_A9240Value
        {
            get { return trkPerPreferredSitesSystemIDRFSSID_A9240.Value; }
            set { trkPerPreferredSitesSystemIDRFSSID_A9240.Value = value; }
        }

        public AcpSimpleRangeField TrkPerPreferredSitesSystemIDRFSSID_A9240
        {
            get { return trkPerPreferredSitesSystemIDRFSSID_A9240; }
        }

        public String TrkPerPreferredSitesSystemIDRFSSID_A9240_UIValue
        {
            get { return trkPerPreferredSitesSystemIDRFSSID_A9240.UIValue; }
            set { trkPerPreferredSitesSystemIDRFSSID_A9240.UIValue = value; }
        }

		public string TrkPerPreferredSitesSystemIDRFSSID_A9240_HexUIValue
		{
            get { return trkPerPreferredSitesSystemIDRFSSID_A9240.HexUIValue; }
            set { trkPerPreferredSitesSystemIDRFSSID_A9240.HexUIValue = value; }
		}


		   /// <summary>
		   /// Reads and writes the RFSS lower bound, 1 after Init.
		   /// </summary>
		   internal Int32 TrkPerPreferredSitesSystemIDRFSSID_A9240Min
		   {
               get { return trkPerPreferredSitesSystemIDRFSSID_A9240.Min; }
               set { trkPerPreferredSitesSystemIDRFSSID_A9240.Min = value; }
		   }

		   /// <summary>
		   /// Reads and writes the RFSS upper bound, 254 after Init.
		   /// </summary>
		   internal Int32 TrkPerPreferredSitesSystemIDRFSSID_A9240Max
		   {
               get { return trkPerPreferredSitesSystemIDRFSSID_A9240.Max; }
               set { trkPerPreferredSitesSystemIDRFSSID_A9240.Max = value; }
		   }

		   internal Int32 TrkPerPreferredSitesSystemIDRFSSID_A9240Step
		   {
               get { return trkPerPreferredSitesSystemIDRFSSID_A9240.StepSize; }
               set { trkPerPreferredSitesSystemIDRFSSID_A9240.StepSize = value; }
		   }

		public bool TrkPerPreferredSitesSystemIDRFSSID_A9240_Applicable
		{
            get { return trkPerPreferredSitesSystemIDRFSSID_A9240.Applicable; }
            set { trkPerPreferredSitesSystemIDRFSSID_A9240.Applicable = value; }
		}


		public bool TrkPerPreferredSitesSystemIDRFSSID_A9240_Valid
		{
            get { return trkPerPreferredSitesSystemIDRFSSID_A9240.Valid; }
            set { trkPerPreferredSitesSystemIDRFSSID_A9240.Valid = value; }
        }
		
        public bool TrkPerPreferredSitesSystemIDRFSSID_A9240_Visible
		{
            get { return trkPerPreferredSitesSystemIDRFSSID_A9240.Visible; }
            set { trkPerPreferredSitesSystemIDRFSSID_A9240.Visible = value; }
        }


		public bool TrkPerPreferredSitesSystemIDRFSSID_A9240_Editable
		{
            get { return trkPerPreferredSitesSystemIDRFSSID_A9240.Editable; }
            set { trkPerPreferredSitesSystemIDRFSSID_A9240.Editable = value; }
        }


		   internal String TrkPerPreferredSitesSystemIDRFSSID_A9240_UILabel
		   {
               get { return trkPerPreferredSitesSystemIDRFSSID_A9240.UIName; }
		   }


		internal bool TrkPerPreferredSitesSystemIDRFSSID_A9240_HiddenStatic
		{
			get{return trkPerPreferredSitesSystemIDRFSSID_A9240.HiddenStatic;}
            set { trkPerPreferredSitesSystemIDRFSSID_A9240.HiddenStatic = value; }
		}

		internal bool TrkPerPreferredSitesSystemIDRFSSID_A9240_HiddenDynamic
		{
            get { return trkPerPreferredSitesSystemIDRFSSID_A9240.HiddenDynamic; }
            set { trkPerPreferredSitesSystemIDRFSSID_A9240.HiddenDynamic = value; }
		}

        public bool TrkPerPreferredSitesSystemIDRFSSID_A9240_HasDiffs
        {
            get
            {
                return trkPerPreferredSitesSystemIDRFSSID_A9240._HasDiffs;
            }
        }

        /// <summary>
        /// The system ID accessors below follow the same pattern, over a 0..65534 range after Init.
        /// </summary>
        public Int32 TrkPerPreferredSitesSystemID_A19466Value
        {
            get { return trkPerPreferredSitesSystemID_A19466.Value; }
            set { trkPerPreferredSitesSystemID_A19466.Value = value; }
        }

        public AcpSimpleRangeField TrkPerPreferredSitesSystemID_A19466
        {
            get { return trkPerPreferredSitesSystemID_A19466; }
        }

        public String TrkPerPreferredSitesSystemID_A19466_UIValue
        {
            get { return trkPerPreferredSitesSystemID_A19466.UIValue; }
            set { trkPerPreferredSitesSystemID_A19466.UIValue = value; }
        }

		public string TrkPerPreferredSitesSystemID_A19466_HexUIValue
		{
            get { return trkPerPreferredSitesSystemID_A19466.HexUIValue; }
            set { trkPerPreferredSitesSystemID_A19466.HexUIValue = value; }
		}


		   internal Int32 TrkPerPreferredSitesSystemID_A19466Min
		   {
               get { return trkPerPreferredSitesSystemID_A19466.Min; }
               set { trkPerPreferredSitesSystemID_A19466.Min = value; }
		   }

		   /// <summary>
		   /// Upper bound, 0xFFFE after Init. It is lowered or raised only by writes through this
		   /// property.
		   /// </summary>
		   internal Int32 TrkPerPreferredSitesSystemID_A19466Max
		   {
               get { return trkPerPreferredSitesSystemID_A19466.Max; }
               set { trkPerPreferredSitesSystemID_A19466.Max = value; }
		   }

		   internal Int32 TrkPerPreferredSitesSystemID_A19466Step
		   {
               get { return trkPerPreferredSitesSystemID_A19466.StepSize; }
               set { trkPerPreferredSitesSystemID_A19466.StepSize = value; }
		   }

		public bool TrkPerPreferredSitesSystemID_A19466_Applicable
		{
            get { return trkPerPreferredSitesSystemID_A19466.Applicable; }
            set { trkPerPreferredSitesSystemID_A19466.Applicable = value; }
		}


		public bool TrkPerPreferredSitesSystemID_A19466_Valid
		{
            get { return trkPerPreferredSitesSystemID_A19466.Valid; }
            set { trkPerPreferredSitesSystemID_A19466.Valid = value; }
        }
		
        public bool TrkPerPreferredSitesSystemID_A19466_Visible
		{
            get { return trkPerPreferredSitesSystemID_A19466.Visible; }
            set { trkPerPreferredSitesSystemID_A19466.Visible = value; }
        }


		public bool TrkPerPreferredSitesSystemID_A19466_Editable
		{
            get { return trkPerPreferredSitesSystemID_A19466.Editable; }
            set { trkPerPreferredSitesSystemID_A19466.Editable = value; }
        }


		   internal String TrkPerPreferredSitesSystemID_A19466_UILabel
		   {
               get { return trkPerPreferredSitesSystemID_A19466.UIName; }
		   }


		internal bool TrkPerPreferredSitesSystemID_A19466_HiddenStatic
		{
			get{return trkPerPreferredSitesSystemID_A19466.HiddenStatic;}
            set { trkPerPreferredSitesSystemID_A19466.HiddenStatic = value; }
		}

		internal bool TrkPerPreferredSitesSystemID_A19466_HiddenDynamic
		{
            get { return trkPerPreferredSitesSystemID_A19466.HiddenDynamic; }
            set { trkPerPreferredSitesSystemID_A19466.HiddenDynamic = value; }
		}

        public bool TrkPerPreferredSitesSystemID_A19466_HasDiffs
        {
            get
            {
                return trkPerPreferredSitesSystemID_A19466._HasDiffs;
            }
        }

        /// <summary>
        /// The WACN ID accessors below follow the same pattern. Init sets its upper bound to
        /// 1048574.
        /// </summary>
        public Int32 TrkPerPreferredSitesRASWACNID_A20445Value
        {
            get { return trkPerPreferredSitesRASWACNID_A20445.Value; }
            set { trkPerPreferredSitesRASWACNID_A20445.Value = value; }
        }

        public AcpSimpleRangeField TrkPerPreferredSitesRASWACNID_A20445
        {
            get { return trkPerPreferredSitesRASWACNID_A20445; }
        }

        public String TrkPerPreferredSitesRASWACNID_A20445_UIValue
        {
            get { return trkPerPreferredSitesRASWACNID_A20445.UIValue; }
            set { trkPerPreferredSitesRASWACNID_A20445.UIValue = value; }
        }

		public string TrkPerPreferredSitesRASWACNID_A20445_HexUIValue
		{
            get { return trkPerPreferredSitesRASWACNID_A20445.HexUIValue; }
            set { trkPerPreferredSitesRASWACNID_A20445.HexUIValue = value; }
		}


		   internal Int32 TrkPerPreferredSitesRASWACNID_A20445Min
		   {
               get { return trkPerPreferredSitesRASWACNID_A20445.Min; }
               set { trkPerPreferredSitesRASWACNID_A20445.Min = value; }
		   }

		   /// <summary>
		   /// Upper bound, 0xFFFFE after Init.
		   /// </summary>
		   internal Int32 TrkPerPreferredSitesRASWACNID_A20445Max
		   {
               get { return trkPerPreferredSitesRASWACNID_A20445.Max; }
               set { trkPerPreferredSitesRASWACNID_A20445.Max = value; }
		   }

		   internal Int32 TrkPerPreferredSitesRASWACNID_A20445Step
		   {
               get { return trkPerPreferredSitesRASWACNID_A20445.StepSize; }
               set { trkPerPreferredSitesRASWACNID_A20445.StepSize = value; }
		   }

		public bool TrkPerPreferredSitesRASWACNID_A20445_Applicable
		{
            get { return trkPerPreferredSitesRASWACNID_A20445.Applicable; }
            set { trkPerPreferredSitesRASWACNID_A20445.Applicable = value; }
		}


		public bool TrkPerPreferredSitesRASWACNID_A20445_Valid
		{
            get { return trkPerPreferredSitesRASWACNID_A20445.Valid; }
            set { trkPerPreferredSitesRASWACNID_A20445.Valid = value; }
        }
		
        public bool TrkPerPreferredSitesRASWACNID_A20445_Visible
		{
            get { return trkPerPreferredSitesRASWACNID_A20445.Visible; }
            set { trkPerPreferredSitesRASWACNID_A20445.Visible = value; }
        }


		public bool TrkPerPreferredSitesRASWACNID_A20445_Editable
		{
            get { return trkPerPreferredSitesRASWACNID_A20445.Editable; }
            set { trkPerPreferredSitesRASWACNID_A20445.Editable = value; }
        }


		   internal String TrkPerPreferredSitesRASWACNID_A20445_UILabel
		   {
               get { return trkPerPreferredSitesRASWACNID_A20445.UIName; }
		   }


		internal bool TrkPerPreferredSitesRASWACNID_A20445_HiddenStatic
		{
			get{return trkPerPreferredSitesRASWACNID_A20445.HiddenStatic;}
            set { trkPerPreferredSitesRASWACNID_A20445.HiddenStatic = value; }
		}

		internal bool TrkPerPreferredSitesRASWACNID_A20445_HiddenDynamic
		{
            get { return trkPerPreferredSitesRASWACNID_A20445.HiddenDynamic; }
            set { trkPerPreferredSitesRASWACNID_A20445.HiddenDynamic = value; }
		}

        public bool TrkPerPreferredSitesRASWACNID_A20445_HasDiffs
        {
            get
            {
                return trkPerPreferredSitesRASWACNID_A20445._HasDiffs;
            }
        }

        /// <summary>
        /// The wildcard's Int32 Value, the value its IsIndexValid rule from SetConstraints judges.
        /// </summary>
        public Int32 TrkPerPreferredSitesWildcard_A43586Value
        {
            get { return trkPerPreferredSitesWildcard_A43586.Value; }
            set { trkPerPreferredSitesWildcard_A43586.Value = value; }
        }


        public String TrkPerPreferredSitesWildcard_A43586_UIValue
		{
            get { return trkPerPreferredSitesWildcard_A43586.UIValue; }
            set { trkPerPreferredSitesWildcard_A43586.UIValue = value; }
		}


        /// <summary>
        /// Field object exposed read-only, like the preferred status field.
        /// </summary>
        public AcpListField TrkPerPreferredSitesWildcard_A43586
        {
            get { return trkPerPreferredSitesWildcard_A43586;}
        }


		public bool TrkPerPreferredSitesWildcard_A43586_Applicable
		{
            get { return trkPerPreferredSitesWildcard_A43586.Applicable; }
            set { trkPerPreferredSitesWildcard_A43586.Applicable = value; }
		}


		public bool TrkPerPreferredSitesWildcard_A43586_Valid
		{
            get { return trkPerPreferredSitesWildcard_A43586.Valid; }
            set { trkPerPreferredSitesWildcard_A43586.Valid = value; }
        }
		
        public bool TrkPerPreferredSitesWildcard_A43586_Visible
		{
            get { return trkPerPreferredSitesWildcard_A43586.Visible; }
            set { trkPerPreferredSitesWildcard_A43586.Visible = value; }
        }


		public bool TrkPerPreferredSitesWildcard_A43586_Editable
		{
            get { return trkPerPreferredSitesWildcard_A43586.Editable; }
            set { trkPerPreferredSitesWildcard_A43586.Editable = value; }
        }


		   internal String TrkPerPreferredSitesWildcard_A43586_UILabel
		   {
               get { return trkPerPreferredSitesWildcard_A43586.UIName; }
		   }


		internal bool TrkPerPreferredSitesWildcard_A43586_HiddenStatic
		{
			get{return trkPerPreferredSitesWildcard_A43586.HiddenStatic;}
            set { trkPerPreferredSitesWildcard_A43586.HiddenStatic = value; }
		}

		internal bool TrkPerPreferredSitesWildcard_A43586_HiddenDynamic
		{
            get { return trkPerPreferredSitesWildcard_A43586.HiddenDynamic; }
            set { trkPerPreferredSitesWildcard_A43586.HiddenDynamic = value; }
		}

        /// <summary>
        /// Change flag for the wildcard field alone.
        /// </summary>
        public bool TrkPerPreferredSitesWildcard_A43586_HasDiffs
        {
            get
            {
                return trkPerPreferredSitesWildcard_A43586._HasDiffs;
            }
        }
		#endregion

        #region Private Methods

        /// <summary>
        /// Looks up another feature in the containing document by Id. It returns null when the
        /// section has no parent recordset or that recordset has no container document, so callers
        /// must check for null.
        /// </summary>
        private IAcpRecordset GetFeature(Int32 id)
        {
            IAcpRecordset retVal = null;
            if (ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                retVal = ParentRecset.ContainerDoc.GetFeature(id);
            }

            return retVal;
        }
        #endregion
    }
}
