/*
 * Keeps a static list of gameplay timers that Set adds to, Clear and IsActive look up by id, and
 * Internal_Tick advances once per frame. Entries are structs, so every change is made on a copy
 * and written back to the list at the same index. Clear only marks an entry; the sweep at the end
 * of Internal_Tick removes marked entries, so removal never shifts indices while callbacks run.
 */
using System;
using System.Collections.Generic;

namespace Hazel
{
	/// <summary>
	/// Gameplay timers: register a callback for a one-shot or repeating delay (seconds).
	/// A timer may fire up to four times per tick; the remaining time carries over.
	/// </summary>
	public static class Timer
	{
		
		public readonly struct Handle : IEquatable<Handle>
		{
			internal readonly ulong Id;

			internal Handle(ulong id) => Id = id;

			/// <summary>
			/// Ids start at 1 and only grow, so the default Handle (id 0) never matches a timer.
			/// </summary>
			public bool IsValid => Id != 0;

			public bool Equals(Handle other) => Id == other.Id;

			public override bool Equals(object obj) => obj is Handle h && Equals(h);

			public override int GetHashCode() => Id.GetHashCode();

			public static bool operator ==(Handle a, Handle b) => a.Equals(b);

			public static bool operator !=(Handle a, Handle b) => !a.Equals(b);
		}

		/// <param name="looping">If true, repeats every <paramref name="rateSeconds"/> after the first fire.</param>
		/// <param name="firstDelaySeconds">First fire after this delay; if negative, uses <paramref name="rateSeconds"/> (Unreal-style default).</param>
		public static Handle Set(Action callback, float rateSeconds, bool looping = false, float firstDelaySeconds = -1f)
		{
			if (callback == null)
				throw new ArgumentNullException(nameof(callback));

			// Any negative first delay falls back to the rate; a negative rate is then clamped, so
			// the timer fires on the next positive tick.
			float first = firstDelaySeconds >= 0f ? firstDelaySeconds : rateSeconds;
			if (first < 0f)
				first = 0f;

			var entry = new TimerEntry
			{
				Id = s_NextId++,
				RemainingSeconds = first,
				RateSeconds = rateSeconds,
				Looping = looping,
				PendingRemove = false,
				Callback = callback
			};

			CollectedTimers.Add(entry);
			return new Handle(entry.Id);
		}

		public static void Clear(Handle inHandle)
		{
			if (!inHandle.IsValid)
				return;

			for (int i = 0; i < CollectedTimers.Count; i++)
			{
				if (CollectedTimers[i].Id == inHandle.Id)
				{
					var e = CollectedTimers[i];
					// Writing back is required because e is a copy of the struct in the list.
					e.PendingRemove = true;
					CollectedTimers[i] = e;
					return;
				}
			}
		}

		public static bool IsActive(Handle inHandle)
		{
			if (!inHandle.IsValid)
				return false;

			foreach (var e in CollectedTimers)
			{
				if (e.Id == inHandle.Id)
					return !e.PendingRemove;
			}

			return false;
		}

		public static void ClearAll()
		{
			CollectedTimers.Clear();
		}

		/// <summary>Advances all timers by <paramref name="ts"/> seconds. Returns true if any timers remain.</summary>
		public static bool Internal_Tick(float ts)
		{
			if (CollectedTimers.Count == 0)
				return false;

			// A zero or negative step neither advances nor fires anything and only reports whether
			// timers exist.
			if (ts <= 0f)
				return CollectedTimers.Count > 0;

			for (int i = 0; i < CollectedTimers.Count; i++)
			{
				var e = CollectedTimers[i];
				if (e.PendingRemove)
					continue;

				e.RemainingSeconds -= ts;

				bool removedDuringCallback = false;
				// The guard limits firing to four times per tick. Example: looping rate 0.5,
				// remaining 0.5, ts 1.2 gives -0.7, fire, -0.2, fire, then 0.3 and the loop stops.
				int guard = 4;
				while (!e.PendingRemove && e.RemainingSeconds <= 0f && guard-- > 0)
				{
					try
					{
						e.Callback.Invoke();
					}
					catch (Exception ex)
					{
						Log.Error($"Timer callback threw: {ex}");
					}

					// The callback may have emptied or altered the list (such as through
					// ClearAll); if slot i no longer holds this id, the stale copy must not be
					// written back.
					if (i >= CollectedTimers.Count || CollectedTimers[i].Id != e.Id)
					{
						removedDuringCallback = true;
						break;
					}

					// A Clear made from inside the callback marks the list entry, not the local
					// copy, so it is carried over here.
					if (CollectedTimers[i].PendingRemove)
					{
						e.PendingRemove = true;
						break;
					}

					if (!e.Looping)
					{
						e.PendingRemove = true;
						break;
					}

					// A looping timer with a rate of zero or less would never make up the deficit,
					// so it ends after one fire.
					if (e.RateSeconds <= 0f)
					{
						e.PendingRemove = true;
						break;
					}

					e.RemainingSeconds += e.RateSeconds;
				}

				if (!removedDuringCallback)
					CollectedTimers[i] = e;
			}

			// Swap-remove walks backwards: the entry moved into slot i has already been checked
			// and kept, so nothing is skipped, though list order changes.
			for (int i = CollectedTimers.Count - 1; i >= 0; i--)
			{
				if (CollectedTimers[i].PendingRemove)
				{
					int last = CollectedTimers.Count - 1;
					if (i != last)
						CollectedTimers[i] = CollectedTimers[last];

					CollectedTimers.RemoveAt(last);
				}
			}

			return CollectedTimers.Count > 0;
		}

		private static readonly List<TimerEntry> CollectedTimers = new();

		private static ulong s_NextId = 1;

		private struct TimerEntry
		{
			public ulong Id;
			public float RemainingSeconds;
			public float RateSeconds;
			public bool Looping;
			public bool PendingRemove;
			public Action Callback;
		}
	}
}
