// Stand-in for the host program's configuration (Dorrinex.Configuration), which no registry serves:
// the values are read from the running program's appSettings.
using System;
using System.Configuration;
using System.Text;

namespace Dorrinex.Configuration
{
    public enum KnownConfigElement { User, Data }

    public static class ConfigValues
    {
        public static string GetConfigValue(KnownConfigElement element)
        {
            return ConfigurationManager.AppSettings[element.ToString()];
        }

        /// <summary>Puts at most size characters of the destination's value into the buffer.</summary>
        public static void DestinationManagerGetValue(string name, StringBuilder buffer, int size)
        {
            string value = ConfigurationManager.AppSettings[name] ?? "";
            buffer.Append(value, 0, Math.Min(size, value.Length));
        }
    }
}
