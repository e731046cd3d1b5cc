using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Autofac;

namespace DependencyInjectionMainContainer
{
    /// <summary>
    /// The program's one container. Each part that is resolved through it ships an Autofac module
    /// that registers its classes and the services they take; the container is built from the
    /// modules of the assemblies loaded in the program, and built again once more of them are
    /// loaded (a plug-in is loaded by file name when it is first needed).
    /// </summary>
    public static class MainDependencyInjectionContainer
    {
        private static readonly object locker = new object();
        private static readonly HashSet<Assembly> moduleAssemblies = new HashSet<Assembly>();
        private static IContainer container;

        public static T GetInstance<T>()
        {
            return Container.Resolve<T>();
        }

        private static IContainer Container
        {
            get
            {
                lock (locker)
                {
                    List<Assembly> loaded = AppDomain.CurrentDomain.GetAssemblies().Where(HasModules).ToList();
                    if (container == null || loaded.Any(assembly => !moduleAssemblies.Contains(assembly)))
                    {
                        moduleAssemblies.UnionWith(loaded);
                        ContainerBuilder builder = new ContainerBuilder();
                        builder.RegisterAssemblyModules(moduleAssemblies.ToArray());
                        container = builder.Build();
                    }
                    return container;
                }
            }
        }

        /// <summary>
        /// Only assemblies that reference Autofac can hold modules; the others are not searched.
        /// </summary>
        private static bool HasModules(Assembly assembly)
        {
            return !assembly.IsDynamic && assembly.GetReferencedAssemblies().Any(name => name.Name == typeof(Autofac.Module).Assembly.GetName().Name);
        }
    }
}
