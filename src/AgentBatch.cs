using System;
using System.Collections.Generic;

namespace Hazel
{
    /// <summary>
    /// Drives a group of RobotAgents each step: builds and publishes observations, evaluates reward
    /// and termination terms, and advances velocity commands. Only the first agent feeds the
    /// negotiated observation, reward and termination path.
    /// </summary>
    public class AgentBatch
    {
        public Entity Entity { get; internal set; } = Entity.Invalid;
        public List<RobotAgent> m_Agents = new List<RobotAgent>();

        public float[] StateBuffer;
        public float[] ActionBuffer;
        public float[] CtrlBuffer;
        public int[] ActuatorBuffer;
        public float[] DefaultJointPosBuffer;

        private string m_PolicyName;
        private string m_PolicyPath;

        private float m_dt;

        private int m_Count;
        private bool m_IsInternalProc = false;

        // ---- Enriched step data tracking ----
        // Number of steps since the last reset (used by time-based termination/reward terms).
        private int m_StepsSinceLastReset = 0;
        // Settling period passed to the MDP context, in control steps.
        private const int RESET_SETTLE_STEPS = 20;
        // Previous action buffer per agent (N_agents x N_actions), for action-rate reward.
        private float[][] m_PreviousActions;
        // Buffer for the current step's action slice (reused across steps to limit GC churn).
        private float[] m_CurrentActionsBuffer;

        // ---- Negotiated observation buffer ----
        // Reusable buffer for negotiated observation data.
        private float[] m_NegotiatedStateBuffer;

        // Randomness source for velocity command sampling
        private Random m_RNG = new Random();

        public AgentBatch(string policyName, string policyPath)
        {
            m_PolicyName = policyName;
            m_PolicyPath = policyPath;
        }

        /// <summary>
        /// Adds an agent to the batch and sizes the state and action buffers (one slot per mapped
        /// joint per agent; agents of one policy share the layout).
        /// </summary>
        public void AddAgent(RobotAgent agent)
        {
            agent.AttachToBatch(this, m_Agents.Count);
            m_Agents.Add(agent);
            m_Count = m_Agents.Count;
            m_dt = agent.Dt;
            StateBuffer = new float[m_Count * agent.ActionSize];
            ActionBuffer = new float[m_Count * agent.ActionSize];
        }

        /// <summary>
        /// Starts a new episode: restarts the step count, drops the previous actions, applies the
        /// contract to every agent's commands and the active session's custom randomizations to
        /// every agent's scene.
        /// </summary>
        public void Reset(Hazel.Rpc.SimulationContract contract)
        {
            m_StepsSinceLastReset = 0;
            m_PreviousActions = null;
            var session = Hazel.ExternalAgentRegistry.GetNegotiator()?.ActiveSession;
            for (int i = 0; i < m_Count; i++)
            {
                m_Agents[i].CommandManager.ApplyConfig(contract, m_RNG);
                if (session == null)
                    continue;
                foreach (var randomization in session.CustomRandomizations)
                {
                    Hazel.Rpc.MdpComponentRegistry.GetRandomization(randomization.Name)?
                        .Apply(m_Agents[i].m_MujocoScene, randomization.RangeMin, randomization.RangeMax, m_RNG);
                }
            }
        }

        // ------------------------------------------------------------------
        // Contract-Driven State Collection
        // ------------------------------------------------------------------

        /// <summary>
        /// Builds the observation vector using every MDP observation term requested by the
        /// active negotiated session. When no session is active, each agent updates its own
        /// state and the batch state is published directly.
        /// </summary>
        public void CollectState(RobotManager robotManager)
        {
            m_StepsSinceLastReset++;
            // Hazel-owned negotiated test interface?
            var session = Hazel.ExternalAgentRegistry.GetNegotiator()?.ActiveSession;
            // The negotiated path needs an active session with a non-empty observation layout;
            // internally processed batches always take the per-agent path.
            if (session != null && session.TotalObservationSize > 0 && !m_IsInternalProc)
            {
                CollectStateFromContract(session, robotManager);
            }
            else
            {
                for (int i = 0; i < m_Count; i++)
                {
                    m_Agents[i].OnState();
                }
                Hazel.ExternalAgentRegistry.PublishState(this);
            }

            // Compute enriched step data for reward and termination evaluators after
            // state-side RL logic has been updated.
            if (session != null && !m_IsInternalProc)
            {
                // Runs after observation collection so reward and termination terms see the same
                // actions and commands the observation used. It also runs when the session has no
                // observation terms.
                ComputeEnrichedStepData(session, robotManager);
            }
        }

