/*
 * Tests the generation engine through the Programm helper by driving CLifeS in single passes and
 * generations. The cases are: end states of blinker, block and single cell; the glider's movement,
 * Schrittweite and Mindestzeit; drawing with the mouse and editing with F2; cell size, window size
 * and scrolling; matrix growth with consistent counters; age colours; the title in symbol size;
 * scheduled rule changes; and loading and saving generation-0 patterns. Living cells are compared
 * as sorted point sets, so the order in which they are returned does not matter.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CLifeS.Tests
{
	public class Simulation
	{
		static Point[] Verschoben(Point[] Z, int dx, int dy) => Z.Select(p => new Point(p.X + dx, p.Y + dy)).ToArray();
		/// <summary>
		/// Sorting by row, then column, makes two cell lists comparable regardless of their order.
		/// </summary>
		static Point[] Sortiert(Point[] Z) => Z.OrderBy(p => p.Y).ThenBy(p => p.X).ToArray();
		/// <summary>
		/// After four generations this glider is the same shape moved by (1,1), as the glider test
		/// checks.
		/// </summary>
		static readonly Point[] Gleiter = { new Point(6, 5), new Point(7, 6), new Point(5, 7), new Point(6, 7), new Point(7, 7) };

		[Fact]
		public void Ablauf_meldet_alternierend_konstant_und_ausgestorben()
		{
			using (var P = new Programm())
			{
				// Three cells in a row swap between horizontal and vertical, which must be
				// reported as alternierend with 3 cells.
				P.Gestalten(new Point(5, 5), new Point(6, 5), new Point(7, 5));
				P.Generationen(6);
				Assert.True(P.G.alternierend);
				Assert.Equal(3, P.G.ZellenAnz);
				Application.DoEvents();
				Assert.Equal("alternierend mit", P.G.CLifeS_StBar.Panels[2].Text);

				// A 2x2 block does not change, which sets konstant and ends the run.
				P.Gestalten(new Point(5, 5), new Point(6, 5), new Point(5, 6), new Point(6, 6));
				P.Generationen(2);
				Assert.True(P.G.konstant, "konstant");
				Assert.True(P.G.Ende, "Ende");

				// A single cell dies in the next generation.
				P.Gestalten(new Point(5, 5));
				P.Durchlaeufe(() => P.G.ausgestorben, 10);
				Assert.True(P.G.ausgestorben, "ausgestorben");
				// Ein leeres Feld kehrt zur Gestaltung der Generation 0 zurück.
				P.Durchlaeufe(() => P.G.Aktion == 4, 10);
				Assert.True(P.G.GenNull, "GenNull");
				Application.DoEvents();
				Assert.Equal("ausgestorben.", P.G.CLifeS_StBar.Panels[2].Text);
			}
		}

		[Fact]
		public void Gleiter_zieht_und_Schrittweite_und_Mindestzeit_gelten()
		{
			using (var P = new Programm())
			{
				P.Gestalten(Gleiter);
				P.Generationen(4);
				Assert.Equal(Sortiert(Verschoben(Gleiter, 1, 1)), Sortiert(P.Lebende()));

				P.G.Schrittweite = 3;
				P.Durchlaeufe(() => P.G.Aktion == 3);
				Assert.NotEqual(0, P.G.Generation % 3);

				P.G.Schrittweite = 1;
				// With a minimum time set, calling CLifeS directly for 200 ms must not produce a
				// further generation.
				P.G.Mindestzeit = 50;
				P.Generationen(1);
				int Gen = P.G.Generation;
				var Uhr = System.Diagnostics.Stopwatch.StartNew();
				P.F.BGlobals.Pause = false;
				while (Uhr.ElapsedMilliseconds < 200) P.F.CLifeS.CLifeS();
				P.F.BGlobals.Pause = true;
				Assert.Equal(Gen, P.G.Generation);
			}
		}

		[Fact]
		public void Gestaltung_mit_Maus_und_Ende_mit_rechter_Taste()
		{
			using (var P = new Programm())
			{
				P.Gestalten(Gleiter);
				P.Generationen(2);
				P.F.BGlobals.Pause = false;
				P.G.ProgrammMenueItems[2].PerformClick();                 // F5: neue Generation 0
				P.F.BGlobals.Pause = true;
				Assert.True(P.G.GenNull && P.G.HzGenNull);
				// Waits until the generation-0 start (HzGenNull) has been handled and the program
				// waits for drawing (Aktion 4).
				P.Durchlaeufe(() => P.G.Aktion == 4 && !P.G.HzGenNull, 10);
				P.F.BGlobals.Pause = false;
				// At the cell size of 10 pixels, pixel (35,25) falls in window cell (35/10, 25/10)
				// = (3,2). The move sets CursorPos and the left button requests the click.
				var Maus = new MouseEventArgs(MouseButtons.None, 0, 35, 25, 0);
				P.F.CLSProcs.Mausbewegung(Maus);
				P.F.CLSProcs.LMausTaste(Maus);
				P.F.BGlobals.Pause = true;
				Assert.True(P.G.LMTaste);
				P.Durchlaeufe(() => !P.G.LMTaste, 10);
				Application.DoEvents();
				Assert.Equal(new[] { new Point(3, 2) }, P.Lebende());
				// Panel 5 shows the matrix column, which is the window origin plus 3.
				Assert.Equal("X: " + (P.G.MatrAusgNp.X + 3), P.G.CLifeS_StBar.Panels[5].Text);
				Assert.Equal(new Point(3, 2), P.G.Gen_0_Koord[0]);

				// In Grafikmodus 204 wird auch die gemerkte Klickposition der rechten Hälfte
				// gefaltet: Ziehen in derselben Zelle klickt nicht noch einmal.
				P.G.Grafikmodus = (int)CLS.CLifeS.GRAFIK_MODUS.CompLIFE_DiKo; P.G.ClHalbe2 = 100;
				// With ClHalbe2 100, the stored position 135 and the new 136 both fold to x 35/36,
				// the same cell (3,2), so LMTaste stays false.
				P.G.CursorPos = new Point(135, 25);
				P.F.BGlobals.Pause = false;
				P.F.CLSProcs.Mausbewegung(new MouseEventArgs(MouseButtons.Left, 0, 136, 26, 0));
				P.F.BGlobals.Pause = true;
				Assert.False(P.G.LMTaste);
				P.G.Grafikmodus = (int)CLS.CLifeS.GRAFIK_MODUS.CompLIFE;

				// The right button ends drawing: GenNull is cleared and the run goes on with
				// Aktion 1.
				P.F.CLSProcs.RMausTaste(new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
				Assert.False(P.G.GenNull);
				P.Durchlaeufe(() => P.G.Aktion == 1, 10);
			}
		}

		[Fact]
		public void Voreinstellung_Schritt_bearbeitet_die_laufende_Generation()
		{
			using (var P = new Programm())
			{
				P.Gestalten(Gleiter);
				P.Generationen(2);
				int Gen = P.G.Generation;
				P.F.BGlobals.Pause = false;
				P.G.ProgrammMenueItems[0].PerformClick();                 // F2
				Assert.True(P.G.AktGen);
				// While F2 editing (AktGen) is on, a click at (1,1) adds a sixth cell to the
				// running generation without advancing the generation count.
				P.G.CursorPos = new Point(1, 1);
				P.G.LMTaste = true;
				P.Durchlaeufe(() => !P.G.LMTaste, 10);
				Assert.Equal(6, P.G.ZellenAnz);
				Assert.Equal(Gen, P.G.Generation);
				P.G.ProgrammMenueItems[0].PerformClick();
				P.F.BGlobals.Pause = true;
				Assert.False(P.G.AktGen);
				P.Generationen(1);
				Assert.Equal(Gen + 1, P.G.Generation);
			}
		}

		[Fact]
		public void Zellengroesse_Fenstergroesse_und_Rollen_behalten_das_Muster()
		{
			using (var P = new Programm())
			{
				P.Gestalten(Gleiter);
				// The digit keys set the cell size: 5 gives 5 pixels and 0 gives 10. The pattern
				// keeps its window cells.
				P.Taste(Keys.D5);
				P.Durchlaeufe(() => P.G.Aktion == 1 && !P.G.Ausgabezwang, 50, false);
				Assert.Equal(5, P.G.ZPGr);
				Assert.Equal(Sortiert(Gleiter), Sortiert(P.Lebende()));
				P.Taste(Keys.D0);
				Assert.Equal(10, P.G.ZPGr);

				P.F.ClientSize = new Size(200, 250);
				Application.DoEvents();
				P.Durchlaeufe(() => P.G.Aktion == 1 && !P.G.Ausgabezwang, 50, false);
				// At 10 pixels per cell, the window width in cells is the drawing width divided by
				// 10.
				Assert.Equal(P.F.BGlobals.GDIPlusClientSize.Width / 10, P.G.FensterGr.X);
				Assert.Equal(Sortiert(Gleiter), Sortiert(P.Lebende()));

				// Der Gleiter verlässt das Fenster: die Matrix wächst, die Rollbalken erscheinen.
				P.Generationen(80);
				Application.DoEvents();
				Assert.Equal(5, P.Lebende().Length);
				Assert.True(P.F.BGlobals.VSProps.Visible);
				int Y = P.G.MatrAusgNp.Y;
				P.Taste(Keys.PageDown);
				// PageDown moves the origin by LargeChange but not past Maximum. Home moves it to
				// Minimum.
				Assert.Equal(Math.Min(P.F.BGlobals.VSProps.Maximum, Y + P.F.BGlobals.VSProps.LargeChange), P.G.MatrAusgNp.Y);
				P.Taste(Keys.Home);
				Assert.Equal(P.F.BGlobals.VSProps.Minimum, P.G.MatrAusgNp.Y);
			}
			// Dezimale Zellengrößen unter 4 Pixeln: Farbmischung 2 zeichnet in die Bitmap der
			// Ausgabe, und unter einem halben Pixel zählt das ganze Feld, das ein Pixel zeigt.
			using (var P = new Programm())
			{
				P.Gestalten(Gleiter);
				P.F.BGlobals.TESTVERSION = false;
				P.G.Dezimaler_Z_d = true; P.G.Farbmischung = 2;
				P.Taste(Keys.D2);
				P.Durchlaeufe(() => P.G.Aktion == 1 && !P.G.Ausgabezwang, 50, false);
				P.F.ThreadSynchroStart();                   // kein Bild des Arbeitsthreads vor der Prüfung
				try
				{
					P.Generationen(1);
					Assert.Equal(2, P.G.ZPGr);
					var B = P.F.BGlobals.BasisBitmap;
					int Hgr = P.G.ZellenPal[0].ToArgb();
					// At least one pixel of the bitmap must differ from the background colour
					// ZellenPal[0].
					Assert.Contains(Enumerable.Range(0, B.Width * B.Height), i => B.GetPixel(i % B.Width, i / B.Width).ToArgb() != Hgr);
				}
				finally { P.F.ThreadSynchroEnde(); }

				var C = P.F.CLifeS;
				// At a third of a pixel per cell, one pixel shows a 3x3 field. Feld is row 1,
				// column 1, the field's top-left entry.
				P.G.Zellen_d = 1f / 3;
				Array.Clear(C.MatrixX, 0, C.MatrixX.Length);
				int Feld = C.MatrixSpalten + 1;
				C.MatrixX[Feld + 2 * C.MatrixSpalten] = 3 << 8 | 128;     // unten links im 3x3-Feld
				var Farben = new Color[9];
				// The only living cell of the field is returned with its age bits, so 3 << 8 | 128
				// comes back.
				Assert.Equal(3 << 8 | 128, C.Fiktives_Matrixfeld(Feld, 0, out _, ref Farben, out _, 3, C.MatrixSpalten));
			}
		}

		[Fact]
		public void Matrix_waechst_mit_allen_Zellen_und_richtigen_Zaehlern()
		{
			using (var P = new Programm())
			{
				P.Gestalten(Gleiter);
				var C = P.F.CLifeS;
				int Zellen = C.MatrixSpalten * C.MatrixZeilen;
				P.Generationen(100);
				Assert.True(C.MatrixSpalten * C.MatrixZeilen > Zellen);
				Assert.Equal(5, P.G.ZellenAnz);
				for (int y = 0; y < C.MatrixZeilen; y++)
					Assert.Equal(Enumerable.Range(0, C.MatrixSpalten).Count(x => (C.MatrixX[y * C.MatrixSpalten + x] & 128) != 0), C.ZproZ[y]);
				for (int x = 0; x < C.MatrixSpalten; x++)
					Assert.Equal(Enumerable.Range(0, C.MatrixZeilen).Count(y => (C.MatrixX[y * C.MatrixSpalten + x] & 128) != 0), C.ZproS[x]);
				var Zeilen = Enumerable.Range(0, C.MatrixZeilen).Where(y => C.ZproZ[y] > 0).ToArray();
				var Spalten = Enumerable.Range(0, C.MatrixSpalten).Where(x => C.ZproS[x] > 0).ToArray();
				// The bounds must be the first and last row and column with a non-zero count.
				Assert.Equal(new[] { Zeilen.First(), Zeilen.Last(), Spalten.First(), Spalten.Last() }, new[] { C.EbZ, C.LbZ, C.EbS, C.LbS });
			}
		}

		[Fact]
		public void Farbe_folgt_dem_Alter_der_Zelle()
		{
			using (var P = new Programm())
			{
				P.Gestalten(new Point(5, 5), new Point(6, 5), new Point(5, 6), new Point(6, 6));
				var C = P.F.CLifeS;
				// Same index formula as for window cell (5,5). The age is kept in bits 8 to 15 and
				// starts at 0.
				int i = (P.G.MatrAusgNp.Y - 1 + 5) * C.MatrixSpalten + P.G.MatrAusgNp.X - 1 + 5;
				Assert.Equal(0, (C.MatrixX[i] >> 8) & 0xFF);
				P.G.Farbwechsel = 1; P.G.Farbanzahl = 3; P.G.Farbmodus = 404;
				P.G.Generation = 1;
				// With Farbwechsel 1, each call advances the age by one. Two calls give age 2, and
				// the low byte becomes 0xC0.
				C.Farbbits(false, i); C.Farbbits(false, i);
				Assert.Equal(2, (C.MatrixX[i] >> 8) & 0xFF);
				Assert.Equal(0xC0, C.MatrixX[i] & 0xFF);
				C.Zellenfarbe(C.MatrixX[i], out Color Farbe, out short Alter);
				Assert.Equal(P.G.ZellenPal[5], Farbe);
				C.Farbbits(false, i);
				// With Farbanzahl 3, age 2 is the last colour, so the next step returns to 0.
				Assert.Equal(0, (C.MatrixX[i] >> 8) & 0xFF);                // 404: nach der letzten Farbe wieder die erste
				P.G.Farbmodus = 403;
				C.Farbbits(false, i); C.Farbbits(false, i); C.Farbbits(false, i);
				Assert.Equal(2, (C.MatrixX[i] >> 8) & 0xFF);                // sonst bleibt die letzte
				// The colours used are marked in Palettenfarben.
				Assert.True(C.Palettenfarben[0] && C.Palettenfarben[2]);
			}
		}

		[Fact]
		public void Symbolgroesse_zeigt_die_Generation_im_Titel()
		{
			using (var P = new Programm())
			{
				P.Gestalten(Gleiter);
				P.F.BGlobals.SymbolSize = true;                           // wie vom Basisfenster beim Verkleinern gesetzt
				P.Generationen(3);
				// While in symbol size, the title becomes "G. " followed by the generation. Warten
				// waits for the window to update it.
				Assert.True(Programm.Warten(() => P.F.Text == "G. " + P.G.Generation), P.F.Text + " " + P.G.Generation);
			}
		}

		[Fact]
		public void Gestaltungsablauf_wechselt_Regeln_aus_der_Liste_und_beginnt_neu()
		{
			using (var P = new Programm(false))
			{
				P.F.BGlobals.TESTVERSION = false;
				var Adr = P.G.RRAdr;
				// The rules of Start.rr become the list RRAdr from index 0, together with the
				// current survival and birth bits.
				P.F.CLSProcs.RRLesen(new System.Text.StringBuilder(System.IO.Path.Combine(Programm.Ordner, "Rechnen", "Start.rr")), 0, Adr, ref P.G.RRLeben, ref P.G.RRNeue);
				P.Gestalten(new Point(11, 10), new Point(12, 10), new Point(10, 11), new Point(11, 11), new Point(11, 12));
				P.G.Gestalten = P.G.ausRRListe = true;
				P.G.Schrw_Leben = 1; P.G.Schrw_Neue = 3; P.G.Gen_Wechsel = 3; P.G.Gen_Ende = 7;
				// Die Regel wechselt zu Beginn der Generation nach jedem Vielfachen von Gen_Wechsel.
				P.Generationen(4);
				// After the change at generation 3, entry 1 (HighLife) is active. After the change
				// at 6, entry 2 is active.
				Assert.Equal(1, P.G.RRIndex);
				Assert.Equal((1 << 3) | (1 << 6), P.G.RRNeue);               // HighLife
				P.Generationen(3);
				Assert.Equal(2, P.G.RRIndex);
				P.Durchlaeufe(() => P.G.GenNull);
				// After Gen_Ende 7 the run returns to generation 0 and reloads the five start
				// cells.
				P.Durchlaeufe(() => !P.G.GenNull && P.G.Generation == 0, 20);
				Assert.Equal(5, P.G.ZellenAnz);                              // Generation 0 neu geladen
			}
		}

		[Fact]
		public void Suchlauf_holt_und_speichert_die_Muster_der_Generation_0()
		{
			using (var P = new Programm())
			{
				P.G.Suchen_Gen_0_veraendern = P.G.Suchen_Gen_0_automatisch = true;
				P.G.Suchen_Gen_0_Durchlaeufe = 2;
				// Drawing with no cells lets the automatic search fetch pattern 1 from the file, a
				// five-cell glider.
				P.Gestalten();
				P.Durchlaeufe(() => P.G.ZellenAnz > 0, 20);
				Assert.Equal(1, P.G.Gen_0_Koord_Index);
				Assert.Equal(5, P.G.ZellenAnz);                              // [Koord_1]: Gleiter

				string Datei = System.IO.Path.Combine(Programm.Ordner, "Generation_0_Koordinaten.txt");
				string Vorher = System.IO.File.ReadAllText(Datei);
				try
				{
					P.G.Gen_0_Koord[0] = new Point(9, 9);
					bool Fehler = true;
					// Writes entry 7 with the changed first point. The second call reads it back
					// after the point has been cleared.
					P.F.CLSProcs.Gen0_Koordinaten(false, 7, ref Fehler);
					Assert.False(Fehler);
					P.G.Gen_0_Koord[0] = Point.Empty;
					P.F.CLSProcs.Gen0_Koordinaten(true, 7, ref Fehler);
					Assert.False(Fehler);
					Assert.Equal(new Point(9, 9), P.G.Gen_0_Koord[0]);
					// Index 99 is out of range, so Fehler is set.
					P.F.CLSProcs.Gen0_Koordinaten(true, 99, ref Fehler);
					Assert.True(Fehler);
				}
				finally { System.IO.File.WriteAllText(Datei, Vorher); }
			}
		}
	}
}
