/*
 * Adds a localized Gbjl entry pointing to /Gbjl/Home to the main menu. It is added only when the
 * user holds the "Gbjl.Home" permission. Menus other than the main menu get no entries.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.Gbjl.Localization;
using Volo.Abp.UI.Navigation;

namespace Zalvotia.Ics.Gbjl.Web.Menus
{
    public class GbjlWebAppMenuContributor : IMenuContributor
    {
        public async Task ConfigureMenuAsync(MenuConfigurationContext context)
        {
            if (context.Menu.Name == StandardMenus.Main)
            {
                await ConfigureMainMenuAsync(context);
            }
        }

        private async Task ConfigureMainMenuAsync(MenuConfigurationContext context)
        {
            var l = context.GetLocalizer<GbjlResource>();

            // Without the grant, no item is added and the menu simply omits Gbjl.
            if (await context.IsGrantedAsync("Gbjl.Home"))
            {
                context.Menu.Items.Add(new ApplicationMenuItem("Gbjl.Home", l["Menu:Gbjl"], "/Gbjl/Home"));
            }
        }
    }
}
