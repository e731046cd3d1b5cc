/*
 * Holds six range-limited settings for one configuration section, each an AcpSimpleRangeField
 * owned by this FeatureSection subclass. The constructor that takes a parent runs Init(), which
 * builds all six fields and then sets the section's name, Id, label and transfer order. The
 * Init(List<string>) overload rebuilds only the fields a caller names, and only while
 * AppInfoManager reports a drop operation. The rest of the class passes straight through to the
 * fields: each field has a block of properties that read or write its Value, UI text, limits and
 * display flags. The reference, constraint and dependency hooks are left empty.
 */
using System;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;

using AcpSecurityLib;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingWide
{
/// <summary>
/// Marked [Serializable] and paired with the protected SerializationInfo constructor, so instances
/// can go through .NET runtime serialization. That constructor only calls the base and assigns none
/// of the six fields itself.
/// </summary>
[Serializable]
public class FilterConstants : FeatureSection
{
    /// <summary>
    /// Backing fields for the six settings. Every accessor below dereferences them with no null
    /// check, so reading any property before these are assigned throws NullReferenceException.
    /// </summary>
    private AcpSimpleRangeField trkWideFilterConstantsFilterConstantK1_A8114;
    private AcpSimpleRangeField trkWideFilterConstantsFilterConstantK2_A8115;
    private AcpSimpleRangeField trkWideFilterConstantsFilterConstantK3_A8116;
    /// <summary>
    /// The three T fields differ from the K fields in two ways: their trailing constructor pair is
    /// 0, 255 rather than 0, 9, and ShowHexValue is true. That is why only the T fields get
    /// HexUIValue accessors.
    /// </summary>
    private AcpSimpleRangeField trkWideFilterConstantsFilterThresholdConstantT1_A8117;
    private AcpSimpleRangeField trkWideFilterConstantsFilterThresholdConstantT2_A8118;
    private AcpSimpleRangeField trkWideFilterConstantsFilterThresholdConstantT3_A8119;

    /// <summary>
    /// Used when the section is created under a FeatureNode parent. It hands the parent to the base
    /// and then runs Init(), so all six fields exist before the object is returned.
    /// </summary>
    public FilterConstants(FeatureNode parent) : base(parent)
    {
        // Without this call every pass-through property would hit a null field, because nothing
        // else on this path assigns them.
        Init();
    }

    // For serialization
    protected FilterConstants(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }



    /// <summary>
    /// Full initialisation: creates all six fields unconditionally, then sets the section-level
    /// constants. Any field object already held is replaced. A reference obtained earlier through
    /// one of the AcpSimpleRangeField getters then points at an object this section no longer
    /// holds.
    /// </summary>
    public override void Init()
    {


        // Each field is built from a leading number, this section as owner, a name string, a
        // resource label and a trailing pair (here 0 and 9). The drop path in Init(List<string>)
        // matches on that name string and replaces the trailing pair with null, null. The name
        // must stay identical in both overloads, or a drop silently skips this field.
        trkWideFilterConstantsFilterConstantK1_A8114 = new AcpSimpleRangeField(9, this, "TrkWideFilterConstantsFilterConstantK1_A8114",
            CommonResources.AcgResources.ID_SMARTZONEFILTERCONSTANTSFILTERCONSTANTK1,
            0, 9);
                // All six fields use the ConfigurationAdministrator view. Changing it here without
                // the matching line in Init(List<string>) makes a rebuilt field differ from a
                // freshly built one.
                trkWideFilterConstantsFilterConstantK1_A8114.DifferentiatedUserView = DifferentiatedUserViewType.ConfigurationAdministrator;
                // Field transfer orders run 13 through 18 in declaration order. They are separate
                // from the section's own DataTransferOrder of 3, set at the end of Init().
                trkWideFilterConstantsFilterConstantK1_A8114.DataTransferOrder = 13;
                // False for all three K fields, which also have no HexUIValue accessor below.
                trkWideFilterConstantsFilterConstantK1_A8114.ShowHexValue = false;

        // K2 and K3 share the leading number 8, where K1 uses 9. The trailing pair is the same 0,
        // 9 for all three K fields.
        trkWideFilterConstantsFilterConstantK2_A8115 = new AcpSimpleRangeField(8, this, "TrkWideFilterConstantsFilterConstantK2_A8115",
            CommonResources.AcgResources.ID_SMARTZONEFILTERCONSTANTSFILTERCONSTANTK2,
            0, 9);
                trkWideFilterConstantsFilterConstantK2_A8115.DifferentiatedUserView = DifferentiatedUserViewType.ConfigurationAdministrator;
                trkWideFilterConstantsFilterConstantK2_A8115.DataTransferOrder = 14;
                trkWideFilterConstantsFilterConstantK2_A8115.ShowHexValue = false;

        trkWideFilterConstantsFilterConstantK3_A8116 = new AcpSimpleRangeField(8, this, "TrkWideFilterConstantsFilterConstantK3_A8116",
            CommonResources.AcgResources.ID_SMARTZONEFILTERCONSTANTSFILTERCONSTANTK3,
            0, 9);
                trkWideFilterConstantsFilterConstantK3_A8116.DifferentiatedUserView = DifferentiatedUserViewType.ConfigurationAdministrator;
                trkWideFilterConstantsFilterConstantK3_A8116.DataTransferOrder = 15;
                trkWideFilterConstantsFilterConstantK3_A8116.ShowHexValue = false;

        // From here on the leading numbers are 20, 26 and 32, and the trailing pair widens to 0,
        // 255.
        trkWideFilterConstantsFilterThresholdConstantT1_A8117 = new AcpSimpleRangeField(20, this, "TrkWideFilterConstantsFilterThresholdConstantT1_A8117",
            CommonResources.AcgResources.ID_SMARTZONETHRESHOLDCONSTANTSFILTERTHRESHOLDCONSTANTT1,
            0, 255);
                trkWideFilterConstantsFilterThresholdConstantT1_A8117.DifferentiatedUserView = DifferentiatedUserViewType.ConfigurationAdministrator;
                trkWideFilterConstantsFilterThresholdConstantT1_A8117.DataTransferOrder = 16;
                // True for T1, T2 and T3, and each of them has a matching _HexUIValue property
                // below.
                trkWideFilterConstantsFilterThresholdConstantT1_A8117.ShowHexValue = true;

        trkWideFilterConstantsFilterThresholdConstantT2_A8118 = new AcpSimpleRangeField(26, this, "TrkWideFilterConstantsFilterThresholdConstantT2_A8118",
            CommonResources.AcgResources.ID_SMARTZONETHRESHOLDCONSTANTSFILTERTHRESHOLDCONSTANTT2,
            0, 255);
                trkWideFilterConstantsFilterThresholdConstantT2_A8118.DifferentiatedUserView = DifferentiatedUserViewType.ConfigurationAdministrator;
                trkWideFilterConstantsFilterThresholdConstantT2_A8118.DataTransferOrder = 17;
                trkWideFilterConstantsFilterThresholdConstantT2_A8118.ShowHexValue = true;

        trkWideFilterConstantsFilterThresholdConstantT3_A8119 = new AcpSimpleRangeField(32, this, "TrkWideFilterConstantsFilterThresholdConstantT3_A8119",
            CommonResources.AcgResources.ID_SMARTZONETHRESHOLDCONSTANTSFILTERTHRESHOLDCONSTANTT3,
            0, 255);
                trkWideFilterConstantsFilterThresholdConstantT3_A8119.DifferentiatedUserView = DifferentiatedUserViewType.ConfigurationAdministrator;
                trkWideFilterConstantsFilterThresholdConstantT3_A8119.DataTransferOrder = 18;
                trkWideFilterConstantsFilterThresholdConstantT3_A8119.ShowHexValue = true;

        // Section-specific constants
        //
        FeatureSectionName = "Filter Constants";
        // Id 10063 and the other section constants are repeated verbatim at the end of
        // Init(List<string>). The two copies must agree, or the section's identity depends on
        // which overload ran last.
        Id = 10063;
        UIName = CommonResources.AcgResources.ID_FILTERCONSTANTS;
        // Section-level order 3, independent of the per-field orders 13 to 18 assigned above.
        DataTransferOrder = 3;
    }

    /// <summary>
    /// Partial re-initialisation during a drop. A field is rebuilt only when
    /// AppInfoManager.DropOperation is true, producerFields is non-null, and that field's name
    /// string appears in the list. Unlisted fields keep their current object and values. The
    /// section constants at the end are set on every call, whichever branch ran.
    /// </summary>
    public override void Init(List<string> producerFields)
    {
    	
        // Nothing is rebuilt when DropOperation is false, the list is null, or the list is empty.
        // Example: a list holding only "TrkWideFilterConstantsFilterThresholdConstantT2_A8118"
        // rebuilds T2 alone and leaves the other five untouched.
        if (AppInfoManager.DropOperation && producerFields != null)
        {
            //section is getting disconnected
            if (producerFields.Contains("TrkWideFilterConstantsFilterConstantK1_A8114"))
            {
                // Rebuilt with the same leading number, name and label as in Init(), but with
                // null, null in place of the 0, 9 pair. The new object replaces the old one, so
                // its value and flags are whatever a new AcpSimpleRangeField starts with, not what
                // the old one held.
                trkWideFilterConstantsFilterConstantK1_A8114 = new AcpSimpleRangeField(9, this, "TrkWideFilterConstantsFilterConstantK1_A8114",
                    CommonResources.AcgResources.ID_SMARTZONEFILTERCONSTANTSFILTERCONSTANTK1,
                    null, null);
                    // View, transfer order and hex flag are copied from Init(), so the rebuilt
                    // field keeps order 13 and the same presentation as before.
                    trkWideFilterConstantsFilterConstantK1_A8114.DifferentiatedUserView = DifferentiatedUserViewType.ConfigurationAdministrator;
                    trkWideFilterConstantsFilterConstantK1_A8114.DataTransferOrder = 13;
                    trkWideFilterConstantsFilterConstantK1_A8114.ShowHexValue = false;

            }
            // List<string>.Contains uses ordinal, case-sensitive equality. Each check is
            // independent, so the list may name any subset of the six in any order, and a
            // duplicated name has no extra effect.
            if (producerFields.Contains("TrkWideFilterConstantsFilterConstantK2_A8115"))
            {
                trkWideFilterConstantsFilterConstantK2_A8115 = new AcpSimpleRangeField(8, this, "TrkWideFilterConstantsFilterConstantK2_A8115",
                    CommonResources.AcgResources.ID_SMARTZONEFILTERCONSTANTSFILTERCONSTANTK2,
                    null, null);
                    trkWideFilterConstantsFilterConstantK2_A8115.DifferentiatedUserView = DifferentiatedUserViewType.ConfigurationAdministrator;
                    trkWideFilterConstantsFilterConstantK2_A8115.DataTransferOrder = 14;
                    trkWideFilterConstantsFilterConstantK2_A8115.ShowHexValue = false;

            }
            if (producerFields.Contains("TrkWideFilterConstantsFilterConstantK3_A8116"))
            {
                trkWideFilterConstantsFilterConstantK3_A8116 = new AcpSimpleRangeField(8, this, "TrkWideFilterConstantsFilterConstantK3_A8116",
                    CommonResources.AcgResources.ID_SMARTZONEFILTERCONSTANTSFILTERCONSTANTK3,
                    null, null);
                    trkWideFilterConstantsFilterConstantK3_A8116.DifferentiatedUserView = DifferentiatedUserViewType.ConfigurationAdministrator;
                    trkWideFilterConstantsFilterConstantK3_A8116.DataTransferOrder = 15;
                    trkWideFilterConstantsFilterConstantK3_A8116.ShowHexValue = false;

            }
            if (producerFields.Contains("TrkWideFilterConstantsFilterThresholdConstantT1_A8117"))
            {
                // Same pattern for the T fields: the 0, 255 pair becomes null, null, and
                // ShowHexValue stays true.
                trkWideFilterConstantsFilterThresholdConstantT1_A8117 = new AcpSimpleRangeField(20, this, "TrkWideFilterConstantsFilterThresholdConstantT1_A8117",
                    CommonResources.AcgResources.ID_SMARTZONETHRESHOLDCONSTANTSFILTERTHRESHOLDCONSTANTT1,
                    null, null);
                    trkWideFilterConstantsFilterThresholdConstantT1_A8117.DifferentiatedUserView = DifferentiatedUserViewType.ConfigurationAdministrator;
                    trkWideFilterConstantsFilterThresholdConstantT1_A8117.DataTransferOrder = 16;
                    trkWideFilterConstantsFilterThresholdConstantT1_A8117.ShowHexValue = true;

            }
            if (producerFields.Contains("TrkWideFilterConstantsFilterThresholdConstantT2_A8118"))
            {
                trkWideFilterConstantsFilterThresholdConstantT2_A8118 = new AcpSimpleRangeField(26, this, "TrkWideFilterConstantsFilterThresholdConstantT2_A8118",
                    CommonResources.AcgResources.ID_SMARTZONETHRESHOLDCONSTANTSFILTERTHRESHOLDCONSTANTT2,
                    null, null);
                    trkWideFilterConstantsFilterThresholdConstantT2_A8118.DifferentiatedUserView = DifferentiatedUserViewType.ConfigurationAdministrator;
                    trkWideFilterConstantsFilterThresholdConstantT2_A8118.DataTransferOrder = 17;
                    trkWideFilterConstantsFilterThresholdConstantT2_A8118.ShowHexValue = true;

            }
            if (producerFields.Contains("TrkWideFilterConstantsFilterThresholdConstantT3_A8119"))
            {
                trkWideFilterConstantsFilterThresholdConstantT3_A8119 = new AcpSimpleRangeField(32, this, "TrkWideFilterConstantsFilterThresholdConstantT3_A8119",
                    CommonResources.AcgResources.ID_SMARTZONETHRESHOLDCONSTANTSFILTERTHRESHOLDCONSTANTT3,
                    null, null);
                    trkWideFilterConstantsFilterThresholdConstantT3_A8119.DifferentiatedUserView = DifferentiatedUserViewType.ConfigurationAdministrator;
                    trkWideFilterConstantsFilterThresholdConstantT3_A8119.DataTransferOrder = 18;
                    trkWideFilterConstantsFilterThresholdConstantT3_A8119.ShowHexValue = true;

            }
        }


        // Section-specific constants
        //
        FeatureSectionName = "Filter Constants";
        // Runs even when the drop branch was skipped. Calling this overload on an instance whose
        // fields were never built still sets Id, name, label and order, but leaves the fields
        // null.
        Id = 10063;
        UIName = CommonResources.AcgResources.ID_FILTERCONSTANTS;
        DataTransferOrder = 3;
    }
    /// <summary>
    /// Empty override, so this section looks up no other features at this step.
    /// </summary>
    public override void PopulateReferences()
    {

    }

    /// <summary>
    /// Empty, matching PopulateReferences: nothing was acquired there, so there is nothing to
    /// release.
    /// </summary>
    public override void DropReferences()
    {

    }
    /// <summary>
    /// No cross-field rules are added here. The per-field Min, Max and StepSize accessors below are
    /// the only range settings this class exposes.
    /// </summary>
    public override void SetConstraints()
    {
    }
    /// <summary>
    /// Registers nothing, so this class ties none of the six values to any other.
    /// </summary>
    public override void SetupDependencies()
    {
    }

    /// <summary>
    /// Read-only view of the section's _HasDiffs flag, which this class reads but never sets. The
    /// per-field _HasDiffs properties below report each field separately.
    /// </summary>
    public bool HasDiffs
    {
        get { return _HasDiffs; }
    }

    /// <summary>
    /// K1 accessors. Each property forwards straight to the field and adds no checks of its own, so
    /// any validation against Min and Max can only happen inside AcpSimpleRangeField.
    /// </summary>
    public int TrkWideFilterConstantsFilterConstantK1_A8114Value
    {
        // Reads the backing field on every access, so a field rebuilt by Init(List<string>) shows
        // through here at once, with the new object's value.
        get { return trkWideFilterConstantsFilterConstantK1_A8114.Value; }
        set { trkWideFilterConstantsFilterConstantK1_A8114.Value = value; }
    }
    /// <summary>
    /// Returns the field object itself. After Init() or a matching drop rebuild, a reference taken
    /// earlier is no longer the one this section holds.
    /// </summary>
    public AcpSimpleRangeField TrkWideFilterConstantsFilterConstantK1_A8114
    {
        get { return trkWideFilterConstantsFilterConstantK1_A8114; }
    }
    /// <summary>
    /// Text form of the value for display and entry. Setting it goes through the field's UIValue,
    /// not through the Value property above.
    /// </summary>
    public string TrkWideFilterConstantsFilterConstantK1_A8114_UIValue
    {
        get { return trkWideFilterConstantsFilterConstantK1_A8114.UIValue; }
        set { trkWideFilterConstantsFilterConstantK1_A8114.UIValue = value; }
    }
    /// <summary>
    /// Limits and step are internal, so only code in this assembly can change them after
    /// construction.
    /// </summary>
    internal int TrkWideFilterConstantsFilterConstantK1_A8114Min
    {
        get { return trkWideFilterConstantsFilterConstantK1_A8114.Min; }
        set { trkWideFilterConstantsFilterConstantK1_A8114.Min = value; }
    }
    internal int TrkWideFilterConstantsFilterConstantK1_A8114Max
    {
        get { return trkWideFilterConstantsFilterConstantK1_A8114.Max; }
        set { trkWideFilterConstantsFilterConstantK1_A8114.Max = value; }
    }
    /// <summary>
    /// StepSize is never assigned by this class, so it holds whatever the field was constructed
    /// with until code in this assembly writes it.
    /// </summary>
    internal int TrkWideFilterConstantsFilterConstantK1_A8114Step
    {
        get { return trkWideFilterConstantsFilterConstantK1_A8114.StepSize; }
        set { trkWideFilterConstantsFilterConstantK1_A8114.StepSize = value; }
    }
    /// <summary>
    /// Applicable, Valid, Visible and Editable are public read-write flags stored on the field.
    /// Neither Init overload sets any of them.
    /// </summary>
    public bool TrkWideFilterConstantsFilterConstantK1_A8114_Applicable
    {
        get { return trkWideFilterConstantsFilterConstantK1_A8114.Applicable; }
        set { trkWideFilterConstantsFilterConstantK1_A8114.Applicable = value; }
    }
    /// <summary>
    /// Writable from outside, so a caller can mark the field valid or invalid regardless of the
    /// value it holds.
    /// </summary>
    public bool TrkWideFilterConstantsFilterConstantK1_A8114_Valid
    {
        get { return trkWideFilterConstantsFilterConstantK1_A8114.Valid; }
        set { trkWideFilterConstantsFilterConstantK1_A8114.Valid = value; }
    }
    public bool TrkWideFilterConstantsFilterConstantK1_A8114_Visible
    {
        get { return trkWideFilterConstantsFilterConstantK1_A8114.Visible; }
        set { trkWideFilterConstantsFilterConstantK1_A8114.Visible = value; }
    }
    public bool TrkWideFilterConstantsFilterConstantK1_A8114_Editable
    {
        get { return trkWideFilterConstantsFilterConstantK1_A8114.Editable; }
        set { trkWideFilterConstantsFilterConstantK1_A8114.Editable = value; }
    }
    /// <summary>
    /// Read from the field's UIName, with no setter here.
    /// </summary>
    internal string TrkWideFilterConstantsFilterConstantK1_A8114_UILabel
    {
        get { return trkWideFilterConstantsFilterConstantK1_A8114.UIName; }
    }
    /// <summary>
    /// Two separate internal hidden flags, static and dynamic. This class reads and writes each one
    /// independently and combines them with nothing.
    /// </summary>
    internal bool TrkWideFilterConstantsFilterConstantK1_A8114_HiddenStatic
    {
        get { return trkWideFilterConstantsFilterConstantK1_A8114.HiddenStatic; }
        set { trkWideFilterConstantsFilterConstantK1_A8114.HiddenStatic = value; }
    }
    internal bool TrkWideFilterConstantsFilterConstantK1_A8114_HiddenDynamic
    {
        get { return trkWideFilterConstantsFilterConstantK1_A8114.HiddenDynamic; }
        set { trkWideFilterConstantsFilterConstantK1_A8114.HiddenDynamic = value; }
    }
    /// <summary>
    /// Per-field change flag read from the field's _HasDiffs, with no setter.
    /// </summary>
    public bool TrkWideFilterConstantsFilterConstantK1_A8114_HasDiffs
    {
        get { return trkWideFilterConstantsFilterConstantK1_A8114._HasDiffs; }
    }



    /// <summary>
    /// K2 block, the same shape as K1. It also has no HexUIValue accessor, since this field's
    /// ShowHexValue is false.
    /// </summary>
    public int TrkWideFilterConstantsFilterConstantK2_A8115Value
    {
        get { return trkWideFilterConstantsFilterConstantK2_A8115.Value; }
        set { trkWideFilterConstantsFilterConstantK2_A8115.Value = value; }
    }
    public AcpSimpleRangeField TrkWideFilterConstantsFilterConstantK2_A8115
    {
        get { return trkWideFilterConstantsFilterConstantK2_A8115; }
    }
    public string TrkWideFilterConstantsFilterConstantK2_A8115_UIValue
    {
        get { return trkWideFilterConstantsFilterConstantK2_A8115.UIValue; }
        set { trkWideFilterConstantsFilterConstantK2_A8115.UIValue = value; }
    }
    internal int TrkWideFilterConstantsFilterConstantK2_A8115Min
    {
        get { return trkWideFilterConstantsFilterConstantK2_A8115.Min; }
        set { trkWideFilterConstantsFilterConstantK2_A8115.Min = value; }
    }
    internal int TrkWideFilterConstantsFilterConstantK2_A8115Max
    {
        get { return trkWideFilterConstantsFilterConstantK2_A8115.Max; }
        set { trkWideFilterConstantsFilterConstantK2_A8115.Max = value; }
    }
    internal int TrkWideFilterConstantsFilterConstantK2_A8115Step
    {
        get { return trkWideFilterConstantsFilterConstantK2_A8115.StepSize; }
        set { trkWideFilterConstantsFilterConstantK2_A8115.StepSize = value; }
    }
    public bool TrkWideFilterConstantsFilterConstantK2_A8115_Applicable
    {
        get { return trkWideFilterConstantsFilterConstantK2_A8115.Applicable; }
        set { trkWideFilterConstantsFilterConstantK2_A8115.Applicable = value; }
    }
    public bool TrkWideFilterConstantsFilterConstantK2_A8115_Valid
    {
        get { return trkWideFilterConstantsFilterConstantK2_A8115.Valid; }
        set { trkWideFilterConstantsFilterConstantK2_A8115.Valid = value; }
    }
    public bool TrkWideFilterConstantsFilterConstantK2_A8115_Visible
    {
        get { return trkWideFilterConstantsFilterConstantK2_A8115.Visible; }
        set { trkWideFilterConstantsFilterConstantK2_A8115.Visible = value; }
    }
    public bool TrkWideFilterConstantsFilterConstantK2_A8115_Editable
    {
        get { return trkWideFilterConstantsFilterConstantK2_A8115.Editable; }
        set { trkWideFilterConstantsFilterConstantK2_A8115.Editable = value; }
    }
    internal string TrkWideFilterConstantsFilterConstantK2_A8115_UILabel
    {
        get { return trkWideFilterConstantsFilterConstantK2_A8115.UIName; }
    }
    internal bool TrkWideFilterConstantsFilterConstantK2_A8115_HiddenStatic
    {
        get { return trkWideFilterConstantsFilterConstantK2_A8115.HiddenStatic; }
        set { trkWideFilterConstantsFilterConstantK2_A8115.HiddenStatic = value; }
    }
    internal bool TrkWideFilterConstantsFilterConstantK2_A8115_HiddenDynamic
    {
        get { return trkWideFilterConstantsFilterConstantK2_A8115.HiddenDynamic; }
        set { trkWideFilterConstantsFilterConstantK2_A8115.HiddenDynamic = value; }
    }
    public bool TrkWideFilterConstantsFilterConstantK2_A8115_HasDiffs
    {
        get { return trkWideFilterConstantsFilterConstantK2_A8115._HasDiffs; }
    }



    /// <summary>
    /// K3 block, identical in form to K2.
    /// </summary>
    public int TrkWideFilterConstantsFilterConstantK3_A8116Value
    {
        get { return trkWideFilterConstantsFilterConstantK3_A8116.Value; }
        set { trkWideFilterConstantsFilterConstantK3_A8116.Value = value; }
    }
    public AcpSimpleRangeField TrkWideFilterConstantsFilterConstantK3_A8116
    {
        get { return trkWideFilterConstantsFilterConstantK3_A8116; }
    }
    public string TrkWideFilterConstantsFilterConstantK3_A8116_UIValue
    {
        get { return trkWideFilterConstantsFilterConstantK3_A8116.UIValue; }
        set { trkWideFilterConstantsFilterConstantK3_A8116.UIValue = value; }
    }
    internal int TrkWideFilterConstantsFilterConstantK3_A8116Min
    {
        get { return trkWideFilterConstantsFilterConstantK3_A8116.Min; }
        set { trkWideFilterConstantsFilterConstantK3_A8116.Min = value; }
    }
    internal int TrkWideFilterConstantsFilterConstantK3_A8116Max
    {
        get { return trkWideFilterConstantsFilterConstantK3_A8116.Max; }
        set { trkWideFilterConstantsFilterConstantK3_A8116.Max = value; }
    }
    internal int TrkWideFilterConstantsFilterConstantK3_A8116Step
    {
        get { return trkWideFilterConstantsFilterConstantK3_A8116.StepSize; }
        set { trkWideFilterConstantsFilterConstantK3_A8116.StepSize = value; }
    }
    public bool TrkWideFilterConstantsFilterConstantK3_A8116_Applicable
    {
        get { return trkWideFilterConstantsFilterConstantK3_A8116.Applicable; }
        set { trkWideFilterConstantsFilterConstantK3_A8116.Applicable = value; }
    }
    public bool TrkWideFilterConstantsFilterConstantK3_A8116_Valid
    {
        get { return trkWideFilterConstantsFilterConstantK3_A8116.Valid; }
        set { trkWideFilterConstantsFilterConstantK3_A8116.Valid = value; }
    }
    public bool TrkWideFilterConstantsFilterConstantK3_A8116_Visible
    {
        get { return trkWideFilterConstantsFilterConstantK3_A8116.Visible; }
        set { trkWideFilterConstantsFilterConstantK3_A8116.Visible = value; }
    }
    public bool TrkWideFilterConstantsFilterConstantK3_A8116_Editable
    {
        get { return trkWideFilterConstantsFilterConstantK3_A8116.Editable; }
        set { trkWideFilterConstantsFilterConstantK3_A8116.Editable = value; }
    }
    internal string TrkWideFilterConstantsFilterConstantK3_A8116_UILabel
    {
        get { return trkWideFilterConstantsFilterConstantK3_A8116.UIName; }
    }
    internal bool TrkWideFilterConstantsFilterConstantK3_A8116_HiddenStatic
    {
        get { return trkWideFilterConstantsFilterConstantK3_A8116.HiddenStatic; }
        set { trkWideFilterConstantsFilterConstantK3_A8116.HiddenStatic = value; }
    }
    internal bool TrkWideFilterConstantsFilterConstantK3_A8116_HiddenDynamic
    {
        get { return trkWideFilterConstantsFilterConstantK3_A8116.HiddenDynamic; }
        set { trkWideFilterConstantsFilterConstantK3_A8116.HiddenDynamic = value; }
    }
    public bool TrkWideFilterConstantsFilterConstantK3_A8116_HasDiffs
    {
        get { return trkWideFilterConstantsFilterConstantK3_A8116._HasDiffs; }
    }



    /// <summary>
    /// T1 block: the same accessors as the K blocks plus HexUIValue, matching the ShowHexValue =
    /// true set in both Init overloads.
    /// </summary>
    public int TrkWideFilterConstantsFilterThresholdConstantT1_A8117Value
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT1_A8117.Value; }
        set { trkWideFilterConstantsFilterThresholdConstantT1_A8117.Value = value; }
    }
    public AcpSimpleRangeField TrkWideFilterConstantsFilterThresholdConstantT1_A8117
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT1_A8117; }
    }
    public string TrkWideFilterConstantsFilterThresholdConstantT1_A8117_UIValue
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT1_A8117.UIValue; }
        set { trkWideFilterConstantsFilterThresholdConstantT1_A8117.UIValue = value; }
    }
    /// <summary>
    /// Hex text form of the value, read from and written to the field's HexUIValue rather than
    /// UIValue.
    /// </summary>
    public string TrkWideFilterConstantsFilterThresholdConstantT1_A8117_HexUIValue
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT1_A8117.HexUIValue; }
        set { trkWideFilterConstantsFilterThresholdConstantT1_A8117.HexUIValue = value; }
    }
    internal int TrkWideFilterConstantsFilterThresholdConstantT1_A8117Min
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT1_A8117.Min; }
        set { trkWideFilterConstantsFilterThresholdConstantT1_A8117.Min = value; }
    }
    internal int TrkWideFilterConstantsFilterThresholdConstantT1_A8117Max
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT1_A8117.Max; }
        set { trkWideFilterConstantsFilterThresholdConstantT1_A8117.Max = value; }
    }
    internal int TrkWideFilterConstantsFilterThresholdConstantT1_A8117Step
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT1_A8117.StepSize; }
        set { trkWideFilterConstantsFilterThresholdConstantT1_A8117.StepSize = value; }
    }
    public bool TrkWideFilterConstantsFilterThresholdConstantT1_A8117_Applicable
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT1_A8117.Applicable; }
        set { trkWideFilterConstantsFilterThresholdConstantT1_A8117.Applicable = value; }
    }
    public bool TrkWideFilterConstantsFilterThresholdConstantT1_A8117_Valid
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT1_A8117.Valid; }
        set { trkWideFilterConstantsFilterThresholdConstantT1_A8117.Valid = value; }
    }
    public bool TrkWideFilterConstantsFilterThresholdConstantT1_A8117_Visible
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT1_A8117.Visible; }
        set { trkWideFilterConstantsFilterThresholdConstantT1_A8117.Visible = value; }
    }
    public bool TrkWideFilterConstantsFilterThresholdConstantT1_A8117_Editable
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT1_A8117.Editable; }
        set { trkWideFilterConstantsFilterThresholdConstantT1_A8117.Editable = value; }
    }
    internal string TrkWideFilterConstantsFilterThresholdConstantT1_A8117_UILabel
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT1_A8117.UIName; }
    }
    internal bool TrkWideFilterConstantsFilterThresholdConstantT1_A8117_HiddenStatic
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT1_A8117.HiddenStatic; }
        set { trkWideFilterConstantsFilterThresholdConstantT1_A8117.HiddenStatic = value; }
    }
    internal bool TrkWideFilterConstantsFilterThresholdConstantT1_A8117_HiddenDynamic
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT1_A8117.HiddenDynamic; }
        set { trkWideFilterConstantsFilterThresholdConstantT1_A8117.HiddenDynamic = value; }
    }
    public bool TrkWideFilterConstantsFilterThresholdConstantT1_A8117_HasDiffs
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT1_A8117._HasDiffs; }
    }



    /// <summary>
    /// T2 block, the same form as T1.
    /// </summary>
    public int TrkWideFilterConstantsFilterThresholdConstantT2_A8118Value
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT2_A8118.Value; }
        set { trkWideFilterConstantsFilterThresholdConstantT2_A8118.Value = value; }
    }
    public AcpSimpleRangeField TrkWideFilterConstantsFilterThresholdConstantT2_A8118
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT2_A8118; }
    }
    public string TrkWideFilterConstantsFilterThresholdConstantT2_A8118_UIValue
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT2_A8118.UIValue; }
        set { trkWideFilterConstantsFilterThresholdConstantT2_A8118.UIValue = value; }
    }
    public string TrkWideFilterConstantsFilterThresholdConstantT2_A8118_HexUIValue
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT2_A8118.HexUIValue; }
        set { trkWideFilterConstantsFilterThresholdConstantT2_A8118.HexUIValue = value; }
    }
    internal int TrkWideFilterConstantsFilterThresholdConstantT2_A8118Min
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT2_A8118.Min; }
        set { trkWideFilterConstantsFilterThresholdConstantT2_A8118.Min = value; }
    }
    internal int TrkWideFilterConstantsFilterThresholdConstantT2_A8118Max
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT2_A8118.Max; }
        set { trkWideFilterConstantsFilterThresholdConstantT2_A8118.Max = value; }
    }
    internal int TrkWideFilterConstantsFilterThresholdConstantT2_A8118Step
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT2_A8118.StepSize; }
        set { trkWideFilterConstantsFilterThresholdConstantT2_A8118.StepSize = value; }
    }
    public bool TrkWideFilterConstantsFilterThresholdConstantT2_A8118_Applicable
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT2_A8118.Applicable; }
        set { trkWideFilterConstantsFilterThresholdConstantT2_A8118.Applicable = value; }
    }
    public bool TrkWideFilterConstantsFilterThresholdConstantT2_A8118_Valid
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT2_A8118.Valid; }
        set { trkWideFilterConstantsFilterThresholdConstantT2_A8118.Valid = value; }
    }
    public bool TrkWideFilterConstantsFilterThresholdConstantT2_A8118_Visible
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT2_A8118.Visible; }
        set { trkWideFilterConstantsFilterThresholdConstantT2_A8118.Visible = value; }
    }
    public bool TrkWideFilterConstantsFilterThresholdConstantT2_A8118_Editable
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT2_A8118.Editable; }
        set { trkWideFilterConstantsFilterThresholdConstantT2_A8118.Editable = value; }
    }
    internal string TrkWideFilterConstantsFilterThresholdConstantT2_A8118_UILabel
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT2_A8118.UIName; }
    }
    internal bool TrkWideFilterConstantsFilterThresholdConstantT2_A8118_HiddenStatic
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT2_A8118.HiddenStatic; }
        set { trkWideFilterConstantsFilterThresholdConstantT2_A8118.HiddenStatic = value; }
    }
    internal bool TrkWideFilterConstantsFilterThresholdConstantT2_A8118_HiddenDynamic
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT2_A8118.HiddenDynamic; }
        set { trkWideFilterConstantsFilterThresholdConstantT2_A8118.HiddenDynamic = value; }
    }
    public bool TrkWideFilterConstantsFilterThresholdConstantT2_A8118_HasDiffs
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT2_A8118._HasDiffs; }
    }



    /// <summary>
    /// T3 block, last of the six. A new field would need a block like this plus matching entries in
    /// both Init overloads, with its own DataTransferOrder after 18.
    /// </summary>
    public int TrkWideFilterConstantsFilterThresholdConstantT3_A8119Value
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT3_A8119.Value; }
        set { trkWideFilterConstantsFilterThresholdConstantT3_A8119.Value = value; }
    }
    public AcpSimpleRangeField TrkWideFilterConstantsFilterThresholdConstantT3_A8119
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT3_A8119; }
    }
    public string TrkWideFilterConstantsFilterThresholdConstantT3_A8119_UIValue
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT3_A8119.UIValue; }
        set { trkWideFilterConstantsFilterThresholdConstantT3_A8119.UIValue = value; }
    }
    public string TrkWideFilterConstantsFilterThresholdConstantT3_A8119_HexUIValue
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT3_A8119.HexUIValue; }
        set { trkWideFilterConstantsFilterThresholdConstantT3_A8119.HexUIValue = value; }
    }
    internal int TrkWideFilterConstantsFilterThresholdConstantT3_A8119Min
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT3_A8119.Min; }
        set { trkWideFilterConstantsFilterThresholdConstantT3_A8119.Min = value; }
    }
    internal int TrkWideFilterConstantsFilterThresholdConstantT3_A8119Max
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT3_A8119.Max; }
        set { trkWideFilterConstantsFilterThresholdConstantT3_A8119.Max = value; }
    }
    internal int TrkWideFilterConstantsFilterThresholdConstantT3_A8119Step
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT3_A8119.StepSize; }
        set { trkWideFilterConstantsFilterThresholdConstantT3_A8119.StepSize = value; }
    }
    public bool TrkWideFilterConstantsFilterThresholdConstantT3_A8119_Applicable
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT3_A8119.Applicable; }
        set { trkWideFilterConstantsFilterThresholdConstantT3_A8119.Applicable = value; }
    }
    public bool TrkWideFilterConstantsFilterThresholdConstantT3_A8119_Valid
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT3_A8119.Valid; }
        set { trkWideFilterConstantsFilterThresholdConstantT3_A8119.Valid = value; }
    }
    public bool TrkWideFilterConstantsFilterThresholdConstantT3_A8119_Visible
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT3_A8119.Visible; }
        set { trkWideFilterConstantsFilterThresholdConstantT3_A8119.Visible = value; }
    }
    public bool TrkWideFilterConstantsFilterThresholdConstantT3_A8119_Editable
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT3_A8119.Editable; }
        set { trkWideFilterConstantsFilterThresholdConstantT3_A8119.Editable = value; }
    }
    internal string TrkWideFilterConstantsFilterThresholdConstantT3_A8119_UILabel
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT3_A8119.UIName; }
    }
    internal bool TrkWideFilterConstantsFilterThresholdConstantT3_A8119_HiddenStatic
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT3_A8119.HiddenStatic; }
        set { trkWideFilterConstantsFilterThresholdConstantT3_A8119.HiddenStatic = value; }
    }
    internal bool TrkWideFilterConstantsFilterThresholdConstantT3_A8119_HiddenDynamic
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT3_A8119.HiddenDynamic; }
        set { trkWideFilterConstantsFilterThresholdConstantT3_A8119.HiddenDynamic = value; }
    }
    public bool TrkWideFilterConstantsFilterThresholdConstantT3_A8119_HasDiffs
    {
        get { return trkWideFilterConstantsFilterThresholdConstantT3_A8119._HasDiffs; }
    }



    /// <summary>
    /// Looks up another feature by id through the parent recordset's container document. It returns
    /// null instead of throwing when ParentRecset or its ContainerDoc is null.
    /// </summary>
    private IAcpRecordset GetFeature(int id)
    {
        IAcpRecordset feature = null;
        // The two links are checked left to right with short-circuit &&, so ContainerDoc is read
        // only once ParentRecset is known to be non-null.
        if ((ParentRecset != null) && (ParentRecset.ContainerDoc != null))
        {
            feature = ParentRecset.ContainerDoc.GetFeature(id);
        }
        // Callers must handle null here: it means either a missing parent recordset or container,
        // or whatever the container's GetFeature returned for this id.
        return feature;
    }
}

}
