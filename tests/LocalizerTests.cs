/*
 * For each language, every key the program uses must give non-blank text, and "app-error" must
 * keep both of its placeholders.
 */
using ProgrammingTools.Classes;
using Xunit;

namespace ProgrammingTools.Tests
{
    public class LocalizerTests
    {
        [Theory]
        [InlineData(Enums.Taal.NL)]
        [InlineData(Enums.Taal.EN)]
        [InlineData(Enums.Taal.DE)]
        public void EveryKeyTheProgramUses_HasAText(Enums.Taal taal)
        {
            // Builds the table before any lookup; without it getLocalized throws.
            Localizer.createLanguageData();
            // Globals.Taal is static, so this changes the language for everything running in the
            // process.
            Globals.Taal = taal;

            foreach (string key in new[] { "mainwindow-error", "mainwindow-closeapp", "mainwindow-closing", "mainwindow-minimize",
                "mainwindow-maximize", "mainwindow-restore", "mainwindow-close", "mainwindow-about", "mainwindow-ontop", "app-error-download" })
            {
                Assert.False(string.IsNullOrWhiteSpace(Localizer.getLocalized(key)), key);
            }
            // Button_Click fills in the button's caption and the message.
            string error = string.Format(Localizer.getLocalized("app-error"), "Format JSON", "bad input");
            Assert.Contains("Format JSON", error);
            Assert.Contains("bad input", error);
        }
    }
}
