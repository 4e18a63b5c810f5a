/*
 * Returns the member list read from the Gbjl:Members configuration section, wrapped in a list
 * result whose task is already complete.
 */
using Microsoft.Extensions.Configuration;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.Gbjl.Infos.Dtos;

namespace Zalvotia.Ics.Gbjl.Infos
{
    public class GbjlMemberAppService : IGbjlMemberAppService, ITransientDependency
    {
        private readonly IConfiguration _configuration;

        public GbjlMemberAppService(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        public Task<ListResultDto<GbjlMemberDto>> GetAllListAsync()
        {
            // Entries bind by index, so Gbjl:Members:0:Name=Ada becomes the first item; an absent
            // section binds to null, which is swapped for an empty list so callers always get a
            // list.
            var members = _configuration.GetSection("Gbjl:Members").Get<List<GbjlMemberDto>>() ?? new();
            return Task.FromResult(new ListResultDto<GbjlMemberDto>(members));
        }
    }
}
