/*
 * A help panel that, once loaded, fills a text block from a text file shipped in the app package
 * and shows the package version. Its click handlers open a mail link or copy a bundled zip to a
 * place the user picks.
 */
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml;
using Windows.Storage.Streams;
using Windows.Storage.Provider;
using Windows.Storage;
using Share;
using Windows.System;

namespace MCUIAP;
public sealed partial class HelpView : UserControl
{
    public HelpView()
    {
        this.InitializeComponent();
        this.Loaded += HelpView_Loaded;
    }

    /// <summary>
    /// Runs on each Loaded event, so the file is read again whenever the control is loaded.
    /// </summary>
    private async void HelpView_Loaded(object sender, RoutedEventArgs e)
    {
        //显示说明书
        var helpFolder = await Windows.ApplicationModel.Package.Current.InstalledLocation.GetFolderAsync("help");
        var file = await helpFolder.GetFileAsync("zh-Hans.txt");
        shuoming.Text = await Windows.Storage.FileIO.ReadTextAsync(file);
        VersionTxt.Text = "版本: " + AppVersion();
    }

    private async void bug_Click(object sender, RoutedEventArgs e)
    {
        await Windows.System.Launcher.LaunchUriAsync(new System.Uri("mailto:support@mail.example?subject=MCU IAP"));
    }

    private async void demo_Click(object sender, RoutedEventArgs e)
    {
        var savefile = await Share.PickerEx.FileSavePickerAsync("STM32IAP", ".zip", default);
        // A null result means the picker was cancelled, so nothing is copied.
        if (savefile != null)
        {
            // Updates are deferred until the whole buffer is written, so a provider-backed file is
            // updated once.
            CachedFileManager.DeferUpdates(savefile);
            var helpFolder = await Windows.ApplicationModel.Package.Current.InstalledLocation.GetFolderAsync("Help");
            var file = await helpFolder.GetFileAsync("STM32 IAP.zip");
            IBuffer data = await Windows.Storage.FileIO.ReadBufferAsync(file);
            await Windows.Storage.FileIO.WriteBufferAsync(savefile, data);
            await CachedFileManager.CompleteUpdatesAsync(savefile);
        }
    }
    public string AppVersion()
    {
        return $"{Windows.ApplicationModel.Package.Current.Id.Version.Major}." +
            $"{Windows.ApplicationModel.Package.Current.Id.Version.Minor}." +
            $"{Windows.ApplicationModel.Package.Current.Id.Version.Build}";
    }
}
