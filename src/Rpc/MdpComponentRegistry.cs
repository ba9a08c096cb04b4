/*
 * Discovers MDP components lazily by reflection. Every property and lookup first runs Scan, which
 * examines assemblies not yet seen and creates one instance per qualifying type. It files that
 * instance by its Name in each dictionary whose interface the type implements. Because Scan reruns
 * on every access, assemblies loaded later still join. A Name registered twice keeps the instance
 * registered last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Hazel.Rpc
{
	/// <summary>
	/// The MDP components the engine offers, by Name: every non-abstract implementation of
	/// IMdpObservation, IMdpReward, IMdpTermination and IRandomizationHandler with a parameterless
	/// constructor in the loaded script assemblies (this one and those that reference it).
	/// </summary>
	public static class MdpComponentRegistry
	{
		private static readonly Dictionary<string, IMdpObservation> s_Observations = new();
		private static readonly Dictionary<string, IMdpReward> s_Rewards = new();
		private static readonly Dictionary<string, IMdpTermination> s_Terminations = new();
		private static readonly Dictionary<string, IRandomizationHandler> s_Randomizations = new();
		/// <summary>
		/// An assembly is marked scanned before the reference filter, so one that is skipped is
		/// never examined again.
		/// </summary>
		private static readonly HashSet<Assembly> s_Scanned = new();
		private static readonly object s_Lock = new();

		public static IEnumerable<IMdpObservation> Observations { get { Scan(); return s_Observations.Values; } }
		public static IEnumerable<IMdpReward> Rewards { get { Scan(); return s_Rewards.Values; } }
		public static IEnumerable<IMdpTermination> Terminations { get { Scan(); return s_Terminations.Values; } }
		public static IEnumerable<IRandomizationHandler> Randomizations { get { Scan(); return s_Randomizations.Values; } }

		public static IMdpObservation GetObservation(string name) => Find(s_Observations, name);
		public static IMdpReward GetReward(string name) => Find(s_Rewards, name);
		public static IMdpTermination GetTermination(string name) => Find(s_Terminations, name);
		public static IRandomizationHandler GetRandomization(string name) => Find(s_Randomizations, name);

		private static T Find<T>(Dictionary<string, T> components, string name) where T : class
		{
			Scan();
			// A null name returns null instead of reaching TryGetValue, which would throw.
			return name != null && components.TryGetValue(name, out var component) ? component : null;
		}

		// Script assemblies may load after the first lookup, so each lookup scans the ones not seen yet.
		private static void Scan()
		{
			lock (s_Lock)
			{
				var self = typeof(MdpComponentRegistry).Assembly;
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
				{
					if (!s_Scanned.Add(assembly))
						continue;
					// Only this assembly and those that reference it by simple name can hold
					// components, which keeps framework assemblies out of the scan.
					if (assembly != self && !assembly.GetReferencedAssemblies().Any(r => r.Name == self.GetName().Name))
						continue;
					foreach (var type in LoadableTypes(assembly))
					{
						if (type.IsAbstract || type.IsInterface || type.GetConstructor(Type.EmptyTypes) == null)
							continue;
						// One instance is shared across the four Register calls, so a type
						// implementing several interfaces is the same object in each dictionary.
						object component = null;
						Register(type, s_Observations, c => c.Name, ref component);
						Register(type, s_Rewards, c => c.Name, ref component);
						Register(type, s_Terminations, c => c.Name, ref component);
						Register(type, s_Randomizations, c => c.Name, ref component);
					}
				}
			}
		}

		private static void Register<T>(Type type, Dictionary<string, T> components, Func<T, string> nameOf, ref object component)
		{
			if (!typeof(T).IsAssignableFrom(type))
				return;
			component ??= Activator.CreateInstance(type);
			// Assignment, not Add: a later type with an existing Name replaces the earlier one
			// instead of throwing.
			components[nameOf((T)component)] = (T)component;
		}

		private static IEnumerable<Type> LoadableTypes(Assembly assembly)
		{
			try
			{
				return assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException e)
			{
				// When some types fail to load, those that did are still scanned; failed entries
				// are null in Types.
				return e.Types.Where(t => t != null);
			}
		}
	}
}
