/*
 * Checks that LoadListingInformation gives its callback a wrapped listing whose app fields and
 * products match the stub listing.
 */
using NORDEVEX.WP8Store;
using Prime31.WinPhoneStore;
using Xunit;

public class NORDEVEXStoreTests
{
    [Fact]
    public void LoadListingInformationWrapsTheStoreListing()
    {
        CSharpStore.listing = new() { Name = "App", Description = "An app", FormattedPrice = "$1", ProductListings = new()
        {
            ["b"] = new() { ProductId = "id.b", Name = "B", FormattedPrice = "$2" },
            ["a"] = new() { ProductId = "id.a", Name = "A", FormattedPrice = "$3" },
        } };
        NORDEVEXListingInformation result = null;
        // result is read right after the call, so the test relies on the callback running before
        // LoadListingInformation returns.
        NORDEVEXStore.LoadListingInformation(li => result = li);
        Assert.Equal(("App", "An app", "$1"), (result.Name, result.Description, result.FormattedPrice));
        // Keys go in as b then a, so this ordered comparison checks that insertion order is kept,
        // not sorted.
        Assert.Equal(new[] { "b", "a" }, result.ProductListings.Keys);
        var a = result.ProductListings["a"];
        Assert.Equal(("id.a", "A", "$3"), (a.ProductId, a.Name, a.FormattedPrice));
    }
}
