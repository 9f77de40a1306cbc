/*
 * Calls Console at log, warning and error level, first with Application.isEditor false and then
 * true, to show both output forms.
 */
using UnityEngine;

namespace King.Core.Example
{
    public static class Program
    {
        public static void Main()
        {
            foreach (var isEditor in new[] { false, true })
            {
                Application.isEditor = isEditor;
                Console.Log("Hello", 42, null);
                Console.Warn("Low health:", 0.25f);
                Console.Error("Missing", new object());
            }
        }
    }
}
