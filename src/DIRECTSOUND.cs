// *****************************************************************************************
//
//     Name:        DIRECTSOUND.cs
//
//     Funktion:    Klangthemen über DirectSound: Klänge laden, Lautstärke, Raumpositionen,
//                  Wiedergabe
//
// *****************************************************************************************

namespace CLS
{
	using System;
	using System.Drawing;
	using System.IO;
	using System.Media;
	using Microsoft.DirectX;
	using Microsoft.DirectX.DirectSound;
	using zenraTra;

	[CLSCompliant(true)]
	public class DIRECTSOUND
	{
		// private Felder
		private readonly BASIS_GLOBALS BGlobals;
		private readonly CLIFES_GLOBALS CLSGlobals;
		private readonly Device Geraet;
		private readonly int Klangthemen;
		private int Thema;                     // geladenes Klangthema, 0 = keines

		// Öffentliche Felder
		public bool DirectSoundOK;             // Gerät angelegt
		public bool DS_Ausg;                   // Klänge eines Themas geladen, Ausgabe möglich
		public int Klangdateien;               // Klänge je Thema
		public SecondaryBuffer[] Sounds;       // Klangpuffer des geladenen Themas, Klang n in [n - 1]
		public SoundPlayer[] MMSoundPlayer;    // Wiedergabe ohne Raumklang; die Klanggrafik belegt ihn nicht

		/// <summary>
		/// Legt das Gerät für das Fenster an. BackBufferAnz wird nicht gebraucht: jeder
		/// Klang läuft als Schleife in einem Puffer.
		/// </summary>
		public DIRECTSOUND(BASIS_GLOBALS BasisGlobals, CLIFES_GLOBALS CLifeSGlobals, IntPtr hWnd, int Klangthemen, int Klanganzahl, int BackBufferAnz)
		{
			BGlobals = BasisGlobals; CLSGlobals = CLifeSGlobals;
			this.Klangthemen = Klangthemen;
			Klangdateien = Klanganzahl;
			Sounds = new SecondaryBuffer[Klanganzahl];
			MMSoundPlayer = new SoundPlayer[Klanganzahl];
			try
			{
				Geraet = new Device();
				Geraet.SetCooperativeLevel(hWnd, CooperativeLevel.Priority);
				DirectSoundOK = true;
			}
			catch (Exception ex)
			{
				BGlobals.BPrj.Ausnahmeprotokollierung(ex, false);
			}
		}

		/// <summary>
		/// Lädt die Klänge Klaenge/Thema&lt;n&gt;/Klang01..24.wav mit ihren Lautstärken, wenn Laden
		/// gesetzt und das Thema noch nicht geladen ist, und stellt den Zuhörer vorne, die Klänge
		/// hinten in die Mitte des Raumes: Fenster gibt Breite und Höhe, MatrixAusgabe.X die vordere
		/// und MatrixAusgabe.Y die hintere z-Lage. Läuft die Klangausgabe, wird DS_Art das Thema.
		/// Die Testversion hat nur Thema 1.
		/// </summary>
		public void CLSKlangthema(Rectangle Fenster, Point MatrixAusgabe, int Klangthema, bool Laden)
		{
			if (!DirectSoundOK) return;
			if (BGlobals.TESTVERSION || Klangthema < 1 || Klangthema > Klangthemen) Klangthema = 1;
			if (Laden && Klangthema != Thema)
			{
				Thema = 0; DS_Ausg = false;
				try
				{
					for (int i = 0; i < Klangdateien; i++)
					{
						if (Sounds[i] != null) Sounds[i].Dispose();
						Sounds[i] = null;
						Sounds[i] = new SecondaryBuffer(Path.Combine(CLSGlobals.ProgOrdnerpfad, "Klaenge",
							"Thema" + Klangthema, "Klang" + (i + 1).ToString("00") + ".wav"), Geraet);
						Sounds[i].Volume = CLSGlobals.ClSoundsLautstaerke[i];
					}
					Thema = Klangthema; DS_Ausg = true;
				}
				catch (Exception ex)
				{
					BGlobals.BPrj.Ausnahmeprotokollierung(ex, false);
				}
			}
			float x = Fenster.X + Fenster.Width / 2f, y = Fenster.Y + Fenster.Height / 2f;
			Positionen(new Vector3(x, y, MatrixAusgabe.Y), new Vector3(x, y, MatrixAusgabe.X));
			if (DS_Ausg && CLSGlobals.DS_Art != 0) CLSGlobals.DS_Art = Thema;
		}

		/// <summary>
		/// Lautstärke (1/100 dB, 0 = voll) der Klänge von..bis, gezählt ab 1.
		/// </summary>
		public void Klangstaerke(int Anzahl, int von, int bis, int Lautstaerke)
		{
			for (int Nr = von; Nr <= bis && Nr <= Anzahl; Nr++)
			{
				SecondaryBuffer Klang = Sounds[Nr - 1];
				if (Klang != null) Klang.Volume = Lautstaerke;
			}
		}

		/// <summary>
		/// Hält Klang Nr (ab 1) an.
		/// </summary>
		public void Stop_Sound(int Nr)
		{
			SecondaryBuffer Klang = Sounds[Nr - 1];
			if (Klang != null) Klang.Stop();
		}

		/// <summary>
		/// Klang n spielt in Schleife, wenn Bit n - 1 der Maske gesetzt ist, sonst schweigt er.
		/// </summary>
		public void Klaenge_spielen(int Maske)
		{
			for (int i = 0; i < Klangdateien; i++)
			{
				SecondaryBuffer Klang = Sounds[i];
				if (Klang == null) continue;
				if ((Maske & (1 << i)) == 0) Klang.Stop();
				else if (!Klang.Playing) Klang.Play(true);
			}
		}

		/// <summary>
		/// Setzt alle Klänge und den Zuhörer an ihre Raumposition.
		/// </summary>
		public void Positionen(Vector3 Klaenge, Vector3 Zuhoerer)
		{
			Geraet.Listener.Position = Zuhoerer;
			foreach (SecondaryBuffer Klang in Sounds)
				if (Klang != null) Klang.Position = Klaenge;
		}
	} // public DIRECTSOUND
} // namespace CLS
