/*
 * Holds the collection of relay pattern records and decides how many may exist. The floor and
 * fallback ceiling are static, and each instance can override the ceiling. Both constructors run
 * SetValues, which clears that override and sets the UI name, key seed and transfer order. After
 * every add or remove, TriggerAffectedConstraint looks up feature 2045 and reaches the embedded
 * recordset under entry 10604 of its first record. It then recalculates validity of ten relay
 * settings in every record's section.
 */
using System;
using SeldeTro;
using AcpBusinessLayer;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Infragistics.Windows.DataPresenter;
using CommonResources;
using Common;
using AcpSecurityLib;



namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
#region Constructor region
#region Constructors for the class

	/// <summary>
	/// Constructor for default 
	/// </summary>
	[Serializable()]
	public class GeneralLightbarPatternInnerRecset : Recordset
	{		
		/// <summary>
		/// Static, so shared by every instance; Int32.MaxValue leaves the pool ceiling reported by
		/// MaxPool effectively unbounded.
		/// </summary>
		public static int _MaxPool = Int32.MaxValue;
		/// <summary>
		/// Fallback returned by Max whenever _DynMax holds the -1 sentinel; public static, so
		/// changing it affects all instances.
		/// </summary>
		public static int _Max = 5000;
		public static int _Min = 1;
		/// <summary>
		/// Per-instance ceiling override, where -1 means "no override"; SetValues resets it to -1.
		/// </summary>
		public int _DynMax;
		/// <summary>
		/// Static and not initialised here, so it is 0 until some caller assigns it.
		/// </summary>
		public static int _DefaultRecordCount;

		public GeneralLightbarPatternInnerRecset() 
		: base(CommonResources.AcgResources.ID_RELAYPATTERN, CommonResources.AcgResources.ID_PATTERN) 
		{
			// SetValues must run so _DynMax becomes -1; left at its default of 0, Max would return
			// 0 instead of 5000.
			SetValues();
		}
		
		/// <summary>
		/// Constructor added for deserialization
		/// </summary>
		public GeneralLightbarPatternInnerRecset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			if (info == null)
			{
				throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
			}

			// Because SetValues runs last, _DynMax is -1 after deserialization, so Max falls back
			// to _Max whatever override existed before.
			SetValues();
		} 
		/// <summary>
		/// Returns the maximum number of records allowed.
		/// </summary>
		public override int MaxPool{ get { return _MaxPool;}}

		/// <summary>
		/// Returns the operational maximum of the number of records you can have. 
		/// </summary>
		public override int Max
		{
			get 
			{
				// Example: after SetValues, Max returns 5000; after Max = 20 it returns 20;
				// assigning -1 restores 5000.
				if(_DynMax == -1)
				{
					return _Max;
				}
				else
				{
					return _DynMax;
				};
			}
			set
			{
				// Writes only this instance's override; the static _Max is untouched.
				_DynMax = value;
			}
		}

		/// <summary>
		/// Returns the operational minmum number of records you can have. 
		/// </summary>
		public override int Min { get { return _Min;}}
		
		/// <summary>
		/// Returns the default number of records you must have on creation. This must be atleast the same as Min. 
		/// </summary>
		public override int DefaultRecordCount 
		{
			get { return _DefaultRecordCount;}		
			// Writes a static field, so setting it through one recordset changes the value seen by
			// every instance.
			set {_DefaultRecordCount = value;}
		}		

		public bool HasDiffs
		{
			get { return base._HasDiffs; }
		}

		/// <summary>
		/// Create default record node
		/// </summary>
		/// <returns></returns>
		public override FeatureNode CreateDefaultRecord()
		{
			// The new record receives this recordset as its parent, and its constructor adds its
			// section.
			return new GeneralLightbarPatternInner(this);
		}

		internal void SetValues()
		{
			// Sentinel read by Max, meaning "use _Max".
			_DynMax = -1;
		
		// Set SingleInstance false for multiple instance feature.
			SingleInstance = false;
			
            // Set UIName.
			UIName = CommonResources.AcgResources.ID_RELAYPATTERN;
			
			KeySeed = CommonResources.AcgResources.ID_PATTERN;
			
			DataTransferOrder = 7;
				
		}
        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            // The base notification runs first, so revalidation sees the recordset after the add
            // has finished.
            base.OnFinishedAddRecord();
            TriggerAffectedConstraint();

        }
        protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            // Same order as on add: base notification, then revalidation of every relay setting.
            base.OnFinishedRemoveRecord();
            TriggerAffectedConstraint();

        }

        /// <summary>
        /// For each of ten relay settings in turn (Relay1_A36506 through Relay10_A36516), this
        /// walks every record of the embedded recordset. It calls CalculateValidity on that setting
        /// in the record's section. So relay 1 is recalculated across all records before relay 2,
        /// and so on. With five records this makes fifty calls.
        /// </summary>
        private void TriggerAffectedConstraint()
        {
			RadioWideRecset radioWide;
			GeneralLightbarPatternInnerRecset generalLightbarPatternRecSet;
			GeneralLightbarPatternInner generalLightbarPattern;
			GeneralLightbarPatternInnerSection generalLightbarPatternSection;

			// GetFeature's result is cast with `as`; if it is absent or of another type, this
			// block is skipped.
			radioWide = FeatureManager.GetFeature(2045) as RadioWideRecset;
			if (radioWide != null)
			{
				// radioWide[0] is the first record of that feature; its entry 10604 supplies the
				// recordset whose records are walked.
				generalLightbarPatternRecSet = radioWide[0][10604].EmbeddedRecset as GeneralLightbarPatternInnerRecset;

				foreach (var glpInnerRec in generalLightbarPatternRecSet)
				{
					generalLightbarPattern = glpInnerRec as GeneralLightbarPatternInner;

					// Each record's section is fetched by key 10605, the same key used by the
					// record's GeneralLightbarPatternInnerSection property.
					generalLightbarPatternSection = generalLightbarPattern[10605] as GeneralLightbarPatternInnerSection;

					generalLightbarPatternSection.RadWideGenLightBarPatternRelay1_A36506.CalculateValidity();
					
				}
			}

			// Each relay block repeats the feature lookup on its own, so every block checks the
			// null case independently.
			radioWide = FeatureManager.GetFeature(2045) as RadioWideRecset;
			if (radioWide != null)
			{
				generalLightbarPatternRecSet = radioWide[0][10604].EmbeddedRecset as GeneralLightbarPatternInnerRecset;

				foreach (var glpInnerRec in generalLightbarPatternRecSet)
				{
					generalLightbarPattern = glpInnerRec as GeneralLightbarPatternInner;

					generalLightbarPatternSection = generalLightbarPattern[10605] as GeneralLightbarPatternInnerSection;

					generalLightbarPatternSection.RadWideGenLightBarPatternRelay2_A36507.CalculateValidity();

				}
			}
			radioWide = FeatureManager.GetFeature(2045) as RadioWideRecset;
			if (radioWide != null)
			{
				generalLightbarPatternRecSet = radioWide[0][10604].EmbeddedRecset as GeneralLightbarPatternInnerRecset;

				foreach (var glpInnerRec in generalLightbarPatternRecSet)
				{
					generalLightbarPattern = glpInnerRec as GeneralLightbarPatternInner;

					generalLightbarPatternSection = generalLightbarPattern[10605] as GeneralLightbarPatternInnerSection;

					generalLightbarPatternSection.RadWideGenLightBarPatternRelay3_A36508.CalculateValidity();

				}
			}
			radioWide = FeatureManager.GetFeature(2045) as RadioWideRecset;
			if (radioWide != null)
			{
				generalLightbarPatternRecSet = radioWide[0][10604].EmbeddedRecset as GeneralLightbarPatternInnerRecset;

				foreach (var glpInnerRec in generalLightbarPatternRecSet)
				{
					generalLightbarPattern = glpInnerRec as GeneralLightbarPatternInner;

					generalLightbarPatternSection = generalLightbarPattern[10605] as GeneralLightbarPatternInnerSection;

					generalLightbarPatternSection.RadWideGenLightBarPatternRelay4_A36509.CalculateValidity();

				}
			}
			radioWide = FeatureManager.GetFeature(2045) as RadioWideRecset;
			if (radioWide != null)
			{
				generalLightbarPatternRecSet = radioWide[0][10604].EmbeddedRecset as GeneralLightbarPatternInnerRecset;

				foreach (var glpInnerRec in generalLightbarPatternRecSet)
				{
					generalLightbarPattern = glpInnerRec as GeneralLightbarPatternInner;

					generalLightbarPatternSection = generalLightbarPattern[10605] as GeneralLightbarPatternInnerSection;

					generalLightbarPatternSection.RadWideGenLightBarPatternRelay5_A36510.CalculateValidity();

				}
			}
			radioWide = FeatureManager.GetFeature(2045) as RadioWideRecset;
			if (radioWide != null)
			{
				generalLightbarPatternRecSet = radioWide[0][10604].EmbeddedRecset as GeneralLightbarPatternInnerRecset;

				foreach (var glpInnerRec in generalLightbarPatternRecSet)
				{
					generalLightbarPattern = glpInnerRec as GeneralLightbarPatternInner;

					generalLightbarPatternSection = generalLightbarPattern[10605] as GeneralLightbarPatternInnerSection;

					generalLightbarPatternSection.RadWideGenLightBarPatternRelay6_A36511.CalculateValidity();

				}
			}
			radioWide = FeatureManager.GetFeature(2045) as RadioWideRecset;
			if (radioWide != null)
			{
				generalLightbarPatternRecSet = radioWide[0][10604].EmbeddedRecset as GeneralLightbarPatternInnerRecset;

				foreach (var glpInnerRec in generalLightbarPatternRecSet)
				{
					generalLightbarPattern = glpInnerRec as GeneralLightbarPatternInner;

					generalLightbarPatternSection = generalLightbarPattern[10605] as GeneralLightbarPatternInnerSection;

					generalLightbarPatternSection.RadWideGenLightBarPatternRelay7_A36512.CalculateValidity();

				}
			}
			radioWide = FeatureManager.GetFeature(2045) as RadioWideRecset;
			if (radioWide != null)
			{
				generalLightbarPatternRecSet = radioWide[0][10604].EmbeddedRecset as GeneralLightbarPatternInnerRecset;

				foreach (var glpInnerRec in generalLightbarPatternRecSet)
				{
					generalLightbarPattern = glpInnerRec as GeneralLightbarPatternInner;

					generalLightbarPatternSection = generalLightbarPattern[10605] as GeneralLightbarPatternInnerSection;

					generalLightbarPatternSection.RadWideGenLightBarPatternRelay8_A36513.CalculateValidity();

				}
			}
			radioWide = FeatureManager.GetFeature(2045) as RadioWideRecset;
			if (radioWide != null)
			{
				generalLightbarPatternRecSet = radioWide[0][10604].EmbeddedRecset as GeneralLightbarPatternInnerRecset;

				foreach (var glpInnerRec in generalLightbarPatternRecSet)
				{
					generalLightbarPattern = glpInnerRec as GeneralLightbarPatternInner;

					generalLightbarPatternSection = generalLightbarPattern[10605] as GeneralLightbarPatternInnerSection;

					generalLightbarPatternSection.RadWideGenLightBarPatternRelay9_A36515.CalculateValidity();

				}
			}
			radioWide = FeatureManager.GetFeature(2045) as RadioWideRecset;
			if (radioWide != null)
			{
				generalLightbarPatternRecSet = radioWide[0][10604].EmbeddedRecset as GeneralLightbarPatternInnerRecset;

				foreach (var glpInnerRec in generalLightbarPatternRecSet)
				{
					generalLightbarPattern = glpInnerRec as GeneralLightbarPatternInner;

					generalLightbarPatternSection = generalLightbarPattern[10605] as GeneralLightbarPatternInnerSection;

					// Last relay setting; once this loop ends, all ten settings of every record
					// have been recalculated.
					generalLightbarPatternSection.RadWideGenLightBarPatternRelay10_A36516.CalculateValidity();

				}
			}
		}
		#endregion
	}

#endregion
}
