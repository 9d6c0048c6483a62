/*
 * Checks that IsShowDebug raises PropertyChanged once when set twice to the same value.
 */
using MCUIAP;
using Microsoft.UI.Xaml;
using Xunit;

public class MainViewModleTests
{
    [Fact]
    public void IsShowDebugRaisesPropertyChangedOnlyWhenItChanges()
    {
        var viewModel = new MainViewModle();
        var changed = new List<string>();
        viewModel.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

        viewModel.IsShowDebug = Visibility.Visible;
        // Assigning the same value again must not raise a second event.
        viewModel.IsShowDebug = Visibility.Visible;

        Assert.Equal(new[] { "IsShowDebug" }, changed);
    }
}
