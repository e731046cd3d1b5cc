/*
 * Holds the list of PortableButtonInner records, creating each new one through CreateDefaultRecord
 * with this recordset as its parent. Both constructors end by calling SetValues, which switches
 * off the dynamic maximum and sets the UI name, key seed and transfer order. The limits come from
 * static fields, so every instance shares the same minimum, pool size, fixed maximum and default
 * record count.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.Buttons
{
    /// <summary>
    /// Collection of PortableButtonInner.
    /// </summary>
    [System.Serializable()]
    public  class PortableButtonInnerRecset : AcpBusinessLayer.Recordset
    {

        /// <summary>
        /// RecordCount to list control relation property.
        /// </summary>
        public int _DynMax;		// DynMax used by recordy GUI (-1 = disabled)

        #region ACG ATTRIBUTES/COLD START DEFAULT

        public static int _MaxPool = int.MaxValue;



        public static int _Max = 5000;



        public static int _Min = 1;


        /// <summary>
        /// Never assigned here, so it starts at 0; because it is static, setting DefaultRecordCount
        /// on any instance changes it for all instances.
        /// </summary>
        public static int _DefaultRecordCount;

        #endregion

        #region Constructors

        public PortableButtonInnerRecset()
            : base(AcgResources.ID_PORTABLEBUTTON, AcgResources.ID_PORTBUTTON)
        {
            SetValues();
        }

        /// <summary>
        /// Initializes a new instance of PortableButtonInnerRecset with serialize data.
        /// </summary>
        /// <param name="info">The System.Runtime.Serialization.SerializationInfo to populate with data.</param>
        /// <param name="context">The destination (see System.Runtime.Serialization.StreamingContext) for this
        /// serialization.</param>
        public PortableButtonInnerRecset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            }
            // Runs after the base deserialization, so _DynMax is always reset to -1 and a dynamic
            // maximum set before serialization does not survive.
            SetValues();
        }

        #endregion

        #region Properties

        public override int MaxPool
        {
            get { return _MaxPool; }
        }

        public override int Max
        {
            get
            {
                // A value of -1 marks the dynamic limit as off: after Max = 8 the getter returns
                // 8, and after Max = -1 it returns _Max, which is 5000.
                if (_DynMax == -1)
                    return _Max;
                else
                    return _DynMax;
            }

            set
            {
                // The value is stored as given, with no check against Min or _Max.
                _DynMax = value;
            }
        }

        public override int Min
        {
            get { return _Min; }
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

        /// <summary>
        /// True when all child nodes have diffs
        /// </summary>
        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        #endregion

        #region Methods

        public override AcpBusinessLayer.FeatureNode CreateDefaultRecord()
        {
            return new PortableButtonInner(this);
        }

        #endregion

        internal void SetValues()
        {
            _DynMax = -1;
            SingleInstance = false;
            UIName = AcgResources.ID_PORTABLEBUTTON;
            KeySeed = AcgResources.ID_PORTBUTTON;
            DataTransferOrder = 23;
        }

    }
}
