// *****************************************************************************************
//
//     Name:        ZELLENAUSGABE.cs
//
//     Funktion:    Farbe und Darstellung einer einzelnen Zelle
//
// *****************************************************************************************

namespace CLS
{
	using System;
	using System.Drawing;
	using zenraTra;

	[CLSCompliant(true)]
	public class ZELLENAUSGABE : KLANGAUSGABE
	{
		// private Felder
		private readonly BASIS_GLOBALS BGlobals;
		private readonly CLIFES_GLOBALS CLSGlobals;

		// Öffentliche Felder
		public CLIFES CLifeS_ZELLAUSG;
		// Palettenfarben, die seit Generation 0 vorkamen
		public bool[] Palettenfarben = new bool[256];

		public ZELLENAUSGABE(BASIS_GLOBALS BasisGlobals, CLIFES_GLOBALS CLifeSGlobals) : base(BasisGlobals, CLifeSGlobals)
		{
			BGlobals = BasisGlobals; CLSGlobals = CLifeSGlobals;
		}

		/// <summary>
		/// Setzt Farbe/Alter (Bits 8..15) einer Zelle: eine neue Zelle beginnt mit Farbe 0, eine
		/// überlebende rückt alle Farbwechsel Generationen eine Farbe weiter, im Farbmodus 404
		/// nach der letzten wieder zur ersten, sonst bleibt sie bei der letzten. Bits 0..7 bleiben.
		/// </summary>
		public void Farbbits(bool Eingabe, int MatrixXIndex)
		{
			short Wert = CLifeS_ZELLAUSG.MatrixX[MatrixXIndex];
			int Alter = (Wert >> 8) & 0xFF;
			if (Eingabe || (Wert & 128) == 0)
				Alter = 0;
			else if (CLSGlobals.Generation % CLSGlobals.Farbwechsel == 0)
			{
				if (++Alter >= CLSGlobals.Farbanzahl)
					Alter = (CLSGlobals.Farbmodus == 404) ? 0 : CLSGlobals.Farbanzahl - 1;
			}
			CLifeS_ZELLAUSG.MatrixX[MatrixXIndex] = (short)((Wert & 0xFF) | (Alter << 8));
			Palettenfarben[Alter] = true;
		}

		/// <summary>
		/// Farbe der Zelle aus der aktiven Palette: Farbe n steht in ZellenPal[3 + n].
		/// </summary>
		public void Zellenfarbe(short Matrixwert, out Color Farbe, out short MindsAlter)
		{
			MindsAlter = (short)((Matrixwert >> 8) & 0xFF);
			Farbe = CLSGlobals.ZellenPal[3 + MindsAlter];
		}

		/// <summary>
		/// Zeichnet eine Zelle der aktuellen Größe in ihrer Farbe, oder löscht sie mit der
		/// Hintergrundfarbe. Ab 4 Pixel bleibt eine Pixellinie frei, die zu den Nachbarn rechts (8),
		/// unten (2) und rechts unten (4) geschlossen wird. Im DiKo-Modus erscheint die Zelle auch
		/// in der rechten Hälfte.
		/// </summary>
		public void Zellenausgabe(int Modus, Graphics g, int Nachbarn, Point ZellenKoord, bool NeueZelle, Color Farbe, short MindsAlter, bool Direkt)
		{
			int Gr = (CLSGlobals.ZPGr < 0) ? 1 : Math.Max(1, (int)Math.Ceiling(CLSGlobals.Zellen_d));
			using (SolidBrush Pinsel = new SolidBrush(NeueZelle ? Farbe : CLSGlobals.ZellenPal[0]))
			{
				Zelle_zeichnen(g, Pinsel, Gr, Nachbarn, ZellenKoord);
				if (CLSGlobals.Grafikmodus == (int)CLifeS.GRAFIK_MODUS.CompLIFE_DiKo)
					Zelle_zeichnen(g, Pinsel, Gr, Nachbarn, new Point(ZellenKoord.X + CLSGlobals.ClHalbe2, ZellenKoord.Y));
			}
		}

		private void Zelle_zeichnen(Graphics g, Brush Pinsel, int Gr, int Nachbarn, Point P)
		{
			if (Gr < 4)
			{
				g.FillRectangle(Pinsel, P.X, P.Y, Gr, Gr);
				return;
			}
			int Innen = Gr - 1;
			g.FillRectangle(Pinsel, P.X, P.Y, Innen, Innen);
			if ((Nachbarn & 8) != 0) g.FillRectangle(Pinsel, P.X + Innen, P.Y, 1, Innen);
			if ((Nachbarn & 2) != 0) g.FillRectangle(Pinsel, P.X, P.Y + Innen, Innen, 1);
			if ((Nachbarn & 14) == 14) g.FillRectangle(Pinsel, P.X + Innen, P.Y + Innen, 1, 1);
		}
	} // public ZELLENAUSGABE
} // namespace CLS
