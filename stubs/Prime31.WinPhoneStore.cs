// Stand-in for the Prime31.WinPhoneStore Unity plugin and the Windows Phone Store behind it.
using System;
using System.Collections.Generic;

namespace Prime31.WinPhoneStore
{
    public class ListingInformation
    {
        public string Name, Description, FormattedPrice;
        public Dictionary<string, ProductListing> ProductListings;
    }

    public class ProductListing
    {
        public string ProductId, Name, FormattedPrice;
    }

    public static class CSharpStore
    {
        // The listing the store serves.
        public static ListingInformation listing;

        public static void requestProductData(Action<ListingInformation> completionHandler)
        {
            completionHandler(listing);
        }
    }
}
