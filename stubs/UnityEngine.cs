// Stand-in for Unity's engine API (UnityEngine), the host program that this machine does not have: only the
// members that the game's scripts, their own classes and the example call. It plays the host plainly:
// AddComponent, and activating an object, run Awake and OnEnable; SendMessage calls a method by name; a coroutine
// steps once at each end of a frame (MonoBehaviour.EndOfFrame, which the example calls as the engine would); a
// level loads at the end of the next frame and destroys the scene's objects but those kept by DontDestroyOnLoad;
// Resources reads the Resources folder and PlayerPrefs the file PlayerPrefs.txt, both beside the build.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		
		internal bool destroyed;
		
		internal bool kept;
		
		public static void Destroy(Object obj)
		{
			// Casts to GameObject, so destroying a component throws here, while Unity removes the
			// component; the object also goes at once, with no OnDisable, where Unity waits until
			// after the frame's updates.
			GameObject gameObject = (GameObject)obj;
			if(gameObject.destroyed)
			{
				return;
			}
			gameObject.destroyed = true;
			GameObject.scene.Remove(gameObject);
			foreach(Component component in gameObject.components)
			{
				component.call("OnDestroy", null);
				component.destroyed = true;
			}
		}
		
		public static void DontDestroyOnLoad(Object target)
		{
			target.kept = true;
		}
		
		// As in Unity, a destroyed object equals null.
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = (object)a == null || a.destroyed;
			bool bNull = (object)b == null || b.destroyed;
			return aNull || bNull ? aNull && bNull : (object)a == (object)b;
		}
		
		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}
		
		public override bool Equals(object other)
		{
			return base.Equals(other);
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}
	
	public class GameObject : Object
	{
		internal static List<GameObject> scene = new List<GameObject>();
		
		internal List<Component> components = new List<Component>();
		
		public Transform transform;
		
		public string tag = "Untagged";
		
		public bool active { get; private set; }
		
		public GameObject(string name)
		{
			this.name = name;
			active = true;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}
		
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			if(active)
			{
				wake(component);
			}
			return component;
		}
		
		public T GetComponent<T>() where T : Component
		{
			foreach(Component component in components)
			{
				if(component is T)
				{
					return (T)component;
				}
			}
			return null;
		}
		
		public void SetActiveRecursively(bool state)
		{
			bool wasActive = active;
			// Deactivating calls no OnDisable here, unlike Unity.
			active = state;
			if(state && !wasActive)
			{
				foreach(Component component in components.ToArray())
				{
					wake(component);
				}
			}
			foreach(Transform child in transform.children.ToArray())
			{
				child.gameObject.SetActiveRecursively(state);
			}
		}
		
		public void SendMessage(string methodName)
		{
			if(!active)
			{
				return;
			}
			// A method name that no component has is skipped silently here, where Unity's
			// SendMessage by default logs an error.
			foreach(Component component in components.ToArray())
			{
				component.call(methodName, null);
			}
		}
		
		void wake(Component component)
		{
			if(!component.awake)
			{
				component.awake = true;
				component.call("Awake", null);
			}
			if(!destroyed)
			{
				component.call("OnEnable", null);
			}
		}
	}
	
	public class Component : Object
	{
		internal bool awake;
		
		public GameObject gameObject { get; internal set; }
		
		public Transform transform
		{
			get { return gameObject.transform; }
		}
		
		public Renderer renderer
		{
			get { return gameObject.GetComponent<Renderer>(); }
		}
		
		public Camera camera
		{
			get { return gameObject.GetComponent<Camera>(); }
		}
		
		internal void call(string methodName, object[] args)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if(method != null)
			{
				// Exceptions reach the caller here; Unity logs an exception thrown from a message
				// and goes on.
				method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
			}
		}
	}
	
	public class Transform : Component
	{
		internal List<Transform> children = new List<Transform>();
		
		Transform mParent;
		
		public Vector3 position;
		
		public Transform parent
		{
			get { return mParent; }
			set
			{
				// The old parent keeps this child and a null parent throws, unlike Unity, which
				// moves the child or detaches it.
				mParent = value;
				value.children.Add(this);
			}
		}
	}
	
	public class MonoBehaviour : Component
	{
		static List<IEnumerator> coroutines = new List<IEnumerator>();
		
		public void StartCoroutine(IEnumerator routine)
		{
			// Whatever a coroutine yields, it steps once per end of frame here, and it keeps
			// running after its object is destroyed; Unity honours the yielded instruction and
			// stops a destroyed object's coroutines.
			if(routine.MoveNext())
			{
				coroutines.Add(routine);
			}
		}
		
		// The host's end of a frame: a level asked for in an earlier frame loads, then each coroutine steps on.
		public static void EndOfFrame()
		{
			Application.finishLoading();
			foreach(IEnumerator routine in coroutines.ToArray())
			{
				if(!routine.MoveNext())
				{
					coroutines.Remove(routine);
				}
			}
		}
	}
	
	public class Renderer : Component
	{
		public Material material;
	}
	
	public class Camera : Component
	{
		public Rect rect = new Rect(0f, 0f, 1f, 1f);
		
		public float orthographicSize = 5f;
		
		public static Camera main
		{
			get
			{
				foreach(GameObject gameObject in GameObject.scene)
				{
					if(gameObject.tag == "MainCamera" && gameObject.GetComponent<Camera>() != null)
					{
						return gameObject.GetComponent<Camera>();
					}
				}
				return null;
			}
		}
		
		// An orthographic projection from the camera's position and orthographicSize into its part of the screen.
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			// Rotation and perspective are ignored here, unlike Unity's full projection.
			float pixels = Screen.height * rect.height / (2f * orthographicSize);
			Vector3 eye = transform.position;
			return new Vector3(Screen.width * (rect.x + rect.width / 2f) + (position.x - eye.x) * pixels,
				Screen.height * (rect.y + rect.height / 2f) + (position.y - eye.y) * pixels, position.z - eye.z);
		}
	}
	
	// Art is not on this machine: a texture is a blank placeholder.
	public class Texture : Object
	{
	}
	
	public class Material : Object
	{
		public int renderQueue = 2000;
		
		Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
		Dictionary<string, Vector2> scales = new Dictionary<string, Vector2>();
		Dictionary<string, Color> colors = new Dictionary<string, Color>();
		
		public void SetTextureOffset(string propertyName, Vector2 offset)
		{
			offsets[propertyName] = offset;
		}
		
		public Vector2 GetTextureOffset(string propertyName)
		{
			Vector2 offset;
			return offsets.TryGetValue(propertyName, out offset) ? offset : new Vector2(0f, 0f);
		}
		
		public void SetTextureScale(string propertyName, Vector2 scale)
		{
			scales[propertyName] = scale;
		}
		
		public Vector2 GetTextureScale(string propertyName)
		{
			Vector2 scale;
			return scales.TryGetValue(propertyName, out scale) ? scale : new Vector2(1f, 1f);
		}
		
		public void SetColor(string propertyName, Color color)
		{
			colors[propertyName] = color;
		}
		
		public Color GetColor(string propertyName)
		{
			Color color;
			return colors.TryGetValue(propertyName, out color) ? color : Color.white;
		}
	}
	
	public class TextAsset : Object
	{
		public string text { get; internal set; }
	}
	
	public class Resources
	{
		public static Object Load(string path, Type systemTypeInstance)
		{
			// Only a .txt file is read and the type argument is ignored; Unity loads any asset of
			// that type.
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
			if(!File.Exists(file))
			{
				return null;
			}
			TextAsset asset = new TextAsset();
			asset.text = File.ReadAllText(file);
			return asset;
		}
		
		// Nothing is held between loads, so there is nothing to unload.
		public static AsyncOperation UnloadUnusedAssets()
		{
			return new AsyncOperation(1f);
		}
	}
	
	public class AsyncOperation
	{
		public float progress { get; private set; }
		
		internal AsyncOperation(float progress)
		{
			this.progress = progress;
		}
	}
	
	public class WaitForEndOfFrame
	{
	}
	
	public enum RuntimePlatform
	{
		LinuxPlayer,
		Android,
	}
	
	public class Application
	{
		static int levelToLoad = -1;
		
		public static int loadedLevel { get; private set; }
		
		public static RuntimePlatform platform
		{
			get { return RuntimePlatform.LinuxPlayer; }
		}
		
		// No scene is read from disk, so the load is done at once; the level changes at the next end of a frame.
		public static AsyncOperation LoadLevelAsync(int index)
		{
			levelToLoad = index;
			return new AsyncOperation(1f);
		}
		
		internal static void finishLoading()
		{
			if(levelToLoad < 0)
			{
				return;
			}
			loadedLevel = levelToLoad;
			levelToLoad = -1;
			foreach(GameObject gameObject in GameObject.scene.ToArray())
			{
				if(!gameObject.kept)
				{
					Object.Destroy(gameObject);
				}
			}
		}
	}
	
	public class Time
	{
		static System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
		
		public static float timeScale = 1f;
		
		public static float realtimeSinceStartup
		{
			get { return (float)clock.Elapsed.TotalSeconds; }
		}
	}
	
	public class Screen
	{
		public static int width
		{
			// The screen is fixed at 800x480 here.
			get { return 800; }
		}
		
		public static int height
		{
			get { return 480; }
		}
	}
	
	public class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
		
		public static void LogError(object message)
		{
			Console.Error.WriteLine(message);
		}
	}
	
	// Keeps its keys in one file beside the build, written by Save, so a second start reads what the first saved.
	public class PlayerPrefs
	{
		static string file = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");
		
		static Dictionary<string, string> keys = read();
		
		static Dictionary<string, string> read()
		{
			Dictionary<string, string> values = new Dictionary<string, string>();
			if(File.Exists(file))
			{
				foreach(string line in File.ReadAllLines(file))
				{
					int split = line.IndexOf('=');
					if(split > 0)
					{
						values[line.Substring(0, split)] = line.Substring(split + 1);
					}
				}
			}
			return values;
		}
		
		public static int GetInt(string key, int defaultValue)
		{
			string value;
			return keys.TryGetValue(key, out value) ? int.Parse(value, CultureInfo.InvariantCulture) : defaultValue;
		}
		
		public static void SetInt(string key, int value)
		{
			keys[key] = value.ToString(CultureInfo.InvariantCulture);
		}
		
		public static void DeleteAll()
		{
			keys.Clear();
		}
		
		public static void Save()
		{
			List<string> lines = new List<string>();
			foreach(KeyValuePair<string, string> pair in keys)
			{
				lines.Add(pair.Key + "=" + pair.Value);
			}
			File.WriteAllLines(file, lines);
		}
	}
	
	public struct Vector2
	{
		public float x;
		public float y;
		
		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
		
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0}, {1})", x, y);
		}
	}
	
	public struct Vector3
	{
		public float x;
		public float y;
		public float z;
		
		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
		
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
		}
	}
	
	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;
		
		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
		
		public static Color white
		{
			get { return new Color(1f, 1f, 1f, 1f); }
		}
		
		public static Color green
		{
			get { return new Color(0f, 1f, 0f, 1f); }
		}
		
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "RGBA({0}, {1}, {2}, {3})", r, g, b, a);
		}
	}
	
	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;
		
		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
		
		public static bool operator ==(Rect a, Rect b)
		{
			return a.x == b.x && a.y == b.y && a.width == b.width && a.height == b.height;
		}
		
		public static bool operator !=(Rect a, Rect b)
		{
			return !(a == b);
		}
		
		public override bool Equals(object other)
		{
			return other is Rect && this == (Rect)other;
		}
		
		public override int GetHashCode()
		{
			return HashCode.Combine(x, y, width, height);
		}
		
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "(x:{0}, y:{1}, width:{2}, height:{3})", x, y, width, height);
		}
	}
	
	public class ExecuteInEditMode : Attribute
	{
	}
	
	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}
	
	public class RequireComponent : Attribute
	{
		public RequireComponent(Type requiredComponent)
		{
		}
	}
	
	// Unity's bridge to a Java activity. This machine has no Android activity, so none can be made.
	public class AndroidJavaObject
	{
		protected AndroidJavaObject()
		{
			throw new NotSupportedException("no Android activity on this machine");
		}
		
		public T Call<T>(string methodName, params object[] args)
		{
			throw new NotSupportedException(methodName);
		}
		
		public void Call(string methodName, params object[] args)
		{
			throw new NotSupportedException(methodName);
		}
		
		public T GetStatic<T>(string fieldName)
		{
			throw new NotSupportedException(fieldName);
		}
	}
	
	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className)
		{
		}
	}
}
