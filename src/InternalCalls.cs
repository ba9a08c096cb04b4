/*
 * Table of native entry points behind the script wrappers: each field stays null until the engine
 * assigns it, and Log, MujocoSceneComponent and RobotControllerComponent invoke them, mostly
 * through NativeInterop.Fixed, passing the entity ID first.
 */
#pragma warning disable CS0649 // filled by the engine when it loads the assembly

using System;

namespace Hazel
{
	/// <summary>
	/// Native functions the script wrappers call. The engine fills each field when it loads the
	/// assembly, matching fields by name. Entities are passed by ID; 0 means no entity.
	/// </summary>
	internal static class InternalCalls
	{
		/// <summary>
		/// MujocoSceneComponent.WeldBody invokes this delegate type directly, with the pose in
		/// MuJoCo world coordinates.
		/// </summary>
		internal delegate void WeldBodyFn(ulong entityID, uint bodyID, Vector3 position, Quaternion rotation, bool holdPosition);

		internal static Func<string, ulong> Scene_FindEntityByTag;
		internal static Func<ulong, string> Entity_GetTag;
		internal static Func<ulong, ulong> Entity_GetParent;
		internal static Func<ulong, ulong[]> Entity_GetChildren;

		internal static Func<ulong, Vector3> TransformComponent_GetTranslation;
		internal static Action<ulong, Vector3> TransformComponent_SetTranslation;
		internal static Func<ulong, Vector3> TransformComponent_GetWorldTranslation;
		internal static Func<ulong, Quaternion> TransformComponent_GetWorldRotationQuat;

		/// <summary>
		/// The int is the LogLevel value cast by Log.LogMessage.
		/// </summary>
		internal static Action<int, string> Log_LogMessage;

		internal static Func<ulong, string, uint> MujocoSceneComponent_GetBodyID;
		internal static Func<ulong, string, uint> MujocoSceneComponent_GetJointID;
		/// <summary>
		/// Turns a joint ID from GetJointID into the qpos address that GetJointPosition reads;
		/// RobotAgent.OnState chains all three.
		/// </summary>
		internal static Func<ulong, uint, uint> MujocoSceneComponent_GetJointQposAdr;
		internal static Func<ulong, uint, float> MujocoSceneComponent_GetJointPosition;
		internal static Func<ulong, Vector3> MujocoSceneComponent_GetSceneTranslation;
		internal static Func<ulong, Quaternion> MujocoSceneComponent_GetAxisHzToMj;
		internal static WeldBodyFn MujocoSceneComponent_WeldBody;
		internal static Action<ulong, uint> MujocoSceneComponent_UnweldBody;
		internal static Action<ulong, bool> MujocoSceneComponent_SetControlledManually;

		/// <summary>
		/// The uint argument is Identifier.ID, the FNV-1a hash of the input name.
		/// </summary>
		internal static Action<ulong, uint, float> RobotControllerComponent_SetInputFloat;
		internal static Action<ulong, uint, Vector3> RobotControllerComponent_SetInputVector3;
		internal static Action<ulong, uint> RobotControllerComponent_SetInputTrigger;
	}
}
