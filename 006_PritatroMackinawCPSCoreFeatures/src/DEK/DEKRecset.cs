using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System;
using System.Runtime.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.DEK
{
    [Serializable]
    public class DEKRecset : Recordset
    {
        /// <summary>
        /// The record at an index, as its feature
        /// </summary>
        public new DEK this[int index]
        {
            get { return (DEK)base[index]; }
        }

        // Class constructor.
        public DEKRecset()
          : base("DEK")
        {
            // SetValues runs in both constructors, so a deserialized instance gets the same Id,
            // page path and transfer order as a new one.
            SetValues();
        }
        // Constructor to enable serialization.
        // All changes made to the class fields are serialized.
        public DEKRecset(SerializationInfo info, StreamingContext context)
          : base(info, context)
        {
            if (info == null)
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            // The null check on info comes before SetValues, so a missing serialization payload
            // fails fast instead of yielding a half-set recordset.
            SetValues();
        }

        public override FeatureNode CreateDefaultRecord()
        {
            return new DEK(this);
        }

        internal void SetValues()
        {
            Id = 2129;
            // Single instance: this recordset holds one DEK record, created by
            // CreateDefaultRecord.
            SingleInstance = true;
            UIPagePath = @"AllFeatures;Component\Radio Ergonomics Configuration\Controls\DEK\DEK.xaml";
            UIName = AcgResources.ID_DEK;
            DataTransferOrder = 15;
        }
    } // End "DEKRecset" class.
}
