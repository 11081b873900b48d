// Stand-in for the ordering server's restaurant search, which can't be reached here: it searches
// the restaurants handed to it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AppCore.Services;
using OloApiClient.Entities;

namespace OrderingServer
{
    public class SearchService : ISearchService
    {
        private readonly IEnumerable<Restaurant> _restaurants;

        public SearchService(IEnumerable<Restaurant> restaurants) => _restaurants = restaurants;

        public Task<IEnumerable<Restaurant>> Search(string searchText) =>
            Task.FromResult(_restaurants.Where(r => string.Equals(r.City, searchText, StringComparison.OrdinalIgnoreCase)));
    }
}
