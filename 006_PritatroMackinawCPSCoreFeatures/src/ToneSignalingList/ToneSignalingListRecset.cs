/*
 * Holds the Tone Signaling List records. Its Id, 4156, is the one the table page in
 * ToneSignalingListTbl.xaml.cs looks it up by, and its UIPagePath points at that page.
 * CreateDefaultRecord makes new records as ToneSignalingList nodes, and Min, Max and MaxPool bound
 * their count. SetValues, called last by both constructors, fixes these settings on every
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
namespace Pritatro.MackinawCPS.CoreFeatures.ToneSignalingList
{
    [Serializable()]
    public class ToneSignalingListRecset : Recordset
    {
        public ToneSignalingListRecset()
            : base(AcgResources.ID_TONESIGNALINGLIST,AcgResources.ID_TONELIST)
        {
            SetValues();
        }
        public ToneSignalingListRecset(SerializationInfo info, StreamingContext context)
              : base(info, context)
        {
            if (info == null)
            {
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            }
            SetValues();
        }

        /// <summary>
        /// Equal to int.MaxValue, the largest value the int property can return.
        /// </summary>
        public static int _MaxPool = 2147483647;
        public static int _Max = 5000;
        public static int _Min = 1;//As Per Software Requirements Document , Minimum records in "Tone Signaling List" is "1".
        public int _DynMax = -1;
        public override int MaxPool
        {
            get { return _MaxPool; }
        }
        public override int Max
        {
            get
            {
                if (_DynMax == -1)
                    return _Max;
                else
                    return _DynMax;

            }
            set { _DynMax = value; }
        }
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        public override int Min
        {
            get
            {
                return _Min;
            }
            // Min can be set here, but the setter writes the static _Min, so the new minimum
            // applies to every ToneSignalingListRecset, not only this one.
            set
            {
                _Min = value;

            }

        }


        public override FeatureNode CreateDefaultRecord()
        {
            return new ToneSignalingList(this);
        }
        internal void SetValues()
        {
            _DynMax = -1;
            Id = 4156;
            SingleInstance = false;
            UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Tone Signaling Configuration\\Tone Signaling List\\ToneSignalingListTbl.xaml";
            UIName = AcgResources.ID_TONESIGNALINGLIST;
            KeySeed = AcgResources.ID_TONELIST;
            DataTransferOrder = 1000;
        }
    }
}
