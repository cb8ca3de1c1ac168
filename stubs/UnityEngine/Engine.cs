// A plain stand-in for Unity's engine, which no registry serves. This class is the stand-in's own:
// the scene, the frame clock and the coroutines that Unity's player loop would drive.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Holds the scene and lets time pass in frames of 10 ms.
	/// </summary>
	public static class Engine
	{
		private const long FrameMilliseconds = 10;

		private const BindingFlags AnyMethod = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>
		/// One coroutine: its script, the name it was started under and when it goes on.
		/// </summary>
		private class Routine
		{
			public MonoBehaviour Owner;

			public string Name;

			public IEnumerator Steps;

			public long ResumeAt;
		}

		internal static readonly List<GameObject> Objects = new List<GameObject>();

		private static readonly List<Routine> routines = new List<Routine>();

		private static long now;

		/// <summary>
		/// Empties the scene and sets the clock back to 0.
		/// </summary>
		public static void Clear()
		{
			Objects.Clear();
			routines.Clear();
			now = 0;
		}

		/// <summary>
		/// Runs frames for that many seconds. Each frame: Start once for each new script, then
		/// Update for each active and enabled one, then every coroutine whose wait is over goes on.
		/// </summary>
		public static void Run(float seconds)
		{
			for (long frame = (long)Math.Round(seconds * 1000.0 / FrameMilliseconds); frame > 0; frame--)
			{
				now += FrameMilliseconds;
				foreach (MonoBehaviour script in Scripts().Where(s => !s.started))
				{
					script.started = true;
					Call(script, "Start");
				}
				foreach (MonoBehaviour script in Scripts())
				{
					Call(script, "Update");
				}
				foreach (Routine routine in routines.ToArray())
				{
					if (!Objects.Contains(routine.Owner.gameObject))
					{
						routines.Remove(routine);
					}
					else if (routines.Contains(routine) && routine.ResumeAt <= now)
					{
						Step(routine);
					}
				}
			}
		}

		/// <summary>
		/// The enabled scripts on the active objects in the scene, each given only while its object
		/// is still there.
		/// </summary>
		private static IEnumerable<MonoBehaviour> Scripts()
		{
			MonoBehaviour[] scripts = Objects.Where(o => o.activeInHierarchy).SelectMany(o => o.Components).OfType<MonoBehaviour>().Where(s => s.enabled).ToArray();
			return scripts.Where(s => Objects.Contains(s.gameObject));
		}

		/// <summary>
		/// Calls the named method, private too, when the target has it. An exception is printed in
		/// one line and the run goes on, as Unity's console does.
		/// </summary>
		internal static void Call(object target, string methodName, params object[] arguments)
		{
			MethodInfo method = target.GetType().GetMethod(methodName, AnyMethod);
			if (method != null)
			{
				Guard(() => method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : arguments, null));
			}
		}

		private static void Guard(Action action)
		{
			try
			{
				action();
			}
			catch (Exception e)
			{
				Console.WriteLine(e.GetType().Name + ": " + e.Message);
			}
		}

		/// <summary>
		/// Starts the coroutine method of that name and runs it up to its first yield.
		/// </summary>
		internal static void StartRoutine(MonoBehaviour owner, string methodName)
		{
			MethodInfo method = owner.GetType().GetMethod(methodName, AnyMethod);
			Routine routine = new Routine { Owner = owner, Name = methodName, Steps = (IEnumerator)method.Invoke(owner, null) };
			routines.Add(routine);
			Step(routine);
		}

		internal static void StopRoutines(MonoBehaviour owner, string methodName)
		{
			routines.RemoveAll(r => r.Owner == owner && r.Name == methodName);
		}

		/// <summary>
		/// Runs the coroutine to its next yield: a WaitForSeconds waits that long, anything else one
		/// frame. A coroutine that ends or throws is dropped.
		/// </summary>
		private static void Step(Routine routine)
		{
			bool more = false;
			Guard(() => more = routine.Steps.MoveNext());
			if (!more)
			{
				routines.Remove(routine);
				return;
			}
			WaitForSeconds wait = routine.Steps.Current as WaitForSeconds;
			routine.ResumeAt = now + (wait == null ? FrameMilliseconds : (long)Math.Round(wait.seconds * 1000.0));
		}
	}
}
