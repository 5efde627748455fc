/*
 * Keeps app-wide settings in static properties that InitGlobals fills at startup: fixed app
 * details, a language from the UI culture, then the online URL and paths through InitAppGlobals,
 * and last Localizer.createLanguageData. InitAppGlobals builds the settings file path from
 * appName, so appName must be set first. DarkMode reads the registry and can be called at any
 * time.
 */
using Microsoft.Win32;
using System;
using System.Globalization;

namespace ProgrammingTools.Classes
{
    public class Globals
    {
        public static bool is_test { get; set; }

        public static Enums.projectID ProjectID { get; set; }

        public static Enums.Taal Taal { get; set; }

        public static decimal appVersion { get; set; }
        public static string appName { get; set; }
        public static string appUrl { get; set; }
        public static string appEmail { get; set; }
        public static string appCopyright { get; set; }
        public static string appDeveloper { get; set; }

        public static string appPath { get; set; }
        public static string appPathSettingsFile { get; set; }

        public static bool BrirolioOnly { get; set; }
        public static string OnlineUrl { get; set; }

        public static void InitGlobals()
        {
            is_test = false;

            ProjectID = Enums.projectID.ProgrammingTools; // standaard
            appVersion = 2.4m;
            appName = "ProgrammingTools";
            appEmail = "info@sample-studio.example";
            appUrl = "https://www.sample-studio.example";
            appCopyright = "Sample Studio";
            appDeveloper = "SMPL";

            CultureInfo currCulture = CultureInfo.CurrentUICulture;

            // Only exact culture names match: nl-NL and nl-BE give NL, de-DE gives DE, and all
            // others, such as de-AT or en-US, fall back to EN.
            if (currCulture.Name == "nl-NL" || currCulture.Name == "nl-BE")
            {
                Taal = Enums.Taal.NL;
            }
            else if (currCulture.Name == "de-DE")
            {
                Taal = Enums.Taal.DE;
            }
            else
            {
                Taal = Enums.Taal.EN;
            }

            InitAppGlobals();

            Localizer.createLanguageData();
        }

        public static bool DarkMode()
        {
            bool _dark = false;

            try
            {
                // The "1" default comes back when the value name is missing, and null when the key
                // is missing. Only a stored value whose text is "0" means dark, and any exception
                // leaves the result false.
                var value = Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Themes\\Personalize", "AppsUseLightTheme", "1");
                if (value != null && value.ToString() == "0")
                {
                    // dark mode is enabled
                    _dark = true;
                }
            }
            catch
            {

            }

            return _dark;
        }

        public static bool IsCloseConfirm()
        {
            // True only for these four projects, so with the default ProgrammingTools id it is
            // false.
            return (ProjectID == Enums.projectID.TaskRunner
                || ProjectID == Enums.projectID.DesktopTimer
                || ProjectID == Enums.projectID.AdminPanel
                || ProjectID == Enums.projectID.BRIROLIOApp);
        }

        private static void InitAppGlobals()
        {
            BrirolioOnly = true;
            OnlineUrl = "https://www.sample-studio.example/mini-projecten/convertforapp";

            // InitGlobals sets is_test to false just before calling this, so on that path the live
            // URL is kept.
            if (is_test == true)
            {
                OnlineUrl = "http://test-studio.example/mini-projecten/convertforapp";
            }

            appPath = AppDomain.CurrentDomain.BaseDirectory;
            // The file is named after appName, for example ProgrammingTools.xml in the
            // application's base directory.
            appPathSettingsFile = $"{appPath}\\{appName}.xml";
        }
    }
}
