using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Graphics;

namespace Share;
public static class WinEx
{
    /// <summary>
    /// The main window, kept so that the pickers can get its handle.
    /// </summary>
    public static Window MainWindow;

    /// <summary>
    /// Opens the main window on page, centred on its display's work area when center is true.
    /// </summary>
    public static void InitWindow(Type page, string title, bool center, int width, int height)
    {
        var frame = new Frame();
        frame.Navigate(page);
        MainWindow = new Window { Content = frame, Title = title };
        var appWindow = MainWindow.AppWindow;
        appWindow.Resize(new SizeInt32(width, height));
        if (center)
        {
            var area = DisplayArea.GetFromWindowId(appWindow.Id, DisplayAreaFallback.Nearest).WorkArea;
            appWindow.Move(new PointInt32(area.X + (area.Width - width) / 2, area.Y + (area.Height - height) / 2));
        }
        MainWindow.Activate();
    }
}
