/*
 * Forwards each Serilog event to the host's PluginContext.Log, rendering the message with the
 * provider given at construction and choosing among Error, Info and Warn by level.
 */
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;
using System;


namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;


        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            // A null provider leaves formatting to the current culture.
            String message = logEvent.RenderMessage(_formatProvider);

            // Only Error events carry their exception to the host; other levels pass text alone.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
            }
            else if (logEvent.Level == LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
            }
            else
            {
                PluginContext.Log.Warn(message);
            }
        }
    }
}
