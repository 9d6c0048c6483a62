/*
 * Handles the main page's buttons: adding appends a picked .bin or .hex file to the view model's
 * list and selects it, the debug button toggles the debug panel, and FileText renders the selected
 * file's details.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Share;

namespace MCUIAP;
public sealed partial class MainPage : Page
{
    public MainViewModle ViewModel { get; } = new MainViewModle();

    public MainPage()
    {
        this.InitializeComponent();
    }

    private async void add_Click(object sender, RoutedEventArgs e)
    {
        var file = await PickerEx.FileOpenPickerAsync(".bin", ".hex");
        if (file != null)
        {
            ViewModel.Files.Add(new FileInfo(file.Path));
            // Selecting the new last entry shows the added file at once.
            ViewModel.FileIndex = ViewModel.Files.Count - 1;
        }
    }

    private void debug_Click(object sender, RoutedEventArgs e)
    {
        ViewModel.IsShow = !ViewModel.IsShow;
        ViewModel.IsShowDebug = ViewModel.IsShow ? Visibility.Visible : Visibility.Collapsed;
    }

    /// <summary>
    /// The debug panel's text: the selected file's full path and size, empty while none is selected.
    /// </summary>
    public string FileText(int index)
    {
        // Negative indexes mean no selection and give empty text.
        if (index < 0) return "";
        var file = ViewModel.Files[index];
        return $"{file.FullName}\n{file.Length} 字节";
    }
}
