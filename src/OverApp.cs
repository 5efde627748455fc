using ProgrammingTools.Classes;
using System;
using System.Windows;
using System.Windows.Controls;

namespace ProgrammingTools
{
    /// <summary>
    /// The about window.
    /// </summary>
    public class OverApp : Window
    {
        public OverApp()
        {
            // Uses Localizer, so createLanguageData must already have run.
            Title = Localizer.getLocalized("mainwindow-about");
            // The window fits its text, cannot be resized, and opens centred on its owner.
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Content = new TextBlock
            {
                Margin = new Thickness(20),
                Text = string.Join(Environment.NewLine,
                    $"{Globals.appName} {Globals.appVersion}",
                    $"{Globals.appDeveloper} - {Globals.appCopyright}",
                    Globals.appUrl,
                    Globals.appEmail)
            };
        }
    }
}
