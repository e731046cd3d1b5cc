/*
 * Defines the recordset that holds group ID list records, allowing between 1 and 5000 of them
 * unless Max is overridden per instance. CreateDefaultRecord creates a new ASTROGroupIDListInner
 * parented to this recordset, and both constructors finish with SetValues.
 */
using System;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalWide
{
	[Serializable]
    public class ASTROGroupIDListInnerRecset : Recordset
	{
        #region Constraints

        /// <summary>
        /// These limits are static, so every instance of this recordset type shares them.
        /// </summary>
        public static int _MaxPool = Int32.MaxValue;
        public static int _Max = 5000;
        public static int _Min = 1;
		
		/// <summary>
		/// -1 means no per-instance override, and Max then falls back to _Max.
		/// </summary>
		public int _DynMax = -1;
		
        #endregion

		/// <summary>
		/// Static, so setting DefaultRecordCount on any instance changes it for all of them.
		/// </summary>
		public static int _DefaultRecordCount;

		public ASTROGroupIDListInnerRecset() : base(AcgResources.ID_ASTROGROUPIDLIST)
		{
			SetValues();
		}

		public ASTROGroupIDListInnerRecset(SerializationInfo info, StreamingContext context): base(info, context)
		{
			if (info == null)
			{
				throw new ArgumentNullException(AcgResources.ID_INFO);
			}
			SetValues();
		}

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
                // For example, after Max = 200 this returns 200; once SetValues resets _DynMax to
                // -1 it returns 5000 again.
                if (_DynMax == -1)
                {
                  return _Max;
                }
                else
                {
                    return _DynMax;
                }
            }
            set
            {
                _DynMax = value;
            }
        }

        public override int Min
        {
            get
            {
                return _Min;
            }
        }
        
        public override int DefaultRecordCount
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

        public bool HasDiffs
            { get { return _HasDiffs; } }
            
        public override FeatureNode CreateDefaultRecord()
        {
            return new ASTROGroupIDListInner(this);
        }

		/// <summary>
		/// The deserialization constructor also calls this, so a restored recordset starts without
		/// any Max override.
		/// </summary>
		internal void SetValues()
		{
          _DynMax = -1;
          SingleInstance = false;
          UIName = AcgResources.ID_ASTROGROUPIDLIST;
          DataTransferOrder = 9;
		}
	}
}
