using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace ProgrammingTools.Classes
{
    public class ResourceController
    {
        /// <summary>
        /// A file of src/Resources, embedded in the program under its own name.
        /// </summary>
        public static Stream GetStreamFromResource(string name)
        {
            return Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
        }

        /// <summary>
        /// A menu item with the picture Resources/{icon}.png.
        /// </summary>
        public static MenuItem CreateContextMenuItem(Enums.Icon icon, string header, RoutedEventHandler click)
        {
            MenuItem menuItem = new MenuItem
            {
                Header = header,
                Icon = new Image { Source = BitmapFrame.Create(GetStreamFromResource($"{icon}.png")) }
            };
            menuItem.Click += click;
            return menuItem;
        }
    }
}
