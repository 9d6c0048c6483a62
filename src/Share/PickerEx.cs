using Windows.Storage;
using Windows.Storage.Pickers;
using WinRT.Interop;

namespace Share;
/// <summary>
/// File pickers of a WinUI 3 desktop app need the owner window's handle, taken from WinEx.
/// Each returns the picked file, or null when the user cancels.
/// </summary>
public static class PickerEx
{
    public static async Task<StorageFile> FileSavePickerAsync(string suggestedName, string extension, PickerLocationId location)
    {
        var picker = new FileSavePicker { SuggestedFileName = suggestedName, SuggestedStartLocation = location };
        picker.FileTypeChoices.Add(extension, new List<string> { extension });
        InitializeWithWindow.Initialize(picker, WindowNative.GetWindowHandle(WinEx.MainWindow));
        return await picker.PickSaveFileAsync();
    }

    public static async Task<StorageFile> FileOpenPickerAsync(params string[] fileTypes)
    {
        var picker = new FileOpenPicker();
        foreach (var type in fileTypes) picker.FileTypeFilter.Add(type);
        InitializeWithWindow.Initialize(picker, WindowNative.GetWindowHandle(WinEx.MainWindow));
        return await picker.PickSingleFileAsync();
    }
}
