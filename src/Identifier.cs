namespace Hazel
{
	/// <summary>
	/// A name hashed to the uint id the engine uses for it (motion-graph inputs and triggers).
	/// </summary>
	public readonly struct Identifier
	{
		public readonly uint ID;

		public Identifier(string name)
		{
			// 32-bit FNV-1a over the UTF-16 code units.
			uint hash = 2166136261u;
			foreach (char c in name)
			{
				hash ^= c;
				hash *= 16777619u;
			}
			ID = hash;
		}
	}
}
