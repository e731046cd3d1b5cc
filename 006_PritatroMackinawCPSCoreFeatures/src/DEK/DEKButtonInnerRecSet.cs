/*
 * Provides the recordset that holds DEKButtonInner records, fixing its limits and transfer order
 * and producing new default records. Both the normal and the deserialization constructors call
 * SetValues, so a deserialized recordset also has its dynamic maximum cleared and its flags reset.
 * Limits come from static fields shared by every instance, except Max, which an instance can
 * override.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.DEK
{
    [Serializable]
    public class DEKButtonInnerRecset : Recordset
    {
        #region Static Declarations

        public int _DynMax = -1;
        
        /// <summary>
        /// These statics are shared by all instances, so setting DefaultRecordCount on one
        /// recordset changes it for every other.
        /// </summary>
        public static int _DefaultRecordCount = 0;
        public static int _MaxPool = Int32.MaxValue;
        public static int _Max = 5000;
        public static int _Min = 1;
        
        #endregion

        #region Constructor

        public DEKButtonInnerRecset() : base(CommonResources.AcgResources.ID_DEKBUTTON, true, false, true)
        {
            SetValues();
        }

        #endregion

        #region Serialization

        public DEKButtonInnerRecset(SerializationInfo info, StreamingContext context) : base(info,context)
        {
            if (info == null) { throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO); }

            SetValues();
        }

        #endregion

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
                // For example, after Max = 200 the getter returns 200, and once SetValues puts -1
                // back it returns 5000 again.
                if(_DynMax==-1)
                {
                    return _Max;
                }
                return _DynMax;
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
        {
            get
            {
                return _HasDiffs;
            }
        }
        #endregion

        #region Overridden Methods

        public override FeatureNode CreateDefaultRecord()
        {
            // Each new default record is a DEKButtonInner whose constructor attaches its section,
            // with this recordset as its parent.
            return new DEKButtonInner(this);
        }

        #endregion

        #region Private methods

        internal void SetValues()
        {
            // Because SetValues runs after the base deserialization, any Max override set before
            // serialization is dropped.
            _DynMax = -1;
            SingleInstance = false;
            UIName = CommonResources.AcgResources.ID_DEKBUTTON;
            DataTransferOrder = 14;
        }
        #endregion
    }
}
