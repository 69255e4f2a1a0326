/*
 * Builds one container on first use of DependencyInjection, from the RegisterAttribute on types of
 * the assembly that defines it, so a class becomes resolvable by its key.
 */
using System;
using System.Reflection;

namespace Autofac
{
    public class RegisterAttribute : Attribute
    {
        public RegisterAttribute(Type serviceType, object key)
        {
            ServiceType = serviceType;
            Key = key;
        }

        public Type ServiceType { get; }
        public object Key { get; }
    }

    public static class DependencyInjection
    {
        // Every [Register] class of this assembly, as its ServiceType keyed by its Key.
        public static IContainer Container { get; } = Build();

        static IContainer Build()
        {
            var builder = new ContainerBuilder();
            foreach (var type in typeof(DependencyInjection).Assembly.GetTypes())
            {
                var register = type.GetCustomAttribute<RegisterAttribute>();
                if (register != null)
                {
                    // Registered only as a keyed service, so it must be resolved by key, and
                    // Autofac's default lifetime gives a new instance on each resolve.
                    builder.RegisterType(type).Keyed(register.Key, register.ServiceType);
                }
            }
            return builder.Build();
        }
    }
}
