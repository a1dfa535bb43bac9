// Stands in for the Unity engine.
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Kept only in memory here; Unity saves PlayerPrefs to disk.
		/// </summary>
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static void SetInt( string key, int value ) => ints[key] = value;

		public static int GetInt( string key ) => ints.GetValueOrDefault( key );

		public static void DeleteAll() => ints.Clear();
	}

	public static class Debug
	{
		public static void Log( object message ) => System.Console.WriteLine( message );
	}
}
