using System;
using System.Collections.Generic;

using Hazel;

namespace Hazel;

// ============================================================================
// 🎯 RefPoseCalibrator — lifts the RefSkeleton, welds the MuJoCo pelvis to the
// reference pelvis bone and drives the motion-gate inputs for a timed
// calibration window before the policy takes over.
// ============================================================================
public class RefPoseCalibrator
{
    public float LiftHeight_Hz = 0.15f;                                     // +Y in Hz. Boot-time RefSkeleton lift applied in Reset().
	public Vector3 PelvisPositionOffset_Hz = new Vector3(-0.01f, 0.00f, 0.06f);
	public Vector3 PelvisRotationOffsetEuler_Hz = new Vector3(10, 10, 0f);
    /// <summary>
    /// -1 is only a placeholder, because Update() returns true until Reset() starts a run. With a
    /// duration of 0 or less, the first Update() after Reset() ends the run.
    /// </summary>
    private float m_Duration = -1f;                                       // float: seconds for full calibration sequence
    private bool m_IsRunning = false;                                     // bool: whether the calibration sequence is currently running
	private float m_timer = 0.0f;                                         // float: internal timer
    static readonly Identifier s_MGDurationId = new Identifier("Duration");
    static readonly Identifier s_MGStartId = new Identifier("Start");

	Entity m_RefSkeleton;							// Entity: root entity for the reference skeleton
	Vector3 m_OriginalSkeletonPos;					// Vector3: original position of the reference skeleton, captured when the skeleton is cached
	Entity m_RefPelvisBone;
	MujocoSceneComponent m_MujocoScene;				// MujocoSceneComponent: reference to the MuJoCo scene component (managing data exchange between Hazel and MuJoCo)
	RobotControllerComponent m_RobotController;		// RobotControllerComponent: reference to the robot controller component for managing target inputs and motion gate triggers

    private struct TargetMap
	{
		public Identifier InputID;
		public Entity BoneEntity;
	}

    // Resolved per-rig bone list, populated through AddTarget().
	List<TargetMap> m_Targets = new List<TargetMap>();

    public RefPoseCalibrator(MujocoSceneComponent scene, 
                            RobotControllerComponent controller)
	{
		m_MujocoScene = scene;
		m_RobotController = controller;

        CacheSkeletonAndPelvis();        
    }

	/// <summary>
	/// uint.MaxValue means no pelvis or torso_link body was found, and weld and unweld are then
	/// skipped.
	/// </summary>
	uint m_PelvisBodyId = uint.MaxValue;
    void CacheSkeletonAndPelvis()
	{
        m_RefSkeleton = Scene.FindEntityByTag("RefSkeleton");
        if (m_RefSkeleton != null)
        {
            m_OriginalSkeletonPos = m_RefSkeleton.Transform.Translation;

            // Find the Pelvis Bone for Mujoco Welding
            m_RefPelvisBone = m_RefSkeleton.FindChildEntityByTag("CenterPoint");
            // The lookup order is CenterPoint, then root, then base, and the first tag found wins.
            if (m_RefPelvisBone == null) m_RefPelvisBone = m_RefSkeleton.FindChildEntityByTag("root");
            if (m_RefPelvisBone == null) m_RefPelvisBone = m_RefSkeleton.FindChildEntityByTag("base");
        }

        // Cache Mujoco Pelvis Body ID (falls back to torso_link)
        if (m_MujocoScene != null)
        {
            m_PelvisBodyId = m_MujocoScene.GetBodyID("pelvis");
            if (m_PelvisBodyId == uint.MaxValue)
                m_PelvisBodyId = m_MujocoScene.GetBodyID("torso_link");
        }
    }

    public void AddTarget(string graphInputName, string refBoneTag)
	{
		// This retries in case RefSkeleton did not exist at construction. If it is still missing,
		// the target is dropped without logging.
		if (m_RefSkeleton == null) CacheSkeletonAndPelvis();
		if (m_RefSkeleton == null) return;

		var bone = m_RefSkeleton.FindChildEntityByTag(refBoneTag);
		if (bone != null)
		{
			m_Targets.Add(new TargetMap { InputID = new Identifier(graphInputName), BoneEntity = bone });
		}
		else
		{
			Log.Error($"[RefPoseCalibrator] Target Bone '{refBoneTag}' not found on RefSkeleton!");
		}
    }

    public void Reset(float duration)
	{
		m_Duration = duration;
        m_timer = 0f;
        m_IsRunning = true;

		// The lift is always measured from the Y captured at cache time, so repeated Reset() calls
		// do not stack. With 0.15 and an original Y of 1.0, Y becomes 1.15 every time. X and Z
		// keep their current values.
		if (m_RefSkeleton != null && LiftHeight_Hz > 0f) {
			var pos = m_RefSkeleton.Transform.Translation;  // Capture current position to preserve X/Z and any inherited offsets
			m_RefSkeleton.Transform.Translation = new Vector3(pos.X, m_OriginalSkeletonPos.Y + LiftHeight_Hz, pos.Z);
        }

        // This must run after the lift, because WeldPelvis() reads the pelvis bone's world pose
        // and so welds at the lifted height.
        WeldPelvis();

        m_MujocoScene.SetControlledManually(false);

        // Tell Evaluate() we're in reset mode for this window.
        if (m_RobotController != null)
		{
            // Duration is written before Start is triggered, so the window length is already in
            // place when the trigger fires.
            m_RobotController.SetInputFloat(s_MGDurationId, duration);
            m_RobotController.SetInputTrigger(s_MGStartId);
        }

        Log.Info($"[RefPoseCalibrator] Calibration Started. Waiting {duration:F1} seconds for alignment...");
    }

