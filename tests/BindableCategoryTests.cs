/*
 * Checks that BindableCategory.HasImage is true only when the category has a mobile-app image with
 * a non-empty URL.
 */
using System.Collections.Generic;
using AppCore.ViewModels.Adapters;
using OloApiClient.Entities;
using Xunit;

public class BindableCategoryTests
{
    [Theory]
    [InlineData("mobile-app", "https://img/salad.png", true)]
    [InlineData("mobile-app", "", false)]
    [InlineData("desktop", "https://img/salad.png", false)]
    public void HasImageNeedsAMobileAppImageWithAUrl(string group, string url, bool expected)
    {
        var category = new Category { Images = new List<Image> { new Image { GroupName = group, Url = url } } };

        Assert.Equal(expected, new BindableCategory(category).HasImage);
    }

    [Fact]
    public void HasImageIsFalseWithoutImages()
    {
        // Images is left null here, so HasImage must give false rather than throw.
        Assert.False(new BindableCategory(new Category()).HasImage);
    }
}
