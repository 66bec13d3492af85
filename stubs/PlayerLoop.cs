// Stand-in for Unity's player loop, coroutines and script messages (part of the UnityEngine stand-in).
// PlayerLoop is the stand-in's own driver: the example and the tests call Frame() where Unity would run a frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var coroutine = new Coroutine { routine = routine, owner = this };
			coroutine.Step();
			return coroutine;
		}

		public Coroutine StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);

		public static void print(object message) => Console.WriteLine(message);

		// calls the script's method of that name, private or inherited, if it has one; an IEnumerator runs as a coroutine
		internal void Call(string methodName, object value = null)
		{
			if (!methods.TryGetValue((GetType(), methodName), out MethodInfo method))
			{
				for (Type type = GetType(); method == null && type != null; type = type.BaseType)
					method = type.GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				methods[(GetType(), methodName)] = method;
			}
			if (method == null)
				return;
			object[] arguments = method.GetParameters().Length == 0 ? null : new[] { value };
			if (method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, arguments, null) is IEnumerator routine)
				StartCoroutine(routine);
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class Coroutine
	{
		internal IEnumerator routine;
		internal MonoBehaviour owner;
		internal int frame;
		internal float resumeAt;

		// runs the routine to its next yield, which it waits on from a later frame
		internal void Step()
		{
			if (!routine.MoveNext())
				return;
			frame = Time.frameCount;
			resumeAt = Time.time + (routine.Current is WaitForSeconds wait ? wait.seconds : 0);
			PlayerLoop.waiting.Add(this);
		}
	}

	public static class PlayerLoop
	{
		public static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Coroutine> waiting = new List<Coroutine>();
		static float fixedTime;

		// a new scene: no objects, time and the host's settings as at launch
		public static void Reset()
		{
			objects.Clear();
			waiting.Clear();
			fixedTime = Time.time = Time.deltaTime = 0;
			Time.timeScale = 1;
			Time.frameCount = 0;
			Screen.SetResolution(480, 320, false);
			Application.loadedLevel = 0;
			Application.levelRequested = null;
			Application.systemLanguage = SystemLanguage.English;
			PlayerPrefs.DeleteAll();
		}

		// one frame as Unity runs it: Awake, Start, FixedUpdate per fixed step of scaled time, Update, coroutines, LateUpdate
		public static void Frame(float seconds = 0.02f)
		{
			foreach (MonoBehaviour script in Scripts(s => !s.awoken))
			{
				script.awoken = true;
				script.Call("Awake");
			}
			foreach (MonoBehaviour script in Scripts(s => s.enabled && !s.started))
			{
				script.started = true;
				script.Call("Start");
			}
			Time.frameCount++;
			float frameEnd = Time.time + seconds * Time.timeScale;
			Time.deltaTime = Time.fixedDeltaTime;
			while (fixedTime + Time.fixedDeltaTime <= frameEnd + 1e-5f)
			{
				Time.time = fixedTime += Time.fixedDeltaTime;
				Send("FixedUpdate");
			}
			Time.time = frameEnd;
			Time.deltaTime = seconds * Time.timeScale;
			Send("Update");
			foreach (Coroutine coroutine in waiting.ToArray())
			{
				if (coroutine.owner.destroyed)
					waiting.Remove(coroutine);
				else if (coroutine.frame < Time.frameCount && coroutine.resumeAt <= Time.time + 1e-5f)
				{
					waiting.Remove(coroutine);
					coroutine.Step();
				}
			}
			Send("LateUpdate");
		}

		// frames of 0.02 s for that many real seconds
		public static void Run(float seconds)
		{
			for (int i = 0; i < Math.Round(seconds / 0.02f); i++)
				Frame();
		}

		static MonoBehaviour[] Scripts(Func<MonoBehaviour, bool> which) =>
			objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(which).ToArray();

		static void Send(string message)
		{
			foreach (MonoBehaviour script in Scripts(s => s.enabled))
				if (!script.destroyed)
					script.Call(message);
		}
	}
}
