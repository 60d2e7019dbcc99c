using RALVAVEX.Core.Infrastructure;
using System;

namespace RALVAVEX.ApiProxy.Infrastructure
{
    /// <summary>
    /// Static helper whose entries all carry the ralvavexErrorType and ralvavexErrorCode properties,
    /// so log sinks can filter on them.
    /// </summary>
    public class RALVAVEXApiProxyExceptionLog
    {

        /// <summary>
        /// Error
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="message"></param>
        public static void LogError(Exception ex, string message)
        {
            // With a null exception, only the prefixed message is logged and no exception detail
            // is attached.
            if (ex != null)
            {
                // The exception message is also appended to the text, so it appears even where
                // sinks drop the exception object.
                Serilog.Log.ForContext<RALVAVEXApiProxyExceptionLog>().ForContext("ralvavexErrorType", "RALVAVEX.Infrastructure", true)
                            .ForContext("ralvavexErrorCode", "ApiProxy", true)
                            .Error(ex, "RALVAVEX.Infrastructure ApiProxy " + message + ",ExceptionError:" + ex.Message);
            }
            else
            {
                Serilog.Log.ForContext<RALVAVEXApiProxyExceptionLog>().ForContext("ralvavexErrorType", "RALVAVEX.Infrastructure", true)
                            .ForContext("ralvavexErrorCode", "ApiProxy", true)
                            .Error("RALVAVEX.Infrastructure ApiProxy " + message);

            }
        }

        /// <summary>
        /// Information
        /// </summary>
        /// <param name="message"></param>
        public static void LogInformation(string message)
        {
            // Information entries use the error type "RALVAVEX.ApiProxy" rather than
            // "RALVAVEX.Infrastructure", which keeps them separable from errors.
            Serilog.Log.ForContext<RALVAVEXApiProxyExceptionLog>().ForContext("ralvavexErrorType", "RALVAVEX.ApiProxy", true)
                .ForContext("ralvavexErrorCode", "ApiProxy", true)
                .Information("RALVAVEX.ApiProxy ApiProxy " + message);
        }
    }
}
