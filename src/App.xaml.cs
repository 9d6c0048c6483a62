/*
 * On launch, hands window creation to WinEx.InitWindow with MainPage as the page type and title
 * MCUIAP.
 */
using Microsoft.UI.Xaml;
using Share;

namespace MCUIAP;

public partial class App : Application
{
    public App()
    {
        this.InitializeComponent();
    }
    protected override void OnLaunched(LaunchActivatedEventArgs args)
    {
        WinEx.InitWindow(typeof(MainPage), "MCUIAP", true, 460, 500);
    }
}
