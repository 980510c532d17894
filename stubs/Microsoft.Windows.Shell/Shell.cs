// Stands in for Microsoft.Windows.Shell (WPF Shell Integration Library): SystemParameters2 and
// SystemCommands, handing on to WPF's own System.Windows.SystemParameters and SystemCommands.
using System.Windows;

namespace Microsoft.Windows.Shell
{
    public class SystemParameters2
    {
        public static SystemParameters2 Current { get; } = new SystemParameters2();

        public Thickness WindowNonClientFrameThickness => System.Windows.SystemParameters.WindowNonClientFrameThickness;
    }

    public static class SystemCommands
    {
        public static void ShowSystemMenu(Window window, Point screenLocation)
        {
            System.Windows.SystemCommands.ShowSystemMenu(window, screenLocation);
        }
    }
}
