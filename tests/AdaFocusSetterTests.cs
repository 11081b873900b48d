/*
 * Checks that AdaFocusSetter runs a focus action with the result code when a
 * CommandFinishedMessage names that action's command, and runs nothing for another command, a null
 * command, or after Dispose.
 */
using System.Threading.Tasks;
using AppCore.Accessibility;
using AppCore.Messaging.Messages;
using MvvmCross.Commands;
using Xunit;

public class AdaFocusSetterTests
{
    /// <summary>
    /// Two commands with identical bodies, so the setter can tell them apart only by instance.
    /// </summary>
    private readonly MvxAsyncCommand _mapped = new MvxAsyncCommand(() => Task.CompletedTask);
    private readonly MvxAsyncCommand _unmapped = new MvxAsyncCommand(() => Task.CompletedTask);

    [Fact]
    public void MappedCommandRunsItsActionWithTheResultCode()
    {
        int? received = null;
        using var focusSetter = new AdaFocusSetter();
        focusSetter.AddFocusCommand(code => received = code, _mapped);

        focusSetter.PublishCommandFinished(new CommandFinishedMessage(this, _mapped, 7));

        Assert.Equal(7, received);
    }

    [Fact]
    public void UnmappedMissingCommandAndDisposedSetterDoNothing()
    {
        var calls = 0;
        var focusSetter = new AdaFocusSetter();
        focusSetter.AddFocusCommand(code => calls++, _mapped);

        focusSetter.PublishCommandFinished(new CommandFinishedMessage(this, _unmapped, 1));
        focusSetter.PublishCommandFinished(new CommandFinishedMessage(this, null, 1));
        focusSetter.Dispose();
        // This names the mapped command, so a zero count shows that Dispose stopped delivery.
        focusSetter.PublishCommandFinished(new CommandFinishedMessage(this, _mapped, 1));

        Assert.Equal(0, calls);
    }
}
