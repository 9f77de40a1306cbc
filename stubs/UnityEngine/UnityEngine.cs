// Stand-in for the Unity engine, so that King.Core builds and runs outside Unity:
// only the members King.Core calls. Each log call writes one line to standard output.
namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }

        public static void LogWarning(object message)
        {
            System.Console.WriteLine("Warning: " + message);
        }

        public static void LogError(object message)
        {
            System.Console.WriteLine("Error: " + message);
        }
    }

    /// <summary>
    /// Application.isEditor is settable here; Unity's is read-only.
    /// </summary>
    public static class Application
    {
        // false by default, as in a built player
        public static bool isEditor { get; set; }
    }
}
