/*
 * Holds the Labtool feature section of a trunking system as ten record-reference fields. Each
 * field is built with a fixed name string, an AcgResources id, the Restricted user view and a
 * transfer order of -1. The public constructor runs Init, which creates all ten fields and then
 * sets the section's name, Id, label and transfer order. Init(List<string>) sets the same four
 * section values, but it rebuilds only the fields whose names are listed, and only while
 * AppInfoManager.DropOperation is true. The remaining members are pass-through properties, each
 * reading or writing one member of one field, so every per-field accessor needs its field to exist
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonResources;
using SeldeTro;
using AcpBusinessLayer;
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
/// <summary>
/// Marks the type as serializable. It pairs with the protected constructor below that takes
/// SerializationInfo and StreamingContext.
/// </summary>
[Serializable()]
public class Labtool : FeatureSection
{
  /// <summary>
  /// Each of the ten AcpRecRefField fields stays null until Init, or a matching name passed to
  /// Init(List&lt;string&gt;), assigns it. Every per-field property dereferences its field
  /// directly, so touching one before then throws NullReferenceException.
  /// </summary>
  private AcpRecRefField  trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964;
  /// <summary>
  /// The explicit null initializer gives the same starting value that the fields without one get by
  /// default. Nothing differs in how this field is later created.
  /// </summary>
  private AcpRecRefField  trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965 = null;
  private AcpRecRefField  trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966;
  private AcpRecRefField  trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967;
  private AcpRecRefField  trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968;
  private AcpRecRefField  trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969;
  private AcpRecRefField  trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970;
  private AcpRecRefField  trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971;
  private AcpRecRefField  trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972;
  private AcpRecRefField  trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633 = null;
  /// <summary>
  /// Builds a live section under the given parent node. base(parent) runs first and then Init
  /// creates all ten fields, so every property of an instance made this way is usable at once.
  /// </summary>
  public Labtool( FeatureNode parent ) : base( parent)
    {
    // Without this call all ten fields stay null, and the first property read on a new instance
    // throws.
    Init();
    }
  /// <summary>
  /// Construction path for serialization. The body is empty and does not call Init, so this class
  /// assigns none of the ten fields here. It also sets no section name, Id, label or transfer order
  /// here; only Init or Init(List&lt;string&gt;) does that.
  /// </summary>
  protected Labtool( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context )
    {
    }
  /// <summary>
  /// Creates all ten fields unconditionally and then writes the section metadata. On a second call
  /// the fields refer to brand-new objects, and nothing in this method copies values or flags over
  /// from the old ones.
  /// </summary>
  public override void Init()
    {
    // Each field gets three arguments: this section as owner, a name string equal to the field
    // name with a capital first letter, and a resource id from AcgResources. Init(List<string>)
    // looks fields up by exactly these name strings, so renaming one here means renaming it there
    // too.
    trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964 = new AcpRecRefField( this, "TrkSysLabtoolTrunkingSystemControlChannelListItemID_A19964", AcgResources.ID_TRUNKINGSYSTEMCONTROLCHANNELLISTITEMID );
    // All ten fields receive the Restricted user view; no field is set differently.
    trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Restricted;
    // Every field gets -1 here while the section itself gets 14 at the end. All ten share the same
    // value, and none is computed.
    trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964.DataTransferOrder = -1;
    trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965 = new AcpRecRefField( this, "TrkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965", AcgResources.ID_TRUNKINGSYSTEMAPCOCHANNELIDENTIFIERLISTITEMID );
    trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Restricted;
    trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965.DataTransferOrder = -1;
    // For each field the three steps run in a fixed order: create, set the view, set the order. If
    // the view or order were set before the new assignment, they would change the previous object
    // and the new field would keep its own defaults.
    trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966 = new AcpRecRefField( this, "TrkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966", AcgResources.ID_TRUNKINGSYSTEMIIOBTCHANNELASSIGNMENTLISTITEMID );
    trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Restricted;
    trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966.DataTransferOrder = -1;
    trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967 = new AcpRecRefField( this, "TrkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967", AcgResources.ID_TRUNKINGSYSTEMSTATUSALIASLISTITEMID );
    trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Restricted;
    trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967.DataTransferOrder = -1;
    trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968 = new AcpRecRefField( this, "TrkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968", AcgResources.ID_TRUNKINGSYSTEMSTATUSALIASTEXTLISTITEMID );
    trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Restricted;
    trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968.DataTransferOrder = -1;
    trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969 = new AcpRecRefField( this, "TrkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969", AcgResources.ID_TRUNKINGSYSTEMMESSAGEALIASLISTITEMID );
    trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Restricted;
    trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969.DataTransferOrder = -1;
    trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970 = new AcpRecRefField( this, "TrkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970", AcgResources.ID_TRUNKINGSYSTEMMESSAGEALIASTEXTLISTITEMID );
    trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Restricted;
    trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970.DataTransferOrder = -1;
    trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971 = new AcpRecRefField( this, "TrkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971", AcgResources.ID_TRUNKINGSYSTEMSITEALIASLISTITEMID );
    trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Restricted;
    trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971.DataTransferOrder = -1;
    trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972 = new AcpRecRefField( this, "TrkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972", AcgResources.ID_TRUNKINGSYSTEMSITEALIASTEXTLISTITEMID );
    trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Restricted;
    trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972.DataTransferOrder = -1;
    // Built with ID_TRUNKINGSYSTEMONETOUCHLISTITEMNAMEID. Init(List<string>) uses the same key, so
    // both paths construct this field with identical arguments.
    trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633 = new AcpRecRefField( this, "TrkSysLabtoolTrunkingSystemOneTouchListItemID_A22633", AcgResources.ID_TRUNKINGSYSTEMONETOUCHLISTITEMNAMEID );
    trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Restricted;
    trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633.DataTransferOrder = -1;
    // Section metadata is written only after all fields exist. The same four assignments close
    // Init(List<string>), so a change to the name, Id, label or order has to be made in both
    // overloads.
    base.FeatureSectionName = "Labtool";
    base.Id = 10156;
    base.UIName = AcgResources.ID_LABTOOL;
    // The section's order of 14 and each field's -1 are plain literals; neither is derived from
    // anything else in the class.
    base.DataTransferOrder = 14;
    }
  /// <summary>
  /// Selective re-creation tied to the drop operation. Fields are rebuilt only when
  /// AppInfoManager.DropOperation is true and the list is non-null, and then only those whose exact
  /// names appear in it. Unnamed fields keep their current object, which is still null if nothing
  /// ever created it. The section metadata is written in every case.
  /// </summary>
  public override void Init( List<string> producerFields )
    {
    // When this global flag is false the whole field block is skipped, and the call does nothing
    // but set the four section values.
    if( AppInfoManager.DropOperation )
      {
      // A null list behaves like an empty one: no field is rebuilt and no exception is raised.
      if( producerFields != null )
        {
        // List<string>.Contains uses ordinal, case-sensitive string equality, so an entry must
        // match the capitalized name passed to the constructor. A lower-case "trkSys…" entry
        // matches nothing. Duplicate entries add nothing, because each field is tested once.
        if( producerFields.Contains( "TrkSysLabtoolTrunkingSystemControlChannelListItemID_A19964" ) )
          {
          // Uses the same arguments, view and order as Init, so a rebuilt field starts out exactly
          // like one from the full initialization.
          trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964 = new AcpRecRefField( this, "TrkSysLabtoolTrunkingSystemControlChannelListItemID_A19964", AcgResources.ID_TRUNKINGSYSTEMCONTROLCHANNELLISTITEMID );
          trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Restricted;
          trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964.DataTransferOrder = -1;
          }
        // The ten tests are independent: exactly ten Contains calls run, each scanning the list.
        // The order of names in the list does not affect which fields are rebuilt.
        if( producerFields.Contains( "TrkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965" ) )
          {
          trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965 = new AcpRecRefField( this, "TrkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965", AcgResources.ID_TRUNKINGSYSTEMAPCOCHANNELIDENTIFIERLISTITEMID );
          trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Restricted;
          trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965.DataTransferOrder = -1;
          }
        // Example: a list holding only this name and the first field's name rebuilds those two
        // fields and leaves the other eight untouched.
        if( producerFields.Contains( "TrkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966" ) )
          {
          trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966 = new AcpRecRefField( this, "TrkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966", AcgResources.ID_TRUNKINGSYSTEMIIOBTCHANNELASSIGNMENTLISTITEMID );
          trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Restricted;
          trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966.DataTransferOrder = -1;
          }
        if( producerFields.Contains( "TrkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967" ) )
          {
          trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967 = new AcpRecRefField( this, "TrkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967", AcgResources.ID_TRUNKINGSYSTEMSTATUSALIASLISTITEMID );
          trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Restricted;
          trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967.DataTransferOrder = -1;
          }
        // Each alias entry and its Text counterpart have separate name strings, so listing one
        // does not rebuild the other.
        if( producerFields.Contains( "TrkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968" ) )
          {
          trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968 = new AcpRecRefField( this, "TrkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968", AcgResources.ID_TRUNKINGSYSTEMSTATUSALIASTEXTLISTITEMID );
          trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Restricted;
          trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968.DataTransferOrder = -1;
          }
        if( producerFields.Contains( "TrkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969" ) )
          {
          trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969 = new AcpRecRefField( this, "TrkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969", AcgResources.ID_TRUNKINGSYSTEMMESSAGEALIASLISTITEMID );
          trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Restricted;
          trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969.DataTransferOrder = -1;
          }
        if( producerFields.Contains( "TrkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970" ) )
          {
          trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970 = new AcpRecRefField( this, "TrkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970", AcgResources.ID_TRUNKINGSYSTEMMESSAGEALIASTEXTLISTITEMID );
          trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Restricted;
          trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970.DataTransferOrder = -1;
          }
        if( producerFields.Contains( "TrkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971" ) )
          {
          trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971 = new AcpRecRefField( this, "TrkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971", AcgResources.ID_TRUNKINGSYSTEMSITEALIASLISTITEMID );
          trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Restricted;
          trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971.DataTransferOrder = -1;
          }
        if( producerFields.Contains( "TrkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972" ) )
          {
          trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972 = new AcpRecRefField( this, "TrkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972", AcgResources.ID_TRUNKINGSYSTEMSITEALIASTEXTLISTITEMID );
          trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Restricted;
          trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972.DataTransferOrder = -1;
          }
        // This is the last check. Nothing after it depends on which fields were rebuilt, because
        // the metadata below is written unconditionally.
        if( producerFields.Contains( "TrkSysLabtoolTrunkingSystemOneTouchListItemID_A22633" ) )
          {
          trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633 = new AcpRecRefField( this, "TrkSysLabtoolTrunkingSystemOneTouchListItemID_A22633", AcgResources.ID_TRUNKINGSYSTEMONETOUCHLISTITEMNAMEID );
          trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Restricted;
          trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633.DataTransferOrder = -1;
          }
        }
      }
    // Reached on every path. A call with DropOperation false or a null list still sets the section
    // name, Id 10156, label and order 14.
    base.FeatureSectionName = "Labtool";
    base.Id = 10156;
    base.UIName = AcgResources.ID_LABTOOL;
    base.DataTransferOrder = 14;
    }
  /// <summary>
  /// This class adds no behavior to this hook or the three that follow; calling any of them changes
  /// no state here.
  /// </summary>
  public override void PopulateReferences()
    {
    }
  public override void DropReferences()
    {
    }
  /// <summary>
  /// No constraint logic lives here. This class changes the Valid, Visible and Editable flags only
  /// through the per-field setters below.
  /// </summary>
  public override void SetConstraints()
    {
    }
  public override void SetupDependencies()
    {
    }
  /// <summary>
  /// Section-level diff flag, read from the inherited _HasDiffs. This class never sets it and never
  /// combines it with the ten per-field HasDiffs properties.
  /// </summary>
  public   bool  HasDiffs
    {
    get
      {
      return _HasDiffs;
      }
    }
  /// <summary>
  /// Integer value of the control channel field, passed straight through in both directions. This
  /// class does no range check or conversion, so any rule on accepted values is left to
  /// AcpRecRefField.
  /// </summary>
  public   int  TrkSysLabtoolTrunkingSystemControlChannelListItemID_A19964Value
    {
    get
      {
      return trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964.Value;
      }
    set
      {
      trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964.Value = value;
      }
    }
  /// <summary>
  /// String form of the same field, read from and written to a separate member from Value. Nothing
  /// in this class translates between the two, so writing one here does not touch the other through
  /// this code.
  /// </summary>
  public   string  TrkSysLabtoolTrunkingSystemControlChannelListItemID_A19964_UIValue
    {
    get
      {
      return trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964.UIValue;
      }
    set
      {
      trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964.UIValue = value;
      }
    }
  /// <summary>
  /// Hands out the field object itself through a getter only. Callers cannot swap in another
  /// object, but they can change any of its members directly, bypassing the wrappers in this class.
  /// </summary>
  public   AcpRecRefField  TrkSysLabtoolTrunkingSystemControlChannelListItemID_A19964
    {
    get
      {
      return trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964;
      }
    }
  /// <summary>
  /// Applicable, Valid, Visible and Editable are four independent flags, each forwarded one to one;
  /// no setter here adjusts another flag.
  /// </summary>
  public   bool  TrkSysLabtoolTrunkingSystemControlChannelListItemID_A19964_Applicable
    {
    get
      {
      return trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964.Applicable;
      }
    set
      {
      trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964.Applicable = value;
      }
    }
  /// <summary>
  /// Stored exactly as given. Nothing in this class recomputes Valid when Value or UIValue changes.
  /// </summary>
  public   bool  TrkSysLabtoolTrunkingSystemControlChannelListItemID_A19964_Valid
    {
    get
      {
      return trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964.Valid;
      }
    set
      {
      trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964.Valid = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemControlChannelListItemID_A19964_Visible
    {
    get
      {
      return trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964.Visible;
      }
    set
      {
      trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964.Visible = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemControlChannelListItemID_A19964_Editable
    {
    get
      {
      return trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964.Editable;
      }
    set
      {
      trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964.Editable = value;
      }
    }
  /// <summary>
  /// Internal and read-only: it returns the field's UIName, and there is no way through this class
  /// to assign it.
  /// </summary>
  internal   string  TrkSysLabtoolTrunkingSystemControlChannelListItemID_A19964_UILabel
    {
    get
      {
      return trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964.UIName;
      }
    }
  /// <summary>
  /// HiddenStatic and HiddenDynamic are internal and separate from Visible. This class never
  /// relates the three, so how they combine is left to AcpRecRefField or its callers.
  /// </summary>
  internal   bool  TrkSysLabtoolTrunkingSystemControlChannelListItemID_A19964_HiddenStatic
    {
    get
      {
      return trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964.HiddenStatic;
      }
    set
      {
      trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964.HiddenStatic = value;
      }
    }
  internal   bool  TrkSysLabtoolTrunkingSystemControlChannelListItemID_A19964_HiddenDynamic
    {
    get
      {
      return trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964.HiddenDynamic;
      }
    set
      {
      trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964.HiddenDynamic = value;
      }
    }
  /// <summary>
  /// Per-field diff flag, read from the field's _HasDiffs member; there is no setter.
  /// </summary>
  public   bool  TrkSysLabtoolTrunkingSystemControlChannelListItemID_A19964_HasDiffs
    {
    get
      {
      return trkSysLabtoolTrunkingSystemControlChannelListItemID_A19964._HasDiffs;
      }
    }
  /// <summary>
  /// Same pass-through pattern for the APCO channel identifier field. A write goes to whichever
  /// object Init or Init(List&lt;string&gt;) last assigned to the field.
  /// </summary>
  public   int  TrkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965Value
    {
    get
      {
      return trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965.Value;
      }
    set
      {
      trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965.Value = value;
      }
    }
  public   string  TrkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965_UIValue
    {
    get
      {
      return trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965.UIValue;
      }
    set
      {
      trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965.UIValue = value;
      }
    }
  /// <summary>
  /// Returns whatever object the field holds at the moment of the call. Once
  /// Init(List&lt;string&gt;) rebuilds this field, a reference taken earlier still points at the
  /// old object and no longer reflects the section.
  /// </summary>
  public   AcpRecRefField  TrkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965
    {
    get
      {
      return trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965_Applicable
    {
    get
      {
      return trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965.Applicable;
      }
    set
      {
      trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965.Applicable = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965_Valid
    {
    get
      {
      return trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965.Valid;
      }
    set
      {
      trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965.Valid = value;
      }
    }
  /// <summary>
  /// Setting Visible leaves HiddenStatic and HiddenDynamic untouched, and their setters likewise
  /// leave Visible alone.
  /// </summary>
  public   bool  TrkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965_Visible
    {
    get
      {
      return trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965.Visible;
      }
    set
      {
      trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965.Visible = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965_Editable
    {
    get
      {
      return trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965.Editable;
      }
    set
      {
      trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965.Editable = value;
      }
    }
  internal   string  TrkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965_UILabel
    {
    get
      {
      return trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965.UIName;
      }
    }
  internal   bool  TrkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965_HiddenStatic
    {
    get
      {
      return trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965.HiddenStatic;
      }
    set
      {
      trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965.HiddenStatic = value;
      }
    }
  internal   bool  TrkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965_HiddenDynamic
    {
    get
      {
      return trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965.HiddenDynamic;
      }
    set
      {
      trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965.HiddenDynamic = value;
      }
    }
  /// <summary>
  /// Reflects only this one field. The section-level HasDiffs reads a different member, and this
  /// class does not derive one from the other.
  /// </summary>
  public   bool  TrkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965_HasDiffs
    {
    get
      {
      return trkSysLabtoolTrunkingSystemAPCOChannelIdentifierListItemID_A19965._HasDiffs;
      }
    }
  /// <summary>
  /// Value and UIValue for the IIOBT channel assignment field; as with the others, both setters
  /// write through without checks.
  /// </summary>
  public   int  TrkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966Value
    {
    get
      {
      return trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966.Value;
      }
    set
      {
      trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966.Value = value;
      }
    }
  public   string  TrkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966_UIValue
    {
    get
      {
      return trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966.UIValue;
      }
    set
      {
      trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966.UIValue = value;
      }
    }
  /// <summary>
  /// A null result means neither Init overload has created this field on this instance yet.
  /// </summary>
  public   AcpRecRefField  TrkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966
    {
    get
      {
      return trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966_Applicable
    {
    get
      {
      return trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966.Applicable;
      }
    set
      {
      trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966.Applicable = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966_Valid
    {
    get
      {
      return trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966.Valid;
      }
    set
      {
      trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966.Valid = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966_Visible
    {
    get
      {
      return trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966.Visible;
      }
    set
      {
      trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966.Visible = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966_Editable
    {
    get
      {
      return trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966.Editable;
      }
    set
      {
      trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966.Editable = value;
      }
    }
  internal   string  TrkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966_UILabel
    {
    get
      {
      return trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966.UIName;
      }
    }
  internal   bool  TrkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966_HiddenStatic
    {
    get
      {
      return trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966.HiddenStatic;
      }
    set
      {
      trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966.HiddenStatic = value;
      }
    }
  internal   bool  TrkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966_HiddenDynamic
    {
    get
      {
      return trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966.HiddenDynamic;
      }
    set
      {
      trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966.HiddenDynamic = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966_HasDiffs
    {
    get
      {
      return trkSysLabtoolTrunkingSystemIIOBTChannelAssignmentListItemID_A19966._HasDiffs;
      }
    }
  /// <summary>
  /// Status alias field. Example: setting this to 5 passes 5 to the field's Value setter, and
  /// reading it back returns whatever the field's own getter gives.
  /// </summary>
  public   int  TrkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967Value
    {
    get
      {
      return trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967.Value;
      }
    set
      {
      trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967.Value = value;
      }
    }
  public   string  TrkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967_UIValue
    {
    get
      {
      return trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967.UIValue;
      }
    set
      {
      trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967.UIValue = value;
      }
    }
  /// <summary>
  /// Callers that need several flags of the status alias field at once can use this object directly
  /// instead of the wrappers that follow.
  /// </summary>
  public   AcpRecRefField  TrkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967
    {
    get
      {
      return trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967_Applicable
    {
    get
      {
      return trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967.Applicable;
      }
    set
      {
      trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967.Applicable = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967_Valid
    {
    get
      {
      return trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967.Valid;
      }
    set
      {
      trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967.Valid = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967_Visible
    {
    get
      {
      return trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967.Visible;
      }
    set
      {
      trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967.Visible = value;
      }
    }
  /// <summary>
  /// Editable is forwarded without regard to Applicable or Visible; setting it true here does not
  /// make the field visible or applicable.
  /// </summary>
  public   bool  TrkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967_Editable
    {
    get
      {
      return trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967.Editable;
      }
    set
      {
      trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967.Editable = value;
      }
    }
  internal   string  TrkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967_UILabel
    {
    get
      {
      return trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967.UIName;
      }
    }
  internal   bool  TrkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967_HiddenStatic
    {
    get
      {
      return trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967.HiddenStatic;
      }
    set
      {
      trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967.HiddenStatic = value;
      }
    }
  internal   bool  TrkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967_HiddenDynamic
    {
    get
      {
      return trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967.HiddenDynamic;
      }
    set
      {
      trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967.HiddenDynamic = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967_HasDiffs
    {
    get
      {
      return trkSysLabtoolTrunkingSystemStatusAliasListItemID_A19967._HasDiffs;
      }
    }
  /// <summary>
  /// Status alias text field. It is a separate field from the status alias above, with its own name
  /// string and resource id, so its value is not kept in step with that field by this class.
  /// </summary>
  public   int  TrkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968Value
    {
    get
      {
      return trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968.Value;
      }
    set
      {
      trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968.Value = value;
      }
    }
  public   string  TrkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968_UIValue
    {
    get
      {
      return trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968.UIValue;
      }
    set
      {
      trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968.UIValue = value;
      }
    }
  /// <summary>
  /// Getter only, like every field accessor here. Replacing the object is possible only through the
  /// two Init methods.
  /// </summary>
  public   AcpRecRefField  TrkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968
    {
    get
      {
      return trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968_Applicable
    {
    get
      {
      return trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968.Applicable;
      }
    set
      {
      trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968.Applicable = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968_Valid
    {
    get
      {
      return trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968.Valid;
      }
    set
      {
      trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968.Valid = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968_Visible
    {
    get
      {
      return trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968.Visible;
      }
    set
      {
      trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968.Visible = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968_Editable
    {
    get
      {
      return trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968.Editable;
      }
    set
      {
      trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968.Editable = value;
      }
    }
  internal   string  TrkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968_UILabel
    {
    get
      {
      return trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968.UIName;
      }
    }
  internal   bool  TrkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968_HiddenStatic
    {
    get
      {
      return trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968.HiddenStatic;
      }
    set
      {
      trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968.HiddenStatic = value;
      }
    }
  internal   bool  TrkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968_HiddenDynamic
    {
    get
      {
      return trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968.HiddenDynamic;
      }
    set
      {
      trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968.HiddenDynamic = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968_HasDiffs
    {
    get
      {
      return trkSysLabtoolTrunkingSystemStatusAliasTextListItemID_A19968._HasDiffs;
      }
    }
  /// <summary>
  /// Message alias field, forwarded exactly like the status alias pair. Its integer value goes to
  /// the field with no bounds applied in this class.
  /// </summary>
  public   int  TrkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969Value
    {
    get
      {
      return trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969.Value;
      }
    set
      {
      trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969.Value = value;
      }
    }
  public   string  TrkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969_UIValue
    {
    get
      {
      return trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969.UIValue;
      }
    set
      {
      trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969.UIValue = value;
      }
    }
  /// <summary>
  /// Exposes the message alias field object; it throws no exception itself, but it returns null if
  /// the field was never created.
  /// </summary>
  public   AcpRecRefField  TrkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969
    {
    get
      {
      return trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969_Applicable
    {
    get
      {
      return trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969.Applicable;
      }
    set
      {
      trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969.Applicable = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969_Valid
    {
    get
      {
      return trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969.Valid;
      }
    set
      {
      trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969.Valid = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969_Visible
    {
    get
      {
      return trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969.Visible;
      }
    set
      {
      trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969.Visible = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969_Editable
    {
    get
      {
      return trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969.Editable;
      }
    set
      {
      trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969.Editable = value;
      }
    }
  internal   string  TrkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969_UILabel
    {
    get
      {
      return trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969.UIName;
      }
    }
  internal   bool  TrkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969_HiddenStatic
    {
    get
      {
      return trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969.HiddenStatic;
      }
    set
      {
      trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969.HiddenStatic = value;
      }
    }
  internal   bool  TrkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969_HiddenDynamic
    {
    get
      {
      return trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969.HiddenDynamic;
      }
    set
      {
      trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969.HiddenDynamic = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969_HasDiffs
    {
    get
      {
      return trkSysLabtoolTrunkingSystemMessageAliasListItemID_A19969._HasDiffs;
      }
    }
  /// <summary>
  /// Message alias text field, distinct from the message alias above. Listing one name in
  /// Init(List&lt;string&gt;) rebuilds only that one.
  /// </summary>
  public   int  TrkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970Value
    {
    get
      {
      return trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970.Value;
      }
    set
      {
      trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970.Value = value;
      }
    }
  public   string  TrkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970_UIValue
    {
    get
      {
      return trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970.UIValue;
      }
    set
      {
      trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970.UIValue = value;
      }
    }
  /// <summary>
  /// Returns the current message alias text object; any member changed through it is what the
  /// wrapper properties below will then read.
  /// </summary>
  public   AcpRecRefField  TrkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970
    {
    get
      {
      return trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970_Applicable
    {
    get
      {
      return trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970.Applicable;
      }
    set
      {
      trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970.Applicable = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970_Valid
    {
    get
      {
      return trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970.Valid;
      }
    set
      {
      trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970.Valid = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970_Visible
    {
    get
      {
      return trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970.Visible;
      }
    set
      {
      trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970.Visible = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970_Editable
    {
    get
      {
      return trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970.Editable;
      }
    set
      {
      trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970.Editable = value;
      }
    }
  internal   string  TrkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970_UILabel
    {
    get
      {
      return trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970.UIName;
      }
    }
  internal   bool  TrkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970_HiddenStatic
    {
    get
      {
      return trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970.HiddenStatic;
      }
    set
      {
      trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970.HiddenStatic = value;
      }
    }
  internal   bool  TrkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970_HiddenDynamic
    {
    get
      {
      return trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970.HiddenDynamic;
      }
    set
      {
      trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970.HiddenDynamic = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970_HasDiffs
    {
    get
      {
      return trkSysLabtoolTrunkingSystemMessageAliasTextListItemID_A19970._HasDiffs;
      }
    }
  /// <summary>
  /// Site alias field, with Value and UIValue kept as separate members and forwarded independently.
  /// </summary>
  public   int  TrkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971Value
    {
    get
      {
      return trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971.Value;
      }
    set
      {
      trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971.Value = value;
      }
    }
  public   string  TrkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971_UIValue
    {
    get
      {
      return trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971.UIValue;
      }
    set
      {
      trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971.UIValue = value;
      }
    }
  /// <summary>
  /// A reference to the site alias object taken before a drop-operation re-initialization keeps
  /// pointing at the replaced object.
  /// </summary>
  public   AcpRecRefField  TrkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971
    {
    get
      {
      return trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971_Applicable
    {
    get
      {
      return trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971.Applicable;
      }
    set
      {
      trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971.Applicable = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971_Valid
    {
    get
      {
      return trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971.Valid;
      }
    set
      {
      trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971.Valid = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971_Visible
    {
    get
      {
      return trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971.Visible;
      }
    set
      {
      trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971.Visible = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971_Editable
    {
    get
      {
      return trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971.Editable;
      }
    set
      {
      trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971.Editable = value;
      }
    }
  internal   string  TrkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971_UILabel
    {
    get
      {
      return trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971.UIName;
      }
    }
  internal   bool  TrkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971_HiddenStatic
    {
    get
      {
      return trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971.HiddenStatic;
      }
    set
      {
      trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971.HiddenStatic = value;
      }
    }
  internal   bool  TrkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971_HiddenDynamic
    {
    get
      {
      return trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971.HiddenDynamic;
      }
    set
      {
      trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971.HiddenDynamic = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971_HasDiffs
    {
    get
      {
      return trkSysLabtoolTrunkingSystemSiteAliasListItemID_A19971._HasDiffs;
      }
    }
  /// <summary>
  /// Site alias text field. The setters forward any int or string, including null for UIValue,
  /// without a check in this class.
  /// </summary>
  public   int  TrkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972Value
    {
    get
      {
      return trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972.Value;
      }
    set
      {
      trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972.Value = value;
      }
    }
  public   string  TrkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972_UIValue
    {
    get
      {
      return trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972.UIValue;
      }
    set
      {
      trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972.UIValue = value;
      }
    }
  /// <summary>
  /// Getter only; the object behind it is created by Init or by a matching name in
  /// Init(List&lt;string&gt;).
  /// </summary>
  public   AcpRecRefField  TrkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972
    {
    get
      {
      return trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972_Applicable
    {
    get
      {
      return trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972.Applicable;
      }
    set
      {
      trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972.Applicable = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972_Valid
    {
    get
      {
      return trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972.Valid;
      }
    set
      {
      trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972.Valid = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972_Visible
    {
    get
      {
      return trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972.Visible;
      }
    set
      {
      trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972.Visible = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972_Editable
    {
    get
      {
      return trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972.Editable;
      }
    set
      {
      trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972.Editable = value;
      }
    }
  internal   string  TrkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972_UILabel
    {
    get
      {
      return trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972.UIName;
      }
    }
  internal   bool  TrkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972_HiddenStatic
    {
    get
      {
      return trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972.HiddenStatic;
      }
    set
      {
      trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972.HiddenStatic = value;
      }
    }
  internal   bool  TrkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972_HiddenDynamic
    {
    get
      {
      return trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972.HiddenDynamic;
      }
    set
      {
      trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972.HiddenDynamic = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972_HasDiffs
    {
    get
      {
      return trkSysLabtoolTrunkingSystemSiteAliasTextListItemID_A19972._HasDiffs;
      }
    }
  /// <summary>
  /// One-touch field, the one constructed with the ID_TRUNKINGSYSTEMONETOUCHLISTITEMNAMEID resource
  /// key. Its accessors follow the same pass-through pattern as the other nine.
  /// </summary>
  public   int  TrkSysLabtoolTrunkingSystemOneTouchListItemID_A22633Value
    {
    get
      {
      return trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633.Value;
      }
    set
      {
      trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633.Value = value;
      }
    }
  public   string  TrkSysLabtoolTrunkingSystemOneTouchListItemID_A22633_UIValue
    {
    get
      {
      return trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633.UIValue;
      }
    set
      {
      trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633.UIValue = value;
      }
    }
  /// <summary>
  /// Exposes the one-touch field object. Like the other nine accessors, it returns null rather than
  /// throwing when the field has not been created.
  /// </summary>
  public   AcpRecRefField  TrkSysLabtoolTrunkingSystemOneTouchListItemID_A22633
    {
    get
      {
      return trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemOneTouchListItemID_A22633_Applicable
    {
    get
      {
      return trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633.Applicable;
      }
    set
      {
      trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633.Applicable = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemOneTouchListItemID_A22633_Valid
    {
    get
      {
      return trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633.Valid;
      }
    set
      {
      trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633.Valid = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemOneTouchListItemID_A22633_Visible
    {
    get
      {
      return trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633.Visible;
      }
    set
      {
      trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633.Visible = value;
      }
    }
  public   bool  TrkSysLabtoolTrunkingSystemOneTouchListItemID_A22633_Editable
    {
    get
      {
      return trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633.Editable;
      }
    set
      {
      trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633.Editable = value;
      }
    }
  internal   string  TrkSysLabtoolTrunkingSystemOneTouchListItemID_A22633_UILabel
    {
    get
      {
      return trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633.UIName;
      }
    }
  internal   bool  TrkSysLabtoolTrunkingSystemOneTouchListItemID_A22633_HiddenStatic
    {
    get
      {
      return trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633.HiddenStatic;
      }
    set
      {
      trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633.HiddenStatic = value;
      }
    }
  internal   bool  TrkSysLabtoolTrunkingSystemOneTouchListItemID_A22633_HiddenDynamic
    {
    get
      {
      return trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633.HiddenDynamic;
      }
    set
      {
      trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633.HiddenDynamic = value;
      }
    }
  /// <summary>
  /// Last per-field diff flag; it reads only the one-touch field's _HasDiffs and has no setter.
  /// </summary>
  public   bool  TrkSysLabtoolTrunkingSystemOneTouchListItemID_A22633_HasDiffs
    {
    get
      {
      return trkSysLabtoolTrunkingSystemOneTouchListItemID_A22633._HasDiffs;
      }
    }
  /// <summary>
  /// Looks up another feature by id through the parent recordset's container document. It returns
  /// null instead of throwing when either link is missing.
  /// </summary>
  private   IAcpRecordset  GetFeature( int id )
    {
    // Starts as null, so the path where either link is absent returns null.
    IAcpRecordset  retVal = null;
    // Both checks are needed: ParentRecset must be non-null before ContainerDoc is read, and &&
    // short-circuits, so the second test never runs on a null ParentRecset.
    if( ParentRecset != null && ParentRecset.ContainerDoc != null)
      retVal = ParentRecset.ContainerDoc.GetFeature( id);
    return retVal;
    }
  }
}
