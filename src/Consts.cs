/*
 * Gathers fixed integer and string values into one static class; being const, each value is copied
 * into any assembly that references it when that assembly is compiled.
 */
using System;

namespace Plugin.Extension
{
    public static class Consts
    {
        public const Int32 PluginLicenseModuleId = 21016318;

        public const String IikoUserPin = "YOUR_USER_PIN";
        

        public const String SentryDsn = "https://SENTRY_PUBLIC_KEY@sentry.vendor.example/49";
        public const String ElkUrl = "https://logs.vendor.example";
        /// <summary>
        /// Version and type are plain strings; nothing here checks their format.
        /// </summary>
        public const String ReleaseVersion = "0.5.20";
        public const String ReleaseType = "official";

        public const String ProjectName = "iiko-ixtano";
        public const String SourceName = "plugin";
        public const String PluginName = "IxtanoPlugin";
    }
}
