/*
 * Holds the list of smart key fob button records and its limits. Static bounds give a minimum of
 * 1, a default maximum of 5000 and a pool limit, and each instance can override the maximum. Both
 * constructors finish in SetValues, and new rows come from CreateDefaultRecord.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using AcpUITTS;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.SmartKeyFob
{
    [Serializable]
    public class SmartKeyFobButtonTableInnerRecset : Recordset
    {


        /// <summary>
        /// This is int.MaxValue. These static fields are public and writable, so a change to one
        /// affects every instance.
        /// </summary>
        public static int _MaxPool = 2147483647;
        public static int _Max = 5000;
        public static int _Min = 1;


        public int _DynMax;

        public static int _DefaultRecordCount;
        public SmartKeyFobButtonTableInnerRecset()
            : base(AcgResources.ID_SMARTKEYFOBBUTTONTABLE, AcgResources.ID_FOBBUTTON)
        {
            SetValues(); // Perform instance specific recordset initializations
        }

        // This constructor is called when the object is deserialized
        public SmartKeyFobButtonTableInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            }
            // SetValues runs after the base deserialization, so every deserialized instance also
            // gets _DynMax reset to -1.
            SetValues(); // Perform instance specific recordset initializations
        }
        public override int MaxPool
        {
            get { return _MaxPool; }
        }
 
        public override int Max
        {
            get 
            {
                // -1 means no override. After SetValues, Max returns 5000; setting Max = 200 makes
                // it return 200, and setting Max = -1 brings back 5000.
                if(this._DynMax == -1)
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
                // can not set Maz pool Directly 
                this._DynMax = value;
            }
        }
 
        public override int Min
        {
            get { return _Min; }
        }
       
        /// <summary>
        /// The backing field is static, so setting this on any instance changes it for all of them.
        /// </summary>
        public override int DefaultRecordCount
        {
            get { return SmartKeyFobButtonTableInnerRecset._DefaultRecordCount; }
            set { SmartKeyFobButtonTableInnerRecset._DefaultRecordCount = value; }
        }
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        /// <summary>
        /// Each new record gets this recordset as its parent.
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
			return new SmartKeyFobButtonTableInner(this);
        }

        // This function initializes properties of the recordset
        internal void SetValues()
        {
            this._DynMax = -1;
            SingleInstance = false;
            UIName = AcgResources.ID_SMARTKEYFOBBUTTONTABLE;
            KeySeed = AcgResources.ID_FOBBUTTON;
            
            DataTransferOrder = 120;
        }
    }
}
