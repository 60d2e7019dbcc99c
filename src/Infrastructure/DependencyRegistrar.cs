using Autofac;
using RALVAVEX.Core.Configuration;
using RALVAVEX.Core.Infrastructure;
using RALVAVEX.Core.Infrastructure.DependencyManagement;
using RALVAVEX.Utility.Helpers;
using Microsoft.Extensions.Configuration;
using System.Linq;

namespace RALVAVEX.ApiProxy.Infrastructure
{
    /// <summary>
    /// 依赖注入
    /// </summary>
    public class DependencyRegistrar : IDependencyRegistrar
    {
        /// <summary>
        /// Register services and interfaces
        /// </summary>
        /// <param name="builder">Container builder</param>
        /// <param name="typeFinder">Type finder</param>
        /// <param name="config">Config</param>
        /// <param name="configuration">Configuration</param>
        public virtual void Register(ContainerBuilder builder, ITypeFinder typeFinder, RALVAVEXConfig config, IConfigurationRoot configuration)
        {
            // Only assemblies whose name matches this pattern are scanned. The regex is unanchored
            // at the end and its dots match any character, so a name like TELTATRAxApiProxyTests
            // also matches.
            var assemblies = typeFinder.GetAssemblies().Where(r => RegexHelper.IsMatch(r.GetName().Name, @"^TELTATRA.*.ApiProxy")).ToArray();

            // Every type in those assemblies whose name ends in "Proxy" is exposed under all of
            // its interfaces, with one instance per lifetime scope. A matching class with no
            // interfaces is registered but can't be resolved.
            builder.RegisterAssemblyTypes(assemblies).Where(t => t.Name.EndsWith("Proxy")).AsImplementedInterfaces()
                .InstancePerLifetimeScope();
        }

        /// <summary>
        /// Gets order of this dependency registrar implementation
        /// </summary>
        public int Order => 0;
    }
}
