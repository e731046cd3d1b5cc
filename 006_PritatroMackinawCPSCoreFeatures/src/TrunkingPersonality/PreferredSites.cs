using System;
using SeldeTro;
using AcpBusinessLayer;
using System.Collections.Generic;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
/// <summary>Section PreferredSites that contains DisplayFields</summary>
/// <summary>TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239</summary>
/// <summary>TrkPerPreferredSitesSiteListType_A43581</summary>
/// <summary>TrkPerPreferredSitesAllowEmergencyAtBlockedSite_44910</summary>
/// <summary>and InnerRecordset PreferredSites</summary>
/// <summary>with constraints per sections</summary>
[Serializable]
public class PreferredSites:FeatureSection
{

 /// Recordset Instances///
 private PreferredSitesInnerRecset innerRecset;

 /// <summary> Section Fields ///

 private AcpField<bool> trkPerPreferredSitesIgnoreSiteResourcePreference_A8239;
 private AcpListField trkPerPreferredSitesSiteListType_A43581;
 private AcpField<bool> trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910;

 private static class CachedConstraints {
  public static StateConstraint FirstConstraint;
  public static StateConstraint SecondConstraint;
 }

 /// CTor
 /// <summary>
 /// Initializes a new instance of the <see cref="PreferredSites"/> class.
 /// </summary>
 /// <param name="parent">Parent of the Variant Feature</param>
 public PreferredSites(FeatureNode parent):base(parent)
 {
  // The inner recordset must exist and point back to this section before Init runs, so the
  // embedded site records are attached to the section from construction on.
  innerRecset = new PreferredSitesInnerRecset();
            EmbeddedRecset = innerRecset;
            innerRecset.ParentSection = this;
  // Init runs only on this path; the serialization constructor does not call it, so fields on a
  // deserialized instance come from the serialized state rather than from these defaults.
  Init();
 }
 /// <summary>
 /// No Init call here; field objects are expected to be restored by the base deserialization.
 /// </summary>
 protected PreferredSites (System.Runtime.Serialization.SerializationInfo info, 
  System.Runtime.Serialization.StreamingContext context) : base(info, context)
 {
 }


