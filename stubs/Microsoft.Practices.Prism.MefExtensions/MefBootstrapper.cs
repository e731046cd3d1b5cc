// Stand-in for the MEF bootstrapper of the composite application library, version 4 (assembly
// Microsoft.Practices.Prism.MefExtensions, not served). Run takes the steps in order: logger,
// aggregate catalog (filled by the subclass), container over it with the library's services
// exported, the service locator pointed at the container, region behaviours, shell (given the
// region manager) and modules.
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Windows;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Logging;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.ServiceLocation;

namespace Microsoft.Practices.Prism.MefExtensions
{
    public abstract class MefBootstrapper : Bootstrapper
    {
        protected AggregateCatalog AggregateCatalog { get; set; }

        protected CompositionContainer Container { get; set; }

        public override void Run()
        {
            this.Logger = this.CreateLogger();
            this.Logger.Log("Configuring the aggregate catalog.", Category.Debug, Priority.Low);
            this.AggregateCatalog = this.CreateAggregateCatalog();
            this.ConfigureAggregateCatalog();

            this.Logger.Log("Creating and configuring the container.", Category.Debug, Priority.Low);
            this.Container = this.CreateContainer();
            this.ConfigureContainer();
            this.ConfigureServiceLocator();

            this.Logger.Log("Configuring the default region behaviors.", Category.Debug, Priority.Low);
            this.ConfigureDefaultRegionBehaviors();

            this.Logger.Log("Creating the shell.", Category.Debug, Priority.Low);
            this.Shell = this.CreateShell();
            if (this.Shell != null)
            {
                RegionManager.SetRegionManager(this.Shell, this.Container.GetExportedValue<IRegionManager>());
            }

            this.Logger.Log("Initializing the modules.", Category.Debug, Priority.Low);
            this.InitializeModules();
            this.Logger.Log("Bootstrapper sequence completed.", Category.Debug, Priority.Low);
        }

        protected virtual AggregateCatalog CreateAggregateCatalog()
        {
            return new AggregateCatalog();
        }

        protected virtual void ConfigureAggregateCatalog()
        {
        }

        protected virtual CompositionContainer CreateContainer()
        {
            return new CompositionContainer(this.AggregateCatalog);
        }

        /// <summary>
        /// Exports the bootstrapper's logger and catalog and one instance of each library service.
        /// </summary>
        protected virtual void ConfigureContainer()
        {
            this.Container.ComposeExportedValue<ILoggerFacade>(this.Logger);
            this.Container.ComposeExportedValue(this.AggregateCatalog);
            this.Container.ComposeExportedValue<IEventAggregator>(new EventAggregator());
            this.Container.ComposeExportedValue<IRegionManager>(new RegionManager());
            this.Container.ComposeExportedValue<IRegionBehaviorFactory>(new RegionBehaviorFactory());
            this.Container.ComposeExportedValue<IServiceLocator>(new MefServiceLocatorAdapter(this.Container));
        }

        protected virtual void ConfigureServiceLocator()
        {
            IServiceLocator serviceLocator = this.Container.GetExportedValue<IServiceLocator>();
            ServiceLocator.SetLocatorProvider(() => serviceLocator);
        }

        protected override void InitializeModules()
        {
            foreach (IModule module in this.Container.GetExportedValues<IModule>())
            {
                module.Initialize();
            }
        }
    }

    /// <summary>
    /// Resolves through a MEF container: the export of the type's contract, or of the key when
    /// one is given.
    /// </summary>
    public class MefServiceLocatorAdapter : IServiceLocator
    {
        private readonly CompositionContainer compositionContainer;

        public MefServiceLocatorAdapter(CompositionContainer compositionContainer)
        {
            this.compositionContainer = compositionContainer;
        }

        public object GetInstance(Type serviceType, string key)
        {
            var exports = this.compositionContainer.GetExports(serviceType, null, key).ToList();
            if (exports.Count == 0)
            {
                throw new InvalidOperationException(string.Format("Nothing is exported as {0}{1}.", serviceType.Name, key == null ? string.Empty : " under " + key));
            }
            return exports.Single().Value;
        }

        public TService GetInstance<TService>()
        {
            return (TService)this.GetInstance(typeof(TService), null);
        }
    }
}
