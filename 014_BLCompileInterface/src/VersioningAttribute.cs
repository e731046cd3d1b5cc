/*
 * Abstract base for attributes that carry a version string and a product family, with each
 * subclass supplying its own identifier.
 */
using System;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Interface
{
    public abstract class VersioningAttribute : Attribute
    {
        #region Properties
        /// <summary>
        /// Get/set Ver
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Unique identifier 
        /// </summary>
        public abstract string Identifier { get; }

        /// <summary>
        /// Get/Set Product Family
        /// </summary>
        public ProductFamily ProductFamily { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Both values are stored exactly as passed, with no checks, so a null version is kept;
        /// derived attributes must supply them through this constructor.
        /// </summary>
        public VersioningAttribute(string ver, ProductFamily prodF)
        {
            Version = ver;
            ProductFamily = prodF;
        }
        #endregion
    }
}
