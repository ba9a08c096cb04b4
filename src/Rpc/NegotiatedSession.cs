/*
 * Built from a successful negotiation's message, it sums the slot sizes once and copies each
 * term's parameters into dictionaries keyed by term name. Per-step lookups therefore need not walk
 * the contract.
 */
using System.Collections.Generic;
using System.Linq;

namespace Hazel.Rpc
{
	/// <summary>
	/// The active result of a task negotiation, in the form AgentBatch reads each step: the
	/// observation layout and the reward and termination terms with their parameters.
	/// </summary>
	public class NegotiatedSession
	{
		public NegotiatedTaskSession Message { get; }

		public IReadOnlyList<ObservationSlot> ObservationSlots => Message.ObservationLayout;
		public int TotalObservationSize { get; }
		public Dictionary<string, Dictionary<string, string>> ObservationParams { get; } = new();

		public IReadOnlyList<string> RewardTermNames => Message.RewardTerms;
		public Dictionary<string, Dictionary<string, string>> RewardParams { get; } = new();

		public IReadOnlyList<string> TerminationTermNames => Message.TerminationTerms;
		public Dictionary<string, Dictionary<string, string>> TerminationParams { get; } = new();

		public IReadOnlyList<CustomRandomization> CustomRandomizations { get; }

		public NegotiatedSession(NegotiatedTaskSession message)
		{
			Message = message;
			// E.g. slots of sizes 3 and 12 give 15.
			TotalObservationSize = message.ObservationLayout.Sum(slot => slot.Size);

			// A message without a resolved contract yields empty parameter maps and no custom
			// randomizations.
			var contract = message.ResolvedContract ?? new TaskContract();
			if (contract.Observations != null)
			{
				// Required terms come first, so an optional term with the same name replaces the
				// required one's parameters; each map is a copy, independent of the message.
				foreach (var term in contract.Observations.Required.Concat(contract.Observations.Optional))
					ObservationParams[term.Name] = new Dictionary<string, string>(term.Params);
			}
			if (contract.Rewards != null)
			{
				foreach (var term in contract.Rewards.EngineTerms)
					RewardParams[term.Name] = new Dictionary<string, string>(term.Params);
			}
			if (contract.Terminations != null)
			{
				foreach (var term in contract.Terminations.Terms)
					TerminationParams[term.Name] = new Dictionary<string, string>(term.Params);
			}
			// Custom randomizations are copied into a list, which is empty when the contract has
			// no randomization section.
			CustomRandomizations = contract.Randomization?.CustomRandomizations.ToList() ?? new List<CustomRandomization>();
		}
	}
}
