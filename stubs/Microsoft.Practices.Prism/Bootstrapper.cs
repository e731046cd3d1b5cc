// Stand-in for the start-up pieces of the composite application library, version 4 (assembly
// Microsoft.Practices.Prism, not served): the bootstrapper base with the steps every bootstrapper
// shares, the logger it writes its progress to, and the module interface whose exports it
// initializes last.
using System.Diagnostics;
using System.Windows;
using Microsoft.Practices.Prism.Logging;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.ServiceLocation;

namespace Microsoft.Practices.Prism
{
    /// <summary>
    /// Sets the application going; a container-specific subclass runs the steps in order.
    /// </summary>
    public abstract class Bootstrapper
    {
        protected ILoggerFacade Logger { get; set; }

        /// <summary>
        /// The shell that CreateShell returned; null when it declined.
        /// </summary>
        public DependencyObject Shell { get; protected set; }

        public abstract void Run();

        protected virtual ILoggerFacade CreateLogger()
        {
            return new TextLogger();
        }

        /// <summary>
        /// The behaviours every new region gets; a subclass adds its own to what this returns.
        /// </summary>
        protected virtual IRegionBehaviorFactory ConfigureDefaultRegionBehaviors()
        {
            return ServiceLocator.Current.GetInstance<IRegionBehaviorFactory>();
        }

        protected abstract DependencyObject CreateShell();

        protected abstract void InitializeModules();
    }
}

namespace Microsoft.Practices.Prism.Logging
{
    public enum Category
    {
        Debug,
        Exception,
        Info,
        Warn
    }

    public enum Priority
    {
        None,
        High,
        Medium,
        Low
    }

    public interface ILoggerFacade
    {
        void Log(string message, Category category, Priority priority);
    }

    /// <summary>
    /// Writes each entry to the trace listeners.
    /// </summary>
    public class TextLogger : ILoggerFacade
    {
        public void Log(string message, Category category, Priority priority)
        {
            Trace.WriteLine(string.Format("{0}. Priority: {1}. {2}", category.ToString().ToUpperInvariant(), priority, message));
        }
    }
}

namespace Microsoft.Practices.Prism.Modularity
{
    /// <summary>
    /// A module that the bootstrapper initializes once the shell is up.
    /// </summary>
    public interface IModule
    {
        void Initialize();
    }
}
