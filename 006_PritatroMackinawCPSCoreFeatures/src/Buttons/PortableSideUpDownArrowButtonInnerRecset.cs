/*
 * Serves as the record set for the side up/down arrow button feature. It fixes the count limits,
 * creates default records and sets its own naming and transfer order through SetValues, which both
 * constructors call after the base constructor. The limits and the default record count are static
 * fields shared by every instance; only the dynamic maximum belongs to each instance.
 */
using System;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.Buttons
{    
    [Serializable]
    public class PortableSideUpDownArrowButtonInnerRecset : Recordset
    {
        /// <summary>
        /// Per-instance override of Max; SetValues sets it to -1, which makes Max fall back to the
        /// static _Max.
        /// </summary>
        public int _DynMax;
        public static int _MaxPool = 2147483647, _Max = 5000, _Min = 1;		
		public static int _DefaultRecordCount;

        public PortableSideUpDownArrowButtonInnerRecset()
            : base(AcgResources.ID_PORTABLESIDEUPDOWNARROWBUTTON, AcgResources.ID_PORSIDEBUT)
        {
            SetValues();     
        }

        public PortableSideUpDownArrowButtonInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }

            SetValues();
        }


        public override int MaxPool
        {
            get { return _MaxPool; }
        }
        public override int Max
        {
            get
            {
                // Example: after construction _DynMax is -1, so Max returns 5000. After Max = 10
                // it returns 10, and assigning -1 brings back 5000.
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
        public override int Min { get { return _Min; } }
		        public override int DefaultRecordCount
		{
			get { return _DefaultRecordCount; }
			// This writes the static field, so the new count applies to every instance at once.
			set { _DefaultRecordCount = value; }
		}
		
        public bool HasDiffs { get { return _HasDiffs; } }

        public override FeatureNode CreateDefaultRecord()
        {
            return new PortableSideUpDownArrowButtonInner(this);
        }
        internal void SetValues() //Called by constructor, and the Copy constructor
        {
			_DynMax = -1;
            SingleInstance = false;
            UIName = AcgResources.ID_PORTABLESIDEUPDOWNARROWBUTTON;
            KeySeed = AcgResources.ID_PORSIDEBUT;
            DataTransferOrder = 23;
            
        }  
    }
}
