/*
 * Defines the built-in observation, reward and termination terms that MdpComponentRegistry finds
 * by reflection and TaskNegotiator matches by Name. None keeps per-episode state: all it reads
 * comes from the MdpContext or the parameters passed on each call, so one shared instance serves
 * every agent.
 */
using System.Collections.Generic;
using Hazel.Rpc;

namespace Hazel
{
	/// <summary>Observation "velocity_commands": the agent's current [vx, vy, vyaw] command.</summary>
	public class VelocityCommandsObservation : IMdpObservation
	{
		private const string CommandName = "vel_command";

		public string Name => "velocity_commands";

		public MdpComponentDescriptor Descriptor { get; } = new MdpComponentDescriptor
		{
			Name = "velocity_commands",
			Description = "Current velocity command [vx, vy, vyaw]",
			Category = "command",
			OutputShape = { 3 },
		};

		/// <summary>
		/// Copies the command's values into buffer from offset and returns how many it wrote; with
		/// no command manager or no vel_command it writes nothing and returns 0, and CopyTo throws
		/// when buffer lacks room from offset.
		/// </summary>
		public int Compute(MdpContext ctx, Dictionary<string, string> parameters, float[] buffer, int offset)
		{
			var command = ctx.Commands?.GetCommand(CommandName);
			if (command == null)
				return 0;
			command.Values.CopyTo(buffer, offset);
			return command.Size;
		}

		public int GetOutputSize(RobotAgent agent, Dictionary<string, string> parameters)
		{
			// The size comes from the agent's vel_command when there is one, else from the
			// descriptor's 3, so negotiation without an agent still reserves three values.
			return agent?.CommandManager.GetCommand(CommandName)?.Size ?? Descriptor.OutputShape[0];
		}
	}

	/// <summary>Reward "action_rate": squared change of the actions since the previous step.</summary>
	public class ActionRateReward : IMdpReward
	{
		public string Name => "action_rate";

		public MdpComponentDescriptor Descriptor { get; } = new MdpComponentDescriptor
		{
			Name = "action_rate",
			Description = "Sum of squared differences between the current and previous actions",
			Category = "regularization",
			OutputShape = { 1 },
		};

		public float Compute(MdpContext ctx, Dictionary<string, string> parameters)
		{
			if (ctx.PreviousActions == null || ctx.CurrentActions == null)
				return 0f;
			float sum = 0f;
			// Only the common prefix of the two action arrays counts; e.g. previous [0.1, 0.2] and
			// current [0.2, 0.4] give 0.01 + 0.04 = 0.05.
			int count = System.Math.Min(ctx.PreviousActions.Length, ctx.CurrentActions.Length);
			for (int i = 0; i < count; i++)
			{
				float d = ctx.CurrentActions[i] - ctx.PreviousActions[i];
				sum += d * d;
			}
			return sum;
		}
	}

	/// <summary>Termination "time_out": the episode has run max_steps control steps.</summary>
	public class TimeOutTermination : IMdpTermination
	{
		private const int DefaultMaxSteps = 1000;

		public string Name => "time_out";

		public bool IsTimeout => true;

		public MdpComponentDescriptor Descriptor { get; } = new MdpComponentDescriptor
		{
			Name = "time_out",
			Description = "Ends the episode once the steps since the last reset reach max_steps",
			Category = "timeout",
			ParamsSchema =
			{
				["max_steps"] = new MdpParamDescriptor { Type = "int", DefaultValue = DefaultMaxSteps.ToString(), Description = "Episode length in control steps" },
			},
		};

		public bool Evaluate(MdpContext ctx, Dictionary<string, string> parameters)
		{
			int maxSteps = DefaultMaxSteps;
			// A missing or unparsable max_steps falls back to 1000; with "5" the term is true once
			// 5 or more steps have passed since the last reset.
			if (parameters != null && parameters.TryGetValue("max_steps", out var text) && int.TryParse(text, out var parsed))
				maxSteps = parsed;
			return ctx.StepsSinceLastReset >= maxSteps;
		}
	}
}
