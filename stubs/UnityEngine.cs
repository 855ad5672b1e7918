// Stand-in for the Unity engine: only the members that the scripts and the start call. GUI.Box prints its text.
using System.Collections.Generic;
using N = System.Numerics;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
		public static implicit operator N.Vector3(Vector3 v) => new N.Vector3(v.x, v.y, v.z);
		public static implicit operator Vector3(N.Vector3 v) => new Vector3(v.X, v.Y, v.Z);
		public static Vector3 operator +(Vector3 a, Vector3 b) => (N.Vector3)a + (N.Vector3)b;
		public static Vector3 operator *(Vector3 a, float d) => (N.Vector3)a * d;
		public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
	}
	public enum Color
	{
		white, yellow
	}
	public record struct Rect(float x, float y, float width, float height);
	public class GameObject
	{
		public static List<GameObject> scene = new();
		public string name;
		public List<Component> components = new();
		public Transform transform;
		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		public static GameObject Find(string name) => scene.Find(o => o.name == name);
	}
	public class Component
	{
		public GameObject gameObject;
		public string name => gameObject.name;
		public Transform transform => gameObject.transform;
		public ParticleEmitter particleEmitter => (ParticleEmitter)gameObject.components.Find(c => c is ParticleEmitter);
	}
	public class MonoBehaviour : Component
	{
	}
	public class Transform : Component
	{
		public Vector3 position, localScale = new Vector3(1, 1, 1);
		/// <summary>
		/// A child's position here stays where it was set and never follows its parent, unlike
		/// Unity, where a child's world position moves with its parent.
		/// </summary>
		public Transform parent;
		public Vector3 lossyScale => parent == null ? localScale : (N.Vector3)localScale * parent.lossyScale;
		// A turn is only drawn: no job reads it.
		public void Rotate(float x, float y, float z)
		{
		}
		public void RotateAroundLocal(Vector3 axis, float angle)
		{
		}
		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			N.Quaternion turn = N.Quaternion.CreateFromAxisAngle(axis, angle * System.MathF.PI / 180);
			position = N.Vector3.Transform((N.Vector3)position - point, turn) + (N.Vector3)point;
		}
	}
	public class LensFlare : Component
	{
		public float brightness = 1;
	}
	public class ParticleEmitter : Component
	{
		public float minSize, maxSize, minEnergy, maxEnergy, minEmission, maxEmission;
	}
	public enum KeyCode
	{
		KeypadPlus, KeypadMinus, LeftArrow, RightArrow
	}
	public static class Input
	{
		public static List<KeyCode> keysDown = new();
		public static float scrollWheel;
		public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
		/// <summary>
		/// Any other axis name gives 0 here, unlike Unity, which throws for an axis that is not set
		/// up.
		/// </summary>
		public static float GetAxis(string axisName) => axisName == "Mouse ScrollWheel" ? scrollWheel : 0;
	}
	public static class Time
	{
		public static float deltaTime;
	}
	public static class Screen
	{
		/// <summary>
		/// Fixed here, unlike Unity, which reports the real screen size.
		/// </summary>
		public static int width = 800, height = 600;
	}
	public enum TextAnchor
	{
		UpperCenter
	}
	public class GUIStyleState
	{
		public Color textColor;
	}
	public class GUIStyle
	{
		public GUIStyleState normal = new();
		public int fontSize;
		public TextAnchor alignment;
	}
	public static class GUI
	{
		public static void Box(Rect position, string text, GUIStyle style) => System.Console.WriteLine(text);
	}
	public static class Debug
	{
		public static void DrawLine(Vector3 start, Vector3 end, Color color)
		{
		}
	}
}
