using System.IO;
using System.Xml.Serialization;

namespace ProgrammingTools.Classes.Setting
{
    /// <summary>
    /// The toggles of the main window, kept as XML in Globals.appPathSettingsFile.
    /// </summary>
    public class Settings
    {
        public bool copy_to_clipboard { get; set; }
        public bool hide_cs_tools { get; set; }
        /// <summary>
        /// Null while never chosen: then the Windows theme decides.
        /// </summary>
        public bool? darkmode { get; set; }

        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(Settings));

        public static Settings Load()
        {
            if (!File.Exists(Globals.appPathSettingsFile))
            {
                Settings settings = new Settings();
                settings.Save();
                return settings;
            }

            using (FileStream stream = File.OpenRead(Globals.appPathSettingsFile))
            {
                return (Settings)serializer.Deserialize(stream);
            }
        }

        public void Save()
        {
            using (FileStream stream = File.Create(Globals.appPathSettingsFile))
            {
                serializer.Serialize(stream, this);
            }
        }
    }
}
