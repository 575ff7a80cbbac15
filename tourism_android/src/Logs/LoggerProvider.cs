/*
 * Creates one Logger per category name and caches it, and shares one external scope provider among
 * all of them.
 */
using Microsoft.Extensions.Logging;

namespace tourism_android.Logs
{
    public class LoggerProvider : ILoggerProvider, ISupportExternalScope
    {
        IExternalScopeProvider externalScopeProvider;

        System.Collections.Concurrent.ConcurrentDictionary<string, ILogger> loggers= new System.Collections.Concurrent.ConcurrentDictionary<string, ILogger>();

        public LoggerProvider()
        {
            externalScopeProvider = new LoggerExternalScopeProvider();
        }


        public ILogger CreateLogger(string categoryName)
        {
           // The same name returns the same instance. Under concurrent calls the factory may run
           // more than once, but only one logger is stored and returned.
           return loggers.GetOrAdd(categoryName, (name) =>
            {
                return new Logger(this, name);
            });
        }

        public void Dispose()
        {
            // Only empties the cache; loggers already handed out keep working.
            loggers.Clear();
        }

        public void SetScopeProvider(IExternalScopeProvider scopeProvider)
        {
            // Loggers read ScopeProvider on each BeginScope, so a replacement also applies to
            // loggers created earlier.
            externalScopeProvider = scopeProvider;
        }

        public IExternalScopeProvider ScopeProvider { get { return externalScopeProvider; } }
    }
}
