/*
 * Stand-in for the helper behind the code's hidden strings: it hands back its text unchanged and
 * decodes nothing.
 */
public static class Module1
{
    public static string SERT(this string text, int key)
    {
        return text;
    }
}
