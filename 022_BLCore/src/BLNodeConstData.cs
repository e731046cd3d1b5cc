/*
 * Holds the settings of one node as public fields, with no methods, so callers read and write them
 * directly. Construction gives each field the default shown beside it.
 */
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BL.Core
{
    /// <summary>
    /// With IsReference set, the data-contract serializer writes each instance once and refers back
    /// to it, so objects shared or cycling through these fields keep their identity.
    /// </summary>
    [System.Serializable]
    [DataContract(IsReference = true)]
    public class BLNodeConstData
    {
        [DataMember]
        public string _Name = string.Empty;

        [DataMember]
        public bool _Visible = true;

        [DataMember]
        public bool _Applicable = true;

        [DataMember]
        public bool _PackPBAUsed = true;

        [DataMember]
        public bool _IsVirtual = false;

        [DataMember]
        public bool _IsRadioSpecific = false;

        [DataMember]
        public string _UIName = string.Empty;

        [DataMember]
        public ProductFamily _UsedProductFamily = default(ProductFamily);

        /// <summary>
        /// Starts null, unlike the dictionary below, so readers must check before use.
        /// </summary>
        [DataMember]
        public IList<KeyValuePair<string, ConsMethodInfo>> _ConsData = null;

        /// <summary>
        /// DataContractSerializer does not run constructors or initializers, so a deserialized
        /// instance lacking this member holds null here.
        /// </summary>
        [DataMember]
        public Dictionary<string, List<ConsMethodInfo>> _consDataHighPerformance = new Dictionary<string, List<ConsMethodInfo>>();

        [DataMember]
        public List<string> senstiveDepSet = null;

        [DataMember]
        public bool PossibleFamilyTieredOut = false;

        [DataMember]
        public bool PossibleMVOStaticTieredOut = false;

        [DataMember]
        public bool PossibleMVOTieredOutOnlyByOptions = false;

        [DataMember]
        public bool _TieredOut = false;

        [DataMember]
        public string _OriginalVersion = string.Empty;

        [DataMember]
        public bool _bTriggerSensitive = false;
    }
}
