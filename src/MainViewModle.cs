/*
 * Holds bindable view state: debug visibility, a selected file index and an observable file list;
 * the two properties store their values through the base class's Set.
 */
using Microsoft.UI.Xaml;
using MCUIAP;
using MCUIAP.Common;
using System.Collections.ObjectModel;
using Windows.UI.ViewManagement;
using Windows.Storage;
using Share;
using Windows.Graphics;
using WinRT;

namespace MCUIAP
{
    public class MainViewModle : xBindBase
    {
        /// <summary>
        /// Separate from IsShowDebug; setting this field leaves _isShow unchanged.
        /// </summary>
        public bool IsShow = false;
        private Visibility _isShow = Visibility.Collapsed;
        public Visibility IsShowDebug { get => _isShow; set => Set(ref _isShow, value); }

        /// <summary>
        /// Starts at -1, which lies outside every valid index of Files.
        /// </summary>
        private int _fileIndex = -1;
        public int FileIndex { get => _fileIndex; set => Set(ref _fileIndex, value); }
        public ObservableCollection<FileInfo> Files = new ObservableCollection<FileInfo>();
    }
}
