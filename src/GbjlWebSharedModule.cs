/*
 * Declares an empty ABP module with no dependencies, services or configuration of its own.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Gbjl.Web
{
    public class GbjlWebSharedModule : AbpModule
    {
    }
}
