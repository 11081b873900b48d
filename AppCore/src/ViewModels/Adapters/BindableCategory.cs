/*
 * Wraps a Category for binding, passing its id, name and images through read-only properties and
 * adding an image-display flag and a mobile-app image check.
 */
using AppCore.Extensions;
using OloApiClient.Entities;
using System.Collections.Generic;

namespace AppCore.ViewModels.Adapters
{

    /// <summary>
    /// Simple wrapper for OloApiClient.Entities.Category, for convenient binding.
    /// </summary>
    public class BindableCategory
    {
        private readonly Category _category;

        public BindableCategory(Category category, bool includeImages = true)
        {
            _category = category;
            IncludeImages = includeImages;
        }

        public long Id { get => _category.Id; }
        public IList<Image> Images { get => _category.Images; }
        public string Name { get => _category.Name; }
        public bool IncludeImages { get; private set; }
        /// <summary>
        /// Null Images gives false before GetImageUrl is called; otherwise a mobile-app URL must be
        /// non-empty.
        /// </summary>
        public bool HasImage { get => Images != null && !Images.GetImageUrl("mobile-app").IsNullOrEmpty(); }
    }
}
