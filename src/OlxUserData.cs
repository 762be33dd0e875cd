/*
 * The parsed account data that OlxUser holds; nothing here calls a member of it.
 */
namespace Obsalin
{
    public class OlxUserData
    {
    }
}
