using System;

namespace Pritatro.CommonCPS.RadioManagement.CommonBase
{
    /// <summary>
    /// EntitytMemberName is a mapping entity memeber name
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class EntitytMemberNameAttribute : System.Attribute
    {
        /// <summary>
        /// AllowMultiple is set, so one property can map to several entity member names with
        /// repeated attributes.
        /// </summary>
        public EntitytMemberNameAttribute(string entiytMemberName)
        {
            EntiytMemberName = entiytMemberName;
        }

        /// <summary>
        /// Entity Member name in MD
        /// </summary>
        public string EntiytMemberName { get; set; }

    }
}
