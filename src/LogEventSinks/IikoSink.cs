/*
 * Forwards each Serilog event to the host's PluginContext.Log, choosing Error, Info or Warn from
 * the event level.
 */
using System;
using Resto.Front.Api;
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

			// Only Error is checked together with an exception; Fatal, Warning, Debug and Verbose
			// events all fall through to Warn, so a Fatal event with an exception loses that
			// exception.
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