 /// <summary>
 /// Init method used to Create and Setup FeatureField/Field
 /// objects.
 /// </summary>
 public override void Init()
 {
  /// Display Field Definitions ///

  /// TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239
  trkPerPreferredSitesIgnoreSiteResourcePreference_A8239 = new AcpField<bool>(false, this,"TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239", AcgResources.ID_IGNORESITERESOURCEPREFERENCE);
  // HiddenCore keeps this flag out of the normal user view, unlike the other two fields, which are
  // visible and editable.
  trkPerPreferredSitesIgnoreSiteResourcePreference_A8239.DifferentiatedUserView = DifferentiatedUserViewType.HiddenCore;
  // Transfer orders 44, 74 and 75 set where each field is placed in data transfer relative to
  // other fields; changing one moves that field's slot.
  trkPerPreferredSitesIgnoreSiteResourcePreference_A8239.DataTransferOrder = 44;


  /// TrkPerPreferredSitesSiteListType_A43581
  trkPerPreferredSitesSiteListType_A43581 = new AcpListField(0, this,"TrkPerPreferredSitesSiteListType_A43581", AcgResources.ID_SITELISTTYPE, LOVs.TrkPerPreferredSitesSiteListType_A43581LovStrs);
  trkPerPreferredSitesSiteListType_A43581.DifferentiatedUserView = DifferentiatedUserViewType.VisibleAndEditable;
  trkPerPreferredSitesSiteListType_A43581.DataTransferOrder = 74;


  /// TrkPerPreferredSitesAllowEmergencyAtBlockedSite_44910
  trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910 = new AcpField<bool>(false, this,"TrkPerPreferredSitesAllowEmergencyAtBlockedSite_44910", AcgResources.ID_ALLOW_EMERGENCY_AT_BLOCKED_SITE);
  trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910.DifferentiatedUserView = DifferentiatedUserViewType.VisibleAndEditable;
  trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910.DataTransferOrder = 75;
  /// Definition of own Section properties  ///

  FeatureSectionName = "Preferred Sites";
  // The section Id 10182 is what GetFeature-style lookups use to find this section; the single
  // record section inside each PreferredSitesInner uses 10183.
  Id = 10182;
  UIName = CommonResources.AcgResources.ID_PREFERREDSITES;
  // Section order 6 is separate from the recordset's order 45 and from the field orders set above.
  DataTransferOrder = 6;

 }
 /// Init used during Merge
 /// <summary>
 /// Init method used to Create and Setup FeatureField/Field
 /// objects. Overloaded method sets up fields required for Drop operation
 /// </summary>
 /// <param name="producerFields">List of fields present in producer DVs</param>
 public override void Init(List<string> producerFields)
 {
  /// Display Field Definitions ///

  /// Definition of optional UAS/ATS fields ///
  /// (Producer DVs Merge)
  if(AppInfoManager.DropOperation && producerFields != null)
  {
   /// TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239
   if(producerFields.Contains("TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239"))
   {
    // The field name passed here must match the string tested in Contains above, or the field will
    // never be rebuilt during a drop.
    trkPerPreferredSitesIgnoreSiteResourcePreference_A8239 = new AcpField<bool>(false, this,"TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239", AcgResources.ID_IGNORESITERESOURCEPREFERENCE);
    trkPerPreferredSitesIgnoreSiteResourcePreference_A8239.DifferentiatedUserView = DifferentiatedUserViewType.HiddenCore;
    trkPerPreferredSitesIgnoreSiteResourcePreference_A8239.DataTransferOrder = 44;

   }
   /// TrkPerPreferredSitesSiteListType_A43581
   if(producerFields.Contains("TrkPerPreferredSitesSiteListType_A43581"))
   {
    trkPerPreferredSitesSiteListType_A43581 = new AcpListField(0, this,"TrkPerPreferredSitesSiteListType_A43581", AcgResources.ID_SITELISTTYPE, LOVs.TrkPerPreferredSitesSiteListType_A43581LovStrs);
    trkPerPreferredSitesSiteListType_A43581.DifferentiatedUserView = DifferentiatedUserViewType.VisibleAndEditable;
    trkPerPreferredSitesSiteListType_A43581.DataTransferOrder = 74;

   }
   /// TrkPerPreferredSitesAllowEmergencyAtBlockedSite_44910
   if(producerFields.Contains("TrkPerPreferredSitesAllowEmergencyAtBlockedSite_44910"))
   {
    trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910 = new AcpField<bool>(false, this,"TrkPerPreferredSitesAllowEmergencyAtBlockedSite_44910", AcgResources.ID_ALLOW_EMERGENCY_AT_BLOCKED_SITE);
    trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910.DifferentiatedUserView = DifferentiatedUserViewType.VisibleAndEditable;
    trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910.DataTransferOrder = 75;

   }

  }
  /// Definition of own Section properties  ///

  FeatureSectionName = "Preferred Sites";
  // These section properties are set whether or not the drop branch ran, so the section keeps the
  // same identity after a merge Init.
  Id = 10182;
  UIName = CommonResources.AcgResources.ID_PREFERREDSITES;
  DataTransferOrder = 6;
 }

 /// Used to populate the cross referenced subscriber/system fields
 public override void PopulateReferences(){
 }
 /// Used when the cross reference is dropped
 public override void DropReferences(){
 }
 /// Used to apply the static constraints on fields
 /// <summary>
 /// sets the constraints for fields in the class
 /// </summary>
 public override void SetConstraints()
 {
  /// Sections and Fields activation/IsApplicable ///
  /// TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239
  trkPerPreferredSitesIgnoreSiteResourcePreference_A8239.IsApplicable = TrunkingPersonalityConstraints.ConTrkSysAmssIsSmartZone;
  // The site list type shares the SmartZone applicability rule with the ignore-resource-preference
  // flag, while the emergency-at-blocked-site flag uses its own rule below.
  trkPerPreferredSitesSiteListType_A43581.IsApplicable = TrunkingPersonalityConstraints.ConTrkSysAmssIsSmartZone;
  /// TrkPerPreferredSitesAllowEmergencyAtBlockedSite_44910
  trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910.IsApplicable = TrunkingPersonalityConstraints.TrkPreferredSitesAllowEmergencyAtBlockedSiteApplicable;
 }
 /// Used to Setup Dependency for Fields and Sections
 /// <summary>
 /// SetupDependent method establishes relations (one way dependency) from each field
 /// onto its dependent field.
 /// These relations will be used during Value or State changes propagation.
 /// This method is used to Setup dependent.
 /// </summary>
 public override void SetupDependencies()
 {
  // The as-cast yields null if the parent is not a TrunkingPersonality, and the next line would
  // then throw a NullReferenceException; this section is only usable under a TrunkingPersonality
  // parent.
  TrunkingPersonality TkParent = Parent as TrunkingPersonality;
  /// TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239
  TkParent.General.TrkPerGeneralSystem_A9237.AddDependentObject(trkPerPreferredSitesIgnoreSiteResourcePreference_A8239);
  /// TrkPerPreferredSitesSiteListType_A43581
  TkParent.General.TrkPerGeneralSystem_A9237.AddDependentObject(trkPerPreferredSitesSiteListType_A43581);
  /// TrkPerPreferredSitesAllowEmergencyAtBlockedSite_44910
  TkParent.General.TrkPerGeneralSystem_A9237.AddDependentObject(trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910);

 }

