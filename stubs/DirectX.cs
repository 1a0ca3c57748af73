// Stand-in for Managed DirectX 1.1 (Microsoft.DirectX, Microsoft.DirectX.DirectSound), which
// cannot be had here. Only the members CLS.DIRECTSOUND calls; it plays nothing audible. A buffer
// only checks that its file is a RIFF/WAVE file and keeps its volume, 3D position and playing
// state, and the listener its position, so that the program's sound logic can be observed.
using System;
using System.IO;
using System.Text;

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
	public enum CooperativeLevel
	{
		Priority
	}

	public class Device
	{
		public readonly Listener3D Listener = new Listener3D();

		public void SetCooperativeLevel(IntPtr owner, CooperativeLevel level)
		{
		}
	}

	public class Listener3D
	{
		public Vector3 Position;
	}

	public class SecondaryBuffer : IDisposable
	{
		public int Volume;                     // hundredths of a dB, 0 = full volume
		public Vector3 Position;
		public bool Playing { get; private set; }

		public SecondaryBuffer(string fileName, Device device)
		{
			byte[] data = File.ReadAllBytes(fileName);
			if (data.Length < 12 || Encoding.ASCII.GetString(data, 0, 4) != "RIFF" ||
				Encoding.ASCII.GetString(data, 8, 4) != "WAVE")
				throw new ArgumentException("not a RIFF/WAVE file: " + fileName);
		}

		public void Play(bool looping)
		{
			Playing = true;
		}

		public void Stop()
		{
			Playing = false;
		}

		public void Dispose()
		{
			Playing = false;
		}
	}
}
