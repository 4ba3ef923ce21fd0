// Stand-in for the iikoFront host's plug-in API: its log writes each call to the console as one line.
using System;

namespace Resto.Front.Api
{
	public static class PluginContext
	{
		public static HostLog Log { get; } = new HostLog();
	}

	public class HostLog
	{
		public void Error(string message)
		{
			Console.WriteLine("ERROR " + message);
		}

		public void Error(string message, Exception exception)
		{
			Console.WriteLine("ERROR " + message + " " + exception.GetType().Name + ": " + exception.Message);
		}

		public void Info(string message)
		{
			Console.WriteLine("INFO " + message);
		}

		public void Warn(string message)
		{
			Console.WriteLine("WARN " + message);
		}
	}
}
