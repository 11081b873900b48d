/*
 * Checks that ViewModelAsyncCommandMenuItem reads text, subtitle, context and visibility from its
 * delegates on every access, and that its Command runs.
 */
using System.Threading.Tasks;
using AppCore.Configuration;
using MvvmCross.Commands;
using Xunit;

public class ViewModelAsyncCommandMenuItemTests
{
    [Fact]
    public async Task ValuesFollowTheDelegatesAndCommandRuns()
    {
        var state = "Orders";
        var ran = false;
        var item = new ViewModelAsyncCommandMenuItem(() => state + " context", () => state, () => state + " subtitle", "orders.png",
            () => state == "Orders", new MvxAsyncCommand(() => Task.FromResult(ran = true)));

        Assert.True(item.IsVisible(null, null));
        // The values read after this change prove the item doesn't keep earlier results.
        state = "Offers";

        Assert.Equal(("Offers", "Offers subtitle", "Offers context"), (item.Text, item.Subtitle, item.Context));
        Assert.False(item.IsVisible(null, null));
        await item.Command.ExecuteAsync();
        Assert.True(ran);
    }
}
