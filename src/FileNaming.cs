using System;
using System.IO;

namespace GarbeLor
{
    /// <summary>
    /// Automatic configuration file names taken from the unit's name. A unit title holds the
    /// unit's own name and, after an Apply from a file, " - " and that file's name.
    /// </summary>
    public class FileNaming
    {
        private const string NameSeparator = " - ";
        private const int MaxTitleLength = GarbeLor.Device.Device.DEVICE_TITLE_LEN;
        private static readonly char[] InvalidFileNameChars = { '\\', '/', ':', '*', '?', '"', '<', '>', '|' };

        private bool isEnabled;

        public FileNaming()
        {
        }

        /// <summary>
        /// Reads back what GetSetupParameters wrote.
        /// </summary>
        public FileNaming(string setupParameters)
        {
            bool.TryParse(setupParameters, out isEnabled);
        }

        public bool IsEnabled
        {
            get { return isEnabled; }
            set { isEnabled = value; }
        }

        /// <summary>
        /// Kept in the '+'-separated settings line, so it must hold no '+' and no other key.
        /// </summary>
        public string GetSetupParameters()
        {
            return isEnabled.ToString();
        }

        public string CreateName(string deviceTitle)
        {
            return CleanDeviceFileName(deviceTitle) + ".hzn";
        }

        public static string CleanDeviceFileName(string rawDeviceName)
        {
            char[] name = (rawDeviceName ?? string.Empty).Trim().ToCharArray();
            for (int i = 0; i < name.Length; i++)
            {
                if ((name[i] < ' ') || (Array.IndexOf(InvalidFileNameChars, name[i]) >= 0))
                    name[i] = '_';
            }
            return new string(name);
        }

        public static string GetDeviceName(string title)
        {
            int separator = title.IndexOf(NameSeparator);
            return (separator < 0) ? title : title.Substring(0, separator);
        }

        public static string CombineNames(string deviceName, string activeFileId)
        {
            string title = deviceName + NameSeparator + Path.GetFileNameWithoutExtension(activeFileId);
            return (title.Length > MaxTitleLength) ? title.Substring(0, MaxTitleLength) : title;
        }
    }
}
