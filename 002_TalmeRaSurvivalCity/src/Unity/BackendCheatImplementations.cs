/*
 * Maps cheat names to client-side implementations found by reflection. After a backend cheat is
 * sent, it runs the matching implementation, or a do-nothing default, and reports whether a
 * restart is needed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TalmeRa.SurvivalCity.Unity
{
	public static class BackendCheatImplementations
	{
		readonly static Dictionary<string, IBackendCheatImplementation> backendCheatImplementations;
		
		static BackendCheatImplementations()
		{
			var superType = typeof(IBackendCheatImplementation);
			// Scans every loaded assembly once and creates each non-abstract type assignable to
			// the interface through its parameterless constructor. Only enabled instances are
			// kept, keyed by Name, so two enabled ones sharing a name make ToDictionary throw.
			backendCheatImplementations = AppDomain.CurrentDomain.GetAssemblies()
				.SelectMany(s => s.GetTypes())
				.Where(p => superType.IsAssignableFrom(p))
				.Where(t => !t.IsAbstract)
				.Select(t => (IBackendCheatImplementation)Activator.CreateInstance(t))
				.Where(i => i.IsEnabled)
				.ToDictionary(i => i.Name, i => i);
		}

		/// <summary>
		/// Builds a new default instance on each access.
		/// </summary>
		static IBackendCheatImplementation Default {
			get {
				return new DefaultBackendCheatImplementation();
			}
		}

		public static bool ExecuteBackendCheatImplementation(CheatFunction function, UnityContexts unityContexts)
		{
			IBackendCheatImplementation implementation;
			// Unknown names and disabled implementations fall back to the default.
			if (!backendCheatImplementations.TryGetValue(function.name, out implementation)
				|| !implementation.IsEnabled) {
				implementation = Default;
			}
			implementation.Execute(function.arguments, unityContexts);
			return implementation.RequiresRestart;
		}
	}
}
