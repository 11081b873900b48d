/*
 * Lets the user pick a restaurant through a location search and hands that restaurant back to the
 * caller as this screen's result. Prepare stores the navigation parameters, Initialize passes them
 * to InitSubViewModel before running the base initialization, and a valid selection is returned
 * through ReturnResult.
 */
using System.Threading.Tasks;
using AppCore.Configuration;
using AppCore.Logging;
using AppCore.Services;
using AppCore.ViewModels.Adapters;
using AppCore.ViewModels.Annotations;
using AppCore.ViewModels.Base;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace AppCore.ViewModels.Vendor
{
    [DoesNotRequireLoading]
    public class GetLocationResultViewModel : FindLocationsViewModelBase, IReturn<BindableRestaurant>, IMvxViewModel<GetLocationResultViewModel.NavigationParameters>
    {
        /// <summary>
        /// Stays null until Prepare runs, and Initialize reads it, so Prepare must come first.
        /// </summary>
        private NavigationParameters _parameters;
        public GetLocationResultViewModel(IMvxMessenger messenger, 
            IBasketService basketService, 
            ISearchService searchService,
            IAppConfiguration configuration, 
            IUserService userService, 
            ILocationService locationService, 
            AppCore.Logging.ILogger logger, 
            AppCore.Logging.IAnalyticsDispatcher analyticsEngine,
            IGeocoder geocoder)
            : base(messenger, basketService, searchService, configuration, userService, locationService, logger, analyticsEngine, geocoder)
        {
            
        }

        public override Task Initialize()
        {
            this.InitSubViewModel(_parameters);
            return base.Initialize();
        }

        public override bool HideSearch => false;
        public override bool SearchByCachedAddress => false;

        protected override Task OnValidRestaurantSelected(BindableRestaurant restaurant)
        {
            // The selected restaurant becomes the IReturn result of this screen.
            return this.ReturnResult(restaurant);
        }

        /// <summary>
        /// MvvmCross calls this before Initialize, which is what fills _parameters in time.
        /// </summary>
        public void Prepare(NavigationParameters parameter) => _parameters = parameter;
        /// <summary>
        /// Adds nothing to the base parameters and only gives this screen its own parameter type.
        /// </summary>
        public class NavigationParameters : SubViewModelParametersBase
        {
        }
    }
}
