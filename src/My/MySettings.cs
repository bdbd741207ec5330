/*
 * Holds the program's application settings behind one default instance that all callers share.
 */
using System.Configuration;

namespace IPConfig.My
{
    internal sealed class MySettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance for use from several threads, and returns the base type,
        /// so the cast back is needed.
        /// </summary>
        private static readonly MySettings defaultInstance = (MySettings)ApplicationSettingsBase.Synchronized(new MySettings());

        public static MySettings Default
        {
            get
            {
                return MySettings.defaultInstance;
            }
        }
    }
}
