// Stand-in for the Unity engine, with only what the script calls: Unity's console is the process's console here.
using System;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}
