/*
 * Wraps the Prime31 Windows Phone store's listing data in this namespace's own types, whose
 * properties can only be set by their constructors. LoadListingInformation asks CSharpStore for
 * product data and converts the result into a NORDEVEXListingInformation, which in turn wraps each
 * product in a NORDEVEXProductListing, then hands it to the caller's callback.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Prime31.WinPhoneStore;


namespace NORDEVEX.WP8Store
{
    public class NORDEVEXListingInformation
    {
        public string Name { get; private set; }

        public string Description { get; private set; }

        public string FormattedPrice { get; private set; }

        public Dictionary<string, NORDEVEXProductListing> ProductListings { get; private set; }

        /// <summary>
        /// A null li throws at li.Name; a null ProductListings makes ToDictionary throw
        /// ArgumentNullException.
        /// </summary>
        public NORDEVEXListingInformation(ListingInformation li)
        {
            Name = li.Name;
            Description = li.Description;
            FormattedPrice = li.FormattedPrice;

            // Each product is wrapped in a new NORDEVEXProductListing under the same key the store
            // used, so callers look products up by that key.
            ProductListings = li.ProductListings.ToDictionary(kvp => kvp.Key, kvp => new NORDEVEXProductListing(kvp.Value));
        }

    }

    public class NORDEVEXProductListing
    {
        public string Name { get; private set; }

        public string FormattedPrice { get; private set; }

        public string ProductId { get; private set; }


        public NORDEVEXProductListing(ProductListing source)
        {
            ProductId = source.ProductId;
            Name = source.Name;
            FormattedPrice = source.FormattedPrice;
        }
    }

    public static class NORDEVEXStore
    {

        public static void LoadListingInformation(Action<NORDEVEXListingInformation> callback)
        {
            // Conversion runs inside the lambda, so the callback gets only the wrapped types.
            CSharpStore.requestProductData(pd => callback(new NORDEVEXListingInformation(pd)));
        }
    }
}
