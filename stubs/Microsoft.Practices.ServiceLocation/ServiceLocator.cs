// Stand-in for the service locator library 1.x (assembly Microsoft.Practices.ServiceLocation; the
// served 2.0.5 renamed its namespace). It holds only what the client calls: the locator interface
// and the static ServiceLocator.Current, which the bootstrapper points at its container.
using System;

namespace Microsoft.Practices.ServiceLocation
{
    /// <summary>
    /// Resolves instances from the container behind it.
    /// </summary>
    public interface IServiceLocator
    {
        /// <summary>
        /// The instance exported as <paramref name="serviceType"/>, under <paramref name="key"/>
        /// when one is given.
        /// </summary>
        object GetInstance(Type serviceType, string key);

        TService GetInstance<TService>();
    }

    /// <summary>
    /// Hands out the locator that the provider set by <see cref="SetLocatorProvider"/> returns.
    /// </summary>
    public delegate IServiceLocator ServiceLocatorProvider();

    public static class ServiceLocator
    {
        private static ServiceLocatorProvider currentProvider;

        /// <summary>
        /// The current locator; null until a provider is set.
        /// </summary>
        public static IServiceLocator Current
        {
            get { return currentProvider == null ? null : currentProvider(); }
        }

        public static void SetLocatorProvider(ServiceLocatorProvider newProvider)
        {
            currentProvider = newProvider;
        }
    }
}
