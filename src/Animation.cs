/*
 * Stores a T value with a time and a KeyframeType tag; T needs a parameterless constructor.
 */
using System;
using System.Runtime.CompilerServices;

namespace Hazel
{
	public enum KeyframeType
	{
		Linear = 0,
		EaseIn = 1,
		EaseOut = 2,
		EaseInOut = 3,
		Hold = 4
	}

	public struct Keyframe<T> where T : new()
	{
		public T Data;
		public float Time;
		public KeyframeType Type;
	}
}
