/*
 * Makes the test class a Serilog sink that collects events, sends three calls through the log
 * helper and checks each event's level, exception, rendered text and its two scalar properties.
 */
using RALVAVEX.ApiProxy.Infrastructure;
using Serilog;
using Serilog.Core;
using Serilog.Events;
using System;
using System.Collections.Generic;
using Xunit;

namespace TELTATRA.ApiProxy.Tests
{
    public class RALVAVEXApiProxyExceptionLogTests : ILogEventSink
    {
        private readonly List<LogEvent> events = new List<LogEvent>();

        public void Emit(LogEvent logEvent) => events.Add(logEvent);

        [Fact]
        public void LogsErrorsAndInformationWithErrorTypeAndCode()
        {
            // The helper writes to the static Log.Logger, so it is pointed at this sink before any
            // call.
            Log.Logger = new LoggerConfiguration().WriteTo.Sink(this).CreateLogger();
            var ex = new ArgumentException("bad");
            RALVAVEXApiProxyExceptionLog.LogError(ex, "greet");
            RALVAVEXApiProxyExceptionLog.LogError(null, "none");
            RALVAVEXApiProxyExceptionLog.LogInformation("Hello");

            // With an exception, its message is appended after a comma: "greet" and "bad" render
            // as "RALVAVEX.Infrastructure ApiProxy greet,ExceptionError:bad".
            Check(events[0], LogEventLevel.Error, ex, "RALVAVEX.Infrastructure", "greet,ExceptionError:bad");
            Check(events[1], LogEventLevel.Error, null, "RALVAVEX.Infrastructure", "none");
            // Information events carry a different error type than errors.
            Check(events[2], LogEventLevel.Information, null, "RALVAVEX.ApiProxy", "Hello");
        }

        private static void Check(LogEvent e, LogEventLevel level, Exception ex, string errorType, string message)
        {
            Assert.Equal(level, e.Level);
            Assert.Same(ex, e.Exception);
            Assert.Equal(errorType + " ApiProxy " + message, e.RenderMessage());
            Assert.Equal(errorType, ((ScalarValue)e.Properties["ralvavexErrorType"]).Value);
            Assert.Equal("ApiProxy", ((ScalarValue)e.Properties["ralvavexErrorCode"]).Value);
        }
    }
}