    public bool Update(float dt)
    {
        if (!m_IsRunning)
			return true;

        m_timer += dt;

        // Continuously pump the target bone positions to the Evaluator during the timer phase
        foreach (var map in m_Targets)
        {
            // Positions are sent relative to the MuJoCo scene origin but stay in Hazel axes. No
            // axis rotation is applied here, unlike in WeldPelvis().
            var finalPos = map.BoneEntity.Transform.WorldTranslation - m_MujocoScene.GetSceneTranslation();
            m_RobotController.SetInputVector3(map.InputID, finalPos);
        }

        // Targets are still pushed on the tick that completes, so the last values sent match the
        // final bone pose.
        if (m_timer >= m_Duration)
        {
            m_IsRunning = false;
            return true; // Calibration Complete
        }

        return false; // Still running
    }

    void WeldPelvis()
	{
		if (m_RefPelvisBone == null || m_MujocoScene == null || m_PelvisBodyId == uint.MaxValue)
			return;

		// The public offsets apply in Hazel world axes; the Euler offset is in degrees, applied Z then Y then X.
		Vector3 worldPosW_Hz = m_RefPelvisBone.Transform.WorldTranslation + PelvisPositionOffset_Hz;
		Vector3 e = PelvisRotationOffsetEuler_Hz;
		Quaternion rotOffset_Hz = HzMath.QuatMultiply(Quaternion.AngleAxis(e.Z, new Vector3(0f, 0f, 1f)), HzMath.QuatMultiply(Quaternion.AngleAxis(e.Y, new Vector3(0f, 1f, 0f)), Quaternion.AngleAxis(e.X, new Vector3(1f, 0f, 0f))));
		Quaternion worldRotW_Hz = HzMath.QuatMultiply(rotOffset_Hz, m_RefPelvisBone.Transform.WorldRotationQuat);

		// Transform Hazel World -> MuJoCo World
		Quaternion axisRot = m_MujocoScene.GetAxisHzToMj();
        Vector3 sceneTranslation = m_MujocoScene.GetSceneTranslation();
        // The scene translation is removed in Hazel space first, then the result is rotated into
        // MuJoCo axes.
        Vector3 mjPos = HzMath.QuatApply(axisRot, worldPosW_Hz - sceneTranslation);
        Quaternion mjRot = HzMath.QuatMultiply(axisRot, worldRotW_Hz);

		Quaternion pelvisYawOffset = Quaternion.AngleAxis(90f, new Vector3(0f, 0f, 1f));
        // Left-multiplying applies the extra 90° about Z in the MuJoCo world frame, after the axis
        // conversion.
        mjRot = HzMath.QuatMultiply(pelvisYawOffset, mjRot);

        // Weld the pelvis hard (holdPos = true) until UnweldPelvis() releases it.
        m_MujocoScene.WeldBody(m_PelvisBodyId, mjPos, mjRot, true);
    }

    /// <summary>Release the pelvis weld AND restore RefSkeleton Y to its original
    /// untouched value.</summary>
    public void UnweldPelvis()
    {
        if (m_MujocoScene != null && m_PelvisBodyId != uint.MaxValue)
            m_MujocoScene.UnweldBody(m_PelvisBodyId);

        if (m_RefSkeleton != null)
        {
            var pos = m_RefSkeleton.Transform.Translation;
            // Only Y is restored, so any X/Z motion made during calibration is kept.
            m_RefSkeleton.Transform.Translation = new Vector3(pos.X, m_OriginalSkeletonPos.Y, pos.Z);
        }
    }

    /// <summary>
    /// Per-joint offsets in Hz radians: simulated joint position minus the reference
    /// motion joint position, ordered by the agent's axis mapping.
    /// </summary>
    public float[] CalculateOffsets(RobotAgent agent)
    {
        // This refreshes the reference joint values first; with no extractor, the last stored
        // values are used.
        agent.m_RefPoseExtractor?.UpdatePoseData();

        float[] refData_Hz = agent.GetMotionJointPos();
        // No reference data gives an empty result instead of an exception.
        if (refData_Hz == null || refData_Hz.Length == 0)
            return new float[0];

        float[] offsets_Hz = new float[refData_Hz.Length];

        var axisConfig = agent.GetAxisMapping();
        if (axisConfig == null || axisConfig.Count == 0)
            throw new Exception("[RefPoseCalibrator] CalculateOffsets() - No axis mapping defined on RobotAgent!");

        int index = 0;
        // Entries are paired by position. The i-th mapping entry is matched with refData_Hz[i], so
        // both must enumerate in the same order.
        foreach (var kvp in axisConfig)
        {
            string jointName = kvp.Key;
            float mjJoint_Hz = 0f;

            uint jointId = m_MujocoScene.GetJointID(jointName);
            // An unknown joint counts as 0, so its offset is the negated reference. For example, a
            // sim angle of 0.30 with a reference of 0.25 gives 0.05, while a missing joint with a
            // reference of 0.25 gives -0.25.
            if (jointId != uint.MaxValue)
            {
                uint qAdr = m_MujocoScene.GetJointQposAdr(jointId);
                mjJoint_Hz = m_MujocoScene.GetJointPosition(qAdr);
            }

            // Mapping entries beyond the reference length are ignored. If the mapping is shorter,
            // the trailing offsets stay 0.
            if (index < refData_Hz.Length)
                offsets_Hz[index] = mjJoint_Hz - refData_Hz[index];

            index++;
        }

        return offsets_Hz;
    }
}
