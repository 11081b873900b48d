using System.Collections.Generic;
using System.Threading.Tasks;
using OloApiClient.Entities;

namespace AppCore.Services
{
    public interface ISearchService
    {
        /// <summary>
        /// The restaurants that match the search text.
        /// </summary>
        Task<IEnumerable<Restaurant>> Search(string searchText);
    }
}
