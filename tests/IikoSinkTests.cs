/*
 * Checks how the sink maps Serilog levels onto the host log by capturing console output, which the
 * host log writes to, and comparing exact lines. HostLog builds a fresh verbose, German-culture
 * logger for each call.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
	public class IikoSinkTests
	{
		private static string HostLog(Action<ILogger> write)
		{
			// Pinning NewLine to \n keeps the expected strings the same on every platform.
			var output = new StringWriter { NewLine = "\n" };
			Console.SetOut(output);
			write(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(new CultureInfo("de-DE")).CreateLogger());
			return output.ToString();
		}

		[Fact]
		public void InformationReachesHostLogAsInfoInGivenCulture()
		{
			// German culture writes 12.5m with a decimal comma, giving 12,5.
			Assert.Equal("INFO Total 12,5\n", HostLog(log => log.Information("Total {Total}", 12.5m)));
		}

		[Fact]
		public void ErrorPassesItsExceptionWhenItHasOne()
		{
			Assert.Equal("ERROR a InvalidOperationException: x\nERROR b\n", HostLog(log =>
			{
				log.Error(new InvalidOperationException("x"), "a");
				log.Error("b");
			}));
		}

		[Fact]
		public void VerboseAndFatalLandInWarnWithoutException()
		{
			Assert.Equal("WARN v\nWARN f\n", HostLog(log =>
			{
				log.Verbose("v");
				log.Fatal(new InvalidOperationException("x"), "f");
			}));
		}
	}
}
