/*
 * Carries a product family, a model number and a CFS string to a handler that answers through
 * IsIncludeEqual, which is false by default. All four members stay settable after construction.
 */
using System;
using System.Runtime.Serialization;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class FirmwareUpgradeIncludeEqualEventArgs : EventArgs
    {
        public FirmwareUpgradeIncludeEqualEventArgs(int productFamily, string modelNumber, string cfs)
        {
            this.ProductFamily = productFamily;
            this.ModelNumber = modelNumber;
            this.CFS = cfs;
        }

        [DataMember]
        public int ProductFamily { get; set; }

        [DataMember]
        public string ModelNumber {get;set;}

        [DataMember]
        public string CFS { get; set; }
        [DataMember]
        public bool IsIncludeEqual { get; set; }
    }
}
