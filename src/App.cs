/*
 * Program-wide state: the open forms that follow a change of language, and the debug log.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        public static List<Form> TranslateForms { get; } = new List<Form>();

        public static void Debug(string message, string level)
        {
            Console.WriteLine(level + ": " + message);
        }
    }
}
