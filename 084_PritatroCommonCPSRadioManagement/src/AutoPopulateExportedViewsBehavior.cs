namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    using System;
    using System.ComponentModel.Composition;
    using System.Linq;
    using Microsoft.Practices.Prism.Regions;

    /// <summary>
    /// The region behaviour (registered by the bootstrapper under its name) that puts every view
    /// exported with [ViewExport(RegionName = ...)] into the region of that name, when the region
    /// is made and again when the container's catalog brings new views.
    /// </summary>
    [Export(typeof(AutoPopulateExportedViewsBehavior))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class AutoPopulateExportedViewsBehavior : RegionBehavior, IPartImportsSatisfiedNotification
    {
        /// <summary>
        /// The views exported without a contract name; those exported under a name are reached by
        /// navigation instead.
        /// </summary>
        [ImportMany(AllowRecomposition = true)]
        public Lazy<object, IViewRegionRegistration>[] RegisteredViews { get; set; }

        protected override void OnAttach()
        {
            this.AddRegisteredViews();
        }

        public void OnImportsSatisfied()
        {
            this.AddRegisteredViews();
        }

        private void AddRegisteredViews()
        {
            if (this.Region == null || this.RegisteredViews == null)
            {
                return;
            }

            foreach (Lazy<object, IViewRegionRegistration> viewEntry in this.RegisteredViews)
            {
                if (viewEntry.Metadata.RegionName == this.Region.Name)
                {
                    object view = viewEntry.Value;
                    if (!this.Region.Views.Contains(view))
                    {
                        this.Region.Add(view);
                    }
                }
            }
        }
    }
}
