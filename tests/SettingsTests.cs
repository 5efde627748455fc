/*
 * Saves settings to XML and loads them back through a temporary file. Each test points the static
 * Globals.appPathSettingsFile at a new unique temp path, so runs never share a file, and deletes
 * it at the end.
 */
using ProgrammingTools.Classes;
using ProgrammingTools.Classes.Setting;
using System;
using System.IO;
using Xunit;

namespace ProgrammingTools.Tests
{
    public class SettingsTests
    {
        [Theory]
        [InlineData(true, false, null)]
        [InlineData(false, true, true)]
        public void Save_ThenLoad_KeepsTheValues(bool copy, bool hide, bool? darkmode)
        {
            Globals.appPathSettingsFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            // A null darkmode is included, so the round trip must keep "never chosen" distinct
            // from false.
            new Settings { copy_to_clipboard = copy, hide_cs_tools = hide, darkmode = darkmode }.Save();

            Settings loaded = Settings.Load();

            Assert.Equal((copy, hide, darkmode), (loaded.copy_to_clipboard, loaded.hide_cs_tools, loaded.darkmode));
            File.Delete(Globals.appPathSettingsFile);
        }

        [Fact]
        public void Load_MissingFile_CreatesItWithDefaults()
        {
            Globals.appPathSettingsFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");

            Settings loaded = Settings.Load();

            Assert.True(File.Exists(Globals.appPathSettingsFile));
            // A missing file yields the defaults false, false and null, which Load has also
            // written to disk.
            Assert.Equal((false, false, null), (loaded.copy_to_clipboard, loaded.hide_cs_tools, loaded.darkmode));
            File.Delete(Globals.appPathSettingsFile);
        }
    }
}
