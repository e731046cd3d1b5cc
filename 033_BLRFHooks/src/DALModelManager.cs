using System;
using System.Collections.Generic;
using System.Linq;

namespace BL.RFHooks
{
    using System.Reflection;

    #region DALModelManager
    /// <summary>
    /// Exposes the data-model assembly, namespace and the key type names to the data layer.
    /// </summary>
    public abstract class DALModelManager : IRFHandler
    {
        /// <summary>
        /// This is a public static field, not a constant, so any code can reassign it and that
        /// changes Name for every instance.
        /// </summary>
        public static string DALModelManagerName = "DALModelManager";
        /// <summary>
        /// Get the List of Model Type from the specified Assembly
        /// the entity in the list include the class type which can be found 
        /// in the assembly, and derived from parent or its derived class
        /// </summary>
        /// <returns></returns>
        public abstract List<Type> GetDALModelTypes();
        public abstract Assembly GetDALModelAssembly();

        public abstract string GetDALModelNamespace();

        public abstract string GetConfigurationTypeName();

        public abstract string GetRadioTypeName();
        public string Name
        {
            get
            {
                return DALModelManagerName;
            }
        }
    }

    #endregion
}
