// The host's part, played against the engine stand-in: build a small robot scene, create the agent
// and RobotManager, extract and calibrate the reference pose, negotiate a TaskContract, reset with a
// SimulationContract, step, tick a timer, and print what comes back.
// Usage: dotnet run --project example [-- TASK_CONTRACT.json [SIMULATION_CONTRACT.json]]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EngineStandIn;
using Google.Protobuf;
using Hazel;
using Hazel.Rpc;

// Runs one host session in a single process, and each phase depends on the one before it.
// EngineHost owns the entity tree, MuJoCo scene and controller inputs that the Hazel scripting
// calls read and write. The skeleton must exist before pose extraction, and calibration feeds
// CalculateOffsets. Negotiation must succeed before Reset and Step, and each Step's result is
// collected from ExternalAgentRegistry. dt, 0.02 s, is the step given to the agent, the calibrator
// and the timer loop alike, and the process returns 1 when negotiation fails and 0 otherwise.
const float dt = 0.02f;
var json = new JsonFormatter(JsonFormatter.Settings.Default.WithIndentation());

// Scene: a robot with a MuJoCo scene and a robot controller, and a RefSkeleton bone tree.
var host = EngineHost.Start();
ulong robotId = host.CreateEntity("Robot");
var mj = host.AddMujocoScene(robotId);
var inputs = host.AddRobotController(robotId);
mj.AddBody("world");
mj.AddBody("pelvis");
// Joints take qpos addresses 7 to 9; the scene pads its qpos list with zeros up to each address,
// so any lower address reads 0.
mj.AddJoint("left_hip", 7);
mj.AddJoint("left_knee", 8);
mj.AddJoint("right_knee", 9);
// These starting positions are what the joint position lookups return until something changes
// them.
mj.SetQpos(7, 0.05f);
mj.SetQpos(8, 0.30f);
mj.SetQpos(9, -0.10f);

// Bone tags match the joint names and the axisMapping keys; with identity rotations the left knee
// starts at world (0.1, 0.4, 0): 0.9 up through CenterPoint, then down 0.1 at the hip and 0.4 more
// at the knee.
ulong skeleton = host.CreateEntity("RefSkeleton", 0, new Vector3(0f, 0f, 0f));
ulong center = host.CreateEntity("CenterPoint", skeleton, new Vector3(0f, 0.9f, 0f));
ulong pelvis = host.CreateEntity("pelvis", center);
ulong leftHip = host.CreateEntity("left_hip", pelvis, new Vector3(0.1f, -0.1f, 0f));
ulong leftKnee = host.CreateEntity("left_knee", leftHip, new Vector3(0f, -0.4f, 0f));
// The right hip is created inline only to parent the right knee.
host.CreateEntity("right_knee", host.CreateEntity("right_hip", pelvis, new Vector3(-0.1f, -0.1f, 0f)), new Vector3(0f, -0.4f, 0f));

// Agent, manager and registry.
var axisMapping = new Dictionary<string, (string Ch, bool FlipSign)>
{
	["left_hip"] = ("y", true),
	["left_knee"] = ("x", false),
	["right_knee"] = ("x", false),
};
var agent = new RobotAgent("biped", new MujocoSceneComponent(new Entity(robotId)), axisMapping, dt);
var manager = new RobotManager();
AgentBatch batch = manager.AddAgent(agent, "walk_policy");
// The negotiator and each step response below are reached through the registry, so the manager
// must be registered first.
ExternalAgentRegistry.Register(manager);
var negotiator = ExternalAgentRegistry.GetNegotiator();
Console.WriteLine("== Capability manifest");
// The manifest lists every component MdpComponentRegistry discovered, including the built-in
// velocity_commands, action_rate and time_out.
Console.WriteLine(json.Format(negotiator.GetCapabilityManifest()));

// Reference pose: the stand-in bends the left knee 2 degrees about X each tick.
void BendKnee() => host.SetLocalRotation(leftKnee,
	HzMath.QuatMultiply(host.GetLocalRotation(leftKnee), Quaternion.AngleAxis(2f, new Vector3(1f, 0f, 0f))));
// Labels values by position with axisMapping's keys in enumeration order, so values must follow
// that joint order; an array shorter than three throws IndexOutOfRangeException and extra values
// are not printed.
string Joints(float[] values) => string.Join(", ", axisMapping.Keys.Select((name, i) => $"{name}={values[i]:F4}"));

Console.WriteLine("== Reference pose extraction");
for (int tick = 1; tick <= 3; tick++)
{
	// Each tick turns the left knee bone 2 degrees further about X before the extractor reads the
	// skeleton, so after three ticks it is 6 degrees from its start.
	BendKnee();
	agent.m_RefPoseExtractor.UpdatePoseData();
	Console.WriteLine($"tick {tick}: {Joints(agent.GetMotionJointPos())}");
}

