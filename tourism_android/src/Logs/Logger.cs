/*
 * Writes log messages to Android logcat, using the category as the tag. Each message is wrapped in
 * a fixed marker prefix and suffix. When an exception is given, its message, source and stack
 * trace are appended, taken from the inner exception when there is one. IsEnabled reports only
 * Error as enabled, but Log does not consult it.
 */
using Microsoft.Extensions.Logging;
using System;

namespace tourism_android.Logs
{
    public class Logger : ILogger
    {
        string category = "";
        public Logger(LoggerProvider loggerProvider, string category)
        {
            this.Provider = loggerProvider;
            this.category = category;
        }

        public LoggerProvider Provider { get; private set; }

        public IDisposable BeginScope<TState>(TState state)
        {
            // Scopes go to the provider's shared scope provider, so every logger from one provider
            // shares them.
            return Provider.ScopeProvider.Push(state);
        }

        public bool IsEnabled(LogLevel logLevel)
        {
            if (logLevel == LogLevel.Error)
            {
                return true;
            }
            return false;
        }

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            var message = formatter(state, exception);
            if (exception.IsNull())
            {
                message = "welletec--" + message + "--welletec";
            }
            else
            {
                // When an inner exception exists, only its details are written; the outer
                // exception's message, source and trace are left out.
                if (exception.InnerException.IsNull())
                {
                    message = "welletec--" + message + ";(" + exception.Message + ",源:" + exception.Source + ",跟踪:" + exception.StackTrace + ")--welletec";
                }
                else
                {
                    message = "welletec--" + message + ";(" + exception.InnerException.Message + ",源:" + exception.InnerException.Source + ",跟踪:" + exception.InnerException.StackTrace + ")--welletec";
                }
            }
            // Trace and Critical reach the default branch, so they are not written, nor is None.
            switch (logLevel)
            {
                case LogLevel.Debug:
                    Android.Util.Log.Debug(category, message);
                    break;
                case LogLevel.Error:
                    Android.Util.Log.Error(category, message);
                    break;
                case LogLevel.Information:
                    Android.Util.Log.Info(category, message);
                    break;
                case LogLevel.None:
                    break;
                case LogLevel.Warning:
                    Android.Util.Log.Warn(category, message);
                    break;
                default:
                    break;
            }
        }
    }
}
