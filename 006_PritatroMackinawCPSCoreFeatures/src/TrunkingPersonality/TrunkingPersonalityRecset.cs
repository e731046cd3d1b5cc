/*
 * Holds the trunking personality records, with their capacity limits, identity, UI page path and
 * default record creation. Both constructors call SetValues, so a deserialized instance gets the
 * same Id, page path and transfer order as a new one. After a record is removed, the base handling
 * runs first, and then the recordset for feature 2076 is asked to recompute its validity.
 */
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using AcpUILib;
using AcpSecurityLib;
using System;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
	[Serializable()]
	public class TrunkingPersonalityRecset : Recordset
	{
		#region Fields
		/// <summary>
		/// A value of -1, set by SetValues, means there is no per-instance limit, and Max then
		/// falls back to the static _Max.
		/// </summary>
		public int _DynMax;
		/// <summary>
		/// Equals int.MaxValue.
		/// </summary>
		public static int _MaxPool = 2147483647;
		/// <summary>
		/// Static, so it is the shared default for every instance whose _DynMax is -1.
		/// </summary>
		public static int _Max = 5000;
		public static int _Min = 1;
		#endregion // Fields

		#region Constructors
		public TrunkingPersonalityRecset()
			: base(AcgResources.ID_TRUNKINGPERSONALITY, AcgResources.ID_TRKPER)
		{
			// Add any new code after the following line
			SetValues();
		}

		public TrunkingPersonalityRecset(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			if (info == null)
				throw new ArgumentNullException(AcgResources.ID_INFO);
			// Add any new code after the following line
			SetValues();
		}
		#endregion // Constructors

		#region Properties
		public override int MaxPool
		{
			get
			{
				return _MaxPool;
			}
		}
		public override int Max
		{
			get
			{
				// Example: after SetValues, Max returns 5000; after Max = 200 it returns 200;
				// setting it to -1 restores 5000.
				if (_DynMax == -1)
					return _Max;
				else
					return _DynMax;
			}
			set
			{
				_DynMax = value; 
			}
		}

		public bool HasDiffs
		{
			get
			{
				return this._HasDiffs;
			}
        }

		public override int Min
		{
			get
			{
				return _Min;
			}
			set
			{
				// Writes the static field, so the change affects every TrunkingPersonalityRecset.
				_Min = value;
			}
		}
		#endregion // Properties

		#region Methods
		public override FeatureNode CreateDefaultRecord()
		{
			// The new record is constructed with this recordset passed in.
			return new TrunkingPersonality(this);
		}
		#endregion
		#region Private Methods
		internal void SetValues()
		{
			_DynMax = -1;
			// This Id is the key that the table page uses with GetFeature.
			this.Id = 2072;
			this.SingleInstance = false;
			UIPagePath = "AllFeatures;Component\\Trunking Configuration\\Trunking Personality\\TrunkingPersonalityTbl.xaml";
			this.UIName = AcgResources.ID_TRUNKINGPERSONALITY;
			this.KeySeed = AcgResources.ID_TRKPER;
			this.DataTransferOrder = 45;
		}
		#endregion

		protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
		{
			// Base removal finishes before the dependent validation runs.
			base.OnFinishedRemoveRecord(record);
			PostOnFinishedRemoveRecord(record);
			TriggerAffectedConstraint(record);
		}

		private void TriggerAffectedConstraint(IAcpFeatureNode record)
		{
		}

		private void PostOnFinishedRemoveRecord(IAcpFeatureNode record)
		{
			TriggerTrkEmergencyCompatibilityValidation(record);
		}

		private void TriggerTrkEmergencyCompatibilityValidation(IAcpFeatureNode record)
		{
			// The validity of the feature 2076 recordset is recomputed; if that feature is not
			// available, nothing is done.
			IAcpRecordset Set = FeatureManager.GetFeature(2076);
			if (Set != null)
			{
                Set.CalculateValidity();
			}
		}
	}
}
