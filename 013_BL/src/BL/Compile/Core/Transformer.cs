namespace BL.Compile.Core
{
    #region Using Directives

    using System.Diagnostics.Contracts;
    using BL.Compile.Core.Ish;
    using BL.Compile.Core.Interface;

    #endregion Using Directives

    /// <summary>
    /// Base class for Packer and Unpacker classes.
    /// Used to host common properties and field
    /// </summary>
    public class Transformer
    {
        /// <summary>
        /// Class for tracing, logging and debugging information.
        /// </summary>
        protected IContextHelper contextHelper = null;

        /// <summary>
        /// Big endian by default.
        /// </summary>
        protected bool isBigEndian = true;

        /// <summary>
        /// The boolean flag is default 'true'.
        /// </summary>
        protected bool validateChecksum = true;
    }
}
