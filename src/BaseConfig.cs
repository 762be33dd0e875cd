/*
 * Holds the configuration of type T in use: a new T until another is set.
 */
namespace Obsalin
{
    public class BaseConfig<T> where T : new()
    {
        public static T Current { get; set; } = new T();
    }
}
