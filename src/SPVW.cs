// *****************************************************************************************
//
//     Name:        SPVW.cs
//
//     Funktion:    Speicherverwaltung der Zellenmatrix
//
// *****************************************************************************************

namespace CLS
{
	using System;
	using System.Drawing;
	using zenraTra;

	[CLSCompliant(true)]
	public class SPVW
	{
		// private Felder
		private readonly BASIS_GLOBALS BGlobals;
		private readonly CLIFES_GLOBALS CLSGlobals;
		private const int RAND = 2;            // Randzellen neben dem Fenster, die RECHNEN mitliest
		private const int ZUWACHS = 16;        // Randzellen nach dem Wachsen der Matrix
		private const int POLSTER = 16;        // Zeilen hinter der Matrix für das Lesen der Ausgabe

		// Öffentliche Felder
		public CLIFES CLifeS_SPVW;
		// Bit 128 lebt, Bit 64 lebt in der nächsten Generation, Bits 8..15 Farbe/Alter
		public short[] MatrixX;
		public int MatrixSpalten, MatrixZeilen;
		public int[] ZproZ, ZproS;             // lebende Zellen je Zeile und Spalte
		public int EbZ, LbZ, EbS, LbS;         // erste und letzte belegte Zeile und Spalte, EbZ 0 = leer
		public Point FZGrNeu;                  // Änderung der Fenstergröße in Zellen
		public int Gen_0_Eing;
		public int Gestalten_Neu;
		public int NeueEingabe;
		public int Transfer;

		public SPVW(BASIS_GLOBALS BasisGlobals, CLIFES_GLOBALS CLifeSGlobals)
		{
			BGlobals = BasisGlobals; CLSGlobals = CLifeSGlobals;
		}

		/// <summary>
		/// Fenstergröße in Zellen; im DiKo-Modus nur die linke Hälfte.
		/// </summary>
		public Point Fenstergroesse()
		{
			int Breite = BGlobals.GDIPlusClientSize.Width, Hoehe = BGlobals.GDIPlusClientSize.Height;
			if (CLSGlobals.Grafikmodus == (int)CLifeS.GRAFIK_MODUS.CompLIFE_DiKo) Breite = CLSGlobals.ClHalbe2 - 1;
			Point FG;
			if (CLSGlobals.ZPGr < 0)
				FG = new Point(Breite * -CLSGlobals.ZPGr, Hoehe * -CLSGlobals.ZPGr);
			else FG = new Point((int)(Breite / CLSGlobals.Zellen_d), (int)(Hoehe / CLSGlobals.Zellen_d));
			return new Point(Math.Max(1, FG.X), Math.Max(1, FG.Y));
		}

		/// <summary>
		/// Das Muster liegt so nah am Matrixrand, dass RECHNEN über ihn hinaus lesen würde.
		/// </summary>
		public bool Rand_erreicht()
		{
			return MatrixX != null && EbZ != 0 && (EbZ < RAND || LbZ > MatrixZeilen - RAND - 1 ||
				EbS < RAND || LbS > MatrixSpalten - RAND - 1);
		}

		/// <summary>
		/// Legt die Zellenmatrix für die aktuelle Fenstergröße neu an. Die lebenden Zellen werden
		/// übernommen und behalten ihre Lage zum Fenster; liegt das Muster am Rand, wächst die Matrix
		/// dort um ZUWACHS Zellen. Danach stimmen Zähler und Grenzen wieder, und Transfer, Ausgabezwang
		/// und MatrAusgNp veranlassen Rechnen und Ausgabe zum Neubeginn. Leeren legt eine leere
		/// Matrix für eine neue Generation 0 an.
		/// </summary>
		public void Matrix_anlegen(bool Leeren)
		{
			Point FG = Fenstergroesse();
			bool Zellen = MatrixX != null && EbZ != 0 && !Leeren;
			int Rand = Rand_erreicht() ? ZUWACHS : RAND;
			// Ansichtsursprung: erste sichtbare Matrixzelle
			int v0x = (MatrixX == null || Leeren) ? RAND : CLSGlobals.MatrAusgNp.X - 1;
			int v0y = (MatrixX == null || Leeren) ? RAND : CLSGlobals.MatrAusgNp.Y - 1;
			int dx = RAND - v0x, dy = RAND - v0y;
			if (Zellen)
			{
				dx = Math.Max(dx, Rand - EbS);
				dy = Math.Max(dy, Rand - EbZ);
			}
			// Ist das Fenster nicht am Matrixanfang, braucht der Rollbereich eine Zelle mehr.
			int Spalten = v0x + dx + FG.X + RAND + (v0x + dx > RAND ? 1 : 0);
			int Zeilen = v0y + dy + FG.Y + RAND + (v0y + dy > RAND ? 1 : 0);
			if (Zellen)
			{
				Spalten = Math.Max(Spalten, LbS + dx + 1 + Rand);
				Zeilen = Math.Max(Zeilen, LbZ + dy + 1 + Rand);
			}

			short[] NeuMatrixX = new short[Spalten * (Zeilen + POLSTER) + POLSTER];
			int[] NeuZproZ = new int[Zeilen + POLSTER];
			int[] NeuZproS = new int[Spalten + POLSTER];
			long Anz = 0;
			int nEbZ = 0, nLbZ = 0, nEbS = int.MaxValue, nLbS = 0;
			if (Zellen)
			{
				// Nur Zellen mit Bit 128 kommen mit: ein halb gerechneter Durchlauf beginnt neu.
				for (int iy = EbZ; iy <= LbZ; iy++)
					for (int ix = EbS; ix <= LbS; ix++)
					{
						short Wert = MatrixX[iy * MatrixSpalten + ix];
						if ((Wert & 128) == 0) continue;
						int ny = iy + dy, nx = ix + dx;
						NeuMatrixX[ny * Spalten + nx] = Wert;
						NeuZproZ[ny]++; NeuZproS[nx]++; Anz++;
						if (nEbZ == 0) nEbZ = ny;
						nLbZ = ny;
						if (nx < nEbS) nEbS = nx;
						if (nx > nLbS) nLbS = nx;
					}
			}
			if (nEbZ == 0) nEbS = 0;

			MatrixX = NeuMatrixX; ZproZ = NeuZproZ; ZproS = NeuZproS;
			MatrixSpalten = Spalten; MatrixZeilen = Zeilen;
			EbZ = nEbZ; LbZ = nLbZ; EbS = nEbS; LbS = nLbS;
			if (Zellen) CLSGlobals.ZellenAnz = Anz;

			FZGrNeu = new Point(FG.X - CLSGlobals.FensterGr.X, FG.Y - CLSGlobals.FensterGr.Y);
			CLSGlobals.FensterGr = FG;
			CLSGlobals.MatrAusgNp = new Point(v0x + dx + 1, v0y + dy + 1);
			Transfer = 255;
			CLSGlobals.Ausgabezwang = true;
			CLSGlobals.Gr_Init &= (int)CLifeS.GROESSEN_INIT.Normalisierung;
		}
	} // public SPVW
} // namespace CLS
