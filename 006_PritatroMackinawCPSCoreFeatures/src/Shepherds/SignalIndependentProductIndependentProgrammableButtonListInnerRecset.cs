/*
 * Holds the programmable button list rows as a recordset, and CreateDefaultRecord makes each new
 * row as a list-inner node parented to it. Both constructors finish with SetValues, which sets the
 * UI name, key seed, transfer order 22 and multi-instance mode, and resets the dynamic maximum.
 * Bounds come from static defaults: at least 1 row, at most 5000 unless Max has been assigned, and
 * a pool ceiling of int.MaxValue.
 */
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using CommonResources;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
{
    [Serializable()]
    public class SignalIndependentProductIndependentProgrammableButtonListInnerRecset : Recordset
    {

        public static int _MaxPool = int.MaxValue;
        public static int _Max = 5000;
        public static int _Min = 1;

        /// <summary>
        /// Per-instance override of Max, where -1 means use the static _Max.
        /// </summary>
        public Int32 _DynMax;
        /// <summary>
        /// This is static, so setting DefaultRecordCount on any instance changes it for every
        /// instance.
        /// </summary>
        public static Int32 _DefaultRecordCount;

        public SignalIndependentProductIndependentProgrammableButtonListInnerRecset()
            : base( AcgResources.ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTPROGRAMMABLEBUTTONLIST, AcgResources.ID_SIGNPRG )
        {
            this.SetValues();
        }

        public SignalIndependentProductIndependentProgrammableButtonListInnerRecset( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
			if( info == null )
			{
				throw new ArgumentNullException( AcgResources.ID_INFO );
			}

            // This runs after base deserialization, so a restored recordset has _DynMax reset to
            // -1 and falls back to the default maximum.
            this.SetValues();
		}

        public override Int32 MaxPool
		{
			get
			{
				return _MaxPool;
			}
		}

        public override Int32 Max
        {
            get
            {
                // For example, after Max = 200 the getter returns 200, and setting Max = -1
                // restores the 5000 default.
                if( this._DynMax == -1 )
                {
                    return _Max;
                }
                else
                {
                    return this._DynMax;
                }
            }
            set
            {
                this._DynMax = value;
            }
        }

        public override Int32 Min
        {
            get
            {
                return _Min;
            }
        }

        public override Int32 DefaultRecordCount
        {
            get
            {
                return _DefaultRecordCount;
            }
            set
            {
                _DefaultRecordCount = value;
            }
        }

        public Boolean HasDiffs
        {
            get
            {
                return base._HasDiffs;
            }
        }

        public override FeatureNode CreateDefaultRecord()        
        {
            return new SignalIndependentProductIndependentProgrammableButtonListInner ( this );
        }

        internal void SetValues()
        {
            this._DynMax = -1;

            this.SingleInstance = false;
            this.UIName = AcgResources.ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTPROGRAMMABLEBUTTONLIST;
            this.KeySeed = AcgResources.ID_SIGNPRG;
            this.DataTransferOrder = 22;

        }

    }
}
