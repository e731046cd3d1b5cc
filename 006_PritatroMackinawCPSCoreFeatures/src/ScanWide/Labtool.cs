/*
 * Defines a configuration section that holds three integer range fields and exposes each one
 * through flat wrapper properties. Init builds all three fields with fixed settings and gives the
 * section its name, numeric id, UI label and transfer order. Init(List) rebuilds only the fields
 * named in a producer list, and only during a drop operation, but it always resets the section
 * identity. Every wrapper property reads or writes straight through to its backing
 * AcpSimpleRangeField, so the field objects hold all the state and the wrappers assume the fields
 * already exist. The serialization constructor does not call Init.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ScanWide
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using SeldeTro;
   using AcpBusinessLayer;
   using System.Runtime.Serialization;
   using AcpUI;

   /// <summary>
   /// The class is marked Serializable so a section can be rebuilt through the protected
   /// SerializationInfo constructor. Apart from what FeatureSection holds, the three private fields
   /// below are its only state.
   /// </summary>
   [Serializable]
   public class Labtool : FeatureSection
   {
      /// <summary>
      /// Each field is created in Init, or in Init(List) when its name is listed. Until then it is
      /// null, and every accessor for it throws a NullReferenceException.
      /// </summary>
      private AcpSimpleRangeField scanWideLabtoolLookbackTime_A8454;
      /// <summary>
      /// This field is built with a leading argument of 6 and a trailing argument of 25, where the
      /// lookback field uses 10 and 1. Both versions of Init keep these pairs identical.
      /// </summary>
      private AcpSimpleRangeField scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048;
      /// <summary>
      /// This field shares the 0, 255 and 25 arguments with the carrier-squelch field but uses 12
      /// as its first argument.
      /// </summary>
      private AcpSimpleRangeField scanWideLabtoolScanDetectTimeForPL_A9049;

      // Constructor
      public Labtool(FeatureNode parent) : base(parent)
      {
         // Calling Init here means a section created from a parent node has all three fields
         // before any wrapper property is read.
         Init();
      }

      /// <summary>
      /// This deserialization path does not call Init, so any field that the base constructor does
      /// not restore stays null.
      /// </summary>
      protected Labtool(SerializationInfo info, StreamingContext context) : base(info, context)
      {
      }

      public override void Init()
      {
         // The name string matches the private field's name with a capital first letter. It is
         // also the key that Init(List) looks for in producerFields, so renaming one requires
         // renaming the other.
         this.scanWideLabtoolLookbackTime_A8454 = new AcpSimpleRangeField(10, this, "ScanWideLabtoolLookbackTime_A8454", CommonResources.AcgResources.ID_LOOKBACKTIMEMS, 0, 255, null, null, 0, 1);
         // All three fields get the same three settings: a vendor-specific user view, a
         // DataTransferOrder of -1, and ShowHexValue set to false.
         this.scanWideLabtoolLookbackTime_A8454.DifferentiatedUserView = DifferentiatedUserViewType.VendorSpecific;
         this.scanWideLabtoolLookbackTime_A8454.DataTransferOrder = -1;
         this.scanWideLabtoolLookbackTime_A8454.ShowHexValue = false;

         this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048 = new AcpSimpleRangeField(6, this, "ScanWideLabtoolScanDetectTimeForCarrierSquelch_A9048", CommonResources.AcgResources.ID_SCANDETECTTIMEFORCARRIERSQUELCHMS, 0, 255, null, null, 0, 25);
         this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.DifferentiatedUserView = DifferentiatedUserViewType.VendorSpecific;
         this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.DataTransferOrder = -1;
         this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.ShowHexValue = false;

         this.scanWideLabtoolScanDetectTimeForPL_A9049 = new AcpSimpleRangeField(12, this, "ScanWideLabtoolScanDetectTimeForPL_A9049", CommonResources.AcgResources.ID_SCANDETECTTIMEFORPLMS, 0, 255, null, null, 0, 25);
         this.scanWideLabtoolScanDetectTimeForPL_A9049.DifferentiatedUserView = DifferentiatedUserViewType.VendorSpecific;
         this.scanWideLabtoolScanDetectTimeForPL_A9049.DataTransferOrder = -1;
         this.scanWideLabtoolScanDetectTimeForPL_A9049.ShowHexValue = false;

         // The section identity is set after the fields. Its DataTransferOrder of 4 is separate
         // from the -1 given to each field. Init(List) assigns the same four values, so a change
         // here must be made there too.
         this.FeatureSectionName = "Labtool";
         this.Id = 10047;
         this.UIName = CommonResources.AcgResources.ID_LABTOOL;
         this.DataTransferOrder = 4;
      }

      /// <summary>
      /// This overload is the selective rebuild path. It does not start from Init, so a field that
      /// is not listed keeps whatever object it already referenced, or null if none was created.
      /// </summary>
      public override void Init(List<string> producerFields)
      {
         // Both conditions must hold. If DropOperation is false or the list is null, no field is
         // touched and only the identity below is set. For example, a list holding only
         // "ScanWideLabtoolScanDetectTimeForPL_A9049" rebuilds just that field and leaves the
         // other two as they were.
         if (AppInfoManager.DropOperation == true && producerFields != null)
         {
            if (producerFields.Contains("ScanWideLabtoolLookbackTime_A8454"))
            {
               // This constructor overload leaves out the 0 and 255 arguments that Init passes.
               // The other arguments match Init, including the leading 10 and trailing 1.
               this.scanWideLabtoolLookbackTime_A8454 = new AcpSimpleRangeField(10, this, "ScanWideLabtoolLookbackTime_A8454", CommonResources.AcgResources.ID_LOOKBACKTIMEMS, null, null, 0, 1);
               this.scanWideLabtoolLookbackTime_A8454.DifferentiatedUserView = DifferentiatedUserViewType.VendorSpecific;
               this.scanWideLabtoolLookbackTime_A8454.DataTransferOrder = -1;
               this.scanWideLabtoolLookbackTime_A8454.ShowHexValue = false;
            }
            // The three checks are independent, so the order of names in the list does not matter.
            // A name that appears twice still rebuilds its field only once.
            if (producerFields.Contains("ScanWideLabtoolScanDetectTimeForCarrierSquelch_A9048"))
            {
               this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048 = new AcpSimpleRangeField(6, this, "ScanWideLabtoolScanDetectTimeForCarrierSquelch_A9048", CommonResources.AcgResources.ID_SCANDETECTTIMEFORCARRIERSQUELCHMS, null, null, 0, 25);
               this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.DifferentiatedUserView = DifferentiatedUserViewType.VendorSpecific;
               this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.DataTransferOrder = -1;
               this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.ShowHexValue = false;
            }
            if (producerFields.Contains("ScanWideLabtoolScanDetectTimeForPL_A9049"))
            {
               this.scanWideLabtoolScanDetectTimeForPL_A9049 = new AcpSimpleRangeField(12, this, "ScanWideLabtoolScanDetectTimeForPL_A9049", CommonResources.AcgResources.ID_SCANDETECTTIMEFORPLMS, null, null, 0, 25);
               this.scanWideLabtoolScanDetectTimeForPL_A9049.DifferentiatedUserView = DifferentiatedUserViewType.VendorSpecific;
               this.scanWideLabtoolScanDetectTimeForPL_A9049.DataTransferOrder = -1;
               this.scanWideLabtoolScanDetectTimeForPL_A9049.ShowHexValue = false;
            }
         }
         // These four assignments run whatever the drop check decided, so the name "Labtool", id
         // 10047, label and order 4 are restored on every call.
         this.FeatureSectionName = "Labtool";
         this.Id = 10047;
         this.UIName = CommonResources.AcgResources.ID_LABTOOL;
         this.DataTransferOrder = 4;
      }

      /// <summary>
      /// This hook and the three below have empty bodies, so the section adds no references,
      /// constraints or dependencies at those stages.
      /// </summary>
      public override void PopulateReferences()
      {
      }

      public override void DropReferences()
      {
      }

      public override void SetConstraints()
      {
      }

      public override void SetupDependencies()
      {
      }

      /// <summary>
      /// This is a typed pass-through to the field's integer Value. Nothing checks the value
      /// against a range here; any such check is left to AcpSimpleRangeField.
      /// </summary>
      public int ScanWideLabtoolLookbackTime_A8454Value
      {
         get
         {
            return this.scanWideLabtoolLookbackTime_A8454.Value;
         }
         set
         {
            this.scanWideLabtoolLookbackTime_A8454.Value = value;
         }
      }

      /// <summary>
      /// Returns the field object itself, so callers can change it directly and not only through
      /// the wrappers in this class.
      /// </summary>
      public AcpSimpleRangeField ScanWideLabtoolLookbackTime_A8454
      {
         get
         {
            return this.scanWideLabtoolLookbackTime_A8454;
         }
      }
      
      /// <summary>
      /// This is the string counterpart of the Value property. Reads and writes go straight to the
      /// field's UIValue, with no conversion in this class.
      /// </summary>
      public string ScanWideLabtoolLookbackTime_A8454_UIValue
      {
         get
         {
            return this.scanWideLabtoolLookbackTime_A8454.UIValue;
         }
         set
         {
            this.scanWideLabtoolLookbackTime_A8454.UIValue = value;
         }
      }

      /// <summary>
      /// Min, Max and Step are internal, so only code in this assembly can change the range after
      /// Init. Step maps to the field's StepSize property.
      /// </summary>
      internal int ScanWideLabtoolLookbackTime_A8454Min
      {
         get
         {
            return this.scanWideLabtoolLookbackTime_A8454.Min;
         }
         set
         {
            this.scanWideLabtoolLookbackTime_A8454.Min = value;
         }
      }

      internal int ScanWideLabtoolLookbackTime_A8454Max
      {
         get
         {
            return this.scanWideLabtoolLookbackTime_A8454.Max;
         }
         set
         {
            this.scanWideLabtoolLookbackTime_A8454.Max = value;
         }
      }

      internal int ScanWideLabtoolLookbackTime_A8454Step
      {
         get
         {
            return this.scanWideLabtoolLookbackTime_A8454.StepSize;
         }
         set
         {
            this.scanWideLabtoolLookbackTime_A8454.StepSize = value;
         }
      }

      /// <summary>
      /// Applicable, Valid, Visible and Editable are public read-write flags with no logic of their
      /// own. Each setter stores the value directly on the field.
      /// </summary>
      public bool ScanWideLabtoolLookbackTime_A8454_Applicable
      {
         get
         {
            return this.scanWideLabtoolLookbackTime_A8454.Applicable;
         }
         set
         {
            this.scanWideLabtoolLookbackTime_A8454.Applicable = value;
         }
      }

      public bool ScanWideLabtoolLookbackTime_A8454_Valid
      {
         get
         {
            return this.scanWideLabtoolLookbackTime_A8454.Valid;
         }
         set
         {
            this.scanWideLabtoolLookbackTime_A8454.Valid = value;
         }
      }

      public bool ScanWideLabtoolLookbackTime_A8454_Visible
      {
         get
         {
            return this.scanWideLabtoolLookbackTime_A8454.Visible;
         }
         set
         {
            this.scanWideLabtoolLookbackTime_A8454.Visible = value;
         }
      }

      public bool ScanWideLabtoolLookbackTime_A8454_Editable
      {
         get
         {
            return this.scanWideLabtoolLookbackTime_A8454.Editable;
         }
         set
         {
            this.scanWideLabtoolLookbackTime_A8454.Editable = value;
         }
      }

      /// <summary>
      /// This property is read-only. It returns the field's UIName under a UILabel name, so
      /// searches for a UILabel member on the field itself will not find it.
      /// </summary>
      internal string ScanWideLabtoolLookbackTime_A8454_UILabel
      {
         get
         {
            return this.scanWideLabtoolLookbackTime_A8454.UIName;
         }
      }

      /// <summary>
      /// HiddenStatic and HiddenDynamic are two separate internal flags on the field. Setting one
      /// through these wrappers leaves the other unchanged.
      /// </summary>
      internal bool ScanWideLabtoolLookbackTime_A8454_HiddenStatic
      {
         get
         {
            return this.scanWideLabtoolLookbackTime_A8454.HiddenStatic;
         }
         set
         {
            this.scanWideLabtoolLookbackTime_A8454.HiddenStatic = value;
         }
      }

      internal bool ScanWideLabtoolLookbackTime_A8454_HiddenDynamic
      {
         get
         {
            return this.scanWideLabtoolLookbackTime_A8454.HiddenDynamic;
         }
         set
         {
            this.scanWideLabtoolLookbackTime_A8454.HiddenDynamic = value;
         }
      }

      /// <summary>
      /// Gives read-only access to the field's _HasDiffs member. This class never sets it.
      /// </summary>
      public bool ScanWideLabtoolLookbackTime_A8454_HasDiffs
      {
         get
         {
            return this.scanWideLabtoolLookbackTime_A8454._HasDiffs;
         }
      }

      /// <summary>
      /// This is the same wrapper set as for the lookback field, now backed by the carrier-squelch
      /// field. The names differ only in the field suffix.
      /// </summary>
      public int ScanWideLabtoolScanDetectTimeForCarrierSquelch_A9048Value
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.Value;
         }
         set
         {
            this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.Value = value;
         }
      }

      public AcpSimpleRangeField ScanWideLabtoolScanDetectTimeForCarrierSquelch_A9048
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048;
         }
      }
      
      public string ScanWideLabtoolScanDetectTimeForCarrierSquelch_A9048_UIValue
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.UIValue;
         }
         set
         {
            this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.UIValue = value;
         }
      }

      /// <summary>
      /// These are internal range accessors, as above. After Init(List) rebuilds this field with
      /// the shorter constructor, they read whatever the new field object holds.
      /// </summary>
      internal int ScanWideLabtoolScanDetectTimeForCarrierSquelch_A9048Min
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.Min;
         }
         set
         {
            this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.Min = value;
         }
      }

      internal int ScanWideLabtoolScanDetectTimeForCarrierSquelch_A9048Max
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.Max;
         }
         set
         {
            this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.Max = value;
         }
      }

      internal int ScanWideLabtoolScanDetectTimeForCarrierSquelch_A9048Step
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.StepSize;
         }
         set
         {
            this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.StepSize = value;
         }
      }

      /// <summary>
      /// Public flags for this field, forwarded one to one, with no link to the matching flags on
      /// the other two fields.
      /// </summary>
      public bool ScanWideLabtoolScanDetectTimeForCarrierSquelch_A9048_Applicable
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.Applicable;
         }
         set
         {
            this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.Applicable = value;
         }
      }

      public bool ScanWideLabtoolScanDetectTimeForCarrierSquelch_A9048_Valid
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.Valid;
         }
         set
         {
            this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.Valid = value;
         }
      }

      public bool ScanWideLabtoolScanDetectTimeForCarrierSquelch_A9048_Visible
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.Visible;
         }
         set
         {
            this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.Visible = value;
         }
      }

      public bool ScanWideLabtoolScanDetectTimeForCarrierSquelch_A9048_Editable
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.Editable;
         }
         set
         {
            this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.Editable = value;
         }
      }

      /// <summary>
      /// Read-only label accessor that returns this field's UIName.
      /// </summary>
      internal string ScanWideLabtoolScanDetectTimeForCarrierSquelch_A9048_UILabel
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.UIName;
         }
      }

      internal bool ScanWideLabtoolScanDetectTimeForCarrierSquelch_A9048_HiddenStatic
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.HiddenStatic;
         }
         set
         {
            this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.HiddenStatic = value;
         }
      }

      internal bool ScanWideLabtoolScanDetectTimeForCarrierSquelch_A9048_HiddenDynamic
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.HiddenDynamic;
         }
         set
         {
            this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048.HiddenDynamic = value;
         }
      }

      /// <summary>
      /// Per-field diff flag, read-only. It is independent of the section-level HasDiffs at the end
      /// of the class.
      /// </summary>
      public bool ScanWideLabtoolScanDetectTimeForCarrierSquelch_A9048_HasDiffs
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForCarrierSquelch_A9048._HasDiffs;
         }
      }

      /// <summary>
      /// This is the third wrapper set, backed by the PL detect-time field. Every member mirrors
      /// its counterpart in the two sets above.
      /// </summary>
      public int ScanWideLabtoolScanDetectTimeForPL_A9049Value
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForPL_A9049.Value;
         }
         set
         {
            this.scanWideLabtoolScanDetectTimeForPL_A9049.Value = value;
         }
      }

      public AcpSimpleRangeField ScanWideLabtoolScanDetectTimeForPL_A9049
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForPL_A9049;
         }
      }
      
      public string ScanWideLabtoolScanDetectTimeForPL_A9049_UIValue
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForPL_A9049.UIValue;
         }
         set
         {
            this.scanWideLabtoolScanDetectTimeForPL_A9049.UIValue = value;
         }
      }

      /// <summary>
      /// These internal range accessors behave like the ones above and depend on this field having
      /// been created by either version of Init.
      /// </summary>
      internal int ScanWideLabtoolScanDetectTimeForPL_A9049Min
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForPL_A9049.Min;
         }
         set
         {
            this.scanWideLabtoolScanDetectTimeForPL_A9049.Min = value;
         }
      }

      internal int ScanWideLabtoolScanDetectTimeForPL_A9049Max
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForPL_A9049.Max;
         }
         set
         {
            this.scanWideLabtoolScanDetectTimeForPL_A9049.Max = value;
         }
      }

      internal int ScanWideLabtoolScanDetectTimeForPL_A9049Step
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForPL_A9049.StepSize;
         }
         set
         {
            this.scanWideLabtoolScanDetectTimeForPL_A9049.StepSize = value;
         }
      }

      /// <summary>
      /// Public flags that forward straight to the PL field.
      /// </summary>
      public bool ScanWideLabtoolScanDetectTimeForPL_A9049_Applicable
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForPL_A9049.Applicable;
         }
         set
         {
            this.scanWideLabtoolScanDetectTimeForPL_A9049.Applicable = value;
         }
      }

      public bool ScanWideLabtoolScanDetectTimeForPL_A9049_Valid
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForPL_A9049.Valid;
         }
         set
         {
            this.scanWideLabtoolScanDetectTimeForPL_A9049.Valid = value;
         }
      }

      public bool ScanWideLabtoolScanDetectTimeForPL_A9049_Visible
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForPL_A9049.Visible;
         }
         set
         {
            this.scanWideLabtoolScanDetectTimeForPL_A9049.Visible = value;
         }
      }

      public bool ScanWideLabtoolScanDetectTimeForPL_A9049_Editable
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForPL_A9049.Editable;
         }
         set
         {
            this.scanWideLabtoolScanDetectTimeForPL_A9049.Editable = value;
         }
      }

      internal string ScanWideLabtoolScanDetectTimeForPL_A9049_UILabel
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForPL_A9049.UIName;
         }
      }

      /// <summary>
      /// Internal hidden flags for the PL field. Static and dynamic stay separate, as for the other
      /// fields.
      /// </summary>
      internal bool ScanWideLabtoolScanDetectTimeForPL_A9049_HiddenStatic
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForPL_A9049.HiddenStatic;
         }
         set
         {
            this.scanWideLabtoolScanDetectTimeForPL_A9049.HiddenStatic = value;
         }
      }

      internal bool ScanWideLabtoolScanDetectTimeForPL_A9049_HiddenDynamic
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForPL_A9049.HiddenDynamic;
         }
         set
         {
            this.scanWideLabtoolScanDetectTimeForPL_A9049.HiddenDynamic = value;
         }
      }

      /// <summary>
      /// Read-only per-field diff flag for the PL field.
      /// </summary>
      public bool ScanWideLabtoolScanDetectTimeForPL_A9049_HasDiffs
      {
         get
         {
            return this.scanWideLabtoolScanDetectTimeForPL_A9049._HasDiffs;
         }
      }

      /// <summary>
      /// Looks up another feature by id through the parent recordset's container document.
      /// </summary>
      private IAcpRecordset GetFeature(int id)
      {
         IAcpRecordset result = null;

         // Returns null instead of throwing when ParentRecset or its ContainerDoc is missing, so
         // callers must check the result before using it.
         if (ParentRecset != null && ParentRecset.ContainerDoc != null)
         {
            result = ParentRecset.ContainerDoc.GetFeature(id);
         }

         return result;
      }

      /// <summary>
      /// Section-level diff flag read from the inherited _HasDiffs. It is separate from the three
      /// per-field HasDiffs properties, and this class does not combine them.
      /// </summary>
      public bool HasDiffs
      {
        get { return _HasDiffs; }
      }
   }
}
