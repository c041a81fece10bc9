/*
 * Checks that SetError on a loading StateModel ends loading and exposes the exception's message,
 * and that ClearError resets both the flag and the message to null.
 */
namespace Torvevel.Desktop.WPF.Models.Tests;

public class StateModelTests
{
    [Fact]
    public void AnErrorEndsLoadingUntilCleared()
    {
        var state = new StateModel { Loading = true };

        state.SetError(new InvalidOperationException("Could not load."));
        Assert.False(state.Loading);
        Assert.True(state.HasError);
        Assert.Equal("Could not load.", state.ErrorMessage);

        state.ClearError();
        Assert.False(state.HasError);
        Assert.Null(state.ErrorMessage);
    }
}
