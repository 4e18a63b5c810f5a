// Stand-ins for the ABP packages that no registry serves and for the WebApp theme: only the members called.
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc.Localization
{
    public class AbpMvcDataAnnotationsLocalizationOptions
    {
        public Dictionary<Assembly, Type> AssemblyResources { get; } = new();

        public void AddAssemblyResource(Type resourceType, Assembly assembly) => AssemblyResources[assembly] = resourceType;
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared
{
    public class AbpAspNetCoreMvcUiThemeSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.ExecutePreConfiguredActions(context.Services.AddRazorPages().AddDataAnnotationsLocalization());
        }
    }
}

namespace Zalvotia.Abp.AspNetCore.Mvc.Ui.Theme.WebApp
{
    [DependsOn(typeof(AbpAspNetCoreMvcUiThemeSharedModule))]
    public class ZalvotiaAbpAspNetCoreMvcUiThemeWebAppModule : AbpModule
    {
    }
}

namespace Volo.Abp.AutoMapper
{
    // The project has no mapping profile and maps nothing, so these do nothing.
    public class AbpAutoMapperModule : AbpModule
    {
    }

    public class AbpAutoMapperOptions
    {
        public void AddMaps<TModule>(bool validate)
        {
        }
    }

    public static class AbpAutoMapperServiceCollectionExtensions
    {
        public static void AddAutoMapperObjectMapper<TContext>(this IServiceCollection services)
        {
        }
    }
}

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions
    {
        public VirtualFileSetList FileSets { get; } = new();
    }

    public class VirtualFileSetList : List<Assembly>
    {
        /// <summary>
        /// This stub only records the assembly, unlike ABP, whose AddEmbedded registers a file set
        /// that serves the assembly's embedded resources.
        /// </summary>
        public void AddEmbedded<T>() => Add(typeof(T).Assembly);
    }
}

namespace Volo.Abp.Application.Dtos
{
    public record ListResultDto<T>(IReadOnlyList<T> Items);
}

namespace Volo.Abp.UI.Navigation
{
    public static class StandardMenus
    {
        public const string Main = "Main";
    }

    public interface IMenuContributor
    {
        Task ConfigureMenuAsync(MenuConfigurationContext context);
    }

    public class AbpNavigationOptions
    {
        public List<IMenuContributor> MenuContributors { get; } = new();
    }

    public record ApplicationMenuItem(string Name, string DisplayName, string Url);

    public record ApplicationMenu(string Name)
    {
        public List<ApplicationMenuItem> Items { get; } = new();
    }

    public record MenuConfigurationContext(ApplicationMenu Menu, IServiceProvider ServiceProvider)
    {
        public IStringLocalizer<T> GetLocalizer<T>() => ServiceProvider.GetRequiredService<IStringLocalizer<T>>();

        // Stands for ABP's permission checker: granted where the setting Permissions:<name> is true.
        public Task<bool> IsGrantedAsync(string name) =>
            Task.FromResult(ServiceProvider.GetRequiredService<IConfiguration>().GetValue<bool>("Permissions:" + name));
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AbpMvcBuilderExtensions
    {
        public static void AddApplicationPartIfNotExists(this IMvcBuilder builder, Assembly assembly)
        {
            if (!builder.PartManager.ApplicationParts.Any(part => part.Name == assembly.GetName().Name))
            {
                builder.AddApplicationPart(assembly);
            }
        }
    }
}
