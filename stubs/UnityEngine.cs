// Stand-in for the Unity engine: only Debug.Log, which writes the message to the console.
namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }
}
