using System;
using EngineStandIn;
using Hazel;

public class RefPoseCalibratorTests
{
    /// <summary>
    /// These are the controller input keys the calibrator writes. The tests index m_Inputs.Floats,
    /// Vectors and Writes with them.
    /// </summary>
    static readonly uint DurationId = new Identifier("Duration").ID, StartId = new Identifier("Start").ID, HandId = new Identifier("HandTarget").ID;
    readonly EngineHost m_Host = EngineHost.Start();
    readonly MujocoScene m_Mj;
    readonly RobotControllerInputs m_Inputs;
    readonly ulong m_Skeleton, m_Hand;
    readonly uint m_PelvisBody;
    readonly RefPoseCalibrator m_Calibrator;

    // Robot with a MuJoCo scene (origin at (1,0,2), Hazel Y-up turned to MuJoCo Z-up) and a
    // RefSkeleton at Y 1 whose CenterPoint is turned 30 degrees about Y and carries a hand. The
    // pelvis offsets move the weld by (0.1, 0, -0.2) and turn it back by 30 degrees about Y.
    public RefPoseCalibratorTests()
    {
        ulong robot = m_Host.CreateEntity("Robot");
        m_Mj = m_Host.AddMujocoScene(robot);
        m_Mj.AddBody("world");
        m_PelvisBody = m_Mj.AddBody("pelvis");
        m_Mj.SceneTranslation = new Vector3(1, 0, 2);
        // A 90 degree turn about X maps Hazel (x, y, z) to (x, -z, y), so the weld check turns
        // (-0.3, 2.05, -2) into (-0.3, 2, 2.05).
        m_Mj.AxisHzToMj = Quaternion.AngleAxis(90, new Vector3(1, 0, 0));
        m_Mj.ControlledManually = true;
        m_Inputs = m_Host.AddRobotController(robot);

        m_Skeleton = m_Host.CreateEntity("RefSkeleton", 0, new Vector3(0.5f, 1, 0));
        ulong pelvis = m_Host.CreateEntity("CenterPoint", m_Skeleton, new Vector3(0.1f, 0.9f, 0.2f), Quaternion.AngleAxis(30, new Vector3(0, 1, 0)));
        m_Hand = m_Host.CreateEntity("hand", pelvis, new Vector3(0.3f, 0, 0));

        var entity = new Entity(robot);
        m_Calibrator = new RefPoseCalibrator(new MujocoSceneComponent(entity), new RobotControllerComponent(entity)) { LiftHeight_Hz = 0.15f, PelvisPositionOffset_Hz = new Vector3(0.1f, 0, -0.2f), PelvisRotationOffsetEuler_Hz = new Vector3(0, -30, 0) };
    }

    [Fact]
    public void ResetLiftsOnceWeldsPelvisInMujocoAxesAndStartsTheWindow()
    {
        // Reset is called twice, yet the skeleton ends at Y 1.15 rather than 1.30, so the lift
        // happens only once. Writes shows that each call still writes Duration and then Start.
        m_Calibrator.Reset(2f);
        m_Calibrator.Reset(2f);

        AssertNear(new Vector3(0.5f, 1.15f, 0), m_Host.GetLocalTranslation(m_Skeleton));
        // Pelvis world (0.6, 2.05, 0.2) plus the offset less the scene origin is (-0.3, 2.05, -2); in MuJoCo axes (x, -z, y).
        Weld weld = Assert.Single(m_Mj.Welds).Value;
        Assert.Equal(m_PelvisBody, weld.BodyId);
        AssertNear(new Vector3(-0.3f, 2f, 2.05f), weld.Position);
        Quaternion expected = HzMath.QuatMultiply(Quaternion.AngleAxis(90, new Vector3(0, 0, 1)), m_Mj.AxisHzToMj);
        // Both rotations are applied to a sample vector instead of comparing components, so q and
        // -q, which give the same rotation, both pass.
        AssertNear(HzMath.QuatApply(expected, new Vector3(1, 2, 3)), HzMath.QuatApply(weld.Rotation, new Vector3(1, 2, 3)));
        Assert.True(weld.HoldPosition);
        Assert.False(m_Mj.ControlledManually);
        Assert.Equal(2f, m_Inputs.Floats[DurationId]);
        Assert.Equal(new[] { DurationId, StartId, DurationId, StartId }, m_Inputs.Writes);
    }

    [Fact]
    public void UpdatePushesTargetsUntilTheDurationThenUnweldReleasesAndLowers()
    {
        m_Calibrator.AddTarget("HandTarget", "hand");
        m_Calibrator.Reset(0.1f);

        // With a 0.1 s window, 0.06 s of elapsed time returns false. The second 0.06 s brings the
        // total to 0.12 and returns true.
        Assert.False(m_Calibrator.Update(0.06f));
        // Hand world (0.6 + 0.3 cos 30, 2.05, 0.2 - 0.3 sin 30) less the scene origin, in Hazel axes.
        AssertNear(new Vector3(0.6f + 0.3f * MathF.Cos(MathF.PI / 6) - 1, 2.05f, 0.05f - 2), m_Inputs.Vectors[HandId]);

        // The hand moves up 0.1 in the pelvis frame. A turn about Y leaves Y alone and the scene
        // origin has Y 0, so the target Y becomes 2.15, which shows that Update reads the bone
        // again on every call.
        m_Host.SetLocalTranslation(m_Hand, new Vector3(0.3f, 0.1f, 0));
        Assert.True(m_Calibrator.Update(0.06f));
        Assert.Equal(2.15f, m_Inputs.Vectors[HandId].Y, 1e-4f);

        m_Calibrator.UnweldPelvis();
        Assert.Empty(m_Mj.Welds);
        // UnweldPelvis drops the weld and lowers the skeleton by the 0.15 lift, back to Y 1.
        AssertNear(new Vector3(0.5f, 1, 0), m_Host.GetLocalTranslation(m_Skeleton));
    }

    [Fact]
    public void AddTargetWithUnknownBoneLogsAnError()
    {
        // No entity is called "foot", so exactly one error is logged and it names the bone in
        // quotes.
        m_Calibrator.AddTarget("FootTarget", "foot");

        var (level, message) = Assert.Single(m_Host.Logs);
        Assert.Equal(LogLevel.Error, level);
        Assert.Contains("'foot'", message);
    }

    static void AssertNear(Vector3 expected, Vector3 actual)
    {
        // The test passes when the summed absolute component differences stay under 1e-4.
        Assert.True(MathF.Abs(expected.X - actual.X) + MathF.Abs(expected.Y - actual.Y) + MathF.Abs(expected.Z - actual.Z) < 1e-4f,
            $"expected {expected}, got {actual}");
    }
}
