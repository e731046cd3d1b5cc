/*
 * Recordset for MDC conventional hot-list records with Id 2213 that creates MDCCallHotList nodes
 * as default records. Its record limits come from two public static fields shared by all
 * instances, both set to int.MaxValue. After each record is added or removed, and after the base
 * handler runs, it walks every conventional personality in feature 2059. For each one it
 * recalculates the validity of the CnvPerOneTouchIndex_A19663 field on every one-touch entry, so
 * those fields are checked again against the changed hot list.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;

using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;

namespace SpecialFeatures.Ucl.HotList
{
	/// <summary>
	/// MDCCallHotListRecset
	/// </summary>	
	[Serializable()]
	public class MDCCallHotListRecset : Recordset
	{
		/// <summary>
		/// MDCCallHotListRecset
		/// </summary>	
		public MDCCallHotListRecset()
			: base(AppResources.MDC_Conventional_Hot_List)
		{
			Id = 2213;
			UIName = AppResources.MDC_Conventional_Hot_List;
		}

		/// <summary>
		/// For deserialization
		/// </summary>
		protected MDCCallHotListRecset(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if (info == null)
				throw new ArgumentNullException("info");


			UIName = AppResources.MDC_Conventional_Hot_List;
		}

		public override FeatureNode CreateDefaultRecord()
		{
			return new MDCCallHotList(this);
		}
		/// <summary>
		/// Static and writable, so a change applies to every MDCCallHotListRecset at once;
		/// 2147483647 is int.MaxValue.
		/// </summary>
		public static int _MaxPool = 2147483647;
	public static int _Max = 2147483647;
	/// <summary>
	/// Returns the shared static value, not a per-instance one.
	/// </summary>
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
			return _Max;
		}
		}
	public bool HasDiffs
		{
			get
			{
				return _HasDiffs;
			}
		}

		protected override void OnFinishedAddRecord(IAcpFeatureNode record)
		{
			base.OnFinishedAddRecord(record);

			// If feature 2059 is missing or is not a ConventionalPersonalityRecset, the as cast
			// gives null and no validity is recalculated.
			ConventionalPersonalityRecset conventionalPersonalityRecset = FeatureManager.GetFeature(2059) as ConventionalPersonalityRecset;

			

			if (conventionalPersonalityRecset != null)
			{
				foreach (ConventionalPersonality conventionalBoard in conventionalPersonalityRecset)
				{
					// A personality whose item 10145 does not hold a OneTouchInnerRecset is
					// skipped.
					OneTouchInnerRecset tempEmbeddedRecset = (conventionalBoard[10145].EmbeddedRecset as OneTouchInnerRecset);
					if (tempEmbeddedRecset != null)
					{
						foreach (OneTouchInner item in tempEmbeddedRecset)
						{
							((item[10146] as OneTouchInnerSection).CnvPerOneTouchIndex_A19663).CalculateValidity();
						}
					}
				}

				


			}
		}

		/// <summary>
		/// Mirrors OnFinishedAddRecord so that removing a hot-list record triggers the same
		/// recalculation, with the base handler running first.
		/// </summary>
		protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
		{
			
			base.OnFinishedRemoveRecord(record);

			ConventionalPersonalityRecset conventionalPersonalityRecset = FeatureManager.GetFeature(2059) as ConventionalPersonalityRecset;
			if (conventionalPersonalityRecset != null)
			{
				foreach (ConventionalPersonality conventionalBoard in conventionalPersonalityRecset)
				{
					OneTouchInnerRecset tempEmbeddedRecset = (conventionalBoard[10145].EmbeddedRecset as OneTouchInnerRecset);
					if (tempEmbeddedRecset != null)
					{
						foreach (OneTouchInner item in tempEmbeddedRecset)
						{
							((item[10146] as OneTouchInnerSection).CnvPerOneTouchIndex_A19663).CalculateValidity();
						}
					}
				}
			}
		}
	}
}
