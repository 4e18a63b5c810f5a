/*
 * Page model for a modal that lists every member returned by the member app service's
 * GetAllListAsync.
 */
using Zalvotia.Ics.Gbjl.Infos;
using Zalvotia.Ics.Gbjl.Infos.Dtos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Gbjl.Web.Pages.Gbjl.Home
{
    public class OnlineModalModel : GbjlPageModel
    {
        private readonly IGbjlMemberAppService _service;
        public List<GbjlMemberDto> Members { get; set; }

        public OnlineModalModel(IGbjlMemberAppService service)
        {
            _service = service;
        }

        public async virtual Task OnGetAsync()
        {
            var result = await _service.GetAllListAsync();
            // The result's Items are copied into a list, which the view then reads.
            Members = result.Items.ToList();
        }
    }
}
