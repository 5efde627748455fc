// Stand-in for the MahApps.Metro controls that ProgrammingTools uses (MetroWindow, WindowCommands,
// WindowButtonCommands, ToggleSwitch); the package is not served here. Plain WPF, no Metro look.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://metro.mahapps.com/winfx/xaml/controls", "MahApps.Metro.Controls")]

namespace MahApps.Metro.Controls
{
    /// <summary>
    /// A Window that shows RightWindowCommands at the top right, above its content.
    /// </summary>
    public class MetroWindow : Window
    {
        public WindowCommands RightWindowCommands { get; set; }

        public WindowButtonCommands WindowButtonCommands { get; set; }

        protected override void OnInitialized(EventArgs e)
        {
            if (RightWindowCommands != null)
            {
                var content = (UIElement)Content;
                Content = null;
                RightWindowCommands.HorizontalAlignment = HorizontalAlignment.Right;
                DockPanel.SetDock(RightWindowCommands, Dock.Top);
                var dock = new DockPanel();
                dock.Children.Add(RightWindowCommands);
                dock.Children.Add(content);
                Content = dock;
            }

            base.OnInitialized(e);
        }
    }

    /// <summary>
    /// Holds its buttons in a row.
    /// </summary>
    public class WindowCommands : StackPanel
    {
        public WindowCommands()
        {
            Orientation = Orientation.Horizontal;
        }
    }

    /// <summary>
    /// The captions of the window's own buttons; the stand-in window keeps the system's buttons.
    /// </summary>
    public class WindowButtonCommands : Control
    {
        public string Minimize { get; set; }
        public string Maximize { get; set; }
        public string Restore { get; set; }
        public string Close { get; set; }
    }

    /// <summary>
    /// A check box whose IsOn is its IsChecked; Toggled is raised whenever IsOn changes, by a click
    /// or by code.
    /// </summary>
    public class ToggleSwitch : CheckBox
    {
        public static readonly RoutedEvent ToggledEvent = EventManager.RegisterRoutedEvent(
            nameof(Toggled), RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ToggleSwitch));

        public event RoutedEventHandler Toggled
        {
            add { AddHandler(ToggledEvent, value); }
            remove { RemoveHandler(ToggledEvent, value); }
        }

        public bool IsOn
        {
            get { return IsChecked == true; }
            set { IsChecked = value; }
        }

        protected override void OnChecked(RoutedEventArgs e)
        {
            base.OnChecked(e);
            RaiseEvent(new RoutedEventArgs(ToggledEvent, this));
        }

        protected override void OnUnchecked(RoutedEventArgs e)
        {
            base.OnUnchecked(e);
            RaiseEvent(new RoutedEventArgs(ToggledEvent, this));
        }
    }
}
