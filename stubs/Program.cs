// Stand-in for the program's REST backend, which is not part of this repository: a small
// ASP.NET Core minimal API on http://localhost:8080 serving only the calls that the program
// makes, every answer computed from the users and items in data.json.
using System.Text.Json;

var data = JsonSerializer.Deserialize<Data>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")), JsonSerializerOptions.Web)!;
var app = WebApplication.Create(args);

// One page (from 1) of the items, in the envelope {status, message, data: {content, totalPages}}.
object Page(IEnumerable<Item> items, int pageNumber, int perPage)
{
    var list = items.OrderBy(i => i.Id).ToList();
    var content = list.Skip((pageNumber - 1) * perPage).Take(perPage).Select(i =>
    {
        var owner = data.Users.First(u => u.Id == i.OwnerId);
        return new
        {
            i.Id, i.Designation, i.Description, i.CreationDate, i.LastUpdateDate, i.IsActive,
            categoryName = i.Category, userFirstName = owner.FirstName, userLastName = owner.LastName, userEmail = owner.Email,
        };
    });
    return new { status = 200, message = "OK", data = new { content, totalPages = (list.Count + perPage - 1) / perPage } };
}

app.MapGet("/api/items", (int pageNumber, int perPage) => Page(data.Items, pageNumber, perPage));

app.MapPost("/api/items/filter", (int pageNumber, int perPage, FilterRequest filter) =>
    Page(data.Items.Where(i => filter.DataOption == "all"
        ? filter.Criteria.All(c => Holds(i, c))
        : filter.Criteria.Any(c => Holds(i, c))), pageNumber, perPage));

app.MapPost("/api/auth/login", (Login login) =>
    data.Users.Any(u => u.Email == login.Email && u.Password == login.Password)
        ? Results.Json(new { status = 200, message = "Connexion réussie" })
        : Results.Json(new { status = 401, message = "Email ou mot de passe incorrect." }, statusCode: 401));

app.Run("http://localhost:8080");

// "cn": the field contains the value, whatever the case.
static bool Holds(Item item, Criterion criterion)
{
    string? field = criterion.Key switch
    {
        "designation" => item.Designation,
        "description" => item.Description,
        "category.name" => item.Category,
        _ => null,
    };
    return criterion.Operation == "cn" && field != null && field.Contains(criterion.Value, StringComparison.OrdinalIgnoreCase);
}

record User(int Id, string FirstName, string LastName, string Email, string Password);
record Item(int Id, string Designation, string Description, string Category, int OwnerId, DateTime CreationDate, DateTime LastUpdateDate, bool IsActive);
record Data(List<User> Users, List<Item> Items);
record Criterion(string Key, string Operation, string Value);
record FilterRequest(List<Criterion> Criteria, string DataOption);
record Login(string Email, string Password);
