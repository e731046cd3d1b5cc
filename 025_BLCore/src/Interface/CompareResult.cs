/*
 * Holds one changed node found by comparison with a backup: the node plus its old and new property
 * values keyed by name, with selection and field-property members.
 */
using BL.Core.Interface;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BL.Core.Interface
{
    [DataContract(IsReference = true)]
    public class CompareResult
    {
        [DataMember]
        public INode Node;
        [DataMember]
        public IDictionary<string, object> OldValues;
        [DataMember]
        public IDictionary<string, object> NewValues;
        [DataMember]
        public IDictionary<string, bool> SelValues;

        [DataMember]
        public IList<FieldProperty> LstFieldProp;
    }
}
