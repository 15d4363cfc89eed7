/*
 * Starts the site: Razor Pages, the Scores schema created from the model, the error page outside
 * Development, static files and the page routes.
 */
using GameGarage.Data;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddRazorPages();

var app = builder.Build();

// the pages create their own context, so the schema is created here once at start
using (var dbContext = new GameGarageDbContext())
{
    dbContext.Database.EnsureCreated();
}

if (!app.Environment.IsDevelopment())
{
    app.UseExceptionHandler("/Error");
}

app.UseStaticFiles();
app.UseRouting();
app.MapRazorPages();

app.Run();

public partial class Program { }
