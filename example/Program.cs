// The host: sets up the log, registers the proxies, then greets each name given.
using Autofac;
using Microsoft.Extensions.Configuration;
using RALVAVEX.ApiProxy.Infrastructure;
using RALVAVEX.Core.Configuration;
using RALVAVEX.Core.Infrastructure;
using Serilog;
using System;
using TELTATRA.Example.ApiProxy;

// {Properties} prints the properties the log helper attaches, such as error type and code, after
// each message.
Log.Logger = new LoggerConfiguration().WriteTo.Console(outputTemplate: "[{Level:u3}] {Message:lj} {Properties}{NewLine}{Exception}").CreateLogger();
var builder = new ContainerBuilder();
new DependencyRegistrar().Register(builder, new AppDomainTypeFinder(), new RALVAVEXConfig(), new ConfigurationBuilder().Build());
using var container = builder.Build();
using var scope = container.BeginLifetimeScope();
var proxy = scope.Resolve<IGreetingProxy>();
// With no arguments, an error with no exception is logged and the loop below is skipped.
if (args.Length == 0)
{
    RALVAVEXApiProxyExceptionLog.LogError(null, "No name given");
}
foreach (var name in args)
{
    try
    {
        RALVAVEXApiProxyExceptionLog.LogInformation(proxy.Greet(name));
    }
    catch (ArgumentException ex)
    {
        // An empty argument makes Greet throw; this is logged and later names are still greeted.
        RALVAVEXApiProxyExceptionLog.LogError(ex, "Greeting failed");
    }
}
// Flushes so buffered events are written before exit.
Log.CloseAndFlush();