 /// <summary>
 /// HasDiffs used to determine if the section has changed
 /// since the last time it was harvested. Difference are computed
 /// for the section fields as well as its set of repeating inner records
 /// </summary>
 /// <value><c>true</c> if this instance has diffs; otherwise, <c>false</c>.</value>
 public bool HasDiffs
 {
  get{ return _HasDiffs;}
 }
 /// Property for the field TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239
 /// returns the value of the field TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239 in bool
 /// <summary>
 /// Gets or sets the tRK PER PREFERRED SITES IGNORE SITE RESOURCE PREFERENCE_A8239 value.
 /// </summary>
 /// <value>TRK PER PREFERRED SITES IGNORE SITE RESOURCE PREFERENCE_A8239.</value>
 public bool TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239Value
 {
  get {
   return trkPerPreferredSitesIgnoreSiteResourcePreference_A8239.Value;
  }
  set {
      trkPerPreferredSitesIgnoreSiteResourcePreference_A8239.Value = value;
  }
 }
 /// Property for the field TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239
 /// returns the value of the field TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239 in AcpField<bool>
 /// <summary>
 /// Gets the tRK PER PREFERRED SITES IGNORE SITE RESOURCE PREFERENCE_A8239.
 /// </summary>
 /// <value>TRK PER PREFERRED SITES IGNORE SITE RESOURCE PREFERENCE_A8239.</value>
 public AcpField<bool> TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239
 {
  get {
   return trkPerPreferredSitesIgnoreSiteResourcePreference_A8239;
  }
 }
 /// returns the value of the field TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239 in bool
 /// <summary>
 /// Gets or sets the tRK PER PREFERRED SITES IGNORE SITE RESOURCE PREFERENCE_A8239 UI value.
 /// </summary>
 /// <value>TRK PER PREFERRED SITES IGNORE SITE RESOURCE PREFERENCE_A8239.</value>
 public bool TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239_UIValue
 {
  // This UI value reads and writes the same underlying Value as the plain value property; only the
  // list field below has a separate string UIValue.
  get {
   return trkPerPreferredSitesIgnoreSiteResourcePreference_A8239.Value;
  }
  set {
  trkPerPreferredSitesIgnoreSiteResourcePreference_A8239.Value = value;
 }
 }
 public bool TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239_Applicable {
  get{return trkPerPreferredSitesIgnoreSiteResourcePreference_A8239.Applicable;}
  set{trkPerPreferredSitesIgnoreSiteResourcePreference_A8239.Applicable = value;}
 }
 public bool TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239_Valid {
  get{return trkPerPreferredSitesIgnoreSiteResourcePreference_A8239.Valid;}
  set{trkPerPreferredSitesIgnoreSiteResourcePreference_A8239.Valid = value;}
 }
 public bool TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239_Visible {
  get{return trkPerPreferredSitesIgnoreSiteResourcePreference_A8239.Visible;}
  set{trkPerPreferredSitesIgnoreSiteResourcePreference_A8239.Visible = value;}
 }
 public bool TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239_Editable {
  get{return trkPerPreferredSitesIgnoreSiteResourcePreference_A8239.Editable;}
  set{trkPerPreferredSitesIgnoreSiteResourcePreference_A8239.Editable = value;}
 }
 internal string TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239_UILabel {
  get{return trkPerPreferredSitesIgnoreSiteResourcePreference_A8239.UIName;}
 }
 internal bool TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239_HiddenStatic
 {
  get { return trkPerPreferredSitesIgnoreSiteResourcePreference_A8239.HiddenStatic; }
  set { trkPerPreferredSitesIgnoreSiteResourcePreference_A8239.HiddenStatic = value; }
 }
 internal bool TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239_HiddenDynamic
 {
  get { return trkPerPreferredSitesIgnoreSiteResourcePreference_A8239.HiddenDynamic; }
  set { trkPerPreferredSitesIgnoreSiteResourcePreference_A8239.HiddenDynamic = value; }
 }
 public bool TrkPerPreferredSitesIgnoreSiteResourcePreference_A8239_HasDiffs {
  get { return trkPerPreferredSitesIgnoreSiteResourcePreference_A8239._HasDiffs;}
 }

