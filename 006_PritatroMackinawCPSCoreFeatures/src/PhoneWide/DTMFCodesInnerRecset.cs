/*
 * Describes the recordset that holds DTMF code records. It fixes the allowed record counts and
 * builds each new record through CreateDefaultRecord. SetValues sets its display name, key seed
 * and transfer order, and both constructors call it, so a fresh set and a deserialized set start
 * with the same settings.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.PhoneWide
{
    /// <summary>
    /// The Inner Recordset under which this section is defined is grouped through this class.
    /// </summary>
    [Serializable]
    public class DTMFCodesInnerRecset : Recordset
    {
        public static int _MaxPool = 2147483647;
        public static int _Max = 5000;
        public static int _Min = 1;
        public int _DynMax;
        /// <summary>
        /// Static, so every instance shares one default record count, and the DefaultRecordCount
        /// setter on any instance changes it for all of them.
        /// </summary>
        public static int _DefaultRecordCount;

        public DTMFCodesInnerRecset()
            : base(AcgResources.ID_DTMFCODES, AcgResources.ID_CODE)
        {
            #region Default Implementation
            SetValues();
            #endregion
        }

        #region Deserialization Constructor
        /// <summary>
        /// The Constructor for Deserializing the Recordset.
        /// </summary>
        public DTMFCodesInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Throws ArgumentNullException when no serialization info is passed.
            if (info == null)
            {
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            }
            // Runs after the base deserialization, so _DynMax is reset to -1 and Max goes back to
            // the static 5000 whatever it was before.
            SetValues();
        }
        #endregion


        public override int MaxPool
        {
            get { return _MaxPool; }
        }

        public override int Max
        {
            get
            {
                // For example, after SetValues _DynMax is -1 and Max reports 5000; once Max is set
                // to 20 it reports 20, and setting it back to -1 restores 5000.
                return (_DynMax == -1) ? _Max : _DynMax;
            }
            set
            {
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

        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        public override FeatureNode CreateDefaultRecord()
        {
            DTMFCodesInner newRecord = new DTMFCodesInner(this);
            return newRecord;
        }
        internal void SetValues()
        {
            _DynMax = -1;
            SingleInstance = false;
            UIName = AcgResources.ID_DTMFCODES;
            KeySeed = AcgResources.ID_CODE;
            DataTransferOrder = 2;
        }
    }
}
