using System.Collections.Generic;

namespace Hazel
{
	/// <summary>
	/// The host's entry point to the RL runtime: agents grouped into one AgentBatch per policy,
	/// stepped and reset together.
	/// </summary>
	public class RobotManager
	{
		private readonly Dictionary<string, AgentBatch> m_Batches = new();
		private readonly List<RobotAgent> m_Agents = new();

		public AgentBatch AddAgent(RobotAgent agent, string policyName, string policyPath = "")
		{
			if (!m_Batches.TryGetValue(policyName, out var batch))
			{
				batch = new AgentBatch(policyName, policyPath);
				m_Batches.Add(policyName, batch);
			}
			batch.AddAgent(agent);
			m_Agents.Add(agent);
			return batch;
		}

		public RobotAgent FindAgent(string name) => m_Agents.Find(a => a.Name == name);

		public void Step()
		{
			foreach (var batch in m_Batches.Values)
			{
				batch.UpdateCommands(this);
				batch.CollectState(this);
			}
		}

		public void Reset(Hazel.Rpc.SimulationContract contract)
		{
			foreach (var batch in m_Batches.Values)
				batch.Reset(contract);
		}
	}
}
