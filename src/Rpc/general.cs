/*
 * Protobuf enums for MuJoCo geom, joint and site kinds, policy command value types and simulation
 * mode. Each OriginalName attribute keeps its member's proto name for Protobuf reflection and JSON
 * formatting. In proto3, value 0 is what an unset field reads as, so an absent geom type becomes a
 * plane and an absent mode becomes Realtime.
 */
using Google.Protobuf.Reflection;
using global::System;
using global::System.IO;

namespace Hazel.Rpc;

/// <summary>
/// Values 0 to 8 follow MuJoCo's mjtGeom numbering, so a native geom type can be cast straight
/// across; 99 sits outside that range.
/// </summary>
public enum MjGeomType {
  [global::Google.Protobuf.Reflection.OriginalName("MJ_GEOM_PLANE")] MjGeomPlane = 0,
  [global::Google.Protobuf.Reflection.OriginalName("MJ_GEOM_HFIELD")] MjGeomHfield = 1,
  [global::Google.Protobuf.Reflection.OriginalName("MJ_GEOM_SPHERE")] MjGeomSphere = 2,
  [global::Google.Protobuf.Reflection.OriginalName("MJ_GEOM_CAPSULE")] MjGeomCapsule = 3,
  [global::Google.Protobuf.Reflection.OriginalName("MJ_GEOM_ELLIPSOID")] MjGeomEllipsoid = 4,
  [global::Google.Protobuf.Reflection.OriginalName("MJ_GEOM_CYLINDER")] MjGeomCylinder = 5,
  [global::Google.Protobuf.Reflection.OriginalName("MJ_GEOM_BOX")] MjGeomBox = 6,
  [global::Google.Protobuf.Reflection.OriginalName("MJ_GEOM_MESH")] MjGeomMesh = 7,
  [global::Google.Protobuf.Reflection.OriginalName("MJ_GEOM_SDF")] MjGeomSdf = 8,
  [global::Google.Protobuf.Reflection.OriginalName("MJ_GEOM_UNKNOWN")] MjGeomUnknown = 99,
}

public enum MjJointType {
  /// <summary>
  /// Joint types (global constants in MuJoCo: mjtJoint)
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalName("MJ_JNT_FREE")] MjJntFree = 0,
  [global::Google.Protobuf.Reflection.OriginalName("MJ_JNT_BALL")] MjJntBall = 1,
  [global::Google.Protobuf.Reflection.OriginalName("MJ_JNT_SLIDE")] MjJntSlide = 2,
  [global::Google.Protobuf.Reflection.OriginalName("MJ_JNT_HINGE")] MjJntHinge = 3,
  /// <summary>
  /// 99 lies outside mjtJoint's 0 to 3, so it cannot collide with a real joint code; an unset joint
  /// type reads as free.
  /// </summary>
  [global::Google.Protobuf.Reflection.OriginalName("MJ_JNT_UNKNOWN")] MjJntUnknown = 99,
}

/// <summary>
/// Shape values 2 to 6 equal the matching MjGeomType values, so sphere is 2 and box is 6 in both
/// enums, while zero means unspecified rather than plane.
/// </summary>
public enum MjSiteType {
  [global::Google.Protobuf.Reflection.OriginalName("MJ_SITE_UNSPECIFIED")] MjSiteUnspecified = 0,
  // no 1 to anoid confusion wiht plane
  [global::Google.Protobuf.Reflection.OriginalName("MJ_SITE_SPHERE")] MjSiteSphere = 2,
  [global::Google.Protobuf.Reflection.OriginalName("MJ_SITE_CAPSULE")] MjSiteCapsule = 3,
  [global::Google.Protobuf.Reflection.OriginalName("MJ_SITE_ELLIPSOID")] MjSiteEllipsoid = 4,
  [global::Google.Protobuf.Reflection.OriginalName("MJ_SITE_CYLINDER")] MjSiteCylinder = 5,
  [global::Google.Protobuf.Reflection.OriginalName("MJ_SITE_BOX")] MjSiteBox = 6,
  [global::Google.Protobuf.Reflection.OriginalName("MJ_SITE_UNKNOWN")] MjSiteUnknown = 99,
}

/// <summary>
/// Tags how a policy command's value is typed; values 0 to 7 are contiguous, and an unset tag reads
/// as a float command.
/// </summary>
public enum PolicyCommandType {
  [global::Google.Protobuf.Reflection.OriginalName("POLICY_CMD_FLOAT")] PolicyCmdFloat = 0,
  [global::Google.Protobuf.Reflection.OriginalName("POLICY_CMD_BOOL")] PolicyCmdBool = 1,
  [global::Google.Protobuf.Reflection.OriginalName("POLICY_CMD_INT")] PolicyCmdInt = 2,
  [global::Google.Protobuf.Reflection.OriginalName("POLICY_CMD_UINT")] PolicyCmdUint = 3,
  [global::Google.Protobuf.Reflection.OriginalName("POLICY_CMD_VEC2")] PolicyCmdVec2 = 4,
  [global::Google.Protobuf.Reflection.OriginalName("POLICY_CMD_VEC3")] PolicyCmdVec3 = 5,
  [global::Google.Protobuf.Reflection.OriginalName("POLICY_CMD_VEC4")] PolicyCmdVec4 = 6,
  [global::Google.Protobuf.Reflection.OriginalName("POLICY_CMD_STRING")] PolicyCmdString = 7,
}

/// <summary>
/// Mirrors Hazel.SimulationMode with equal numbers, so casting either enum's value to the other
/// keeps the same mode.
/// </summary>
public enum SimulationMode
{
	[global::Google.Protobuf.Reflection.OriginalName("SIMULATION_MODE_REALTIME")] Realtime = 0,           // Uses sleeps for real-time visualization
	[global::Google.Protobuf.Reflection.OriginalName("SIMULATION_MODE_DETERMINISTIC")] Deterministic = 1, // No sleeps, timing driven by step timestamps
	[global::Google.Protobuf.Reflection.OriginalName("SIMULATION_MODE_FAST")] Fast = 2                    // No sleeps, relaxed determinism for max throughput
}
