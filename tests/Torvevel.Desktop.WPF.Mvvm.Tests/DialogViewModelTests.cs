using Torvevel.Desktop.WPF.Mvvm.Models;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;

namespace Torvevel.Desktop.WPF.Mvvm.Tests;

public class DialogViewModelTests
{
    private class TestDialogViewModel : BaseShellDialogViewModel;

    [Fact]
    public void OkConfirmsAndClosingCancels()
    {
        var results = new List<bool?>();
        var dialog = new TestDialogViewModel { SetResult = r => results.Add(r.Result) };
        var chrome = new DefaultShellDialogViewModel { SetResult = results.Add };

        dialog.OKCommand.Execute(null);
        dialog.CloseCommand.Execute(null);
        // The dialog window's own close button must not report OK (the Launcher then reads a missing result).
        chrome.CloseCommand.Execute(null);

        Assert.Equal([true, false, false], results);
    }
}
