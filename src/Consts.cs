/*
 * Holds compile-time constants that the plugin's other code reads: a license module id, a user
 * pin, logging endpoints, and release and naming tags.
 */
using Resto.Front.Api;

namespace Plugin.Extension
{
	public static class Consts
	{
		public const int PluginLicenseModuleId = 21016318;
		public const string IikoUserPin = "YOUR_IIKO_USER_PIN";
		public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.example/49";
		public const string ElkUrl = "https://logs.example";
		/// <summary>
		/// Because these are const, other assemblies compile the values in, so those assemblies
		/// must be rebuilt after a change.
		/// </summary>
		public const string ReleaseVersion = "0.5.37";
		public const string ReleaseType = "dev";
		public const string ProjectName = "iiko-pizzeria";
		public const string SourceName = "plugin";
		public const string PluginName = "PizzeriaPlugin";
	}
}
