namespace Hazel.Rpc
{
	/// <summary>
	/// What an MDP observation, reward or termination term sees of the current step.
	/// </summary>
	public class MdpContext
	{
		public MujocoSceneComponent MujocoScene { get; }
		public RobotAgent Agent { get; }
		public CommandManager Commands { get; }
		public float Dt { get; }
		public int StepsSinceLastReset { get; }
		/// <summary>Control steps after a reset during which the robot is still settling.</summary>
		public int SettleSteps { get; }
		/// <summary>The previous step's actions; null on the first step.</summary>
		public float[] PreviousActions { get; }
		/// <summary>This step's actions; null when the agent has none.</summary>
		public float[] CurrentActions { get; }

		public MdpContext(MujocoSceneComponent mujocoScene, RobotAgent agent, CommandManager commands, float dt,
			int stepsSinceLastReset, int settleSteps, float[] previousActions, float[] currentActions)
		{
			MujocoScene = mujocoScene;
			Agent = agent;
			Commands = commands;
			Dt = dt;
			StepsSinceLastReset = stepsSinceLastReset;
			SettleSteps = settleSteps;
			PreviousActions = previousActions;
			CurrentActions = currentActions;
		}
	}
}
