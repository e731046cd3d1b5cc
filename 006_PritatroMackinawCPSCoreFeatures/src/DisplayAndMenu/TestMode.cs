using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using SeldeTro;
using AcpBusinessLayer;
using AcpUI;

using System.Linq;

using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu
{
  [Serializable()]
  public class TestMode : FeatureSection
  {
  	// "Test mode display access password" enabled status
    private AcpField<bool> dispMenuTestModeTestModePasswordEnabled_A4971;
  	// "Test Mode display access" password
    private AcpField<string> dispMenuTestModePassword_A4973;

    /// <summary>
    /// A new section sets up its fields straight away; the serialization constructor below does not
    /// call Init and leaves the fields to the base restore.
    /// </summary>
    public TestMode(FeatureNode parent) : base(parent)
    {
      Init();
    }

    protected TestMode(SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    : base(info, context)
    {
    }

    /// <summary>
    /// Protection starts disabled and the password starts empty, with a limit of 8 characters.
    /// </summary>
    public override void Init()
    {
      // Test mode display access password enabled status
      dispMenuTestModeTestModePasswordEnabled_A4971 = new AcpField<bool>(false, this, "DispMenuTestModeTestModePasswordEnabled_A4971", AcgResources.ID_TESTMODEPASSWORDENABLED);
      dispMenuTestModeTestModePasswordEnabled_A4971.DifferentiatedUserView = DifferentiatedUserViewType.Both;
      // The enabled flag is given transfer order 20 and the password 21, which puts the flag ahead
      // of the password it governs.
      dispMenuTestModeTestModePasswordEnabled_A4971.DataTransferOrder = 20;

      // Test Mode display access password - Password
      dispMenuTestModePassword_A4973 = new AcpStringField(String.Empty, this, "DispMenuTestModePassword_A4973", AcgResources.ID_PASSWORD, 8);
      dispMenuTestModePassword_A4973.DifferentiatedUserView = DifferentiatedUserViewType.Both;
      dispMenuTestModePassword_A4973.DataTransferOrder = 21;

      FeatureSectionName = "Test Mode";
      // Id 10023 identifies this section and is set again in Init(List<string>), so both values
      // must stay equal.
      Id = 10023;
      UIName = AcgResources.ID_TESTMODE;
      // Transfer order 4 places this whole section among the other sections; the field orders 20
      // and 21 apply only inside it.
      DataTransferOrder = 4;
    }

    /// <summary>
    /// In a drop operation, only the fields named in producerFields are rebuilt with their
    /// defaults; fields not named keep their current objects and values. When the operation is not
    /// a drop, or the list is null, no field is recreated and only the section identity below is
    /// reset.
    /// </summary>
    public override void Init(List<string> producerFields)
    {
      if (AppInfoManager.DropOperation && producerFields != null)
      {
        // The names checked here must match the field names passed to the AcpField constructors
        // exactly, or the field is silently skipped during a drop.
        if (producerFields.Contains("DispMenuTestModeTestModePasswordEnabled_A4971"))
        {
          // These settings repeat those in Init(); a change to the default, label, view type or
          // transfer order has to be made in both places.
          dispMenuTestModeTestModePasswordEnabled_A4971 = new AcpField<bool>(false, this, "DispMenuTestModeTestModePasswordEnabled_A4971", AcgResources.ID_TESTMODEPASSWORDENABLED);
          dispMenuTestModeTestModePasswordEnabled_A4971.DifferentiatedUserView = DifferentiatedUserViewType.Both;
          dispMenuTestModeTestModePasswordEnabled_A4971.DataTransferOrder = 20;
        }

        if (producerFields.Contains("DispMenuTestModePassword_A4973"))
        {
          // The length limit of 8 must stay the same as in Init(), or a dropped password would
          // accept a different length than a freshly created one.
          dispMenuTestModePassword_A4973 = new AcpStringField(String.Empty, this, "DispMenuTestModePassword_A4973", AcgResources.ID_PASSWORD, 8);
          dispMenuTestModePassword_A4973.DifferentiatedUserView = DifferentiatedUserViewType.Both;
          dispMenuTestModePassword_A4973.DataTransferOrder = 21;
        }

      }

      // The section identity is set whether or not any field was rebuilt, so a drop always leaves
      // the name, Id and transfer order in place.
      FeatureSectionName = "Test Mode";
      Id = 10023;
      UIName = AcgResources.ID_TESTMODE;
      DataTransferOrder = 4;
    }

    /// <summary>
    /// Nothing is resolved by reference in this section, so there is nothing to populate or drop.
    /// </summary>
    public override void PopulateReferences()
    {
    }

    public override void DropReferences()
    {
    }

    /// <summary>
    /// The password is only applicable while protection is enabled; this relies on the rule held by
    /// DisplayAndMenuConstraints.ConTstModPasswdEnable.
    /// </summary>
    public override void SetConstraints()
    {
      // Test Mode display access password - Password applicability constraint based on the enabled status
      dispMenuTestModePassword_A4973.IsApplicable = DisplayAndMenuConstraints.ConTstModPasswdEnable;

    }

    /// <summary>
    /// The password is registered as a dependent of the enabled flag, so that a change to the flag
    /// can lead to its applicability being evaluated again.
    /// </summary>
    public override void SetupDependencies()
    {
      // "Password" field of "Test Mode display access" section and its dependencies
      dispMenuTestModeTestModePasswordEnabled_A4971.AddDependentObject(dispMenuTestModePassword_A4973);

    }

    /// <summary>Section level indication as to whether the section has Diffs until we get in AcpBusinessLayer (only used by sections with one field).</summary>
    public bool HasDiffs
    {
      // This indicator is kept for the section as a whole rather than for one of its two fields.
      get { return this._HasDiffs; }
    }

    /// <summary>Accessor for the value of the "Test mode display access password" enabled status feature field</summary>
    /// <value>Value of type boolean</value>  
    public bool DispMenuTestModeTestModePasswordEnabled_A4971Value { get { return this.dispMenuTestModeTestModePasswordEnabled_A4971.Value; } set { this.dispMenuTestModeTestModePasswordEnabled_A4971.Value = value; } }

    /// <summary>Accessor that returns the instantiated AcpField for "Test mode display access password" enabled status feature field</summary>
    /// <value>Value of type AcpField of boolean</value>  
    public AcpField<bool> DispMenuTestModeTestModePasswordEnabled_A4971 { get { return this.dispMenuTestModeTestModePasswordEnabled_A4971; } }

    /// <summary>Accessor that returns the instantiated AcpField's UIValue for "Test mode display access password" enabled status feature field</summary>
    /// <value>UIValue of type AcpField of boolean</value> 
    public bool DispMenuTestModeTestModePasswordEnabled_A4971_UIValue { get { return this.dispMenuTestModeTestModePasswordEnabled_A4971.Value; } set { this.dispMenuTestModeTestModePasswordEnabled_A4971.Value = value; } }
    /// <summary>Applicibility UI property of the feature "Test mode display access password" enabled status feature field </summary>
    /// <value>true or false of type boolean</value> 
    public bool DispMenuTestModeTestModePasswordEnabled_A4971_Applicable { get { return this.dispMenuTestModeTestModePasswordEnabled_A4971.Applicable; } set { this.dispMenuTestModeTestModePasswordEnabled_A4971.Applicable = value; } }
    /// <summary>Validity UI property of the feature "Test mode display access password" enabled status feature field </summary>
    /// <value>true or false of type boolean</value> 
    public bool DispMenuTestModeTestModePasswordEnabled_A4971_Valid { get { return this.dispMenuTestModeTestModePasswordEnabled_A4971.Valid; } set { this.dispMenuTestModeTestModePasswordEnabled_A4971.Valid = value; } }
    /// <summary>Visiblity UI property of the feature "Test mode display access password" enabled status feature field </summary>
    /// <value>true or false of type boolean</value> 
    public bool DispMenuTestModeTestModePasswordEnabled_A4971_Visible { get { return this.dispMenuTestModeTestModePasswordEnabled_A4971.Visible; } set { this.dispMenuTestModeTestModePasswordEnabled_A4971.Visible = value; } }
    /// <summary>Editable UI property of the feature "Test mode display access password" enabled status feature field </summary>
    /// <value>true or false of type boolean</value> 
    public bool DispMenuTestModeTestModePasswordEnabled_A4971_Editable { get { return this.dispMenuTestModeTestModePasswordEnabled_A4971.Editable; } set { this.dispMenuTestModeTestModePasswordEnabled_A4971.Editable = value; } }
    /// <summary>UILabel UI property of the feature "Test mode display access password" enabled status feature field</summary>
    /// <value>UILabel in the spreadsheet of type string</value> 
    internal string DispMenuTestModeTestModePasswordEnabled_A4971_UILabel { get { return this.dispMenuTestModeTestModePasswordEnabled_A4971.UIName; } }
    /// <summary>Not visible setting when the code plug is coded statically of the feature "Test mode display access password" enabled status feature field</summary>
    /// <value>true if False of type boolean</value> 
    internal bool DispMenuTestModeTestModePasswordEnabled_A4971_HiddenStatic { get { return this.dispMenuTestModeTestModePasswordEnabled_A4971.HiddenStatic; } set { this.dispMenuTestModeTestModePasswordEnabled_A4971.HiddenStatic = value; } }
    /// <summary>Not visible setting when the code plug is coded dynamically of the feature "Test mode display access password" enabled status feature field</summary>
    /// <value>true if False of type boolean</value> 
    internal bool DispMenuTestModeTestModePasswordEnabled_A4971_HiddenDynamic {get { return this.dispMenuTestModeTestModePasswordEnabled_A4971.HiddenDynamic; } set { this.dispMenuTestModeTestModePasswordEnabled_A4971.HiddenDynamic = value; } }
    /// <summary>UI difference indicator of the feature "Test mode display access password" enabled status feature field</summary>
    /// <value>true or false of type boolean</value> 
    public bool DispMenuTestModeTestModePasswordEnabled_A4971_HasDiffs {get { return this.dispMenuTestModeTestModePasswordEnabled_A4971._HasDiffs; }}
 
    /// <summary>Accessor for the value of the Test Mode display access - Password feature field</summary>
    /// <value>Value of type string</value>  
    public string DispMenuTestModePassword_A4973Value { get { return this.dispMenuTestModePassword_A4973.Value; } set { this.dispMenuTestModePassword_A4973.Value = value; } }

    /// <summary>Accessor that returns the instantiated AcpField for Test Mode display access - Password feature field</summary>
    /// <value>Value of type AcpField of string</value>  
    public AcpField<string> DispMenuTestModePassword_A4973 { get { return this.dispMenuTestModePassword_A4973; } }

    /// <summary>Accessor that returns the instantiated AcpField's UIValue for Test Mode display access - Password feature field</summary>
    /// <value>UIValue of type AcpField of string</value> 
    public string DispMenuTestModePassword_A4973_UIValue { get { return this.dispMenuTestModePassword_A4973.Value; } set { this.dispMenuTestModePassword_A4973.Value = value; } }
    /// <summary>Applicibility UI property of the feature Test Mode display access - Password feature field </summary>
    /// <value>true or false of type boolean</value> 
    public bool DispMenuTestModePassword_A4973_Applicable { get { return this.dispMenuTestModePassword_A4973.Applicable; } set { this.dispMenuTestModePassword_A4973.Applicable = value; } }
    /// <summary>Validity UI property of the feature Test Mode display access - Password feature field </summary>
    /// <value>true or false of type boolean</value> 
    public bool DispMenuTestModePassword_A4973_Valid { get { return this.dispMenuTestModePassword_A4973.Valid; } set { this.dispMenuTestModePassword_A4973.Valid = value; } }
    /// <summary>Visiblity UI property of the feature Test Mode display access - Password feature field </summary>
    /// <value>true or false of type boolean</value> 
    public bool DispMenuTestModePassword_A4973_Visible { get { return this.dispMenuTestModePassword_A4973.Visible; } set { this.dispMenuTestModePassword_A4973.Visible = value; } }
    /// <summary>Editable UI property of the feature Test Mode display access - Password feature field </summary>
    /// <value>true or false of type boolean</value> 
    public bool DispMenuTestModePassword_A4973_Editable { get { return this.dispMenuTestModePassword_A4973.Editable; } set { this.dispMenuTestModePassword_A4973.Editable = value; } }
    /// <summary>UILabel UI property of the feature Test Mode display access - Password feature field</summary>
    /// <value>UILabel in the spreadsheet of type string</value> 
    internal string DispMenuTestModePassword_A4973_UILabel { get { return this.dispMenuTestModePassword_A4973.UIName; } }
    /// <summary>Not visible setting when the code plug is coded statically of the feature Test Mode display access - Password feature field</summary>
    /// <value>true if False of type boolean</value> 
    internal bool DispMenuTestModePassword_A4973_HiddenStatic { get { return this.dispMenuTestModePassword_A4973.HiddenStatic; } set { this.dispMenuTestModePassword_A4973.HiddenStatic = value; } }
    /// <summary>Not visible setting when the code plug is coded dynamically of the feature Test Mode display access - Password feature field</summary>
    /// <value>true if False of type boolean</value> 
    internal bool DispMenuTestModePassword_A4973_HiddenDynamic {get { return this.dispMenuTestModePassword_A4973.HiddenDynamic; } set { this.dispMenuTestModePassword_A4973.HiddenDynamic = value; } }
    /// <summary>UI difference indicator of the feature Test Mode display access - Password feature field</summary>
    /// <value>true or false of type boolean</value> 
    public bool DispMenuTestModePassword_A4973_HasDiffs {get { return this.dispMenuTestModePassword_A4973._HasDiffs; }}
 
        /// <summary>
        /// Returns null when there is no parent recordset or it has no container document, so
        /// callers must allow for a missing feature.
        /// </summary>
        private IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            if (this.ParentRecset != null && this.ParentRecset.ContainerDoc != null)
            {
                feature = this.ParentRecset.ContainerDoc.GetFeature(id);
            }
            return feature;
        }

  }
}
