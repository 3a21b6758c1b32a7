// Stand-in for the part of the Unity engine that runs the game (UnityEngine): the build's scene list,
// the current scene's objects, the frame and the input devices, driven by the host program in example/.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		static readonly List<(string name, Action build)> scenes = new List<(string, Action)>();
		internal static int pendingLoad = -1;
		static readonly HashSet<(Component, Component)> touching = new HashSet<(Component, Component)>();
		static Vector2? click;
		// What the last frame's OnGUI passes drew, in screen pixels.
		public static readonly List<string> drawn = new List<string>();

		public static void AddScene(string name, Action build) => scenes.Add((name, build));
		internal static int SceneCount => scenes.Count;
		internal static int SceneIndex(string name) => scenes.FindIndex(s => s.name == name);

		// Loads at once, outside a frame.
		public static void Load(string name)
		{
			Application.LoadLevel(name);
			LoadPending();
		}

		static void LoadPending()
		{
			if (pendingLoad < 0) return;
			scene.ToList().ForEach(Object.Destroy);
			touching.Clear();
			drawn.Clear();
			Application.loadedLevel = pendingLoad;
			Application.loadedLevelName = scenes[pendingLoad].name;
			pendingLoad = -1;
			scenes[Application.loadedLevel].build();
		}

		// Takes an object out of the scene, to stay only as the original that Instantiate copies.
		public static void Prefab(GameObject original) => scene.Remove(original);

		public static List<GameObject> Objects => scene.Where(o => o.activeSelf).ToList();
		public static GameObject Find(string name) => Objects.Find(o => o.name == name);
		internal static List<T> Active<T>() where T : Component => Objects.SelectMany(o => o.components.OfType<T>()).ToList();

		public static void Press(string name)
		{
			if (Input.held.Add(name)) Input.down.Add(name);
		}

		public static void Release(string name)
		{
			if (Input.held.Remove(name)) Input.up.Add(name);
		}

		public static void SetAxis(string name, float value) => Input.axes[name] = value;

		// A tap at a screen pixel, from the top left, in the next frame.
		public static void Click(float x, float y) => click = new Vector2(x, y);

		// A public method of a scene script, as a uGUI button's onClick or an animation event calls it.
		public static bool Call(string method)
		{
			foreach (MonoBehaviour script in Active<MonoBehaviour>())
			{
				MethodInfo info = script.GetType().GetMethod(method, Type.EmptyTypes);
				if (info == null) continue;
				info.Invoke(script, null);
				return true;
			}
			return false;
		}

		public static void Frame(float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			foreach (MonoBehaviour script in Active<MonoBehaviour>().Where(s => s.enabled && !s.started))
			{
				script.started = true;
				script.Send("Start");
			}
			Broadcast("Update");
			Broadcast("FixedUpdate");
			foreach (Rigidbody body in Active<Rigidbody>()) body.transform.position += body.velocity * Time.deltaTime;
			Touch(Active<Collider>().Select(c => ((Component)c, c.size, c.isTrigger)).ToList(), false);
			Touch(Active<Collider2D>().Select(c => ((Component)c, c.size, c.isTrigger)).ToList(), true);
			drawn.Clear();
			Broadcast("OnGUI");
			click = null;
			Input.down.Clear();
			Input.up.Clear();
			LoadPending();
		}

		static void Broadcast(string method)
		{
			foreach (MonoBehaviour script in Active<MonoBehaviour>())
			{
				if (!script || !script.enabled || !script.started) continue;
				// Each script's OnGUI starts with an unscaled GUI.matrix.
				GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(1, 1, 1));
				script.Send(method);
			}
		}

		// Colliders that begin to overlap send OnCollisionEnter to the scripts of both objects, or
		// OnTriggerEnter when either is a trigger; 2D colliders send OnTriggerEnter2D.
		static void Touch(List<(Component collider, Vector3 size, bool isTrigger)> colliders, bool flat)
		{
			for (int i = 0; i < colliders.Count; i++)
			{
				for (int j = i + 1; j < colliders.Count; j++)
				{
					var a = colliders[i];
					var b = colliders[j];
					Vector3 gap = a.collider.transform.position - b.collider.transform.position;
					bool overlap = a.collider.gameObject != b.collider.gameObject;
					for (int axis = 0; axis < (flat ? 2 : 3); axis++) overlap &= Math.Abs(gap[axis]) < (a.size[axis] + b.size[axis]) / 2;
					if (!overlap) touching.Remove((a.collider, b.collider));
					else if (touching.Add((a.collider, b.collider)) && a.collider && b.collider)
					{
						string message = flat ? "OnTriggerEnter2D" : a.isTrigger || b.isTrigger ? "OnTriggerEnter" : "OnCollisionEnter";
						Enter(a.collider, b.collider, message);
						Enter(b.collider, a.collider, message);
					}
				}
			}
		}

		static void Enter(Component self, Component other, string message)
		{
			object argument = message == "OnCollisionEnter" ? new Collision { gameObject = other.gameObject } : other;
			foreach (MonoBehaviour script in self.GetComponents<MonoBehaviour>()) script.Send(message, argument);
		}

		// Records what a GUI call draws; a button answers true once for a click inside it.
		internal static bool Draw(string kind, Rect screen, object content)
		{
			drawn.Add(kind + " " + screen + " " + content);
			if (kind != "Button" || !click.HasValue || !screen.Contains(click.Value)) return false;
			click = null;
			return true;
		}
	}
}
