// Stand-in for the entities of the OloApiClient library, which is not in this repository.
using System.Collections.Generic;

namespace OloApiClient.Entities
{
    public class Category
    {
        public long Id { get; set; }

        public IList<Image> Images { get; set; }

        public string Name { get; set; }
    }

    public class Image
    {
        public string GroupName { get; set; }

        public string Url { get; set; }
    }

    public class DeliveryMode
    {
    }

    public class Restaurant
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public string City { get; set; }

        public bool IsAvailable { get; set; }
    }
}
