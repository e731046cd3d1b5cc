/*
 * Holds the DAC rows and supplies their bounds: at least 1 row, and at most 5000 unless a dynamic
 * maximum is set. New rows are built as DACListInner nodes. Both constructors call SetValues,
 * which resets the dynamic maximum, marks the list as multi-instance and sets transfer order 28.
 */
using System;
using System.Runtime.Serialization;
using SeldeTro;
using ZalraTia;
using AcpBusinessLayer;
using CommonResources;
using ConfusabilityBridge;

namespace Pritatro.MackinawCPS.CoreFeatures.DataProfiles {
	[Serializable]
	public class DACListInnerRecset : Recordset {
		 public static int _MaxPool = Int32.MaxValue;
		 /// <summary>
		 /// _Max, _Min and _DefaultRecordCount are static, so the DefaultRecordCount setter changes
		 /// the value for every DAC list; _DefaultRecordCount starts at 0.
		 /// </summary>
		 public static int _Max = 5000;
		 public static int _Min = 1;
		 public int _DynMax;
		 public static int _DefaultRecordCount;

		public DACListInnerRecset()
			: base( AcgResources.ID_CCAPDACLIST ) {
			SetValues();
		}

		public DACListInnerRecset( SerializationInfo info, StreamingContext context )
			: base( info, context ) {
			if( info == null )
				throw new System.ArgumentNullException( AcgResources.ID_INFO );

			SetValues();
		}

		public override int MaxPool {
			get {
				return _MaxPool;
			}
		}

		/// <summary>
		/// -1 means no dynamic maximum. After SetValues, Max returns 5000; after Max = 10 it
		/// returns 10, and setting -1 again restores 5000.
		/// </summary>
		public override int Max {
			get {
				if( _DynMax == -1 )
						return _Max;
				else
					return _DynMax;
			}
			set {
				_DynMax = value;
			}
		}

		public override int Min {
			get {
				return _Min;
			}
		}

		public override int DefaultRecordCount {
			get {
				return _DefaultRecordCount;
			}
			set {
				_DefaultRecordCount = value;
			}
		}

		public bool HasDiffs {
			get {
				return _HasDiffs;
			}
		}

		public override FeatureNode CreateDefaultRecord() {
				return new DACListInner( this );
		}

		internal void SetValues() {
			_DynMax = -1;
			SingleInstance = false;
			UIName = AcgResources.ID_CCAPDACLIST;
			DataTransferOrder = 28;
		}
	}
}
