// *****************************************************************************************
//
//     Name:        KLANGAUSGABE.cs
//
//     Funktion:    Klangausgabe der sichtbaren Zellenfelder
//
// *****************************************************************************************

namespace CLS
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Drawing;
	using Microsoft.DirectX;
	using zenraTra;

	[CLSCompliant(true)]
	public class KLANGAUSGABE : SPVW
	{
		// private Felder
		private readonly BASIS_GLOBALS BGlobals;
		private readonly CLIFES_GLOBALS CLSGlobals;
		private readonly List<Point> Felder = new List<Point>();  // Felder einer Runde, Fensterkoordinaten
		private int Feldindex;                 // nächstes Feld der Runde
		private int Durchlaeufe;               // Durchläufe seit dem letzten Klangschritt
		private int Thema;                     // Klangthema der laufenden Ausgabe, 0 = keine
		private int Schritte;                  // Klangschritte seit Beginn der Taktmessung
		private readonly Stopwatch Taktuhr = new Stopwatch();

		// Öffentliche Felder
		public CLIFES CLifeS_KLANGAUSG;
		public bool ClKlangausgabe;            // alle Klänge einmal anhalten
		public bool Neuer_Klangtakt, Neue_Positionen;
		public int Klangtakt;                  // Zellenfelder je Sekunde
		public Vector3 SoundPos, ZuhoererPos;

		public KLANGAUSGABE(BASIS_GLOBALS BasisGlobals, CLIFES_GLOBALS CLifeSGlobals) : base(BasisGlobals, CLifeSGlobals)
		{
			BGlobals = BasisGlobals; CLSGlobals = CLifeSGlobals;
		}

		/// <summary>
		/// Ein Klangschritt je Durchlauf: solange DS_Art ein Thema ist, wandert alle ClKlangtakt
		/// Durchläufe der Zuhörer (oder mit Sound_Bewegung die Klänge) auf das nächste sichtbare
		/// Zellenfeld der Runde. Eine Runde geht in der Folge von ClKlangmodus über das umfassende
		/// Rechteck der sichtbaren Zellen, mit Musterausgabe nur über die Felder zwischen erster und
		/// letzter Zelle ihrer Zeile und Spalte. Es spielen nur die Klänge aus ClSounds.
		/// </summary>
		public void Klangausgabe()
		{
			if (ClKlangausgabe)
			{
				ClKlangausgabe = false;
				CLSGlobals.DSound.Klaenge_spielen(0);
				Thema = 0;
				Klangtakt = 0; Neuer_Klangtakt = true;
			}
			if (CLSGlobals.DS_Art == 0) return;
			if (CLSGlobals.ClGrafikklangInit != 0 || Thema != CLSGlobals.DS_Art) Klang_Init();

			if (Taktuhr.ElapsedMilliseconds >= 1000)
			{
				Klangtakt = (int)(Schritte * 1000L / Taktuhr.ElapsedMilliseconds);
				Neuer_Klangtakt = true;
				Schritte = 0; Taktuhr.Restart();
			}
			if (++Durchlaeufe < CLSGlobals.ClKlangtakt) return;
			Durchlaeufe = 0;
			if (Feldindex >= Felder.Count) Runde_anlegen();
			if (Felder.Count == 0) return;
			Klangschritt(Felder[Feldindex++]);
			Schritte++;
		}

		/// <summary>
		/// Neubeginn: Raum aus Fenstergröße und Farbanzahl mal Raumgröße (ClKlangtiefe), Klänge des
		/// Themas laden, Zuhörer vorne und Klänge hinten in die Raummitte (wie CLSKlangthema sie
		/// setzt), neue Runde.
		/// </summary>
		private void Klang_Init()
		{
			CLSGlobals.ClGrafikklangInit = 0;
			int t = CLSGlobals.ClKlangtiefe;
			Rectangle Raum = new Rectangle(0, 0, (CLSGlobals.FensterGr.X - 1) * t, (CLSGlobals.FensterGr.Y - 1) * t);
			CLSGlobals.DSound.CLSKlangthema(Raum, new Point(0, Hinten()), CLSGlobals.DS_Art, true);
			Thema = CLSGlobals.DS_Art;
			ZuhoererPos = new Vector3(Raum.Width / 2f, Raum.Height / 2f, 0);
			SoundPos = new Vector3(Raum.Width / 2f, Raum.Height / 2f, Hinten());
			Neue_Positionen = true;
			Felder.Clear(); Feldindex = Durchlaeufe = Schritte = 0;
			Taktuhr.Restart();
		}

		/// <summary>
		/// Hintere z-Lage: der höchste Farbindex mal Raumgröße.
		/// </summary>
		private int Hinten()
		{
			return (CLSGlobals.Farbanzahl - 1) * CLSGlobals.ClKlangtiefe;
		}

		/// <summary>
		/// Matrixwert des Fensterfeldes x, y; 0 außerhalb des Fensters.
		/// </summary>
		private short Zellenwert(int x, int y)
		{
			if (x >= CLSGlobals.FensterGr.X || y >= CLSGlobals.FensterGr.Y) return 0;
			return MatrixX[(CLSGlobals.MatrAusgNp.Y - 1 + y) * MatrixSpalten + CLSGlobals.MatrAusgNp.X - 1 + x];
		}

		/// <summary>
		/// Legt die Felder einer Runde in der Folge von ClKlangmodus an: 1 von oben (Zeilen immer
		/// von links), 2 von links (Spalten hin nach unten, zurück nach oben), 3 rechteckig von
		/// außen nach innen, 4 von unten (Zeilen hin nach links, zurück nach rechts), 5 von rechts
		/// (Spalten immer von unten), 6 rechteckig von innen nach außen.
		/// </summary>
		private void Runde_anlegen()
		{
			Felder.Clear(); Feldindex = 0;
			int B = CLSGlobals.FensterGr.X, H = CLSGlobals.FensterGr.Y;
			int x0 = CLSGlobals.MatrAusgNp.X - 1, y0 = CLSGlobals.MatrAusgNp.Y - 1;
			// erste und letzte Zelle je Fensterzeile und -spalte (erste > letzte: keine)
			int[] ZA = new int[H], ZE = new int[H], SA = new int[B], SE = new int[B];
			for (int y = 0; y < H; y++) { ZA[y] = B; ZE[y] = -1; }
			for (int x = 0; x < B; x++) { SA[x] = H; SE[x] = -1; }
			int l = B, r = -1, o = H, u = -1;      // umfassendes Rechteck
			if (EbZ != 0)
				for (int y = Math.Max(0, EbZ - y0); y <= Math.Min(H - 1, LbZ - y0); y++)
				{
					if (ZproZ[y0 + y] == 0) continue;
					for (int x = Math.Max(0, EbS - x0); x <= Math.Min(B - 1, LbS - x0); x++)
						if ((Zellenwert(x, y) & 128) != 0)
						{
							ZA[y] = Math.Min(ZA[y], x); ZE[y] = x;
							SA[x] = Math.Min(SA[x], y); SE[x] = y;
							l = Math.Min(l, x); r = Math.Max(r, x); o = Math.Min(o, y); u = y;
						}
				}

			void Feld(int x, int y)
			{
				if (!CLSGlobals.Musterausgabe || (ZA[y] <= x && x <= ZE[y] && SA[x] <= y && y <= SE[x]))
					Felder.Add(new Point(x, y));
			}

			switch (CLSGlobals.ClKlangmodus)
			{
				case 2:
					for (int x = l; x <= r; x++)
						for (int i = 0; i <= u - o; i++) Feld(x, (x - l) % 2 == 0 ? o + i : u - i);
					break;
				case 3:
				case 6:
					for (int a = l, b = r, c = o, d = u; a <= b && c <= d; a++, b--, c++, d--)
					{
						for (int x = a; x <= b; x++) Feld(x, c);
						for (int y = c + 1; y <= d; y++) Feld(b, y);
						if (c < d) for (int x = b - 1; x >= a; x--) Feld(x, d);
						if (a < b) for (int y = d - 1; y > c; y--) Feld(a, y);
					}
					if (CLSGlobals.ClKlangmodus == 6) Felder.Reverse();
					break;
				case 4:
					for (int y = u; y >= o; y--)
						for (int i = 0; i <= r - l; i++) Feld((u - y) % 2 == 0 ? r - i : l + i, y);
					break;
				case 5:
					for (int x = r; x >= l; x--)
						for (int y = u; y >= o; y--) Feld(x, y);
					break;
				default:
					for (int y = o; y <= u; y++)
						for (int x = l; x <= r; x++) Feld(x, y);
					break;
			}
		}

		/// <summary>
		/// Setzt den Zuhörer (oder mit Sound_Bewegung die Klänge) auf das Feld: x und y sind die
		/// Fensterkoordinaten mal Raumgröße, z einer Zelle ihr Farbindex mal Raumgröße, z eines
		/// Leerfeldes nach ClLeerfeldpos (1 unverändert, 2 Mitte, 3 vorne, 4 hinten, 5 zufällig).
		/// </summary>
		private void Klangschritt(Point Feld)
		{
			int t = CLSGlobals.ClKlangtiefe;
			Vector3 Pos = CLSGlobals.Sound_Bewegung ? SoundPos : ZuhoererPos;
			Pos.X = Feld.X * t; Pos.Y = Feld.Y * t;
			short Wert = Zellenwert(Feld.X, Feld.Y);
			if ((Wert & 128) != 0) Pos.Z = ((Wert >> 8) & 0xFF) * t;
			else if (CLSGlobals.ClLeerfeldpos == 2) Pos.Z = Hinten() / 2f;
			else if (CLSGlobals.ClLeerfeldpos == 3) Pos.Z = 0;
			else if (CLSGlobals.ClLeerfeldpos == 4) Pos.Z = Hinten();
			else if (CLSGlobals.ClLeerfeldpos == 5) Pos.Z = BGlobals.rand.Next(Hinten() + 1);
			if (CLSGlobals.Sound_Bewegung) SoundPos = Pos; else ZuhoererPos = Pos;

			// Die Testversion hat nur die Klänge 1 bis 4.
			CLSGlobals.DSound.Klaenge_spielen(CLSGlobals.ClSounds & (BGlobals.TESTVERSION ? 0xF : 0xFFFFFF));
			CLSGlobals.DSound.Positionen(SoundPos, ZuhoererPos);
			Neue_Positionen = true;
		}
	} // public KLANGAUSGABE
} // namespace CLS
