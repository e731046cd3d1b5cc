/*
 * Describes the collection that holds global shepherd list records. It fixes the record-count
 * limits, creates blank records on request, and sets display and ordering values in SetValues,
 * which both constructors call. The limits and the default record count are static, so every
 * instance shares them. Only the dynamic maximum belongs to a single instance.
 */
using System;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Windows;

using AcpBusinessLayer;
using ConstraintHelper;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
{
    [Serializable]
    public class GlobalShepherdListInnerRecset : Recordset 
    {
        public static int _MaxPool = int.MaxValue;

        public static int _Max = 5000;

        public static int _Min = 1;

        /// <summary>
        /// -1 means there is no per-instance override. SetValues stores -1, so Max falls back to
        /// _Max until a caller sets Max.
        /// </summary>
        public int _DynMax;

        public static int _DefaultRecordCount = 0;

        public GlobalShepherdListInnerRecset()
            : base(CommonResources.AcgResources.ID_GLOBALSHEPHERDLIST, CommonResources.AcgResources.ID_GLOBALSHEP)
        {
            SetValues();
        }
        
        public GlobalShepherdListInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
              throw new System.ArgumentNullException(CommonResources.AcgResources.ID_INFO);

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
                // Example: after construction Max returns 5000. Setting Max = 200 makes it return
                // 200, and setting Max = -1 brings back 5000.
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
              // This writes the static field, so the new count applies to every instance of this
              // class at once.
              _DefaultRecordCount = value; 
            }
        }

        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        public override FeatureNode CreateDefaultRecord()
        {
          // Each new record gets this recordset as its parent and builds its own section in its
          // constructor.
          return new GlobalShepherdListInner(this);
        }
        
        internal void SetValues()
        {
            this._DynMax = -1;
            this.SingleInstance = false;
            this.UIName = CommonResources.AcgResources.ID_GLOBALSHEPHERDLIST;
            this.KeySeed = CommonResources.AcgResources.ID_GLOBALSHEP;
            this.DataTransferOrder = 22;
        }
    }
}
