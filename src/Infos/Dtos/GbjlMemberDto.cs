/*
 * Holds one member's name, filled by binding configuration entries under Gbjl:Members.
 */
namespace Zalvotia.Ics.Gbjl.Infos.Dtos
{
    public class GbjlMemberDto
    {
        public string Name { get; set; }
    }
}
