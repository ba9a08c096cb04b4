// A plain stand-in for the native engine host, not the engine: an entity tree, a MuJoCo scene record,
// a robot controller input store and a log sink, registered into Hazel.InternalCalls by reflection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Hazel;

namespace EngineStandIn;

public readonly record struct Weld(uint BodyId, Vector3 Position, Quaternion Rotation, bool HoldPosition);

public class MujocoScene
{
    readonly Dictionary<string, uint> m_Bodies = new();
    readonly Dictionary<string, uint> m_Joints = new();
    readonly List<uint> m_JointQposAdr = new();
    readonly List<float> m_Qpos = new();

    public Vector3 SceneTranslation { get; set; } = Vector3.Zero;
    public Quaternion AxisHzToMj { get; set; } = Quaternion.Identity;
    public bool ControlledManually { get; set; }
    /// <summary>Current welds by body id.</summary>
    public Dictionary<uint, Weld> Welds { get; } = new();

    public uint AddBody(string name) => m_Bodies[name] = (uint)m_Bodies.Count;

    public uint AddJoint(string name, uint qposAdr)
    {
        uint id = (uint)m_JointQposAdr.Count;
        m_Joints[name] = id;
        m_JointQposAdr.Add(qposAdr);
        SetQpos(qposAdr, QposAt(qposAdr));
        return id;
    }

    public void SetQpos(uint adr, float value)
    {
        while (m_Qpos.Count <= adr) m_Qpos.Add(0f);
        m_Qpos[(int)adr] = value;
    }

    float QposAt(uint adr) => adr < m_Qpos.Count ? m_Qpos[(int)adr] : 0f;

    internal uint BodyID(string name) => m_Bodies.TryGetValue(name, out uint id) ? id : uint.MaxValue;
    internal uint JointID(string name) => m_Joints.TryGetValue(name, out uint id) ? id : uint.MaxValue;
    internal uint JointQposAdr(uint jointID) => jointID < m_JointQposAdr.Count
        ? m_JointQposAdr[(int)jointID] : throw new ArgumentOutOfRangeException(nameof(jointID), $"no joint {jointID}");
    internal float JointPosition(uint adr) => adr < m_Qpos.Count
        ? m_Qpos[(int)adr] : throw new ArgumentOutOfRangeException(nameof(adr), $"no qpos address {adr}");
}

public class RobotControllerInputs
{
    public Dictionary<uint, float> Floats { get; } = new();
    public Dictionary<uint, Vector3> Vectors { get; } = new();
    /// <summary>Trigger ids in the order fired (repeats kept).</summary>
    public List<uint> Triggers { get; } = new();
    /// <summary>Every input id written (float, vector or trigger), in order.</summary>
    public List<uint> Writes { get; } = new();
}

public class EngineHost
{
    class Node
    {
        public ulong ID, Parent;
        public string Tag;
        public Vector3 LocalPos;
        public Quaternion LocalRot;
        public readonly List<ulong> Children = new();
    }

    readonly Dictionary<ulong, Node> m_Entities = new();
    readonly Dictionary<ulong, MujocoScene> m_Scenes = new();
    readonly Dictionary<ulong, RobotControllerInputs> m_Controllers = new();
    ulong m_NextId = 1;

    public List<(LogLevel Level, string Message)> Logs { get; } = new();

    /// <summary>Creates a fresh world and registers its functions into Hazel.InternalCalls.</summary>
    public static EngineHost Start()
    {
        var host = new EngineHost();
        host.Register();
        return host;
    }