 /// Property for the field TrkPerPreferredSitesSiteListType_A43581
 /// returns the value of the field TrkPerPreferredSitesSiteListType_A43581 in int
 /// <summary>
 /// Gets or sets the tRK PER PREFERRED SITES SITE LIST TYPE_A43581 value.
 /// </summary>
 /// <value>TRK PER PREFERRED SITES SITE LIST TYPE_A43581.</value>
 public int TrkPerPreferredSitesSiteListType_A43581Value
 {
  get {
   return trkPerPreferredSitesSiteListType_A43581.Value;
  }
  set {
      trkPerPreferredSitesSiteListType_A43581.Value = value;
  }
 }
 /// Property for the field TrkPerPreferredSitesSiteListType_A43581
 /// returns the value of the field TrkPerPreferredSitesSiteListType_A43581 in AcpListField
 /// <summary>
 /// Gets the tRK PER PREFERRED SITES SITE LIST TYPE_A43581.
 /// </summary>
 /// <value>TRK PER PREFERRED SITES SITE LIST TYPE_A43581.</value>
 public AcpListField TrkPerPreferredSitesSiteListType_A43581
 {
  get {
   return trkPerPreferredSitesSiteListType_A43581;
  }
 }
 /// returns the value of the field TrkPerPreferredSitesSiteListType_A43581 in string
 /// <summary>
 /// Gets or sets the tRK PER PREFERRED SITES SITE LIST TYPE_A43581 UI value.
 /// </summary>
 /// <value>TRK PER PREFERRED SITES SITE LIST TYPE_A43581.</value>
 public string TrkPerPreferredSitesSiteListType_A43581_UIValue
 {
  // The UI value is the display string for the selected entry, while the int value property above
  // is the list index.
  get {
   return trkPerPreferredSitesSiteListType_A43581.UIValue;
  }
  set {
   trkPerPreferredSitesSiteListType_A43581.UIValue = value;
  }
 }
 public bool TrkPerPreferredSitesSiteListType_A43581_Applicable {
  get{return trkPerPreferredSitesSiteListType_A43581.Applicable;}
  set{trkPerPreferredSitesSiteListType_A43581.Applicable = value;}
 }
 public bool TrkPerPreferredSitesSiteListType_A43581_Valid {
  get{return trkPerPreferredSitesSiteListType_A43581.Valid;}
  set{trkPerPreferredSitesSiteListType_A43581.Valid = value;}
 }
 public bool TrkPerPreferredSitesSiteListType_A43581_Visible {
  get{return trkPerPreferredSitesSiteListType_A43581.Visible;}
  set{trkPerPreferredSitesSiteListType_A43581.Visible = value;}
 }
 public bool TrkPerPreferredSitesSiteListType_A43581_Editable {
  get{return trkPerPreferredSitesSiteListType_A43581.Editable;}
  set{trkPerPreferredSitesSiteListType_A43581.Editable = value;}
 }
 internal string TrkPerPreferredSitesSiteListType_A43581_UILabel {
  get{return trkPerPreferredSitesSiteListType_A43581.UIName;}
 }
 internal bool TrkPerPreferredSitesSiteListType_A43581_HiddenStatic
 {
  get { return trkPerPreferredSitesSiteListType_A43581.HiddenStatic; }
  set { trkPerPreferredSitesSiteListType_A43581.HiddenStatic = value; }
 }
 internal bool TrkPerPreferredSitesSiteListType_A43581_HiddenDynamic
 {
  get { return trkPerPreferredSitesSiteListType_A43581.HiddenDynamic; }
  set { trkPerPreferredSitesSiteListType_A43581.HiddenDynamic = value; }
 }
 public bool TrkPerPreferredSitesSiteListType_A43581_HasDiffs {
  get { return trkPerPreferredSitesSiteListType_A43581._HasDiffs;}
 }

