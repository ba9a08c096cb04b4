/*
 * Tests the RL runtime: velocity command sampling, the negotiator that checks a TaskContract
 * against the registered MDP components, and the step and reset paths of RobotManager. Build makes
 * a fresh host and a robot with MuJoCo joints. It wraps them in a RobotAgent in batch "policy" and
 * registers the manager with ExternalAgentRegistry, which then serves its negotiator and step
 * responses. Step writes actions into the batch buffer, steps the manager, and takes the published
 * StepResponse. The two components defined below show up in the manifest next to the built-in
 * ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EngineStandIn;
using Hazel;
using Hazel.Rpc;

// Test-defined MDP components; the registry finds them because this assembly references the library.
public class RlRuntimeTestObservation : IMdpObservation
{
    public string Name => "rl_runtime_test_obs";
    public MdpComponentDescriptor Descriptor { get; } = new() { Name = "rl_runtime_test_obs" };
    /// <summary>
    /// The size follows the agent's action count, which is 2 with hip and knee mapped, so the
    /// layout test expects a slot of 2. Compute writes nothing and returns 0.
    /// </summary>
    public int GetOutputSize(RobotAgent agent, Dictionary<string, string> parameters) => agent.ActionSize;
    public int Compute(MdpContext ctx, Dictionary<string, string> parameters, float[] buffer, int offset) => 0;
}

public class RlRuntimeTestRandomization : IRandomizationHandler
{
    /// <summary>
    /// This is static so a test can read the arguments of the last Apply. It keeps its value from
    /// one test to the next, so the test using it clears it first.
    /// </summary>
    public static (ulong Entity, float Min, float Max)? LastCall;
    public string Name => "rl_runtime_test_rand";
    public MdpRandomizationDescriptor Descriptor { get; } = new() { Base = new() { Name = "rl_runtime_test_rand" } };
    public void Apply(MujocoSceneComponent scene, float rangeMin, float rangeMax, Random rng) => LastCall = (scene.Entity.ID, rangeMin, rangeMax);
}

public class RlRuntimeTests
{
    EngineHost m_Host;
    MujocoScene m_Mj;
    RobotAgent m_Agent;
    RobotManager m_Manager;
    AgentBatch m_Batch;

    // A robot "bot" whose MuJoCo joints hip and knee sit at qpos 3 and 5; with a skeleton, a
    // RefSkeleton/pelvis tree with bones hip and ghost, and "ghost" (no MuJoCo joint) mapped too.
    void Build(bool skeleton = false)
    {
        m_Host = EngineHost.Start();
        ulong robot = m_Host.CreateEntity("Robot");
        m_Mj = m_Host.AddMujocoScene(robot);
        m_Mj.AddJoint("hip", 3);
        m_Mj.AddJoint("knee", 5);
        // The indices 3 and 5 are not adjacent, so when a step without a session reads (0.25,
        // -0.75), it shows that each value comes from its joint's own qpos index.
        m_Mj.SetQpos(3, 0.25f);
        m_Mj.SetQpos(5, -0.75f);
        var mapping = new Dictionary<string, (string Ch, bool FlipSign)> { ["hip"] = ("x", false), ["knee"] = ("x", false) };
        if (skeleton)
        {
            ulong pelvis = m_Host.CreateEntity("pelvis", m_Host.CreateEntity("RefSkeleton"), new Vector3(0, 1, 0));
            m_Host.CreateEntity("hip", pelvis, new Vector3(0.1f, -0.1f, 0));
            m_Host.CreateEntity("ghost", pelvis, new Vector3(-0.1f, -0.1f, 0));
            mapping["ghost"] = ("x", false);
        }
        m_Agent = new RobotAgent("bot", new MujocoSceneComponent(new Entity(robot)), mapping, 0.02f);
        m_Manager = new RobotManager();
        m_Batch = m_Manager.AddAgent(m_Agent, "policy");
        // Each Build registers a fresh manager, so the registry's negotiator and responses belong
        // to this test's robot.
        ExternalAgentRegistry.Register(m_Manager);
    }

    static ObservationTermRequest Obs(string name, string group = "") => new() { Name = name, Group = group };

    /// <summary>
    /// Builds a contract for "bot" with the given required observations, the action_rate reward,
    /// and a time_out whose max_steps is passed as a string.
    /// </summary>
    static TaskContract Contract(int maxSteps = 1000, params ObservationTermRequest[] required) => new()
    {
        Robot = "bot",
        Observations = new ObservationContract { Required = { required } },
        Rewards = new RewardContract { EngineTerms = { new RewardTermRequest { Name = "action_rate" } } },
        Terminations = new TerminationContract { Terms = { new TerminationTermRequest { Name = "time_out", Params = { ["max_steps"] = maxSteps.ToString() } } } },
    };

    StepResponse Step(params float[] actions)
    {
        // Only the given actions are copied, starting at index 0, so any later buffer entries keep
        // their earlier values.
        actions.CopyTo(m_Batch.ActionBuffer, 0);
        m_Manager.Step();
        return ExternalAgentRegistry.TakeStepResponse();
    }

    /// <summary>
    /// Holds the agent's current command as x, y and yaw, matching the order of the range checks.
    /// </summary>
    float[] VelCommand => m_Agent.CommandManager.GetCommand("vel_command").Values;

    // ---- velocity commands ----

    static (float[][] Moving, int Standing) SampleMany(SimulationContract contract)
    {
        // The seed 7 makes the 1000 draws repeatable. A draw with all three values at zero counts
        // as standing. Any other draw is copied and kept for the band checks.
        var command = new VelocityCommand();
        command.ApplyConfig(contract);
        var rng = new Random(7);
        var moving = new List<float[]>();
        int standing = 0;
        for (int i = 0; i < 1000; i++)
        {
            command.Sample(rng);
            if (command.Values.All(v => v == 0f)) standing++;
            else moving.Add(command.Values.ToArray());
        }
        return (moving.ToArray(), standing);
    }

    [Fact]
    public void ContractNarrowsSampleBandsAndStandingProbability()
    {
        var (moving, standing) = SampleMany(new SimulationContract
        {
            VelCommandXRange = { 0.2f, 0.4f }, VelCommandYRange = { -0.3f, -0.1f }, VelCommandYawRange = { 0.05f, 0.1f },
            VelCommandStandingProbability = 0.5f,
        });
        // A standing probability of 0.5 should give about 500 of 1000. The band from 400 to 600
        // allows for chance.
        Assert.InRange(standing, 400, 600);
        Assert.All(moving, v =>
        {
            Assert.InRange(v[0], 0.2f, 0.4f);
            Assert.InRange(v[1], -0.3f, -0.1f);
            Assert.InRange(v[2], 0.05f, 0.1f);
        });
    }

    [Fact]
    public void ShortRangesAndZeroStandingProbabilityKeepTheDefaults()
    {
        // Single-value ranges leave the defaults in place: x and y in [-1, 1], yaw in [-0.5, 0.5].
        // With no probability set, about 100 of 1000 draws stand. The min and max checks show the
        // defaults are actually reached.
        var (moving, standing) = SampleMany(new SimulationContract { VelCommandXRange = { 5f }, VelCommandYawRange = { 2f } });
        Assert.InRange(standing, 50, 150);
        Assert.All(moving, v => { Assert.InRange(v[0], -1f, 1f); Assert.InRange(v[1], -1f, 1f); Assert.InRange(v[2], -0.5f, 0.5f); });
        Assert.True(moving.Min(v => v[0]) < -0.9f && moving.Max(v => v[0]) > 0.9f);
        Assert.True(moving.Min(v => v[2]) < -0.45f && moving.Max(v => v[2]) > 0.45f);
    }

    [Fact]
    public void StepResamplesOnlyOnceTheTimerRunsOut()
    {
        var command = new VelocityCommand();
        // The timer is fixed at 1 s and standing is made almost impossible, so a resample nearly
        // always changes the values. The first 0.5 s keeps them, and the second 0.5 s reaches 1 s
        // and resamples.
        command.ApplyConfig(new SimulationContract { VelCommandResamplingTimeRange = { 1f, 1f }, VelCommandStandingProbability = 1e-6f });
        var rng = new Random(3);
        command.Sample(rng);
        float[] first = command.Values.ToArray();
        command.Step(0.5f, rng);
        Assert.Equal(first, command.Values);
        command.Step(0.5f, rng);
        Assert.NotEqual(first, command.Values);
    }

    [Fact]
    public void GetCommandFindsVelCommandByName()
    {
        var manager = new CommandManager();
        var command = new VelocityCommand();
        manager.Add(command);
        Assert.Same(command, manager.GetCommand("vel_command"));
        // An unknown command name returns null.
        Assert.Null(manager.GetCommand("heading"));
    }

    // ---- negotiation ----

    [Fact]
    public void ManifestListsTheBuiltinsAndTestComponents()
    {
        Build();
        var manifest = ExternalAgentRegistry.GetNegotiator().GetCapabilityManifest();
        // The manifest reports the output shape of velocity_commands and the parameter schema of
        // time_out, including max_steps.
        Assert.Contains(manifest.Observations, d => d.Name == "velocity_commands" && d.OutputShape.SequenceEqual(new[] { 3 }));
        Assert.Contains(manifest.Observations, d => d.Name == "rl_runtime_test_obs");
        Assert.Contains(manifest.Rewards, d => d.Name == "action_rate");
        Assert.Contains(manifest.Terminations, d => d.Name == "time_out" && d.ParamsSchema.ContainsKey("max_steps"));
        Assert.Contains(manifest.Randomizations, d => d.Base.Name == "rl_runtime_test_rand");
    }

    [Fact]
    public void NegotiateLaysOutSlotsFromOutputSizes()
    {
        Build();
        var contract = Contract(1000, Obs("velocity_commands", "policy"), Obs("rl_runtime_test_obs"));
        contract.Observations.Optional.Add(Obs("velocity_commands", "critic"));
        var negotiator = ExternalAgentRegistry.GetNegotiator();

        var response = negotiator.Negotiate(contract);

        Assert.True(response.Success, response.Message);
        // Required terms come first in contract order, then resolved optionals. Offsets add up
        // from the sizes: 0, then 0 + 3 = 3, then 3 + 2 = 5, for 8 in total. One name under two
        // groups takes two slots.
        Assert.Equal(new[] { ("velocity_commands", "policy", 0, 3), ("rl_runtime_test_obs", "", 3, 2), ("velocity_commands", "critic", 5, 3) },
            response.Session.ObservationLayout.Select(s => (s.Name, s.Group, s.Offset, s.Size)));
        Assert.Equal(new[] { "velocity_commands" }, response.Validation.ResolvedOptionals);
        Assert.Equal(8, negotiator.ActiveSession.TotalObservationSize);
        Assert.Equal(new[] { "action_rate" }, negotiator.ActiveSession.RewardTermNames);
        Assert.Equal(new[] { "time_out" }, negotiator.ActiveSession.TerminationTermNames);
    }

    [Fact]
    public void UnknownRequiredTermFailsNamingItAndKeepsTheSession()
    {
        Build();
        var negotiator = ExternalAgentRegistry.GetNegotiator();
        negotiator.Negotiate(Contract(1000, Obs("velocity_commands")));
        var before = negotiator.ActiveSession;

        // The failed negotiation leaves the session from the earlier success active.
        var response = negotiator.Negotiate(Contract(1000, Obs("base_lin_vel_xyz")));

        Assert.False(response.Success);
        Assert.False(response.Validation.IsValid);
        var error = Assert.Single(response.Validation.Errors);
        Assert.Equal("base_lin_vel_xyz", error.TermName);
        Assert.Contains("base_lin_vel_xyz", error.Message);
        Assert.Same(before, negotiator.ActiveSession);
    }

    [Fact]
    public void UnknownOptionalTermIsAWarningAndUnresolved()
    {
        Build();
        var contract = Contract(1000, Obs("velocity_commands"));
        // An unknown optional only raises a warning. It is listed as unresolved and gets no slot.
        contract.Observations.Optional.Add(Obs("height_scan"));

        var response = ExternalAgentRegistry.GetNegotiator().Negotiate(contract);

        Assert.True(response.Success, response.Message);
        Assert.Equal("height_scan", Assert.Single(response.Validation.Warnings).TermName);
        Assert.Equal(new[] { "height_scan" }, response.Validation.UnresolvedOptionals);
        Assert.Equal("velocity_commands", Assert.Single(response.Session.ObservationLayout).Name);
    }

    // ---- step ----

    [Fact]
    public void StepWithSessionPublishesCommandsActionRateAndTimeoutTruncation()
    {
        Build();
        // max_steps is 2, so the second step is truncated. Reset comes before the first step.
        Assert.True(ExternalAgentRegistry.GetNegotiator().Negotiate(Contract(2, Obs("velocity_commands"))).Success);
        m_Manager.Reset(new SimulationContract());

        var first = Step(0.5f, -0.5f);
        // velocity_commands is the only slot, so the observation is exactly the current command.
        Assert.Equal(VelCommand, first.Observation.Observations);
        Assert.Equal(0f, first.RewardSignals["action_rate"]);
        Assert.False(first.Truncated);

        var second = Step(1f, 0.5f);
        // action_rate is the sum of squared action changes: (1 - 0.5)² + (0.5 + 0.5)² = 0.25 + 1 =
        // 1.25. The first step has no earlier action and reports 0. A timeout truncates rather
        // than terminates, but still sets its flag.
        Assert.Equal(1.25f, second.RewardSignals["action_rate"], 5);
        Assert.True(second.Truncated);
        Assert.False(second.Terminated);
        Assert.True(second.TerminationFlags["time_out"]);
    }

    [Fact]
    public void SlotPastTheBufferIsSkippedAndLogged()
    {
        Build();
        // This session is built by hand instead of negotiated. Its second slot would span indices
        // 4 to 6.
        ExternalAgentRegistry.GetNegotiator().ActiveSession = new NegotiatedSession(new NegotiatedTaskSession
        {
            ObservationLayout =
            {
                new ObservationSlot { Name = "velocity_commands", Offset = 0, Size = 3 },
                new ObservationSlot { Name = "velocity_commands", Offset = 4, Size = 3 },
            },
        });

        var response = Step(0f, 0f);

        // The published buffer holds 6 values. The overflowing slot is skipped, leaving zeros
        // after the first slot, and an error names the term and its offset.
        Assert.Equal(VelCommand.Concat(new[] { 0f, 0f, 0f }), response.Observation.Observations);
        Assert.Contains(m_Host.Logs, l => l.Level == LogLevel.Error && l.Message.Contains("velocity_commands") && l.Message.Contains("offset 4"));
    }

    [Fact]
    public void StepWithoutSessionPublishesMappedJointPositions()
    {
        Build();
        // Without a session, the observation is the raw qpos of the mapped joints in mapping
        // order, the actions are echoed back, and no rewards are sent.
        var response = Step(0.1f, 0.2f);
        Assert.Equal("bot", response.Observation.AgentName);
        Assert.Equal(new[] { 0.25f, -0.75f }, response.Observation.Observations);
        Assert.Equal(new[] { 0.1f, 0.2f }, response.Observation.Actions);
        Assert.Empty(response.RewardSignals);
    }

    // ---- reset ----

    [Fact]
    public void ResetRestartsTheStepCountAndDropsPreviousActions()
    {
        Build();
        ExternalAgentRegistry.GetNegotiator().Negotiate(Contract(2));
        Step(1f, 0f);
        Assert.True(Step(2f, 0f).Truncated);
        // Reset restarts the count, so the first step afterwards is not truncated and the second
        // one is. action_rate reads 0 even though the action jumps from 2 to 11, which shows the
        // earlier actions were dropped.
        m_Manager.Reset(new SimulationContract());
        var first = Step(11f, 0f);
        Assert.False(first.Truncated);
        Assert.Equal(0f, first.RewardSignals["action_rate"]);
        Assert.True(Step().Truncated);
    }

    [Fact]
    public void ResetAppliesTheContractBands()
    {
        Build();
        // Each band has zero width and standing is almost impossible, so Reset must produce
        // exactly (0.3, -0.2, 0.1).
        m_Manager.Reset(new SimulationContract
        {
            VelCommandXRange = { 0.3f, 0.3f }, VelCommandYRange = { -0.2f, -0.2f }, VelCommandYawRange = { 0.1f, 0.1f },
            VelCommandStandingProbability = 1e-9f,
        });
        Assert.Equal(new[] { 0.3f, -0.2f, 0.1f }, VelCommand);
    }

    [Fact]
    public void ResetAppliesCustomRandomizationThroughItsHandler()
    {
        Build();
        RlRuntimeTestRandomization.LastCall = null;
        var contract = Contract();
        contract.Randomization = new RandomizationContract
        {
            CustomRandomizations = { new CustomRandomization { Name = "rl_runtime_test_rand", RangeMin = 0.1f, RangeMax = 0.7f } },
        };
        Assert.True(ExternalAgentRegistry.GetNegotiator().Negotiate(contract).Success);

        m_Manager.Reset(new SimulationContract());

        // The handler receives the agent's scene and the range from the contract.
        Assert.Equal((m_Agent.m_MujocoScene.Entity.ID, 0.1f, 0.7f), RlRuntimeTestRandomization.LastCall);
    }

    // ---- calibration offsets (needs an agent) ----

    [Fact]
    public void CalculateOffsetsIsSimulatedMinusReferencePerMappedJoint()
    {
        Build(skeleton: true);
        // The hip bone turns 20 degrees and the ghost bone -30 degrees, both about the mapped X
        // axis.
        m_Host.SetLocalRotation(Scene.FindEntityByTag("hip").ID, Quaternion.AngleAxis(20, new Vector3(1, 0, 0)));
        m_Host.SetLocalRotation(Scene.FindEntityByTag("ghost").ID, Quaternion.AngleAxis(-30, new Vector3(1, 0, 0)));

        // One offset is computed per mapped joint in mapping order (hip, knee, ghost). For the
        // ghost this is 0 - (-30°) = +30°.
        float[] offsets = new RefPoseCalibrator(m_Agent.m_MujocoScene, null).CalculateOffsets(m_Agent);

        // hip: 0.25 - 20deg; knee has no bone (reference 0); ghost has no MuJoCo joint (counts as 0).
        float[] expected = { 0.25f - 20 * MathF.PI / 180, -0.75f, 30 * MathF.PI / 180 };
        Assert.Equal(expected.Length, offsets.Length);
        for (int i = 0; i < expected.Length; i++)
            Assert.Equal(expected[i], offsets[i], 4);
    }

    [Fact]
    public void CalculateOffsetsThrowsWithoutAxisMapping()
    {
        Build(skeleton: true);
        // Clearing the agent's mapping empties the table that CalculateOffsets needs, so the call
        // throws.
        m_Agent.GetAxisMapping().Clear();
        var calibrator = new RefPoseCalibrator(m_Agent.m_MujocoScene, null);
        Assert.Throws<Exception>(() => calibrator.CalculateOffsets(m_Agent));
    }
}
