using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Facts about the running system for the about box, and the designer check.
    /// </summary>
    public static class SystemUtil
    {
        /// <summary>
        /// True while the control (or one of its parents) is hosted by a forms designer.
        /// </summary>
        public static bool DesignMode(Control control)
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return true;
            }
            for (Control c = control; c != null; c = c.Parent)
            {
                if (c.Site != null && c.Site.DesignMode)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The runtime the program runs on (e.g. "Mono 6.8.0" or ".NET Framework 4.8...").
        /// </summary>
        public static string GetAllInstalledDotNetVersions()
        {
            StringBuilder sb = new StringBuilder();
            Type mono = Type.GetType("Mono.Runtime");
            if (mono != null)
            {
                System.Reflection.MethodInfo displayName = mono.GetMethod("GetDisplayName",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                sb.Append("Mono ");
                sb.Append(displayName != null ? displayName.Invoke(null, null) : Environment.Version.ToString());
            }
            else
            {
                sb.Append(".NET Framework ").Append(Environment.Version.ToString());
            }
            return sb.ToString();
        }

        public static string GetWindowsVersion()
        {
            return Environment.OSVersion.VersionString + (Environment.Is64BitOperatingSystem ? " (64 bit)" : " (32 bit)");
        }
    }
}
