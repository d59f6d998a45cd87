/*
 * Fills the stub store's static listing with an app and two products, then loads it through
 * NORDEVEXStore and prints the app line and one line per product.
 */
#:project ../src/NORDEVEX.WP8Store.csproj
using NORDEVEX.WP8Store;
using Prime31.WinPhoneStore;

// This is set first because requestProductData hands back whatever this field holds when called.
CSharpStore.listing = new() { Name = "Puzzle Pack", Description = "Daily puzzles", FormattedPrice = "$0.99", ProductListings = new()
{
    ["hints"] = new() { ProductId = "puzzle.hints", Name = "Hints", FormattedPrice = "$1.99" },
    ["levels"] = new() { ProductId = "puzzle.levels", Name = "Levels", FormattedPrice = "$2.99" },
} };
NORDEVEXStore.LoadListingInformation(li =>
{
    Console.WriteLine($"{li.Name}: {li.Description} ({li.FormattedPrice})");
    foreach (var p in li.ProductListings)
        Console.WriteLine($"{p.Key}: {p.Value.ProductId} {p.Value.Name} {p.Value.FormattedPrice}");
});
