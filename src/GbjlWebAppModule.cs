/*
 * Sets up the module for the Gbjl web app. Before services are configured, it ties data-annotation
 * localization to GbjlResource and adds this assembly as an MVC application part. During service
 * configuration, it registers the main-menu contributor, the embedded files and the AutoMapper
 * profiles. It also registers an object mapper built on this module's profiles.
 */
using Zalvotia.Abp.AspNetCore.Mvc.Ui.Theme.WebApp;
using Zalvotia.Ics.Gbjl.Localization;
using Zalvotia.Ics.Gbjl.Web.Menus;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Volo.Abp.UI.Navigation;
using Volo.Abp.VirtualFileSystem;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.Gbjl.Web
{
    [DependsOn(
        typeof(GbjlApplicationContractsModule),
        typeof(ZalvotiaAbpAspNetCoreMvcUiThemeWebAppModule), 
        typeof(GbjlWebSharedModule),
        typeof(AbpAspNetCoreMvcUiThemeSharedModule),
        typeof(AbpAutoMapperModule)
    )]
    public class GbjlWebAppModule : AbpModule
    {
        public override void PreConfigureServices(ServiceConfigurationContext context)
        {
            PreConfigure<AbpMvcDataAnnotationsLocalizationOptions>(options =>
            {
                // Validation and display attribute texts in this assembly are looked up in
                // GbjlResource.
                options.AddAssemblyResource(typeof(GbjlResource), typeof(GbjlWebAppModule).Assembly);
            });

            PreConfigure<IMvcBuilder>(mvcBuilder =>
            {
                // The IfNotExists form keeps the assembly from being added twice when another
                // module has already registered it.
                mvcBuilder.AddApplicationPartIfNotExists(typeof(GbjlWebAppModule).Assembly);
            });
        }

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpNavigationOptions>(options =>
            {
                options.MenuContributors.Add(new GbjlWebAppMenuContributor());
            });

            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                // Files embedded in this assembly are served through the virtual file system, so
                // its pages and scripts resolve without being on disk.
                options.FileSets.AddEmbedded<GbjlWebAppModule>();
            });

            context.Services.AddAutoMapperObjectMapper<GbjlWebAppModule>();
            Configure<AbpAutoMapperOptions>(options =>
            {
                // With validate set to true, AutoMapper checks the maps defined in this assembly
                // and reports members that are not mapped.
                options.AddMaps<GbjlWebAppModule>(validate: true);
            });

            Configure<RazorPagesOptions>(options =>
            {
            });
        }
    }
}
