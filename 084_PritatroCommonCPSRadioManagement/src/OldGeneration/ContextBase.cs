using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.ViewModel;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Server;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels
{
    /// <summary>
    /// What an older screen (131) shows: the service it reads through and the commands its view
    /// binds.
    /// </summary>
    public interface IContext
    {
        IService Service { get; }

        CommandProxy CommandProxy { get; }
    }

    public abstract class ContextBase : NotificationObject, IContext
    {
        protected ContextBase(IService service, CommandProxy commandProxy)
        {
            Service = service;
            CommandProxy = commandProxy;
        }

        public IService Service { get; private set; }

        public CommandProxy CommandProxy { get; private set; }
    }

    /// <summary>
    /// The view model of an older screen: its context, service, events and regions.
    /// </summary>
    public abstract class ViewModelBase : NotificationObject
    {
        protected ViewModelBase(IContext context, IEventAggregator eventAggregator, IRegionManager regionManager, IService service)
        {
            Context = context;
            EventAggregator = eventAggregator;
            RegionManager = regionManager;
            Service = service;
        }

        public IContext Context { get; private set; }

        protected IEventAggregator EventAggregator { get; private set; }

        protected IRegionManager RegionManager { get; private set; }

        protected IService Service { get; private set; }
    }
}

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.Services
{
    /// <summary>
    /// A service of an older screen, which reads and changes its data on the RM server.
    /// </summary>
    public interface IService
    {
    }

    public abstract class ServiceBase : IService
    {
        protected ServiceBase(IEventAggregator eventAggregator, IServerAccessor serverAccessor)
        {
            EventAggregator = eventAggregator;
            ServerAccessor = serverAccessor;
        }

        protected IEventAggregator EventAggregator { get; private set; }

        protected IServerAccessor ServerAccessor { get; private set; }
    }
}
