/*
 * Adds WriteTo.IikoSink() to Serilog configuration, registering the sink at Verbose so that no
 * level is filtered out at the sink itself.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using Serilog.Events;

namespace Plugin.Extension
{
	public static class LoggerSinkConfigurationExtensions
	{
		public static LoggerConfiguration IikoSink(
			this LoggerSinkConfiguration loggerConfiguration,
			IFormatProvider formatProvider = null)
		{
			return loggerConfiguration.Sink(new IikoSink(formatProvider), LogEventLevel.Verbose);
		}
	}
}
