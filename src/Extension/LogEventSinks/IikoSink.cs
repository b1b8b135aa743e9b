/*
 * Routes Serilog events to the Resto.Front.Api plugin log, rendering each message with the
 * optional format provider and mapping its level to Error, Info or Warn.
 */
using System;
using Serilog.Context;
using Serilog.Core;
using Serilog.Events;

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
            var message = logEvent.RenderMessage(_formatProvider);

            // Error and Fatal pass their exception along only when one is attached; otherwise the
            // next branch logs the message alone.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                Resto.Front.Api.PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }

            if (logEvent.Level >= LogEventLevel.Error)
            {
                Resto.Front.Api.PluginContext.Log.Error(message);
                return;
            }

            if (logEvent.Level == LogEventLevel.Information)
            {
                Resto.Front.Api.PluginContext.Log.Info(message);
                return;
            }

            // Verbose, Debug and Warning all end here as Warn.
            Resto.Front.Api.PluginContext.Log.Warn(message);
        }
    }
}
