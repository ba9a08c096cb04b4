/*
 * Implicit values start at 0, so None is each enum's default.
 */
namespace Hazel
{
	public enum TextureFilterMode
	{
		None, Linear, Nearest, Cubic,
	}

	public enum TextureWrapMode
	{
		None, Clamp, Repeat,
	}
}
