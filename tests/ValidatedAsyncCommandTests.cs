/*
 * Checks ValidatedAsyncCommand: an invalid result with a payload goes to the error handler and
 * skips the run, while a valid result, or an invalid one without a payload, runs with the
 * parameter.
 */
using System.Threading.Tasks;
using AppCore.Commands;
using AppCore.Data.Entities;
using Xunit;

public class ValidatedAsyncCommandTests
{
    private string _ran;
    private UserMessagePayload _error;

    /// <summary>
    /// The command stores its parameter in _ran and any error in _error; xUnit builds a fresh
    /// instance per test, so both start null.
    /// </summary>
    private ValidatedAsyncCommand<string> Command(CommandValidationResult result) =>
        new ValidatedAsyncCommand<string>((parameter, token) => Task.FromResult(_ran = parameter), () => result, error => _error = error);

    [Fact]
    public async Task FailingResultWithPayloadGoesToOnErrorAndDoesNotRun()
    {
        var payload = new UserMessagePayload();

        await Command(new CommandValidationResult { IsValid = false, ErrorPayload = payload }).ExecuteAsync("Springfield");

        Assert.Same(payload, _error);
        Assert.Null(_ran);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public async Task PassingResultOrFailingResultWithoutPayloadRuns(bool isValid)
    {
        await Command(new CommandValidationResult { IsValid = isValid }).ExecuteAsync("Springfield");

        Assert.Equal("Springfield", _ran);
        Assert.Null(_error);
    }
}
