namespace BL.Core
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Shared, serializable configuration for a reference field; IsReference keeps object identity
    /// when the same instance is reached more than once in a serialized graph.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class BLReferFieldConstData
    {
        [DataMember]
        //This is sub set names of the multiple selection point at referred set.
        public IList<string> _AvaiRefSetTypeList = new List<string>();

        [DataMember]
        //a bool. if all set types in refered is all same
        public bool _GlobalRefer = false;

        /// <summary>
        /// Null until configured, so readers must handle a missing master path.
        /// </summary>
        [DataMember]
        /// <summary>
        /// Config the master field, if RefSetType like "AID:BID:CID", the BID shall relay on AID? and CID shall relay on BID?
        /// </summary>
        public IList<string> _masterFieldPath = null;
    }
}
