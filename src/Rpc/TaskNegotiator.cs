/*
 * Checks each requested term against MdpComponentRegistry, collecting errors and warnings. It
 * builds the observation layout by giving each accepted observation the next run of values. Any
 * error returns a failed response and leaves ActiveSession as it was; otherwise a
 * NegotiatedSession built from the new message replaces it. The caller's contract is never
 * changed, because the resolved contract is a clone from which unregistered optional observations
 * are dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Hazel.Rpc
{
	/// <summary>
	/// Negotiates a trainer's TaskContract against the registered MDP components. A successful
	/// negotiation becomes the ActiveSession that AgentBatch follows each step.
	/// </summary>
	public class TaskNegotiator
	{
		private readonly RobotManager m_RobotManager;

		public TaskNegotiator(RobotManager robotManager)
		{
			m_RobotManager = robotManager;
		}

		public NegotiatedSession ActiveSession { get; set; }

		public EngineCapabilityManifest GetCapabilityManifest()
		{
			var manifest = new EngineCapabilityManifest();
			manifest.Observations.AddRange(MdpComponentRegistry.Observations.Select(c => c.Descriptor));
			manifest.Rewards.AddRange(MdpComponentRegistry.Rewards.Select(c => c.Descriptor));
			manifest.Terminations.AddRange(MdpComponentRegistry.Terminations.Select(c => c.Descriptor));
			manifest.Randomizations.AddRange(MdpComponentRegistry.Randomizations.Select(c => c.Descriptor));
			return manifest;
		}

		/// <summary>
		/// Unregistered required observations, engine reward terms, terminations and custom
		/// randomizations are errors; unregistered optional observations are warnings and are left
		/// out of the layout. Python reward terms belong to the trainer and are only carried.
		/// </summary>
		public NegotiateTaskResponse Negotiate(TaskContract contract)
		{
			var result = new ContractValidationResult();
			var resolved = contract.Clone();
			// The session id is a fresh GUID in N format, 32 hex digits without hyphens.
			var session = new NegotiatedTaskSession { SessionId = Guid.NewGuid().ToString("N"), ResolvedContract = resolved };
			// agent is null without a manager or a matching robot name; observations then report
			// their fallback sizes from GetOutputSize.
			var agent = m_RobotManager?.FindAgent(contract.Robot);
			int offset = 0;

			// Slots are laid end to end in call order; e.g. velocity_commands of size 3 takes
			// offset 0, and the next slot starts at 3. A name listed twice gets two slots.
			void AddSlot(IMdpObservation observation, ObservationTermRequest term)
			{
				int size = observation.GetOutputSize(agent, new Dictionary<string, string>(term.Params));
				session.ObservationLayout.Add(new ObservationSlot { Name = term.Name, Group = term.Group, Offset = offset, Size = size });
				offset += size;
			}

			if (contract.Observations != null)
			{
				// Required observations are placed before optional ones; an unregistered required
				// one gets no slot, so later slots close the gap.
				foreach (var term in contract.Observations.Required)
				{
					var observation = MdpComponentRegistry.GetObservation(term.Name);
					if (observation == null)
						result.Errors.Add(Problem("error", "observation", term.Name, "Required observation is not registered", MdpComponentRegistry.Observations.Select(c => c.Name)));
					else
						AddSlot(observation, term);
				}
				// resolved.Observations exists here because the clone was taken from a contract
				// whose Observations is non-null.
				resolved.Observations.Optional.Clear();
				foreach (var term in contract.Observations.Optional)
				{
					var observation = MdpComponentRegistry.GetObservation(term.Name);
					if (observation == null)
					{
						result.Warnings.Add(Problem("warning", "observation", term.Name, "Optional observation is not registered and is left out", MdpComponentRegistry.Observations.Select(c => c.Name)));
						result.UnresolvedOptionals.Add(term.Name);
						continue;
					}
					result.ResolvedOptionals.Add(term.Name);
					resolved.Observations.Optional.Add(term.Clone());
					AddSlot(observation, term);
				}
			}

			// Python reward terms are not checked and pass through in the resolved contract.
			foreach (var term in contract.Rewards?.EngineTerms ?? Enumerable.Empty<RewardTermRequest>())
			{
				if (MdpComponentRegistry.GetReward(term.Name) == null)
					result.Errors.Add(Problem("error", "reward", term.Name, "Engine reward term is not registered", MdpComponentRegistry.Rewards.Select(c => c.Name)));
				else
					session.RewardTerms.Add(term.Name);
			}

			foreach (var term in contract.Terminations?.Terms ?? Enumerable.Empty<TerminationTermRequest>())
			{
				if (MdpComponentRegistry.GetTermination(term.Name) == null)
					result.Errors.Add(Problem("error", "termination", term.Name, "Termination term is not registered", MdpComponentRegistry.Terminations.Select(c => c.Name)));
				else
					session.TerminationTerms.Add(term.Name);
			}

			// Custom randomizations are only checked here; the session later reads them from the
			// resolved contract.
			foreach (var randomization in contract.Randomization?.CustomRandomizations ?? Enumerable.Empty<CustomRandomization>())
			{
				if (MdpComponentRegistry.GetRandomization(randomization.Name) == null)
					result.Errors.Add(Problem("error", "randomization", randomization.Name, "Custom randomization has no registered handler", MdpComponentRegistry.Randomizations.Select(c => c.Name)));
			}

			// Warnings never affect validity.
			result.IsValid = result.Errors.Count == 0;
			if (!result.IsValid)
			{
				return new NegotiateTaskResponse
				{
					Success = false,
					Message = $"Contract validation failed with {result.Errors.Count} error(s)",
					Validation = result,
				};
			}

			result.NegotiatedContract = resolved;
			// The new session replaces any earlier one, even one another caller is still stepping.
			ActiveSession = new NegotiatedSession(session);
			return new NegotiateTaskResponse
			{
				Success = true,
				Message = $"Negotiated session {session.SessionId}: {offset} observation values, {session.RewardTerms.Count} reward term(s), {session.TerminationTerms.Count} termination term(s)",
				Session = session,
				Validation = result,
			};
		}

		/// <summary>
		/// Suggestion lists every registered name of that kind.
		/// </summary>
		private static ContractValidationMessage Problem(string severity, string component, string termName, string message, IEnumerable<string> available)
		{
			return new ContractValidationMessage
			{
				Severity = severity,
				Component = component,
				TermName = termName,
				Message = $"{message}: '{termName}'",
				Suggestion = "Registered: " + string.Join(", ", available),
			};
		}
	}
}
