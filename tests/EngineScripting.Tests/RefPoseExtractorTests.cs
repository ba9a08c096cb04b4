/*
 * Tests RefPoseExtractor, which reads one joint angle per mapped bone from a RefSkeleton and turns
 * successive angles into velocities over a fixed step Dt. Each test builds a tree with Skeleton,
 * sets local rotations, calls UpdatePoseData, and then reads GetMotionJointPos and
 * GetMotionJointVel. Building the extractor throws when either the RefSkeleton or its root bone is
 * missing.
 */
using System;
using System.Collections.Generic;
using EngineStandIn;
using Hazel;

public class RefPoseExtractorTests
{
    const float Dt = 0.02f;
    static readonly Vector3 X = new(1, 0, 0), Y = new(0, 1, 0), Z = new(0, 0, 1);
    readonly EngineHost m_Host = EngineHost.Start();

    /// <summary>
    /// Quaternion.AngleAxis takes degrees, so radians are converted first.
    /// </summary>
    static Quaternion Rot(float radians, Vector3 axis) => Quaternion.AngleAxis(radians * 180f / MathF.PI, axis);

    // RefSkeleton > pelvis (turned about Y, so the joints' parent frame is not the world's) > bones.
    ulong[] Skeleton(params string[] bones)
    {
        ulong root = m_Host.CreateEntity("RefSkeleton", 0, new Vector3(0, 0.1f, 0));
        ulong pelvis = m_Host.CreateEntity("pelvis", root, new Vector3(0, 0.9f, 0), Rot(0.7f, Y));
        return Array.ConvertAll(bones, b => m_Host.CreateEntity(b, pelvis, new Vector3(0.1f, -0.4f, 0)));
    }

    [Fact]
    public void JointsReadTheirAxisRelativeToTheParentWithVelocityAndAbsentBonesGiveZero()
    {
        ulong[] bones = Skeleton("knee", "hip");
        // The four entries produce four outputs in the order listed. "Z " reads the Z axis, and
        // its flip negates 0.2 to -0.2. "ankle" has no bone and reads 0.
        var extractor = new RefPoseExtractor(Dt, new Dictionary<string, (string Ch, bool FlipSign)>
        {
            ["knee"] = ("y", false), ["hip"] = ("Z ", true), ["ankle"] = ("x", false),
            // The pelvis is also the root (a free bone) and reads 0 at its registered pose.
            ["pelvis"] = ("y", false),
        });

        m_Host.SetLocalRotation(bones[0], Rot(0.3f, Y));
        m_Host.SetLocalRotation(bones[1], Rot(0.2f, Z));
        extractor.UpdatePoseData();
        AssertNear(new[] { 0.3f, -0.2f, 0f, 0f }, extractor.GetMotionJointPos(), 1e-4f);
        // The first velocity is 0.3 / 0.02 = 15, so the previous angles start at zero.
        AssertNear(new[] { 0.3f / Dt, -0.2f / Dt, 0f, 0f }, extractor.GetMotionJointVel(), 1e-2f);

        m_Host.SetLocalRotation(bones[0], Rot(0.5f, Y));
        extractor.UpdatePoseData();
        AssertNear(new[] { 0.5f, -0.2f, 0f, 0f }, extractor.GetMotionJointPos(), 1e-4f);
        // The knee goes from 0.3 to 0.5, giving 0.2 / 0.02 = 10. The hip does not move, so its
        // velocity is 0.
        AssertNear(new[] { 0.2f / Dt, 0f, 0f, 0f }, extractor.GetMotionJointVel(), 1e-2f);
    }

    [Fact]
    public void VelocityWrapsAcrossPiTheShortWayBothWays()
    {
        ulong knee = Skeleton("knee")[0];
        var extractor = new RefPoseExtractor(Dt, new Dictionary<string, (string Ch, bool FlipSign)> { ["knee"] = ("x", false) });

        // From 3.1 to -3.1 the raw change is -6.2, but the short way across pi is 2π - 6.2 ≈
        // 0.083, about 4.16 rad/s. Going back gives the negative of that. The position itself
        // stays at -3.1.
        m_Host.SetLocalRotation(knee, Rot(3.1f, X));
        extractor.UpdatePoseData();
        m_Host.SetLocalRotation(knee, Rot(-3.1f, X));
        extractor.UpdatePoseData();

        Assert.Equal(-3.1f, extractor.GetMotionJointPos()[0], 1e-3f);
        Assert.Equal((2f * MathF.PI - 6.2f) / Dt, extractor.GetMotionJointVel()[0], 0.05f);

        m_Host.SetLocalRotation(knee, Rot(3.1f, X));
        extractor.UpdatePoseData();
        Assert.Equal((6.2f - 2f * MathF.PI) / Dt, extractor.GetMotionJointVel()[0], 0.05f);
    }

    [Fact]
    public void MissingSkeletonOrRootBoneThrows()
    {
        var config = new Dictionary<string, (string Ch, bool FlipSign)> { ["knee"] = ("x", false) };
        // The first build has no RefSkeleton. The second has a RefSkeleton holding spine and knee
        // but no root bone, and its message names the root instead.
        Assert.Contains("RefSkeleton", Assert.Throws<Exception>(() => new RefPoseExtractor(Dt, config)).Message);

        ulong root = m_Host.CreateEntity("RefSkeleton");
        m_Host.CreateEntity("knee", m_Host.CreateEntity("spine", root));
        Assert.Contains("Root", Assert.Throws<Exception>(() => new RefPoseExtractor(Dt, config)).Message);
    }

    static void AssertNear(float[] expected, float[] actual, float tolerance)
    {
        Assert.Equal(expected.Length, actual.Length);
        for (int i = 0; i < expected.Length; i++)
            Assert.True(MathF.Abs(expected[i] - actual[i]) <= tolerance, $"[{i}] expected {expected[i]}, got {actual[i]}");
    }
}