 /// Property for the field TrkPerPreferredSitesAllowEmergencyAtBlockedSite_44910
 /// returns the value of the field TrkPerPreferredSitesAllowEmergencyAtBlockedSite_44910 in bool
 /// <summary>
 /// Gets or sets the tRK PER PREFERRED SITES ALLOW EMERGENCY AT BLOCKED SITE_44910 value.
 /// </summary>
 /// <value>TRK PER PREFERRED SITES ALLOW EMERGENCY AT BLOCKED SITE_44910.</value>
 public bool TrkPerPreferredSitesAllowEmergencyAtBlockedSite_44910Value
 {
  get {
   return trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910.Value;
  }
  set {
      trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910.Value = value;
  }
 }
 /// Property for the field TrkPerPreferredSitesAllowEmergencyAtBlockedSite_44910
 /// returns the value of the field TrkPerPreferredSitesAllowEmergencyAtBlockedSite_44910 in AcpField<bool>
 /// <summary>
 /// Gets the tRK PER PREFERRED SITES ALLOW EMERGENCY AT BLOCKED SITE_44910.
 /// </summary>
 /// <value>TRK PER PREFERRED SITES ALLOW EMERGENCY AT BLOCKED SITE_44910.</value>
 public AcpField<bool> TrkPerPreferredSitesAllowEmergencyAtBlockedSite_44910
 {
  get {
   return trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910;
  }
 }
 /// returns the value of the field TrkPerPreferredSitesAllowEmergencyAtBlockedSite_44910 in bool
 /// <summary>
 /// Gets or sets the tRK PER PREFERRED SITES ALLOW EMERGENCY AT BLOCKED SITE_44910 UI value.
 /// </summary>
 /// <value>TRK PER PREFERRED SITES ALLOW EMERGENCY AT BLOCKED SITE_44910.</value>
 public bool TrkPerPreferredSitesAllowEmergencyAtBlockedSite_44910_UIValue
 {
  get {
   return trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910.Value;
  }
  set {
  trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910.Value = value;
 }
 }
 public bool TrkPerPreferredSitesAllowEmergencyAtBlockedSite_44910_Applicable {
  get{return trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910.Applicable;}
  set{trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910.Applicable = value;}
 }
 public bool TrkPerPreferredSitesAllowEmergencyAtBlockedSite_44910_Valid {
  get{return trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910.Valid;}
  set{trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910.Valid = value;}
 }
 public bool TrkPerPreferredSitesAllowEmergencyAtBlockedSite_44910_Visible {
  get{return trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910.Visible;}
  set{trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910.Visible = value;}
 }
 public bool TrkPerPreferredSitesAllowEmergencyAtBlockedSite_44910_Editable {
  get{return trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910.Editable;}
  set{trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910.Editable = value;}
 }
 internal string TrkPerPreferredSitesAllowEmergencyAtBlockedSite_44910_UILabel {
  get{return trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910.UIName;}
 }
 internal bool TrkPerPreferredSitesAllowEmergencyAtBlockedSite_44910_HiddenStatic
 {
  get { return trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910.HiddenStatic; }
  set { trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910.HiddenStatic = value; }
 }
 internal bool TrkPerPreferredSitesAllowEmergencyAtBlockedSite_44910_HiddenDynamic
 {
  get { return trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910.HiddenDynamic; }
  set { trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910.HiddenDynamic = value; }
 }
 public bool TrkPerPreferredSitesAllowEmergencyAtBlockedSite_44910_HasDiffs {
  get { return trkPerPreferredSitesAllowEmergencyAtBlockedSite_44910._HasDiffs;}
 }

