/*
 * Holds the list of KPM data button records and sets its limits. The list allows 1 to 5000 records
 * by default, and a per-instance override can change the upper limit. New records are made through
 * CreateDefaultRecord. Both constructors call SetValues, so a fresh or deserialized list starts
 * with the same names, ordering and limit.
 */
using System;
using SeldeTro;
using AcpBusinessLayer;
using System.Runtime.Serialization;
using System.Windows.Threading;
using System.Windows.Controls;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.KeypadMicAndAccessories
{
    [Serializable]
    public class DataButtonInnerRecset : Recordset
    {
        /// <summary>
        /// These static fields are shared by every instance, so changing one changes it for all
        /// lists of this type.
        /// </summary>
        public static int _MaxPool = int.MaxValue;
        public static int _Max = 5000;
        public static int _Min = 1;
        public int _DynMax;
        public static int _DefaultRecordCount;

        public DataButtonInnerRecset()
            : base(AcgResources.ID_KPMDATABUTTON, AcgResources.ID_DATABUTTON_2)
        {
            SetValues();
        }

        /// <summary>
        /// Needed for serializing a class
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public DataButtonInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
                throw (new System.ArgumentNullException(AcgResources.ID_INFO));
            // This runs after base deserialization, so _DynMax is reset to -1 and any override
            // saved earlier is replaced by the default 5000.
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
                
                // -1 means no override is set. For example, Max returns 5000 until Max = 20 is
                // assigned, then it returns 20.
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
                // Assigning -1 clears the override, and the getter goes back to _Max.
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
            get { return _DefaultRecordCount; }
            // This writes the static field, so the new default count applies to every instance.
            set { _DefaultRecordCount = value; }
        }

        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        /// <summary>
        /// CreateDefaultRecord creates a default record, which can act as a template to create new records
        /// Use to launch the new record dialog
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
            // The new node's constructor adds its DataButtonInnerSection, so the template record
            // comes with its section in place.
            return new DataButtonInner(this);
        }

        internal void SetValues()
        {
            
            _DynMax = -1;
            SingleInstance = false;
            UIName = AcgResources.ID_KPMDATABUTTON;
            KeySeed = AcgResources.ID_DATABUTTON_2;
            DataTransferOrder = 18;
        }

    }
}
