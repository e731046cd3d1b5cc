using System;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
using Common;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;

namespace Pritatro.MackinawCPS.CoreFeatures.FactoryOverrides
{
	/// <summary>
	///  Summary description for FactoryOverrides.
	///  This class is a feature Node class.
	/// </summary>	
	[System.Serializable]
	public class FactoryOverrides : AcpBusinessLayer.FeatureNode
	{
		/// <summary>
		///  constructor.
		/// </summary>
		public FactoryOverrides(AcpBusinessLayer.Recordset parent) : base(parent)
		{
			this.FeatureName = "Factory Overrides";
			this.UIName = AcgResources.ID_FACTORYOVERRIDES;
			this.UIPagePath = "AllFeatures;Component\\Factory Overrides\\FactoryOverrides.xaml";
		
            // The status is saved before the sections are added so it can be put back once
            // population is done.
            CodeplugStatus prevStatus = CodeplugStatusManager.Status;

            // Temporarily set status to Active to allow initial population.
            CodeplugStatusManager.Status = CodeplugStatus.Active;

			// Each section is reached later through the indexer by its Id (10005, 10006, 10008,
			// 10612, 10791, 10801, 10010, 10905), so these Ids must match the accessors below.
			AddFeatureSection(new General(this));
			AddFeatureSection(new RxSynthesizerReferenceDividerList(this));
			AddFeatureSection(new TxSynthesizerReferenceDividerList(this));
			AddFeatureSection( new TxSSIClockRateList(this) );
			AddFeatureSection( new RxSSIClockRateList(this) );
			AddFeatureSection(new RxSSIRateTXMode(this));
			AddFeatureSection(new SecondLOInjectionFrequency(this));
			AddFeatureSection(new RxFrequency(this));

			// Restore the original status
            CodeplugStatusManager.Status = prevStatus;
		}

		/// <summary>
		///  serialization constructor.
		/// </summary>
		protected FactoryOverrides(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.FeatureName = "Factory Overrides";
			this.UIName = AcgResources.ID_FACTORYOVERRIDES;
			this.UIPagePath = "AllFeatures;Component\\Factory Overrides\\FactoryOverrides.xaml";
			// A deserialized node runs none of the section constructors above, so a section
			// missing from the stream stays missing unless PostDeserializerConstructor adds it
			// back.
			this.PostDeserializerConstructor(info, context);
		}
		
		/// <summary>
		/// A read-only accessor property for the 'FeatureSection' feature section 'General'
		/// </summary>
		public General General
		{
			get	
			{
				// The cast throws when the indexer returns a section of another type, and returns
				// null when it returns null.
				return (General) this[10005];
			}		
		}
		
		/// <summary>
		/// A read-only accessor property for the 'EmbeddedList' feature section 'FreqOverrideExchange_RxReferenceDividerList'
		/// </summary>
		public RxSynthesizerReferenceDividerList RxSynthesizerReferenceDividerList
		{
			get	
			{
				return (RxSynthesizerReferenceDividerList) this[10006];
			}		
		}
		
		/// <summary>
		/// A read-only accessor property for the 'EmbeddedList' feature section 'FreqOverrideExchange_TxReferenceDividerList'
		/// </summary>
		public TxSynthesizerReferenceDividerList TxSynthesizerReferenceDividerList
		{
			get	
			{
				return (TxSynthesizerReferenceDividerList) this[10008];
			}		
		}

		/// <summary>
		/// A read-only accessor property for the 'FeatureSection' feature section 'TxSSIClockRateList'
		/// </summary>
		public TxSSIClockRateList TxSSIClockRateList
		{
			get
			{
				return (TxSSIClockRateList)this[10612];
			}
		}
		/// <summary>
		/// A read-only accessor property for the 'FeatureSection' feature section 'RxSSIClockRateList'
		/// </summary>
		public RxSSIClockRateList RxSSIClockRateList
		{
			get
			{
				return (RxSSIClockRateList)this[10791];
			}
		}

		public RxSSIRateTXMode RxSSIRateTXMode
		{
			get
			{
				return (RxSSIRateTXMode)this[10801];
			}
		}

		/// <summary>
		/// A read-only accessor property for the 'EmbeddedList' feature section 'FreqOverrideExchange_SecondLOInjectionFrequencyList'
		/// </summary>
		public SecondLOInjectionFrequency SecondLOInjectionFrequency
		{
			get	
			{
				return (SecondLOInjectionFrequency) this[10010];
			}		
		}

		/// <summary>
		/// A read-only accessor property for the 'FeatureSection' feature section 'RxFrequency'
		/// </summary>
		public RxFrequency RxFrequency
		{
			get	
			{
				return (RxFrequency) this[10905];
			}		
		}
		
		#region Public static methods

		/// <summary>
		/// Get GetFactoryOverrides
		/// </summary>
		/// <returns>FeatureNode</returns>
		public static IAcpFeatureNode GetFactoryOverrides()
		{
			IAcpFeatureNode retNode = null;
			// In Qa mode the feature is taken from the default document instead of the feature
			// manager; both paths take element zero, which throws when the list is empty.
			if (AppInfoManager.AppMode == ApplicationMode.Qa)
			{
				retNode = AppInfoManager.DefaultDocument.GetFeature(2003)[0];
			}
			else
			{
				retNode = FeatureManager.GetFeature(2003)[0];
			}
			return retNode;
		}

		#endregion //Public static methods


		#region partial routines
		
		void PostDeserializerConstructor(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
		{		
			InitTxSSIClockRateList();
		}

		/// <summary>
		/// Only TxSSIClockRateList is restored here; during a drag-and-drop operation the section
		/// is never added, so a dropped node can keep a null TxSSIClockRateList.
		/// </summary>
		private void InitTxSSIClockRateList()
		{
			if (!AppInfoManager.DndOperation)
			{
				// This null test lets a deserialized node that already holds the section keep it
				// rather than gain a second one.
				if (TxSSIClockRateList == null)
				{
					AddFeatureSection(new TxSSIClockRateList(this));
				}
			}
		}

		#endregion //partial routines
		
	}//end class
}
