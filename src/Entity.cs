/*
 * Wraps a native entity id in managed handles whose properties call InternalCalls through
 * NativeInterop.Fixed on every access, so nothing is cached and each read sees the current scene.
 * An id of 0 means no entity, and Parent and FindEntityByTag turn it into null.
 */
namespace Hazel
{
	public class Entity
	{
		/// <summary>
		/// Invalid carries id 0, the value parent and tag lookups use for none.
		/// </summary>
		public static readonly Entity Invalid = new Entity(0);

		public readonly ulong ID;

		public Entity(ulong id)
		{
			ID = id;
		}

		public string Tag => NativeInterop.Fixed(ID, InternalCalls.Entity_GetTag);

		/// <summary>
		/// A new wrapper on each access; it holds only the entity.
		/// </summary>
		public TransformComponent Transform => new TransformComponent(this);

		/// <summary>Null at a root.</summary>
		public Entity Parent
		{
			get
			{
				ulong parentID = NativeInterop.Fixed(ID, InternalCalls.Entity_GetParent);
				return parentID == 0 ? null : new Entity(parentID);
			}
		}

		public Entity[] Children
		{
			get
			{
				ulong[] ids = NativeInterop.Fixed(ID, InternalCalls.Entity_GetChildren);
				var children = new Entity[ids.Length];
				for (int i = 0; i < ids.Length; i++)
					children[i] = new Entity(ids[i]);
				return children;
			}
		}

		/// <summary>First descendant (depth first) with the given tag, or null.</summary>
		public Entity FindChildEntityByTag(string tag)
		{
			// Searches depth first in child order, testing each child before its own subtree; e.g.
			// from pelvis with children left_hip then right_hip, a search for right_knee finishes
			// left_hip's whole subtree first.
			foreach (var child in Children)
			{
				if (child.Tag == tag)
					return child;
				var found = child.FindChildEntityByTag(tag);
				if (found != null)
					return found;
			}
			return null;
		}
	}

	public class TransformComponent
	{
		public Entity Entity { get; }

		internal TransformComponent(Entity entity)
		{
			Entity = entity;
		}

		/// <summary>Local translation, relative to the parent.</summary>
		public Vector3 Translation
		{
			get => NativeInterop.Fixed(Entity.ID, InternalCalls.TransformComponent_GetTranslation);
			set => NativeInterop.Fixed(Entity.ID, value, InternalCalls.TransformComponent_SetTranslation);
		}

		public Vector3 WorldTranslation => NativeInterop.Fixed(Entity.ID, InternalCalls.TransformComponent_GetWorldTranslation);

		public Quaternion WorldRotationQuat => NativeInterop.Fixed(Entity.ID, InternalCalls.TransformComponent_GetWorldRotationQuat);
	}

	public static class Scene
	{
		/// <summary>Null when no entity has the tag.</summary>
		public static Entity FindEntityByTag(string tag)
		{
			ulong id = NativeInterop.Fixed(tag, InternalCalls.Scene_FindEntityByTag);
			return id == 0 ? null : new Entity(id);
		}
	}
}
