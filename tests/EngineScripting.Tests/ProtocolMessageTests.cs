/*
 * Verifies the generated protobuf message classes. Each sample has every field set, and its type
 * must match its descriptor. Its binary form must round-trip at the size CalculateSize predicts,
 * and its JSON must show every field and parse back equal. Two further checks confirm the three
 * file descriptors load and that an enum field costs two bytes when set and none when left at
 * zero.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Hazel.Rpc;

namespace Hazel.Tests;

public class ProtocolMessageTests
{
	/// <summary>
	/// Components x, -x and 2x are all nonzero for nonzero x, so none is dropped as a default in
	/// the JSON check.
	/// </summary>
	static MjVec3 V(float x) => new() { X = x, Y = -x, Z = 2 * x };
	/// <summary>
	/// Every orientation component is nonzero for the same reason.
	/// </summary>
	static MjPose Pose() => new() { Position = V(1), Orientation = new() { X = 0.5f, Y = 0.25f, Z = 1, W = -1 }, LinearVel = V(3), AngularVel = V(4) };
	static ObservationTermRequest Term(string n) => new() { Name = n, Params = { ["k"] = "v" }, Group = "policy" };
	static MdpActuatorLimit Limit() => new() { Lower = -1.5f, Upper = 2.5f, DefaultValue = 0.25f, Scale = 3 };
	static ObservationContract Observations() => new() { Required = { Term("q"), Term("dq") }, Optional = { Term("h") } };

	// One sample per hand-written message class, with every field set.
	static readonly Dictionary<string, Func<IMessage>> Samples = new()
	{
		[nameof(TaskContract)] = () => new TaskContract
		{
			TaskId = "walk", Robot = "biped", Scene = "flat", Observations = Observations(),
			Actions = new() { Terms = { new ActionTermRequest { Type = "pos", JointPattern = ".*", Params = { ["s"] = "0.5" }, Group = "g" } } },
			Rewards = new() { EngineTerms = { new RewardTermRequest { Name = "alive", Weight = 0.5f, Params = { ["a"] = "b" } } }, PythonTerms = { "py" } },
			Terminations = new() { Terms = { new TerminationTermRequest { Name = "t", IsTimeout = true, Params = { ["c"] = "d" } } } },
			Randomization = new() { SimulationContractBytes = ByteString.CopyFrom(1, 2, 255), CustomRandomizations = { new CustomRandomization { Name = "m", RangeMin = -1, RangeMax = 1, Target = "mass" } } },
			AuxiliaryData = { new AuxiliaryDataRequest { Name = "aux", Params = { ["e"] = "f" } } },
		},
		[nameof(ObservationContract)] = Observations,
		[nameof(MdpRobotInfo)] = () => new MdpRobotInfo
		{
			Name = "biped", JointNames = { "hip", "knee" }, ActuatorNames = { "m" }, ActuatorLimits = { Limit(), Limit() },
			BodyNames = { "torso" }, SiteNames = { "foot" }, SensorNames = { "imu" }, AvailableScenes = { "flat", "stairs" },
		},
		[nameof(MdpActuatorLimit)] = Limit,
		[nameof(StepResponse)] = () => new StepResponse
		{
			Success = true, Message = "ok", PhysicsStepDurationUs = ulong.MaxValue, Terminated = true, Truncated = true,
			Observation = new() { TimestampMs = 1234, FrameNumber = 7, Observations = { 1, -2 }, Actions = { 0.5f }, AgentName = "a", TargetFps = 60 },
			CameraFrames = { new NamedImageFrame { Name = "cam", Frame = new() { Data = ByteString.CopyFromUtf8("px"), Width = 2, Height = 1, Channels = 3, Format = "rgb", TimestampMs = 9, FrameNumber = 7 } } },
			RewardSignals = { ["alive"] = 1, ["vel"] = -0.5f }, Info = { ["dist"] = 3 }, TerminationFlags = { ["fell"] = true, ["timeout"] = false },
		},
		[nameof(BodyDescriptor)] = () => new BodyDescriptor
		{
			Index = 300, Name = "torso", ParentBodyId = -1, RootBodyId = 2, Mass = 12.5f, HasFreeJoint = true,
			FreeJointIndex = 4, FreeJointQposAdr = 200, Pose = Pose(),
		},
		[nameof(SiteDescriptor)] = () => new SiteDescriptor
		{
			Index = 5, Name = "foot", ParentBodyId = -3, Type = MjSiteType.MjSiteCylinder, Size = V(0.5f), Pose = Pose(),
		},
	};

	/// <summary>
	/// One theory case per sample key.
	/// </summary>
	public static TheoryData<string> Names => new(Samples.Keys);

	/// <summary>
	/// Reads a static property such as Descriptor or Parser by reflection; a missing property ends
	/// in NullReferenceException.
	/// </summary>
	static T Static<T>(Type type, string property) =>
		(T)type.GetProperty(property, BindingFlags.Public | BindingFlags.Static).GetValue(null);

	[Theory]
	[MemberData(nameof(Names))]
	public void FullMessage_RoundTripsThroughWireAndJson(string name)
	{
		IMessage message = Samples[name]();
		var descriptor = Static<MessageDescriptor>(message.GetType(), "Descriptor");
		// A sample's key must be its message's proto name, so a sample filed under the wrong key
		// fails here.
		Assert.Equal(name, descriptor.Name);
		Assert.Equal(message.GetType(), descriptor.ClrType);

		byte[] bytes = message.ToByteArray();
		Assert.Equal(bytes.Length, message.CalculateSize());
		// Equality is the generated value equality, so every field must survive parsing.
		Assert.Equal(message, Static<MessageParser>(message.GetType(), "Parser").ParseFrom(bytes));

		// The formatter leaves out default values, so every field showing up proves the sample sets it.
		string json = JsonFormatter.Default.Format(message);
		using (var doc = JsonDocument.Parse(json))
			Assert.All(descriptor.Fields.InFieldNumberOrder(), f => Assert.True(doc.RootElement.TryGetProperty(f.JsonName, out _), f.Name));
		Assert.Equal(message, JsonParser.Default.Parse(json, descriptor));
	}

	[Fact]
	public void FileDescriptors_Load()
	{
		// Each Descriptor is built on first access, and its Name is the .proto file name.
		Assert.Equal("task_contract.proto", TaskContractReflection.Descriptor.Name);
		Assert.Equal("hazel_rpc.proto", HazelRpcReflection.Descriptor.Name);
		Assert.Equal("mujoco_scene.proto", MujocoSceneReflection.Descriptor.Name);
	}

	// A set site type is written as tag + varint; the unset one is left off the wire and reads back as unspecified.
	[Theory]
	[InlineData(MjSiteType.MjSiteBox, 2)]
	[InlineData(MjSiteType.MjSiteUnspecified, 0)]
	public void SiteType_SurvivesRoundTrip(MjSiteType type, int wireSize)
	{
		byte[] bytes = new SiteDescriptor { Type = type }.ToByteArray();
		// A set value takes two bytes, one for the tag and one for the varint; zero is the proto3
		// default and is not written, so the bytes are empty and parse back as unspecified.
		Assert.Equal(wireSize, bytes.Length);
		Assert.Equal(type, SiteDescriptor.Parser.ParseFrom(bytes).Type);
	}
}
