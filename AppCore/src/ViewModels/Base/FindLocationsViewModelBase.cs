/*
 * Fills Restaurants from the search service when SearchCommand runs, and passes a picked
 * restaurant to the subclass's OnValidRestaurantSelected only when it is available. Subclasses
 * decide what a valid pick does, and may override HideSearch and SearchByCachedAddress, which
 * default to false. Of the constructor arguments, only the search service is kept.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using AppCore.Configuration;
using AppCore.Logging;
using AppCore.Services;
using AppCore.ViewModels.Adapters;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace AppCore.ViewModels.Base
{
    /// <summary>
    /// Searches restaurants by the search text and lets the user pick an available one.
    /// </summary>
    public abstract class FindLocationsViewModelBase : MvxViewModel
    {
        private readonly ISearchService _searchService;

        protected FindLocationsViewModelBase(IMvxMessenger messenger,
            IBasketService basketService,
            ISearchService searchService,
            IAppConfiguration configuration,
            IUserService userService,
            ILocationService locationService,
            ILogger logger,
            IAnalyticsDispatcher analyticsEngine,
            IGeocoder geocoder)
        {
            _searchService = searchService;
            SearchCommand = new MvxAsyncCommand(Search);
            // An unavailable restaurant completes at once without reaching the subclass, so no
            // result is handed on; a null parameter throws on reading IsAvailable.
            SelectRestaurantCommand = new MvxAsyncCommand<BindableRestaurant>((restaurant, cancellationToken) =>
                restaurant.IsAvailable ? OnValidRestaurantSelected(restaurant) : Task.CompletedTask);
        }

        public virtual bool HideSearch => false;
        public virtual bool SearchByCachedAddress => false;

        public string SearchText { get; set; }

        public ObservableCollection<BindableRestaurant> Restaurants { get; } = new ObservableCollection<BindableRestaurant>();

        public MvxAsyncCommand SearchCommand { get; }

        public MvxAsyncCommand<BindableRestaurant> SelectRestaurantCommand { get; }

        protected abstract Task OnValidRestaurantSelected(BindableRestaurant restaurant);

        private async Task Search()
        {
            // Clearing before the await leaves the list empty while the search runs, so results of
            // an earlier search never mix with new ones.
            Restaurants.Clear();
            // SearchText goes to the service as it stands, null included; results are wrapped one
            // by one in the order the service gives them.
            foreach (var restaurant in await _searchService.Search(SearchText))
                Restaurants.Add(new BindableRestaurant(restaurant));
        }
    }
}
