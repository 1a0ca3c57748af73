// *****************************************************************************************
//
//     Name:        CLIFES.cs
//
//     Funktion:    Ablaufsteuerung: ein Durchlauf je Aufruf aus dem Arbeitsthread
//
// *****************************************************************************************

namespace CLS
{
	using System;
	using System.Diagnostics;
	using zenraTra;

	[CLSCompliant(true)]
	public class CLIFES : RECHNEN
	{
		// private Felder
		private readonly BASIS_GLOBALS BGlobals;
		private readonly CLIFES_GLOBALS CLSGlobals;
		private float Zellen_d_alt;
		private bool Rechnen_laeuft;           // eine Generation wird zeilenweise gerechnet
		private bool Ausgabe_laeuft;           // Bildaufbau außerhalb des Rechenablaufes
		private readonly Stopwatch Ausgabeuhr = Stopwatch.StartNew();

		// Öffentliche Felder
		public CLIFES_PROCS CLSProcs;

		public CLIFES(BASIS_GLOBALS BasisGlobals, CLIFES_GLOBALS CLifeSGlobals) : base(BasisGlobals, CLifeSGlobals)
		{
			BGlobals = BasisGlobals; CLSGlobals = CLifeSGlobals;
		}

		/// <summary>
		/// Ein Durchlauf: Matrix anpassen, Eingabe, dann je nach Aktion eine Zeile rechnen (1, 3)
		/// oder ausgeben (2), zuletzt ein Klangschritt. Im Bearbeitungszustand (Aktion 4), am Ende
		/// und in der Pause wird nur bei Ausgabezwang neu gezeichnet.
		/// </summary>
		public void CLifeS()
		{
			if (MatrixX == null || CLSGlobals.HzGenNull || (CLSGlobals.Gr_Init & ~(int)CLS.CLifeS.GROESSEN_INIT.Normalisierung) != 0 ||
				CLSGlobals.Zellen_d != Zellen_d_alt || Rand_erreicht())
			{
				Zellen_d_alt = CLSGlobals.Zellen_d;
				Matrix_anlegen(CLSGlobals.HzGenNull);
				Rechnen_laeuft = false;
			}

			if (BGlobals.Pause && !BGlobals.Pause_Aussetzen)
			{
				Neuzeichnen();
				return;
			}

			if (CLSGlobals.HzGenNull || CLSGlobals.ausgestorben || CLSGlobals.GenNull || CLSGlobals.AktGen ||
				(CLSGlobals.Ausgabezwang && CLSGlobals.ZellenAnz == 0))
				Eingabe();

			if (CLSGlobals.GenNull || CLSGlobals.AktGen)
			{                                       // Bearbeitung: nur die Maus zählt
				CLSGlobals.Aktion = 4;
				Rechnen_laeuft = false;
				Neuzeichnen();
			}
			else if (CLSGlobals.Aktion == 4)
				CLSGlobals.Aktion = 1;
			else if (CLSGlobals.Ende)
				Neuzeichnen();
			else if (CLSGlobals.Aktion == 1 || CLSGlobals.Aktion == 3)
			{
				// Eine neue Generation beginnt frühestens Mindestzeit * 10 ms nach der letzten Ausgabe.
				long Rest = CLSGlobals.Mindestzeit * 10L - Ausgabeuhr.ElapsedMilliseconds;
				if (CLSGlobals.Aktion == 1 && !Rechnen_laeuft && Rest > 0)
					BGlobals.BPrj.Arbeitsthread_pausieren((int)Math.Min(Rest, 10));
				else
				{
					Rechnen_laeuft = true;
					Rechnen();
					if (CLSGlobals.Aktion == 2) Rechnen_laeuft = false;
				}
			}
			else if (CLSGlobals.Aktion == 2)
			{
				Ausgabe();
				if (CLSGlobals.Aktion != 2) Bild_fertig();
			}

			Klangausgabe();
		}

		/// <summary>
		/// Zeichnet das Bild neu, wenn es verlangt ist oder ein solcher Bildaufbau noch läuft;
		/// die Aktion bleibt dabei erhalten.
		/// </summary>
		private void Neuzeichnen()
		{
			if (!CLSGlobals.Ausgabezwang && !Ausgabe_laeuft) return;
			int Aktion_alt = CLSGlobals.Aktion;
			Ausgabe_laeuft = true;
			CLSGlobals.Aktion = 2;
			Ausgabe();
			if (CLSGlobals.Aktion != 2)
			{
				Ausgabe_laeuft = false;
				Bild_fertig();
			}
			if (Aktion_alt != 2) CLSGlobals.Aktion = Aktion_alt;
		}

		private void Bild_fertig()
		{
			Ausgabeuhr.Restart();
			FZGrNeu = System.Drawing.Point.Empty;
		}
	} // public CLIFES
} // namespace CLS
