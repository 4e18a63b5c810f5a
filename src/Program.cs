/*
 * Boots the web host: registers the module tree rooted at GbjlWebAppModule, builds the app,
 * initializes the modules with the built service provider and then maps Razor Pages.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Zalvotia.Ics.Gbjl.Web;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddApplication<GbjlWebAppModule>();
var app = builder.Build();
app.Services.GetRequiredService<IAbpApplicationWithExternalServiceProvider>().Initialize(app.Services);
app.MapRazorPages();
app.Run();
