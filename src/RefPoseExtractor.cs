using Hazel;
using System;
using System.Collections.Generic;

namespace Hazel;

/// <summary>
/// Per-bone world pose and velocity state, keyed by tag in RefPoseExtractor.
/// </summary>
public class BodyData
{
    // --- Configuration ---
    public bool IsFreeJoint; // Does this bone move independently of its parent (e.g., Pelvis or an instructed anchor bone)?

    // --- MOTION / KEYFRAME DATA ---
    public Vector3 PosW_Hz = Vector3.Zero;
    public Quaternion QuatW_Hz = Quaternion.Identity;
    public Vector3 LinVelW_Hz = Vector3.Zero;
    public Vector3 AngVelW_Hz = Vector3.Zero;

    // Previous frame's pose, used to compute velocities by finite differences
    public Vector3 PrevPosW_Hz = Vector3.Zero;
    public Quaternion PrevQuatW_Hz = Quaternion.Identity;

    // --- REFERENCE FRAME DATA ---
    public Quaternion InitialLocalRotation_Hz = Quaternion.Identity; // Local rotation relative to parent at registration time
}

public class RefPoseExtractor
{
    private struct InternalTarget
    {
        public string BoneName;
        /// <summary>
        /// Any channel other than "y" or "z" after lowercasing and trimming becomes X, including
        /// unknown strings.
        /// </summary>
        public int Axis;            // 0=X, 1=Y, 2=Z
        public bool Invert;
        /// <summary>
        /// This is the enumeration position in axisConfig, so output order follows the dictionary's
        /// enumeration order.
        /// </summary>
        public int OutputIndex; // The index in joint_pos array that this bone corresponds to
    }

    private InternalTarget[] m_UpdateList;

    // Per-joint outputs (Hz only).
    private float[] m_OutputJointPos;
    private float[] m_OutputJointVel;
    private float m_dt;

    // Root entity of the reference skeleton
    Entity m_ReferenceRobotEntity;

    // Internal flat storage (Hz-only).
    Dictionary<string, BodyData> m_SourceBodies = new Dictionary<string, BodyData>();

    /// <summary>
    /// uint.MaxValue disables the dataset anchor.
    /// </summary>
    private uint m_DatasetAnchorId = uint.MaxValue;
    private string m_AnchorBoneName = null;

    public RefPoseExtractor(float dt, Dictionary<string, (string Ch, bool FlipSign)> axisConfig, uint datasetAnchorId = uint.MaxValue)
    {
        // Get Reference Robot Entity
        m_ReferenceRobotEntity = Scene.FindEntityByTag("RefSkeleton");
        if (m_ReferenceRobotEntity == null) throw new Exception($"[RefPoseExtractor] RefSkeleton entity not found");

        if (axisConfig == null || axisConfig.Count == 0)
            throw new Exception("[RefPoseExtractor] Axis configuration is missing or empty.");

        // 2. Initialize Lists and Arrays
        m_dt = dt;
        m_DatasetAnchorId = datasetAnchorId;

        int jointCount = axisConfig.Count;
        m_OutputJointPos = new float[jointCount];
        m_OutputJointVel = new float[jointCount];

        var updateList = new List<InternalTarget>();
        int outIndex = 0;

        foreach (var kvp in axisConfig)
        {
            string boneName = kvp.Key;
            string chan = kvp.Value.Ch;
            bool flipSign = kvp.Value.FlipSign;

            // Parse Axis
            int axis = 0; // 0 is X
            chan = chan.ToLower().Trim();
            if (chan == "y") axis = 1;
            if (chan == "z") axis = 2;

            // Add to update list
            updateList.Add(new InternalTarget
            {
                BoneName = boneName,
                Axis = axis,
                Invert = flipSign,
                OutputIndex = outIndex
            });

            outIndex++;
        }
        m_UpdateList = updateList.ToArray();

        // 3. Find Root Bone (Pelvis or Fallback)
        Entity root = m_ReferenceRobotEntity.FindChildEntityByTag("pelvis");
        if (root == null) root = m_ReferenceRobotEntity.FindChildEntityByTag("base");
        if (root == null) root = m_ReferenceRobotEntity.FindChildEntityByTag("root");
        // The root is searched as pelvis, then base, then root, and construction fails if none
        // exists.
        if (root == null) throw new Exception($"[RefPoseExtractor] Root bone not found");

        int boneIndex = 0;
        // boneIndex counts only registered bones, in depth-first pre-order. Skipped entities do
        // not advance it.
        FindAndRegisterBones(root, ref boneIndex);
    }

