// The host: registers the proxies, then greets each name given.
using Autofac;
using Microsoft.Extensions.Configuration;
using RALVAVEX.ApiProxy.Infrastructure;
using RALVAVEX.Core.Configuration;
using RALVAVEX.Core.Infrastructure;
using System;
using TELTATRA.Example.ApiProxy;

var builder = new ContainerBuilder();
new DependencyRegistrar().Register(builder, new AppDomainTypeFinder(), new RALVAVEXConfig(), new ConfigurationBuilder().Build());
using var container = builder.Build();
using var scope = container.BeginLifetimeScope();
var proxy = scope.Resolve<IGreetingProxy>();
foreach (var name in args)
{
    Console.WriteLine(proxy.Greet(name));
}
