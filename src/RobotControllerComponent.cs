namespace Hazel
{
	/// <summary>
	/// The robot controller attached to an entity: inputs and triggers of its motion graph, by id.
	/// </summary>
	public class RobotControllerComponent
	{
		public Entity Entity { get; }

		public RobotControllerComponent(Entity entity)
		{
			Entity = entity;
		}

		public void SetInputFloat(Identifier inputID, float value) => NativeInterop.Fixed(Entity.ID, inputID.ID, value, InternalCalls.RobotControllerComponent_SetInputFloat);

		public void SetInputVector3(Identifier inputID, Vector3 value) => NativeInterop.Fixed(Entity.ID, inputID.ID, value, InternalCalls.RobotControllerComponent_SetInputVector3);

		public void SetInputTrigger(Identifier inputID) => NativeInterop.Fixed(Entity.ID, inputID.ID, InternalCalls.RobotControllerComponent_SetInputTrigger);
	}
}