    private void FindAndRegisterBones(Entity entity, ref int boneIndex)
    {
        // --- Skip Conditions ---
        if (string.IsNullOrEmpty(entity.Tag))
        {
            foreach (var child in entity.Children)
                FindAndRegisterBones(child, ref boneIndex);
            return;
        }

        string tag = entity.Tag;
        // skip mesh prefixed with "SM_", "geom_"
        if (tag.StartsWith("SM_") || tag.StartsWith("geom_"))
        {
            foreach (var child in entity.Children)
                FindAndRegisterBones(child, ref boneIndex);
            return;
        }        

        // 1. Check if this exact tag is instructed to be extracted in the axis config
        bool isActuated = false;
        // Bone names match exactly and case-sensitively, while the pelvis/base/root check below
        // ignores case.
        for (int i = 0; i < m_UpdateList.Length; i++)
        {
            if (m_UpdateList[i].BoneName == tag)
            {
                isActuated = true;
                break;
            }
        }

        // 2. Check if this is a base/root bone that acts as our Translation Anchor
        bool isSpecialBone = tag.Equals("pelvis", StringComparison.OrdinalIgnoreCase) ||
                             tag.Equals("base", StringComparison.OrdinalIgnoreCase) ||
                             tag.Equals("root", StringComparison.OrdinalIgnoreCase);

        // 3. Check if this is our Dataset Anchor Node (World 0,0,0 MuJoCo equivalent)
        bool isDatasetAnchor = (m_DatasetAnchorId != uint.MaxValue && boneIndex == m_DatasetAnchorId);

        // 4. If the bone is neither actuated nor special, skip it entirely
        if (!isActuated && !isSpecialBone && !isDatasetAnchor)
        {
            // Skipped bones get no BodyData, so their joints later output 0 angle and 0 velocity.
            foreach (var child in entity.Children)
                FindAndRegisterBones(child, ref boneIndex);
            return;
        }

        // The anchor is the first tagged, non-mesh entity reached once anchorId bones are
        // registered, even if it is not actuated. With an id of 0 this is the root itself.
        // Registering it advances boneIndex, so only one anchor can match.
        if (isDatasetAnchor)
        {
            m_AnchorBoneName = tag; // Remember the dataset anchor bone's tag
        }

        // --- Registration ---
        boneIndex++; // Advance the atomic counter for this valid bone

        BodyData data = new BodyData();

        // A bone is a free joint if it's the physical spine root OR the user-dictated anchor node
        data.IsFreeJoint = (isSpecialBone || isDatasetAnchor);

		data.PosW_Hz = entity.Transform.WorldTranslation;
		data.QuatW_Hz = entity.Transform.WorldRotationQuat;

        // Initialize previous frame data to prevent velocity spikes on frame 0
        data.PrevPosW_Hz = data.PosW_Hz;
        // Previous equals current here, so the first velocity sample is zero rather than a jump
        // from origin.
        data.PrevQuatW_Hz = data.QuatW_Hz;

        // Capture the initial local rotation (relative to the parent) for configured joint bones,
        // free or not.
        if (isActuated)
        {
            // Other bones, and bones without a parent, keep an identity initial local rotation.
            Entity parent = entity.Parent;
            if (parent != null) {
                Quaternion parentRot = parent.Transform.WorldRotationQuat;
                Quaternion parentInv = HzMath.QuatInverse(parentRot);
                Quaternion childRot = entity.Transform.WorldRotationQuat;
                data.InitialLocalRotation_Hz = HzMath.QuatMultiply(parentInv, childRot);
            }
        }

        // Duplicate tags overwrite each other, so the last one visited wins.
        m_SourceBodies[tag] = data;

        // Recurse down the tree
        foreach (var child in entity.Children)
            FindAndRegisterBones(child, ref boneIndex);
    }

