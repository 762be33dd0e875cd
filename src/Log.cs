/*
 * An element of AppSession's lists; the settings dialog calls none of its members.
 */
namespace Obsalin
{
    public class Log
    {
    }
}
