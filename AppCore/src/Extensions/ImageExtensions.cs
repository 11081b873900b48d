using OloApiClient.Entities;
using System.Collections.Generic;
using System.Linq;

namespace AppCore.Extensions
{
    public static class ImageExtensions
    {
        /// <summary>
        /// The URL of the image of the group, else null.
        /// </summary>
        public static string GetImageUrl(this IList<Image> images, string groupName)
        {
            return images.FirstOrDefault(image => image.GroupName == groupName)?.Url;
        }
    }
}
