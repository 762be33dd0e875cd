/*
 * Wraps parsed account data in a data property, which the constructor leaves null.
 */
namespace Obsalin
{
    public class OlxUser
    {
        public OlxUserData data { get; set; }

        public OlxUser()
        {
        }
    }
}