        /// <summary>
        /// Hazel-owned observation collection for negotiated test interface.
        /// Assembles the observation buffer directly from negotiated observation terms.
        /// </summary>
        private void CollectStateFromContract(Hazel.Rpc.NegotiatedSession session, RobotManager robotManager)
        {
            // An empty batch publishes nothing, since there is no first agent to read from.
            if (m_Count == 0)
                return;

            int totalObsSize = session.TotalObservationSize;
            if (totalObsSize <= 0)
                return;

            // Every observation term requested by the active negotiated session is dispatched here.

            // Ensure buffer is allocated
            if (m_NegotiatedStateBuffer == null || m_NegotiatedStateBuffer.Length != totalObsSize)
            {
                // Reallocated only when the negotiated size changes; otherwise cleared so slots
                // that are skipped or have no registered term read as zero instead of last step's
                // values.
                m_NegotiatedStateBuffer = new float[totalObsSize];
            }
            else
            {
                Array.Clear(m_NegotiatedStateBuffer, 0, totalObsSize);
            }

            // Currently only supports single-agent for external RL (first agent in batch)
            var agent = m_Agents[0];

            // Get references to cached MDP state for MdpContext
            float[] previousActions = null;
            // Stays null when there is no action buffer or the agent has no actions; observation
            // terms receive null in that case.
            float[] currentActions = null;

            // On the first step this still reads null, because ComputeEnrichedStepData allocates
            // the per-agent slots only after this runs.
            if (m_PreviousActions != null && m_PreviousActions.Length > 0)
                previousActions = m_PreviousActions[0];

            // Copy current actions from ActionBuffer if available
            if (ActionBuffer != null && agent.ActionSize > 0)
            {
                if (m_CurrentActionsBuffer == null || m_CurrentActionsBuffer.Length != agent.ActionSize)
                {
                    m_CurrentActionsBuffer = new float[agent.ActionSize];
                }
                // Copies the first ActionSize entries, which belong to agent 0; ActionBuffer must
                // hold at least that many.
                Array.Copy(ActionBuffer, 0, m_CurrentActionsBuffer, 0, agent.ActionSize);
                currentActions = m_CurrentActionsBuffer;
            }

            var mdpContext = new Hazel.Rpc.MdpContext(
                agent.m_MujocoScene,
                agent,
                agent.CommandManager,
                m_dt,
                m_StepsSinceLastReset,
                RESET_SETTLE_STEPS,
                previousActions,
                currentActions
            );

            foreach (var slot in session.ObservationSlots)
            {
                var obsTerm = Hazel.Rpc.MdpComponentRegistry.GetObservation(slot.Name);
                // Slot names with no registered observation term are silently left as zeros.
                if (obsTerm != null)
                {
                    session.ObservationParams.TryGetValue(slot.Name, out var slotParams);
                    // A slot that would write past the buffer is logged and skipped so one bad
                    // layout entry cannot overrun the shared observation. For example offset 40
                    // with size 8 in a 45-float buffer is skipped.
                    if (slot.Offset < 0 || slot.Offset + slot.Size > totalObsSize)
                    {
                        Log.Error($"[AgentBatch] Observation slot '{slot.Name}' offset {slot.Offset} + " +
                                  $"size {slot.Size} exceeds buffer length {totalObsSize}; skipping");
                        continue;
                    }
                    obsTerm.Compute(mdpContext, slotParams, m_NegotiatedStateBuffer, slot.Offset);
                }
            }

            // Publish the negotiated observation
            ExternalAgentRegistry.PublishNegotiatedState(m_NegotiatedStateBuffer, totalObsSize);

            // Execute OnState() for all agents
            for (int i = 0; i < m_Count; ++i)
            {
                // OnState runs after publishing, so the published observation reflects state from
                // before this step's per-agent update.
                m_Agents[i].OnState();
            }
        }

