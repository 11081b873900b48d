/*
 * Exposes a restaurant's id, name, city and availability as read-only properties that read the
 * wrapped entity on every get, so later changes to it show through.
 */
using OloApiClient.Entities;

namespace AppCore.ViewModels.Adapters
{
    /// <summary>
    /// Simple wrapper for OloApiClient.Entities.Restaurant, for convenient binding.
    /// </summary>
    public class BindableRestaurant
    {
        private readonly Restaurant _restaurant;

        public BindableRestaurant(Restaurant restaurant)
        {
            _restaurant = restaurant;
        }

        public long Id { get => _restaurant.Id; }
        public string Name { get => _restaurant.Name; }
        public string City { get => _restaurant.City; }
        /// <summary>
        /// The select command reads this to drop unavailable picks.
        /// </summary>
        public bool IsAvailable { get => _restaurant.IsAvailable; }
    }
}
