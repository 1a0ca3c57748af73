using System;
using System.Drawing;
using System.Media;
using Microsoft.DirectX.DirectSound;
using zenraTra;

namespace CLS
{
	[CLSCompliant(true)]
	public class DIRECTSOUND
	{
		public bool DirectSoundOK;
		public bool DS_Ausg;
		public int Klangdateien;
		public SecondaryBuffer[] Sounds;
		public SoundPlayer[] MMSoundPlayer;

		public DIRECTSOUND(BASIS_GLOBALS BGlobals, CLIFES_GLOBALS CLSGlobals, IntPtr hWnd, int Klangthemen, int Klanganzahl, int BackBufferAnz)
		{
			DirectSoundOK = DS_Ausg = true;
			Klangdateien = Klanganzahl;
			Sounds = new SecondaryBuffer[Klanganzahl];
			MMSoundPlayer = new SoundPlayer[Klanganzahl];
		}

		public void CLSKlangthema(Rectangle Fenster, Point MatrixAusgabe, int Klangthema, bool Laden)
		{
		}

		public void Klangstaerke(int Anzahl, int von, int bis, int Lautstaerke)
		{
		}

		public void Stop_Sound(int Nr)
		{
		}
	}
}
