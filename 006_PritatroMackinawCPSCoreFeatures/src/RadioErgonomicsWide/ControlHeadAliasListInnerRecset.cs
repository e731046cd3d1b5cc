/*
 * Recordset holding the control head alias list records, with one ControlHeadAliasListInner built
 * for each record through CreateDefaultRecord. Both constructors end in SetValues, so a
 * deserialized instance gets the same dynamic maximum, UI name, key seed and transfer order as a
 * new one. The record limits come from static fields shared by every instance of this type. Only
 * Max has a per-instance override, held in _DynMax.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Windows;
using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    [Serializable]
    public class ControlHeadAliasListInnerRecset : Recordset
    {

        /// <summary>
        /// Per-instance override for Max. SetValues sets it to -1, which means no override, so Max
        /// falls back to the static _Max.
        /// </summary>
        public int _DynMax;

        
        /// <summary>
        /// 2147483647 equals int.MaxValue.
        /// </summary>
        public static int _MaxPool = 2147483647;
        public static int _Max = 5000;
        public static int _Min = 1;
        /// <summary>
        /// Has no initializer, so it reads 0 until DefaultRecordCount is set. Because the field is
        /// static, the setter changes the value for every recordset of this type.
        /// </summary>
        public static int _DefaultRecordCount;
        
        public ControlHeadAliasListInnerRecset() :
                base(CommonResources.AcgResources.ID_CONTROLHEADALIASLIST, CommonResources.AcgResources.ID_CONTROLHEAD)
        {
            this.SetValues();
        }
        
        // 'This constructor is required for Deserialization.
        public ControlHeadAliasListInnerRecset(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) :
                base(info, context)
        {
            // This check runs only after base(info, context) has completed. It keeps SetValues
            // from running when info is null.
            if ((info == null))
            {
                throw new System.ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            }

            this.SetValues();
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
                // Example: right after SetValues, _DynMax is -1 and Max returns 5000. After Max =
                // 20, Max returns 20. Assigning -1 brings back the static limit.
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
        {
            get
            {
                return base._HasDiffs;
            }
        }
        
        // Assists with recordset creation, including new radio creation
           
        public override FeatureNode CreateDefaultRecord()
        {
            // Each new record is a ControlHeadAliasListInner whose parent is this recordset, and
            // it carries its single alias section.
            return new ControlHeadAliasListInner(this);
        }
        
        internal void SetValues()
        {
            // Clears any Max override, including one restored during deserialization, because this
            // runs in both constructors.
            _DynMax = -1;
            this.SingleInstance = false;
            this.UIName = CommonResources.AcgResources.ID_CONTROLHEADALIASLIST;
			this.KeySeed = CommonResources.AcgResources.ID_CONTROLHEAD;
			this.DataTransferOrder = 3;
        }
    }
}
