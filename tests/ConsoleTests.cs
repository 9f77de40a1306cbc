/*
 * Checks Console output by redirecting standard output into a string around each call under a
 * chosen Application.isEditor value: outside the editor, values are joined by spaces with level
 * prefixes, and inside it, each value gets a colour tag for its kind.
 */
using System.IO;
using UnityEngine;
using Xunit;

namespace King.Core.Tests
{
    // One class: the tests share standard output and Application.isEditor.
    public class ConsoleTests
    {
        static string Capture(bool isEditor, System.Action log)
        {
            // Set before each call because the flag is static and shared across tests.
            Application.isEditor = isEditor;
            var writer = new StringWriter();
            System.Console.SetOut(writer);
            log();
            // TrimEnd drops the newline that WriteLine adds, so expected strings carry none.
            return writer.ToString().TrimEnd();
        }

        [Fact]
        public void LogJoinsValuesWithSpacesAndNullReadsNull()
        {
            Assert.Equal("a 1 Null", Capture(false, () => Console.Log("a", 1, null)));
        }

        [Fact]
        public void WarnReachesWarningLevel()
        {
            Assert.Equal("Warning: a 1", Capture(false, () => Console.Warn("a", 1)));
        }

        [Fact]
        public void ErrorReachesErrorLevel()
        {
            Assert.Equal("Error: a 1", Capture(false, () => Console.Error("a", 1)));
        }

        [Fact]
        public void EditorWrapsEachValueInColourOfItsKind()
        {
            Assert.Equal(
                "<color=#b4b4b4>s</color> <color=white>1</color> <color=#00b4a0>Monday</color> <color=#0090b4>System.Object</color> Null",
                Capture(true, () => Console.Log("s", 1, System.DayOfWeek.Monday, new object(), null)));
        }
    }
}
