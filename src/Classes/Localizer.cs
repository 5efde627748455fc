/*
 * Serves the interface texts by key in the current language. createLanguageData must run first;
 * until then the table is null and getLocalized throws.
 */
using System.Collections.Generic;

namespace ProgrammingTools.Classes
{
    public class Localizer
    {
        /// <summary>
        /// The texts of each key, in the order of Enums.Taal: NL, EN, DE.
        /// </summary>
        private static Dictionary<string, string[]> languageData;

        /// <summary>
        /// Rebuilds the whole table on each call, so calling it again is harmless.
        /// </summary>
        public static void createLanguageData()
        {
            languageData = new Dictionary<string, string[]>
            {
                { "mainwindow-error", new[] { "Fout", "Error", "Fehler" } },
                { "mainwindow-closeapp", new[] { "Wilt u de applicatie afsluiten?", "Do you want to close the application?", "Möchten Sie die Anwendung schließen?" } },
                { "mainwindow-closing", new[] { "Afsluiten", "Closing", "Schließen" } },
                { "mainwindow-minimize", new[] { "Minimaliseren", "Minimize", "Minimieren" } },
                { "mainwindow-maximize", new[] { "Maximaliseren", "Maximize", "Maximieren" } },
                { "mainwindow-restore", new[] { "Herstellen", "Restore", "Wiederherstellen" } },
                { "mainwindow-close", new[] { "Sluiten", "Close", "Schließen" } },
                { "mainwindow-about", new[] { "Over deze app", "About this app", "Über diese App" } },
                { "mainwindow-ontop", new[] { "Altijd bovenop", "Always on top", "Immer im Vordergrund" } },
                { "app-error", new[] { "Fout bij {0}: {1}", "Error in {0}: {1}", "Fehler bei {0}: {1}" } },
                { "app-error-download", new[] { "Het resultaat kon niet worden opgehaald.", "The result could not be downloaded.", "Das Ergebnis konnte nicht heruntergeladen werden." } },
            };
        }

        public static string getLocalized(string key)
        {
            // The integer value of Globals.Taal is the column index, so the enum order must match
            // the order of the arrays. An unknown key throws KeyNotFoundException. The "app-error"
            // texts keep {0} and {1} for string.Format.
            return languageData[key][(int)Globals.Taal];
        }
    }
}
