using System.Collections.Generic;
using Hazel.Rpc;

namespace Hazel
{
	/// <summary>
	/// Where the external trainer meets the RL runtime: holds the task negotiator over the host's
	/// RobotManager, and collects what the batches publish during a step into the StepResponse the
	/// host takes once per step.
	/// </summary>
	public static class ExternalAgentRegistry
	{
		private static TaskNegotiator s_Negotiator;
		private static StepResponse s_StepResponse = new StepResponse();

		/// <summary>Registers the host's RobotManager; replaces any earlier one and its session.</summary>
		public static void Register(RobotManager robotManager)
		{
			s_Negotiator = robotManager == null ? null : new TaskNegotiator(robotManager);
			s_StepResponse = new StepResponse();
		}

		/// <summary>Null until the host registers a RobotManager.</summary>
		public static TaskNegotiator GetNegotiator() => s_Negotiator;

		/// <summary>Publishes a batch's own state (no negotiated session): its agents' state and actions.</summary>
		public static void PublishState(AgentBatch batch)
		{
			var frame = new AgentFrame();
			if (batch.m_Agents.Count > 0)
				frame.AgentName = batch.m_Agents[0].Name;
			if (batch.StateBuffer != null)
				frame.Observations.AddRange(batch.StateBuffer);
			if (batch.ActionBuffer != null)
				frame.Actions.AddRange(batch.ActionBuffer);
			s_StepResponse.Success = true;
			s_StepResponse.Observation = frame;
		}

		/// <summary>Publishes the observation assembled from the negotiated layout.</summary>
		public static void PublishNegotiatedState(float[] buffer, int size)
		{
			var frame = new AgentFrame();
			for (int i = 0; i < size; i++)
				frame.Observations.Add(buffer[i]);
			s_StepResponse.Success = true;
			s_StepResponse.Observation = frame;
		}

		/// <summary>
		/// Publishes the step's reward and termination terms. A timeout truncates the episode; any
		/// other triggered termination terminates it.
		/// </summary>
		public static void PublishEnrichedStepData(Dictionary<string, float> rewardTerms,
			Dictionary<string, bool> terminationTerms, bool anyUnexpected, bool anyTimeout)
		{
			foreach (var term in rewardTerms)
				s_StepResponse.RewardSignals[term.Key] = term.Value;
			foreach (var term in terminationTerms)
				s_StepResponse.TerminationFlags[term.Key] = term.Value;
			s_StepResponse.Terminated = anyUnexpected;
			s_StepResponse.Truncated = anyTimeout;
		}

		/// <summary>The StepResponse published since the last call; the next step starts a fresh one.</summary>
		public static StepResponse TakeStepResponse()
		{
			var response = s_StepResponse;
			s_StepResponse = new StepResponse();
			return response;
		}
	}
}
