/*
 * Runs the registrar over every assembly loaded in the app domain, then checks that the sample
 * proxy resolves to one instance per lifetime scope while the sample service and the framework's
 * IWebProxy stay unregistered.
 */
using Autofac;
using Microsoft.Extensions.Configuration;
using RALVAVEX.ApiProxy.Infrastructure;
using RALVAVEX.Core.Configuration;
using RALVAVEX.Core.Infrastructure;
using System.Net;
using Xunit;

namespace TELTATRA.ApiProxy.Tests
{
    public class DependencyRegistrarTests
    {
        public interface ISampleProxy { }
        public class SampleProxy : ISampleProxy { }
        public interface ISampleService { }
        public class SampleService : ISampleService { }

        [Fact]
        public void RegistersProxiesOfMatchingAssembliesOncePerLifetimeScope()
        {
            // Referencing WebProxy loads its framework assembly, so the scan sees it and the last
            // assertion means something.
            _ = typeof(WebProxy);
            var builder = new ContainerBuilder();
            new DependencyRegistrar().Register(builder, new AppDomainTypeFinder(), new RALVAVEXConfig(), new ConfigurationBuilder().Build());
            using var container = builder.Build();
            using var first = container.BeginLifetimeScope();
            using var second = container.BeginLifetimeScope();

            var proxy = first.Resolve<ISampleProxy>();
            Assert.Same(proxy, first.Resolve<ISampleProxy>());
            // A second scope gets its own instance.
            Assert.NotSame(proxy, second.Resolve<ISampleProxy>());
            Assert.False(container.IsRegistered<ISampleService>());
            Assert.False(container.IsRegistered<IWebProxy>());
        }
    }
}
