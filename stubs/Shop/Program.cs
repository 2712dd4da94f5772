// Stand-in for the shop's WordPress site (a WooCommerce shop with a JWT sign-in plug-in), which
// can't be had here. It serves only the calls Selrino makes: users, products and orders come from
// data.json beside it, each product's files from products/<id>/; tokens and each user's stored
// system details live in memory. Start it with --urls http://127.0.0.1:PORT.
using System.Collections.Concurrent;
using System.IO.Compression;
using System.Text.Json;

var app = WebApplication.CreateBuilder(args).Build();
var home = AppContext.BaseDirectory;
var json = new JsonSerializerOptions { PropertyNamingPolicy = JsonNamingPolicy.SnakeCaseLower };
var shop = JsonSerializer.Deserialize<ShopData>(File.ReadAllText(Path.Combine(home, "data.json")), json)!;
var tokens = new ConcurrentDictionary<string, User>();
var systemDetails = new ConcurrentDictionary<string, string>();

User? SignedIn(HttpRequest request)
{
    var header = request.Headers.Authorization.ToString();
    var token = header.StartsWith("Bearer ") ? header["Bearer ".Length..] : request.Query["auth"].ToString();
    return tokens.TryGetValue(token, out var user) ? user : null;
}

IEnumerable<Order> OrdersOf(User user) => shop.Orders.Where(o => o.User == user.Username);

app.MapPost("/wp-json/jwt-auth/v1/token", (Credentials credentials) =>
{
    var user = shop.Users.FirstOrDefault(u => u.Username == credentials.Username && u.Password == credentials.Password);
    if (user == null)
    {
        return Results.Json(new { code = "[jwt_auth] incorrect_password", message = "The user name or password is incorrect." }, statusCode: 403);
    }

    // The token is a random GUID kept in memory for the life of the process and never expires,
    // unlike the JWT plug-in, which answers with a signed JWT that expires, along with user_email
    // and user_nicename.
    var token = Guid.NewGuid().ToString("N");
    tokens[token] = user;
    return Results.Json(new { token, user_display_name = user.DisplayName });
});

app.MapGet("/wp-json/wp/v2/systemdetails", (HttpRequest request) =>
    SignedIn(request) is { } user
        ? Results.Json(new { systemdetails = systemDetails.GetValueOrDefault(user.Username, string.Empty) })
        : Results.Unauthorized());

app.MapPost("/wp-json/wp/v2/systemdetails", (HttpRequest request, SystemDetails body) =>
{
    if (SignedIn(request) is not { } user)
    {
        return Results.Unauthorized();
    }

    systemDetails[user.Username] = body.Systemdetails ?? string.Empty;
    return Results.Json(new { systemdetails = systemDetails[user.Username] });
});

app.MapGet("/wp-json/wc/v3/loggedinuserorders", (HttpRequest request) =>
{
    if (SignedIn(request) is not { } user)
    {
        return Results.Unauthorized();
    }

    var site = $"{request.Scheme}://{request.Host}";
    return Results.Json(OrdersOf(user).Select(order => new
    {
        order_id = order.OrderId,
        order_status = order.Status,
        order_date = order.Date,
        products = order.Products.Select(id => shop.Products.First(p => p.ProductId == id)).Select(product => new
        {
            product_id = product.ProductId,
            product_name = product.ProductName,
            price = product.Price,
            product_image = $"{site}/images/{product.ProductId}.png",
            categories = product.Categories,
            attributes = product.Attributes,
            downloads = new[] { new { name = product.ProductName, file = $"{site}/downloads/{product.ProductId}.zip" } },
        }),
    }));
});

// The product's files as a zip, every path under "RailWorks/", each folder an entry before its files.
app.MapGet("/downloads/{id:int}.zip", (HttpRequest request, int id) =>
{
    if (SignedIn(request) is not { } user)
    {
        return Results.Unauthorized();
    }

    if (!OrdersOf(user).Any(o => o.Products.Contains(id)))
    {
        return Results.StatusCode(403);
    }

    var folder = Path.Combine(home, "products", id.ToString());
    string EntryName(string path) => "RailWorks/" + Path.GetRelativePath(folder, path).Replace('\\', '/');
    using var buffer = new MemoryStream();
    using (var zip = new ZipArchive(buffer, ZipArchiveMode.Create, true))
    {
        zip.CreateEntry("RailWorks/");
        foreach (var directory in Directory.GetDirectories(folder, "*", SearchOption.AllDirectories).Order(StringComparer.Ordinal))
        {
            zip.CreateEntry(EntryName(directory) + "/");
        }

        foreach (var file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Order(StringComparer.Ordinal))
        {
            zip.CreateEntryFromFile(file, EntryName(file));
        }
    }

    return Results.File(buffer.ToArray(), "application/zip", $"{id}.zip");
});

app.MapGet("/images/{id:int}.png", () => Results.File(Path.Combine(home, "placeholder.png"), "image/png"));

app.Run();

record Credentials(string Username, string Password);
record SystemDetails(string? Systemdetails);
record User(string Username, string Password, string DisplayName);
record Product(int ProductId, string ProductName, string Price, List<string> Categories, Dictionary<string, List<string>> Attributes);
record Order(int OrderId, string User, string Status, string Date, List<int> Products);
record ShopData(List<User> Users, List<Product> Products, List<Order> Orders);
