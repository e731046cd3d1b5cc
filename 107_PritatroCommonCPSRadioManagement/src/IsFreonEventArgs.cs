/*
 * Carries a model number to a handler that sets IsFreon for it. The model number can be replaced
 * after construction, and IsFreon is false until assigned.
 */
using System;
using System.Runtime.Serialization;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Serializable]
    [DataContract]
    public class IsFreonEventArgs : EventArgs
    {
        [DataMember]
        private string modelNumber;

        public IsFreonEventArgs(string modelNumber)
        {
            this.modelNumber = modelNumber;
        }

        public string ModelNumber
        {
            get
            {
                return modelNumber;
            }
            set
            {
                modelNumber = value;
            }
        }

        [DataMember]
        public bool IsFreon { get; set; }
    }
}
