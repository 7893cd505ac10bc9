// Plain stand-in for the Unity engine: only what this project calls.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public Transform transform = new RectTransform();

		public void SendMessage(string methodName)
		{
			// Looks up non-public methods only, and skips a missing one, where Unity logs an
			// error.
			var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke(this, null);
		}
	}

	public class Transform
	{
		public Vector3 localEulerAngles, localScale;
	}

	public class RectTransform : Transform
	{
		public Rect rect;
	}

	public struct Rect
	{
		public float width, height;
	}

	public struct Vector3
	{
		public static Vector3 one = new Vector3(1, 1, 1);
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator *(Vector3 v, float f)
		{
			return new Vector3(v.x * f, v.y * f, v.z * f);
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return ints.ContainsKey(key) ? ints[key] : 0;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		/// <summary>
		/// Persists nothing, unlike Unity.
		/// </summary>
		public static void Save()
		{
		}
	}

	public static class Application
	{
		public static bool isEditor;
	}
}
