/*
 * Checks that LoadResources gives the Olo Language texts their location title.
 */
using AppCore.Configuration;
using Xunit;

public class TextProviderBuilderTests
{
    [Fact]
    public void ReadsTheLocationTitleFromLanguageJson()
    {
        var builder = new TextProviderBuilder();
        builder.LoadResources();

        Assert.Equal("Find a Location", builder.GetText("Olo", "Language", "LocationTitle"));
    }
}