    /// <summary>
    /// Samples the reference skeleton: updates per-bone world pose and finite-difference
    /// velocities, then extracts per-joint angles and angular velocities along the
    /// configured axes.
    /// </summary>
    public void UpdatePoseData()
    {
        if (m_ReferenceRobotEntity == null) return;

        // Each call shifts Prev*, so velocities assume exactly one call per m_dt. A second call
        // without the skeleton moving sees equal current and previous poses.
        foreach (var kvp in m_SourceBodies)
        {
            string boneName = kvp.Key;
            BodyData data = kvp.Value;

            Entity ent = m_ReferenceRobotEntity.FindChildEntityByTag(boneName);
            if (ent == null) continue;

            Vector3    curPosW_Hz  = ent.Transform.WorldTranslation;
            Quaternion curQuatW_Hz = ent.Transform.WorldRotationQuat;

            // Velocities must be computed before Prev* is overwritten below.
            data.LinVelW_Hz = HzMath.ComputeLinearVelocity(curPosW_Hz, data.PrevPosW_Hz, m_dt);
            data.AngVelW_Hz = HzMath.ComputeAngularVelocity(curQuatW_Hz, data.PrevQuatW_Hz, m_dt);

            data.PosW_Hz  = curPosW_Hz;
            data.QuatW_Hz = curQuatW_Hz;

            // Store for next frame's calculation
            data.PrevPosW_Hz  = curPosW_Hz;
            data.PrevQuatW_Hz = curQuatW_Hz;
        }

        for (int i = 0; i < m_UpdateList.Length; i++)
        {
            var spec = m_UpdateList[i];
            int resIndex = spec.OutputIndex;

            float extractedAngRad_Hz = 0f;
            float calcAngVel_Hz = 0f;

            // A bone that is unregistered, missing, or has no parent outputs 0 angle and 0
            // velocity for this call.
            if (m_SourceBodies.TryGetValue(spec.BoneName, out BodyData data))
            {
                Entity ent = m_ReferenceRobotEntity.FindChildEntityByTag(spec.BoneName);
                if (ent != null)
                {
                    Entity parent = ent.Parent;
                    if (parent != null)
                    {
                        Quaternion parentRot = parent.Transform.WorldRotationQuat;
                        Quaternion parentInv = HzMath.QuatInverse(parentRot);
                        Quaternion childRot  = ent.Transform.WorldRotationQuat;

                        // C = current local rotation relative to the parent.
                        Quaternion C = HzMath.QuatMultiply(parentInv, childRot);

                        // Inverse of the initial local rotation.
                        Quaternion initialInv = HzMath.QuatInverse(data.InitialLocalRotation_Hz);

                        // QF = C * initialInv
                        Quaternion QF = HzMath.QuatMultiply(C, initialInv);

                        // Wrap the Euler angles into (-π, π] via NormalizeAngle.
                        Vector3 e = QF.EulerAngles;
                        // QF is the rotation relative to the registration pose, so the rest pose
                        // gives 0 on every axis.
                        float jHz = 0f;
                        switch (spec.Axis)
                        {
                            case 0: jHz = HzMath.NormalizeAngle(e.X); break;
                            case 1: jHz = HzMath.NormalizeAngle(e.Y); break;
                            case 2: jHz = HzMath.NormalizeAngle(e.Z); break;
                        }
                        // Inversion is applied after wrapping, and the sign carries into the
                        // stored position used for the next velocity.
                        if (spec.Invert) jHz *= -1f;

                        extractedAngRad_Hz = jHz;
                        // Shortest-arc delta before dividing by dt.
                        float priorPos_Hz = m_OutputJointPos[resIndex];
                        // The prior value is the previous call's output, and it is 0 on the first
                        // call, so the first velocity is the angle divided by dt. For a prior of
                        // 3.10 and a current of -3.10, the raw delta of -6.20 wraps to 0.083,
                        // which at dt 0.02 gives 4.16 rad/s.
                        float delta_Hz = jHz - priorPos_Hz;
                        while (delta_Hz >  MathF.PI) delta_Hz -= 2 * MathF.PI;
                        while (delta_Hz < -MathF.PI) delta_Hz += 2 * MathF.PI;
                        // m_dt must be nonzero, since float division by zero gives infinity or
                        // NaN, not an exception.
                        calcAngVel_Hz = delta_Hz / m_dt;
                    }
                }
            }

            m_OutputJointPos[resIndex] = extractedAngRad_Hz;
            m_OutputJointVel[resIndex] = calcAngVel_Hz;
        }
    }

    public Vector3 GetMotionPosW_Hz(string boneName)
    {
        // An unknown bone returns zero or identity, which cannot be told apart from real data.
        if (m_SourceBodies.TryGetValue(boneName, out BodyData data))
            return data.PosW_Hz;
        return Vector3.Zero;
    }

    public Quaternion GetMotionQuatW_Hz(string boneName)
    {
        if (m_SourceBodies.TryGetValue(boneName, out BodyData data))
            return data.QuatW_Hz;
        return Quaternion.Identity;
    }

    public Vector3 GetMotionLinVelW_Hz(string boneName)
    {
        if (m_SourceBodies.TryGetValue(boneName, out BodyData data))
            return data.LinVelW_Hz;
        return Vector3.Zero;
    }

    public Vector3 GetMotionAngVelW_Hz(string boneName)
    {
        if (m_SourceBodies.TryGetValue(boneName, out BodyData data))
            return data.AngVelW_Hz;
        return Vector3.Zero;
    }

    // Accessors for Lua
    public float[] GetMotionJointPos() => m_OutputJointPos;
    /// <summary>
    /// Both accessors return the live arrays, so their contents change on the next
    /// UpdatePoseData().
    /// </summary>
    public float[] GetMotionJointVel() => m_OutputJointVel;

    /// <summary>
    /// This is null when no anchor id was given or no bone matched it.
    /// </summary>
    public string GetAnchorBoneName() => m_AnchorBoneName;
}
