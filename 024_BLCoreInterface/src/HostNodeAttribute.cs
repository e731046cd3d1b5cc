using System;
using System.Runtime.Serialization;

namespace BL.Core.Interface
{
    /// <summary>
    /// Specifies a Host Node attribute which can be associated with any constraint. The sub item specified in host node
    /// argument should be found in the same set where the constraint is defined.
    /// Property Enforced specifies if the host field (specified in argument 2) is to be enforced.
    /// Property Overwritable specifies if the host field (specified in argument 2) can be overwritted.
    /// </summary>
    [DataContractAttribute(IsReference = true)]
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class HostNodeAttribute : Attribute
    {
        #region Declarations

        /// <summary>
        /// Starts as string.Empty rather than null, so a check for no trigger must compare with
        /// empty.
        /// </summary>
        [DataMemberAttribute]
        private string _triggerName = string.Empty;

        /// <summary>
        /// -1 is the value until RecordPos is set.
        /// </summary>
        [DataMemberAttribute]
        private int _recordPos = -1;

        #endregion

        #region Constructor
        /// <summary>
        /// AllowMultiple is true, so one method may carry several host nodes. Inherited is true, so
        /// overrides see them too. Enforced and Overwritable can be set as named arguments where
        /// the attribute is applied.
        /// </summary>
        public HostNodeAttribute(string conType, string fieldName)
        {
            ConType = conType;
            FieldName = fieldName;
        }
        #endregion

        #region Public Members

        /// <summary>
        /// Specifies HostNode constraint type
        /// </summary>
        [DataMemberAttribute]
        public string ConType { get; set; }

        /// <summary>
        /// Specifies Field name on which this constraint should be enforced
        /// </summary>
        [DataMemberAttribute]
        public string FieldName { get; set; }

        /// <summary>
        /// Specifies whether host field to be enforced or not. Default is true.
        /// </summary>
        [DataMemberAttribute]
        public bool Enforced = true;

        /// <summary>
        /// Specifies whether host field can be overwritable or not. Default is false.
        /// </summary>
        [DataMemberAttribute]
        public bool Overwritable = false;

        /// <summary>
        /// Sets the start record number to constrain on
        /// </summary>
        public int RecordPos
        {
            // RecordPos and Trigger have no DataMember of their own; their backing fields carry
            // them when serialized.
            get { return _recordPos; }
            set { _recordPos = value; }
        }

        /// <summary>
        /// Sets the method name on which host field has to be constrained.
        /// It is empty for index based constraints (as there is no trigger for this)
        /// </summary>
        public string Trigger
        {
            get { return _triggerName; }
            set { _triggerName = value; }
        }
        #endregion
    }
}