    // As a native host does: fill each InternalCalls field by name with the function of the same name.
    void Register()
    {
        Type calls = typeof(Entity).Assembly.GetType("Hazel.InternalCalls", throwOnError: true);
        foreach (FieldInfo field in calls.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
        {
            MethodInfo m = typeof(EngineHost).GetMethod(field.Name, BindingFlags.Instance | BindingFlags.NonPublic)
                ?? throw new InvalidOperationException($"the stand-in has no function for InternalCalls.{field.Name}");
            field.SetValue(null, Delegate.CreateDelegate(field.FieldType, this, m));
        }
    }

    public ulong CreateEntity(string tag, ulong parent = 0, Vector3 localPos = default, Quaternion? localRot = null)
    {
        var node = new Node { ID = m_NextId++, Tag = tag, Parent = parent, LocalPos = localPos, LocalRot = localRot ?? Quaternion.Identity };
        if (parent != 0) Get(parent).Children.Add(node.ID);
        m_Entities[node.ID] = node;
        return node.ID;
    }

    public Vector3 GetLocalTranslation(ulong id) => Get(id).LocalPos;
    public void SetLocalTranslation(ulong id, Vector3 pos) => Get(id).LocalPos = pos;
    public Quaternion GetLocalRotation(ulong id) => Get(id).LocalRot;
    public void SetLocalRotation(ulong id, Quaternion rot) => Get(id).LocalRot = rot;

    public MujocoScene AddMujocoScene(ulong entity) { Get(entity); return m_Scenes[entity] = new MujocoScene(); }
    public RobotControllerInputs AddRobotController(ulong entity) { Get(entity); return m_Controllers[entity] = new RobotControllerInputs(); }

    Node Get(ulong id) => m_Entities.TryGetValue(id, out var n) ? n : throw new ArgumentException($"no entity {id}");
    MujocoScene Mj(ulong id) => m_Scenes.TryGetValue(id, out var s) ? s : throw new ArgumentException($"entity {id} has no MuJoCo scene");
    RobotControllerInputs Rc(ulong id) => m_Controllers.TryGetValue(id, out var c) ? c : throw new ArgumentException($"entity {id} has no robot controller");

    (Vector3 Pos, Quaternion Rot) World(ulong id)
    {
        Node n = Get(id);
        if (n.Parent == 0) return (n.LocalPos, n.LocalRot);
        var (pPos, pRot) = World(n.Parent);
        return (pPos + HzMath.QuatApply(pRot, n.LocalPos), HzMath.QuatMultiply(pRot, n.LocalRot));
    }

    // ---- functions registered into InternalCalls (named as its fields) ----
    ulong Scene_FindEntityByTag(string tag) => m_Entities.Values.FirstOrDefault(n => n.Tag == tag)?.ID ?? 0;
    string Entity_GetTag(ulong id) => Get(id).Tag;
    ulong Entity_GetParent(ulong id) => Get(id).Parent;
    ulong[] Entity_GetChildren(ulong id) => Get(id).Children.ToArray();

    Vector3 TransformComponent_GetTranslation(ulong id) => Get(id).LocalPos;
    void TransformComponent_SetTranslation(ulong id, Vector3 pos) => Get(id).LocalPos = pos;
    Vector3 TransformComponent_GetWorldTranslation(ulong id) => World(id).Pos;
    Quaternion TransformComponent_GetWorldRotationQuat(ulong id) => World(id).Rot;

    void Log_LogMessage(int level, string message) => Logs.Add(((LogLevel)level, message));

    uint MujocoSceneComponent_GetBodyID(ulong id, string name) => Mj(id).BodyID(name);
    uint MujocoSceneComponent_GetJointID(ulong id, string name) => Mj(id).JointID(name);
    uint MujocoSceneComponent_GetJointQposAdr(ulong id, uint joint) => Mj(id).JointQposAdr(joint);
    float MujocoSceneComponent_GetJointPosition(ulong id, uint adr) => Mj(id).JointPosition(adr);
    Vector3 MujocoSceneComponent_GetSceneTranslation(ulong id) => Mj(id).SceneTranslation;
    Quaternion MujocoSceneComponent_GetAxisHzToMj(ulong id) => Mj(id).AxisHzToMj;
    void MujocoSceneComponent_WeldBody(ulong id, uint body, Vector3 pos, Quaternion rot, bool hold) => Mj(id).Welds[body] = new Weld(body, pos, rot, hold);
    void MujocoSceneComponent_UnweldBody(ulong id, uint body) => Mj(id).Welds.Remove(body);
    void MujocoSceneComponent_SetControlledManually(ulong id, bool manual) => Mj(id).ControlledManually = manual;

    void RobotControllerComponent_SetInputFloat(ulong id, uint input, float value) { var c = Rc(id); c.Floats[input] = value; c.Writes.Add(input); }
    void RobotControllerComponent_SetInputVector3(ulong id, uint input, Vector3 value) { var c = Rc(id); c.Vectors[input] = value; c.Writes.Add(input); }
    void RobotControllerComponent_SetInputTrigger(ulong id, uint input) { var c = Rc(id); c.Triggers.Add(input); c.Writes.Add(input); }
}
