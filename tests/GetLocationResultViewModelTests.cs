/*
 * Runs GetLocationResultViewModel through Prepare, Initialize, a search and two picks, checking
 * that the city match ignores case and that only the available pick reaches OnResult, once.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AppCore.ViewModels.Adapters;
using AppCore.ViewModels.Vendor;
using OloApiClient.Entities;
using OrderingServer;
using Xunit;

public class GetLocationResultViewModelTests
{
    [Fact]
    public async Task FindsByCityAndReturnsOnlyAnAvailablePick()
    {
        var search = new SearchService(new[]
        {
            new Restaurant { Id = 1, Name = "Main Street", City = "Springfield", IsAvailable = true },
            new Restaurant { Id = 2, Name = "Old Mill", City = "Springfield", IsAvailable = false },
            new Restaurant { Id = 3, Name = "Harbor", City = "Shelbyville", IsAvailable = true },
        });
        var returned = new List<object>();
        var viewModel = new GetLocationResultViewModel(null, null, search, null, null, null, null, null, null);
        viewModel.Prepare(new GetLocationResultViewModel.NavigationParameters
        {
            OnResult = result =>
            {
                returned.Add(result);
                return Task.CompletedTask;
            },
        });
        await viewModel.Initialize();

        // The mixed case still matches Springfield, because the search compares ignoring case.
        viewModel.SearchText = "springFIELD";
        await viewModel.SearchCommand.ExecuteAsync();
        // Restaurants[1] is Old Mill, which is unavailable, so this pick must not reach OnResult.
        await viewModel.SelectRestaurantCommand.ExecuteAsync(viewModel.Restaurants[1]);
        await viewModel.SelectRestaurantCommand.ExecuteAsync(viewModel.Restaurants[0]);

        // Ids 1 and 2 in that order: Harbor is in Shelbyville, and the list keeps the service's
        // order.
        Assert.Equal(new long[] { 1, 2 }, viewModel.Restaurants.Select(r => r.Id));
        // Assert.Single fails if the unavailable pick had also been returned.
        Assert.Equal("Main Street", Assert.IsType<BindableRestaurant>(Assert.Single(returned)).Name);
    }
}
