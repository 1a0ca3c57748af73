// Stand-in for Managed DirectX 1.1 (Microsoft.DirectX, Microsoft.DirectX.DirectSound), which
// cannot be had here. Only the members CLS.DIRECTSOUND calls; it plays nothing audible.
using System;

namespace Microsoft.DirectX
{
	public struct Vector3
	{
		public float X, Y, Z;

		public Vector3(float x, float y, float z)
		{
			X = x; Y = y; Z = z;
		}
	}
}

namespace Microsoft.DirectX.DirectSound
{
	public class SecondaryBuffer : IDisposable
	{
		public void Dispose()
		{
		}
	}
}
