using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace MCUIAP.Common
{
    /// <summary>
    /// Base of the bindable view models: Set raises PropertyChanged only when the value changes.
    /// </summary>
    public class xBindBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
