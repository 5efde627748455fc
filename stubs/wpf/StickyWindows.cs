// Stand-in for StickyWindows.WPF, which is not served here: the window does not snap to screen
// edges or other windows.
using System.Windows;

namespace StickyWindows
{
    public class StickyWindow
    {
    }
}

namespace StickyWindows.WPF
{
    public static class WindowExtensions
    {
        public static StickyWindow CreateStickyWindow(this Window window)
        {
            return new StickyWindow();
        }
    }
}
