// A plain stand-in for the Unity engine, the host of these scripts: only the members that src/ calls,
// so they build and run under .NET. It renders nothing and runs no frames; whoever plays the engine
// calls Start and LateUpdate and sets Time.deltaTime.
using System;
using System.Collections.Generic;
using System.Reflection;
using N = System.Numerics;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public static readonly Vector3 forward = new Vector3(0f, 0f, 1f);

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

		public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f, v.z * f);

		public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
	}

	public struct Quaternion
	{
		N.Quaternion q;

		// Yaw-pitch-roll turns about z, then x, then y, the engine's order for Euler angles.
		public static Quaternion Euler(float x, float y, float z) {
			float rad = MathF.PI / 180f;
			return new Quaternion { q = N.Quaternion.CreateFromYawPitchRoll(y * rad, x * rad, z * rad) };
		}

		public static Vector3 operator *(Quaternion r, Vector3 v) {
			N.Vector3 t = N.Vector3.Transform(new N.Vector3(v.x, v.y, v.z), r.q);
			return new Vector3(t.X, t.Y, t.Z);
		}
	}

	public static class Mathf
	{
		public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);

		// Blends over the shorter arc, so 350 to 10 passes through 0 and not 180.
		public static float LerpAngle(float a, float b, float t) {
			float delta = ((b - a) % 360f + 540f) % 360f - 180f;
			return a + delta * Math.Clamp(t, 0f, 1f);
		}
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);

		public static void LogError(object message) => Console.Error.WriteLine(message);
	}

	public class Component
	{
		public GameObject gameObject;

		public Transform transform => gameObject.transform;
	}

	public class MonoBehaviour : Component
	{
	}

	public class Transform
	{
		public Vector3 position, eulerAngles;

		public void LookAt(Transform target) {
			Vector3 d = target.position - position;
			float deg = 180f / MathF.PI;
			float pitch = -MathF.Atan2(d.y, MathF.Sqrt(d.x * d.x + d.z * d.z)) * deg;
			float yaw = MathF.Atan2(d.x, d.z) * deg;
			eulerAngles = new Vector3((pitch + 360f) % 360f, (yaw + 360f) % 360f, 0f);
		}
	}

	public class GameObject
	{
		static readonly List<GameObject> scene = new List<GameObject>();

		readonly List<Component> components = new List<Component>();

		public string tag;

		public Transform transform = new Transform();

		public GameObject() {
			scene.Add(this);
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		// Calls the named method, public or not, on every component that has it, as the engine's messages do.
		public void SendMessage(string methodName) {
			bool received = false;
			foreach (Component component in components) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null) {
					method.Invoke(component, null);
					received = true;
				}
			}
			if (!received)
				Debug.LogError($"SendMessage {methodName} has no receiver!");
		}

		public static GameObject FindGameObjectWithTag(string tag) => scene.Find(o => o.tag == tag);

		public static implicit operator bool(GameObject o) => o != null;
	}
}