 /// <summary>
 /// GetFeature method is used to access all other sections in the recordset
 /// It uses the Section ID to get to the appropriate section.
 /// 
 /// </summary>
 /// <param name="id">(Section ID) Unique ID of every section</param>
 /// <returns>Pointer to Section type</returns>
 private IAcpRecordset GetFeature(int id)
 {
  // Returns null when the section is not inside a recordset or that recordset has no container
  // document, so callers must handle a null result.
  IAcpRecordset fn = null;

  if(ParentRecset != null) {
   if(ParentRecset.ContainerDoc != null) {
    fn = ParentRecset.ContainerDoc.GetFeature(id);
   }
  }
  return fn;
 }

}
/// Represents a new class PreferredSitesInner
/// <summary>
/// PreferredSitesInner Class
/// </summary>
/// <remarks>
/// PreferredSitesInner Class inherits from FeatureNode
/// </remarks>
[Serializable]
public class PreferredSitesInner : FeatureNode
{
 /// <summary>
 /// The indexer lookup by 10183 uses as, so this returns null rather than throwing if that section
 /// is missing or of another type.
 /// </summary>
 public PreferredSitesInnerSection PreferredSitesInnerSection { get { return this[10183] as PreferredSitesInnerSection; } }
 /// Default Ctor
 /// <summary>
 /// Initializes a new instance of the <see cref="PreferredSitesInner"/> class.
 /// </summary>
 /// <param name="parent">parent</param>
 public PreferredSitesInner(Recordset parent):base(parent)
 {
  FeatureName = "Preferred Sites";
  UIName = AcgResources.ID_PREFERREDSITES;
  // Each record owns exactly one inner section, added at construction; CreateDefaultRecord relies
  // on this to produce a complete site record.
  PreferredSitesInnerSection innerPreferredSitesInnerSection = new PreferredSitesInnerSection(this);
        AddFeatureSection(innerPreferredSitesInnerSection);
 }
 protected PreferredSitesInner (System.Runtime.Serialization.SerializationInfo info,
  System.Runtime.Serialization.StreamingContext context) : base(info, context)
 {
  // Only the feature name is restored here; UIName and the inner section are expected to come from
  // the serialized state.
  FeatureName = "Preferred Sites";
 }
}
/// <summary>
/// PreferredSitesInnerRecset recordset class.
/// </summary>
[Serializable]
public class PreferredSitesInnerRecset :Recordset
{
 /// <summary>
 /// The pool size is unbounded, while the record count is limited by Max, from 5000 down to
 /// whatever Max is set to, and Min of 1.
 /// </summary>
 public static int _MaxPool = int.MaxValue;
 public static int _Max = 5000;
 public static int _Min = 1;
 public int _DynMax;
 /// <summary>
 /// Static and shared by every instance of this recordset type, so setting DefaultRecordCount on
 /// one instance changes it for all.
 /// </summary>
 public static int _DefaultRecordCount;
 public PreferredSitesInnerRecset() : base(AcgResources.ID_PREFERREDSITES)
 {
  SetValues();
 }
 public PreferredSitesInnerRecset (System.Runtime.Serialization.SerializationInfo info,
  System.Runtime.Serialization.StreamingContext context) : base(info, context)
 {
  // The base constructor has already run with info before this check, so the check only guards
  // SetValues and the rest of this body.
  if (info == null)
  {
   throw new System.ArgumentNullException(AcgResources.ID_INFO);
  }
  SetValues();
 }
 public override int MaxPool
 {
  get { return _MaxPool; }
 }
 public override int Max
 {
  get { 
   // -1 marks "no dynamic limit": Max then falls back to the static _Max of 5000, and any other
   // value set through the Max setter replaces it for this instance only.
   if (_DynMax == -1) {
    return _Max;
   }
   return _DynMax;
  }
  set { _DynMax = value; }
 }
 public override int Min
 {
  get { return _Min; }
 }
 public override int DefaultRecordCount
 {
  get { return _DefaultRecordCount; }
  set { _DefaultRecordCount = value; }
 }
 /// <summary>
 /// HasDiffs used to determine if the recordset has changed since
 /// the last time it was harvested.
 /// Differences are computed between recordsets and for each individual
 /// recordset record.
 /// </summary>
 public bool HasDiffs
 {
  get { return _HasDiffs; }
 }
 /// Create new default node
 /// <summary>
 /// Creates a new default record in the PreferredSites recordset.
 /// </summary>
 /// <returns>FeatureNode Object</returns>
 public override FeatureNode CreateDefaultRecord()
 {
  return new PreferredSitesInner(this);
 }
 /// Recordset Constraints overridden
 internal void SetValues()
 {
        // Resetting _DynMax to -1 on both construction paths means a freshly built or deserialized
        // recordset reports the static _Max until a caller assigns Max, so a dynamic limit set
        // earlier does not come back through this path.
        _DynMax = -1;
        // Not single-instance: the section holds a repeating list of site records, each created
        // through CreateDefaultRecord.
        SingleInstance = false;
 UIName = AcgResources.ID_PREFERREDSITES;
 DataTransferOrder = 45;
 }
}
}