        /// <summary>
        /// Computes enriched step data (per-term rewards, per-term terminations) from
        /// the current negotiated session. Called after CollectState's primary observation
        /// pipeline so that current actions, commands, and simulation state are available.
        /// </summary>
        private void ComputeEnrichedStepData(Hazel.Rpc.NegotiatedSession session,
            RobotManager robotManager)
        {
            if (m_Count == 0)
                return;

            var agent = m_Agents[0];
            int agentIndex = 0;

            // Ensure previous-action buffer is allocated
            if (m_PreviousActions == null)
            {
                // Sized by the current count on first use only; a later change in m_Count does not
                // resize it.
                m_PreviousActions = new float[m_Count][];
            }
            // Retrieve the previous action slice (may be null on first step)
            float[] previousActions = m_PreviousActions[agentIndex];
            // previousActions was read before this allocation, so the first step's terms see null,
            // and from the second step on they see the actions stored at the end of the prior
            // step.
            if (m_PreviousActions[agentIndex] == null && agent.ActionSize > 0)
            {
                m_PreviousActions[agentIndex] = new float[agent.ActionSize];
            }

            // Extract the current action slice for this agent (if current actions exist)
            float[] currentActions = null;
            if (ActionBuffer != null && agent.ActionSize > 0)
            {
                // Agent index is fixed at 0, so the offset is always 0 here.
                int actionOffset = agentIndex * agent.ActionSize;
                // Copy action slice into the reusable m_CurrentActionsBuffer
                if (m_CurrentActionsBuffer == null || m_CurrentActionsBuffer.Length != agent.ActionSize)
                {
                    m_CurrentActionsBuffer = new float[agent.ActionSize];
                }
                Array.Copy(ActionBuffer, actionOffset, m_CurrentActionsBuffer, 0, agent.ActionSize);
                currentActions = m_CurrentActionsBuffer;
            }

            // Build evaluation context
            var evalContext = new Hazel.Rpc.MdpContext(
                agent.m_MujocoScene,
                agent,
                agent.CommandManager,
                m_dt,
                m_StepsSinceLastReset,
                RESET_SETTLE_STEPS,
                previousActions,
                currentActions
            );

            // Evaluate reward terms
            var rewardTerms = new Dictionary<string, float>();
            foreach (var termName in session.RewardTermNames)
            {
                var rewardTerm = Hazel.Rpc.MdpComponentRegistry.GetReward(termName);
                // Unregistered reward names are dropped from the published dictionary rather than
                // reported as zero.
                if (rewardTerm != null)
                {
                    session.RewardParams.TryGetValue(termName, out var termParams);
                    rewardTerms[termName] = rewardTerm.Compute(evalContext, termParams);
                }
            }

            // Evaluate termination terms
            var terminationTerms = new Dictionary<string, bool>();
            bool anyUnexpected = false;
            bool anyTimeout = false;
            foreach (var termName in session.TerminationTermNames)
            {
                var termTerm = Hazel.Rpc.MdpComponentRegistry.GetTermination(termName);
                if (termTerm != null)
                {
                    session.TerminationParams.TryGetValue(termName, out var termParams);
                    bool triggered = termTerm.Evaluate(evalContext, termParams);
                    terminationTerms[termName] = triggered;
                    if (triggered)
                    {
                        // Triggered terms are split into timeouts and unexpected terminations so
                        // the trainer can tell truncation from failure; both flags can be set in
                        // the same step.
                        if (termTerm.IsTimeout)
                            anyTimeout = true;
                        else
                            anyUnexpected = true;
                    }
                }
            }

            // Store current actions as previous for next step's action-rate reward
            if (currentActions != null)
            {
                // Copy current action slice into the persistent previous-action buffer
                if (m_PreviousActions[agentIndex] == null ||
                    m_PreviousActions[agentIndex].Length != currentActions.Length)
                {
                    // Copied rather than referenced because m_CurrentActionsBuffer is overwritten
                    // next step.
                    m_PreviousActions[agentIndex] = new float[currentActions.Length];
                }
                Array.Copy(currentActions, m_PreviousActions[agentIndex], currentActions.Length);
            }

            // Publish enriched step data to the shared step-data store
            ExternalAgentRegistry.PublishEnrichedStepData(
                rewardTerms,
                terminationTerms,
                anyUnexpected,
                anyTimeout
            );
        }

        public void UpdateCommands(RobotManager robotManager)
        {
            // Per-step command resampling (standardized contract)
            for (int i = 0; i < m_Count; ++i)
            {
                // Each agent's commands count down by the batch timestep; a command resamples once
                // its own timer expires.
                m_Agents[i].CommandManager.Step(m_dt, m_RNG);
                m_Agents[i].m_RefPoseExtractor?.UpdatePoseData();
            }
        }
    }
}
