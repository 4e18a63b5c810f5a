/*
 * Declares an empty class with no members, base type or attributes.
 */
namespace Zalvotia.Ics.Gbjl.Localization
{
    public class GbjlResource
    {
    }
}
