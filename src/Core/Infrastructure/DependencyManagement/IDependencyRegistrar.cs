using Autofac;
using Microsoft.Extensions.Configuration;
using RALVAVEX.Core.Configuration;

namespace RALVAVEX.Core.Infrastructure.DependencyManagement
{
    /// <summary>
    /// Registers services in the container
    /// </summary>
    public interface IDependencyRegistrar
    {
        /// <summary>
        /// Register services and interfaces
        /// </summary>
        void Register(ContainerBuilder builder, ITypeFinder typeFinder, RALVAVEXConfig config, IConfigurationRoot configuration);

        /// <summary>
        /// Gets order of this dependency registrar implementation
        /// </summary>
        int Order { get; }
    }
}
