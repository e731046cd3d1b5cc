/*
 * Holds one registry entry built by SC_Manager.Init: the reflected method, its identifier and its
 * version sections.
 */
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;
using System.Reflection;

namespace SharedUtility
{
    internal class SharedConstraintMethodInfo
    {
        internal SharedConstraintMethodInfo()
        {
            // Starting with an empty list lets Init add sections directly, and an entry that gets
            // none counts as a default.
            List_ProductCPVersion = new List<ProductCPVersionSection>();
        }
        #region Properties
        internal List<ProductCPVersionSection> List_ProductCPVersion { get; set; }
        internal string ConstraintID { get; set; }
        internal MethodInfo methodInfo { get; set; }
        #endregion
    }
}
