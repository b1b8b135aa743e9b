/*
 * Compile-time constants for the plugin: a license module id, a user pin, error-reporting and log
 * endpoints, and release and naming labels.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<iiko-user-pin>"; 

        public const string SentryDsn = "https://<sentry-key>@sentry.example/33";
        public const string ElkUrl = "https://logs.example";
        /// <summary>
        /// Being const, these values are copied into referencing assemblies at compile time, so
        /// changing one means rebuilding them.
        /// </summary>
        public const string ReleaseVersion = "3.3.0";
        public const string ReleaseType = "official";
        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";
        public const string PluginName = "Plugin.BeInTouch";
    }
}
