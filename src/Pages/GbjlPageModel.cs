/*
 * An abstract Razor Pages base that adds no members, so pages deriving from it behave as plain
 * PageModels.
 */
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.Gbjl.Web.Pages
{
    public abstract class GbjlPageModel : PageModel
    {
    }
}