Console.WriteLine("== Calibration");
var calibrator = new RefPoseCalibrator(agent.m_MujocoScene, new RobotControllerComponent(new Entity(robotId)));
calibrator.AddTarget("PelvisTarget", "pelvis");
calibrator.AddTarget("LeftKneeTarget", "left_knee");
calibrator.Reset(0.1f);
// The welds printed here are those the calibrator's Reset asked the scene for, recorded by body
// id.
foreach (var weld in mj.Welds.Values)
	Console.WriteLine($"welded body {weld.BodyId} at {weld.Position} {weld.Rotation} hold={weld.HoldPosition}");
int updates = 0;
// Update runs at least once, each time after one more knee bend; the loop has no cap and ends only
// when Update returns true.
do
{
	BendKnee();
	updates++;
} while (!calibrator.Update(dt));
calibrator.UnweldPelvis();
// The count printed after UnweldPelvis shows which welds, if any, remain.
Console.WriteLine($"done after {updates} updates; welds left: {mj.Welds.Count}");
float[] offsets = calibrator.CalculateOffsets(agent);
Console.WriteLine($"reference: {Joints(agent.GetMotionJointPos())}");
Console.WriteLine($"offsets:   {Joints(offsets)}");
// Maps each Identifier id back to one of the four names the calibrator may write; an id outside
// these four makes the lookups below throw KeyNotFoundException, and two names sharing an id make
// ToDictionary throw.
var inputNames = new[] { "Duration", "Start", "PelvisTarget", "LeftKneeTarget" }.ToDictionary(n => new Identifier(n).ID);
foreach (var (id, value) in inputs.Floats)
	Console.WriteLine($"input float   {inputNames[id]} = {value}");
foreach (var (id, value) in inputs.Vectors)
	Console.WriteLine($"input vector  {inputNames[id]} = {value}");
foreach (uint id in inputs.Triggers)
	Console.WriteLine($"input trigger {inputNames[id]}");

// Negotiation.
TaskContract contract = args.Length > 0
	? JsonParser.Default.Parse<TaskContract>(File.ReadAllText(args[0]))
	: new TaskContract
	{
		TaskId = "walk",
		Robot = agent.Name,
		Observations = new ObservationContract { Required = { new ObservationTermRequest { Name = "velocity_commands" } } },
		Rewards = new RewardContract { EngineTerms = { new RewardTermRequest { Name = "action_rate", Weight = -0.01f } } },
		Terminations = new TerminationContract { Terms = { new TerminationTermRequest { Name = "time_out", IsTimeout = true, Params = { ["max_steps"] = "5" } } } },
	};
// Without a file argument the built-in contract asks for velocity_commands, action_rate at weight
// -0.01 and time_out with max_steps 5.
Console.WriteLine("== Negotiation");
NegotiateTaskResponse negotiated = negotiator.Negotiate(contract);
Console.WriteLine(json.Format(negotiated));
// A failed negotiation leaves no session, so the program lists each error on standard error and
// stops with exit code 1.
if (!negotiated.Success)
{
	foreach (var error in negotiated.Validation.Errors)
		Console.Error.WriteLine($"{error.Severity}: {error.Component} '{error.TermName}': {error.Message} ({error.Suggestion})");
	return 1;
}

// Reset and step.
SimulationContract simulation = args.Length > 1 ? JsonParser.Default.Parse<SimulationContract>(File.ReadAllText(args[1])) : null;
// Reset gets null when no second file is given.
manager.Reset(simulation);
Console.WriteLine("== Steps");
for (int step = 1; step <= 50; step++)
{
	// Action i at step s is 0.1 * s * (i + 1), e.g. step 2 gives 0.2, 0.4, and so on, so each
	// action rises by 0.1 * (i + 1) per step, which is what action_rate squares and sums.
	for (int i = 0; i < batch.ActionBuffer.Length; i++)
		batch.ActionBuffer[i] = 0.1f * step * (i + 1);
	manager.Step();
	StepResponse response = ExternalAgentRegistry.TakeStepResponse();
	Console.WriteLine($"step {step}: {JsonFormatter.Default.Format(response)}");
	// Stops at the first response marked terminated or truncated, otherwise after 50 steps.
	if (response.Terminated || response.Truncated)
		break;
}

// Timer.
Console.WriteLine("== Timer");
float elapsed = 0f;
// elapsed is advanced before each Internal_Tick call, so it already includes the current tick's
// dt; the loop continues while Internal_Tick returns true.
Hazel.Timer.Set(() => Console.WriteLine($"timer fired at {elapsed:F2} s"), 0.05f);
do
	elapsed += dt;
while (Hazel.Timer.Internal_Tick(dt));

// Messages sent through Log_LogMessage are collected by the host and printed last.
foreach (var (level, message) in host.Logs)
	Console.WriteLine($"[log {level}] {message}");
return 0;
