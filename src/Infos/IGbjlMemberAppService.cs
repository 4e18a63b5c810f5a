/*
 * Defines the contract for fetching the member list; the shown implementation reads it from
 * configuration and never awaits.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.Gbjl.Infos.Dtos;

namespace Zalvotia.Ics.Gbjl.Infos
{
    public interface IGbjlMemberAppService
    {
        Task<ListResultDto<GbjlMemberDto>> GetAllListAsync();
    }
}
