/*
 * Page model for the Gbjl home page that keeps the requested tab name so the view can show that
 * tab.
 */
using Zalvotia.Ics.Gbjl.Infos;
using System;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Gbjl.Web.Pages.Gbjl.Home
{
    public class IndexModel : GbjlPageModel
    {
        public string TabAction { get; protected set; }

        /// <summary>
        /// With no t in the query, the tab defaults to "RealTime".
        /// </summary>
        public async virtual Task OnGetAsync(string t = "RealTime")
        {
            TabAction = t;
            
            await Task.CompletedTask;
        }
    }
}
