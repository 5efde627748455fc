/*
 * Holds the command that the tray icon runs: it casts the application's main window to MainWindow
 * and calls normalWindow to bring it back.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace ProgrammingTools.Classes
{
    public class IconController
    {
        /// <summary>
        /// The tray icon's clicks: they bring the main window back.
        /// </summary>
        public class FaviconDoubleClickCommand : ICommand
        {
            /// <summary>
            /// The accessors are empty because CanExecute always returns true, so there is never a
            /// change to report.
            /// </summary>
            public event EventHandler CanExecuteChanged
            {
                add { }
                remove { }
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                ((MainWindow)Application.Current.MainWindow).normalWindow();
            }
        }
    }
}
