namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    using System;
    using System.ComponentModel.Composition;

    /// <summary>
    /// Export view with Custom View Registration
    /// https://compositewpf.codeplex.com/wikipage?title=View%20Discovery&referringTitle=Documentation
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    [MetadataAttribute]
    public sealed class ViewExportAttribute : ExportAttribute, IViewRegionRegistration
    {
        /// <summary>
        /// Initializes a new instance of the ViewExportAttribute class.
        /// </summary>
        public ViewExportAttribute()
            : base(typeof(object))
        {
        }

        /// <summary>
        /// Initializes a new instance of the ViewExportAttribute class.
        /// </summary>
        /// <param name="viewName">View Name</param>
        public ViewExportAttribute(string viewName)
            : base(viewName, typeof(object))
        {
        }

        /// <summary>
        /// Gets View Name
        /// </summary>
        public string ViewName
        {
            // The view name is the MEF contract name. With the parameterless constructor there is
            // no explicit contract name, so views that need to be found by name must use the
            // string constructor.
            get { return this.ContractName; }
        }

        /// <summary>
        /// Gets or sets Region Name 
        /// </summary>
        public string RegionName { get; set; }
    }
}
