namespace Hazel
{
	/// <summary>
	/// The MuJoCo scene attached to an entity: bodies, joints and welds of the simulated robot.
	/// Body and joint lookups return uint.MaxValue for an unknown name.
	/// </summary>
	public class MujocoSceneComponent
	{
		public Entity Entity { get; }

		public MujocoSceneComponent(Entity entity)
		{
			Entity = entity;
		}

		public uint GetBodyID(string name) => NativeInterop.Fixed(Entity.ID, name, InternalCalls.MujocoSceneComponent_GetBodyID);

		public uint GetJointID(string name) => NativeInterop.Fixed(Entity.ID, name, InternalCalls.MujocoSceneComponent_GetJointID);

		public uint GetJointQposAdr(uint jointID) => NativeInterop.Fixed(Entity.ID, jointID, InternalCalls.MujocoSceneComponent_GetJointQposAdr);

		public float GetJointPosition(uint qposAdr) => NativeInterop.Fixed(Entity.ID, qposAdr, InternalCalls.MujocoSceneComponent_GetJointPosition);

		/// <summary>World translation of the MuJoCo origin, in Hazel axes.</summary>
		public Vector3 GetSceneTranslation() => NativeInterop.Fixed(Entity.ID, InternalCalls.MujocoSceneComponent_GetSceneTranslation);

		/// <summary>Rotation taking Hazel axes to MuJoCo axes.</summary>
		public Quaternion GetAxisHzToMj() => NativeInterop.Fixed(Entity.ID, InternalCalls.MujocoSceneComponent_GetAxisHzToMj);

		/// <summary>Welds the body at a MuJoCo-world pose; holdPosition keeps it there until unwelded.</summary>
		public void WeldBody(uint bodyID, Vector3 position, Quaternion rotation, bool holdPosition)
		{
			InternalCalls.MujocoSceneComponent_WeldBody(Entity.ID, bodyID, position, rotation, holdPosition);
		}

		public void UnweldBody(uint bodyID) => NativeInterop.Fixed(Entity.ID, bodyID, InternalCalls.MujocoSceneComponent_UnweldBody);

		public void SetControlledManually(bool manual) => NativeInterop.Fixed(Entity.ID, manual, InternalCalls.MujocoSceneComponent_SetControlledManually);
	}
}
