using ProgrammingTools.Classes;
using System.Windows;

namespace ProgrammingTools
{
    public partial class App : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            var window = new MainWindow();
            if (e.Args.Length > 0)
            {
                // The convert service's URL, for example the local stand-in in stubs/convert-server.
                Globals.OnlineUrl = e.Args[0];
            }
            window.CreateTaskBarIcon();
            window.Show();
        }
    }
}
