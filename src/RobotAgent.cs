using System.Collections.Generic;

namespace Hazel
{
	/// <summary>
	/// One simulated robot driven by a policy: its MuJoCo scene, its commands, the joints it
	/// actuates (joint name -> reference axis channel and sign) and, when the scene has a
	/// RefSkeleton, the reference pose extractor for those joints.
	/// </summary>
	public class RobotAgent
	{
		public string Name { get; }
		public float Dt { get; }
		public MujocoSceneComponent m_MujocoScene;
		public RefPoseExtractor m_RefPoseExtractor;
		public CommandManager CommandManager { get; } = new CommandManager();

		private readonly Dictionary<string, (string Ch, bool FlipSign)> m_AxisMapping;
		private AgentBatch m_Batch;
		private int m_BatchIndex;

		public RobotAgent(string name, MujocoSceneComponent mujocoScene, Dictionary<string, (string Ch, bool FlipSign)> axisMapping, float dt)
		{
			Name = name;
			Dt = dt;
			m_MujocoScene = mujocoScene;
			m_AxisMapping = axisMapping;
			CommandManager.Add(new VelocityCommand());
			if (Scene.FindEntityByTag("RefSkeleton") != null)
				m_RefPoseExtractor = new RefPoseExtractor(dt, axisMapping);
		}

		/// <summary>One action, and one state value, per mapped joint.</summary>
		public int ActionSize => m_AxisMapping?.Count ?? 0;

		public Dictionary<string, (string Ch, bool FlipSign)> GetAxisMapping() => m_AxisMapping;

		/// <summary>The reference joint positions; null without a reference skeleton.</summary>
		public float[] GetMotionJointPos() => m_RefPoseExtractor?.GetMotionJointPos();

		internal void AttachToBatch(AgentBatch batch, int index)
		{
			m_Batch = batch;
			m_BatchIndex = index;
		}

		/// <summary>Writes the simulated positions of the mapped joints into this agent's slice of the batch state.</summary>
		public void OnState()
		{
			if (m_Batch?.StateBuffer == null)
				return;
			int i = m_BatchIndex * ActionSize;
			foreach (var jointName in m_AxisMapping.Keys)
			{
				uint jointID = m_MujocoScene.GetJointID(jointName);
				m_Batch.StateBuffer[i++] = jointID == uint.MaxValue ? 0f
					: m_MujocoScene.GetJointPosition(m_MujocoScene.GetJointQposAdr(jointID));
			}
		}
	}
}
