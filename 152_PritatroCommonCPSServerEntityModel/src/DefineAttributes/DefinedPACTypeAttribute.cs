using System;

namespace Pritatro.CommonCPS.Server.EntityModel.DefineAttributes
{
    /// <summary>
    /// Marks a product family that a PAC serves on its own, and names that PAC.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class DefinedPACTypeAttribute : Attribute
    {
        public DefinedPACTypeAttribute(PACType pacType)
        {
            this.PACType = pacType;
        }

        public PACType PACType { get; private set; }
    }
}
