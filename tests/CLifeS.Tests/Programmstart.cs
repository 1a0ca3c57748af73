/*
 * Tests start-up, persistence and rule handling through the Programm helper. One group checks the
 * window title, main and context menus, shortcut keys and status bars, and pausing with single
 * steps. Another writes settings on close to Init_Daten/CLifeS_Daten.bin and reads them back in a
 * new Programm. A third checks the text and letter forms of survival and birth rules and the
 * reading and saving of rule files. Test parallelisation is turned off for the assembly because
 * the tests share files under Programm.Ordner.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CLS;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CLifeS.Tests
{
	public class Programmstart
	{
		/// <summary>
		/// An R-pentomino, used as a start pattern that keeps changing for many generations, so the
		/// run does not stop before the checks.
		/// </summary>
		static readonly Point[] R_Pentomino = { new Point(11, 10), new Point(12, 10), new Point(10, 11), new Point(11, 11), new Point(11, 12) };

		[Fact]
		public void Fenster_oeffnet_mit_Titel_Menues_und_Statusleisten()
		{
			using (var P = new Programm())
			{
				// Row 0 of ProjektTexte belongs to the default language. After User_Language 2 the
				// settings test expects row 1.
				Assert.Equal("1. " + CLIFES_TEXTE.ProjektTexte[0, 3], P.F.Text);
				var Menue = P.F.BGlobals.HauptMenueItems[0].DropDownItems;
				Assert.Equal(10, Menue.Count);
				Assert.Same(P.F.BGlobals.ProgrammMenueItems[0], Menue[0]);
				// Keys.ToString joins modifier flags with a comma, so Ctrl+A appears as "A,
				// Control". The five items are F2, F4, F5, Ctrl+A and Ctrl+D.
				Assert.Equal("F2 F4 F5 A, Control D, Control", string.Join(" ", new[] { 2, 3, 4, 6, 7 }.Select(i => ((ToolStripMenuItem)Menue[i]).ShortcutKeys)));
				Assert.True(Menue[1] is ToolStripSeparator && Menue[5] is ToolStripSeparator && Menue[8] is ToolStripSeparator);
				// OfType leaves out separators, so only the 9 clickable entries are counted.
				Assert.Equal(9, P.F.BGlobals.BasisKontextMenue.Items.OfType<ToolStripMenuItem>().Count());
				Assert.Equal(zenraTra.BASE_MENUENUM.ABOUT, (zenraTra.BASE_MENUENUM)P.F.BGlobals.HilfeMenueItems[3].ImageIndex);
				Assert.Equal(7, P.G.CLifeS_StBar.Panels.Count);
				Assert.True(P.G.CLifeS_StBar.Visible && P.F.BGlobals.StBar.Visible);
				Assert.Equal("", P.Fehlerprotokoll());
			}
		}

		[Fact]
		public void Pause_Start_haelt_den_Arbeitsthread_an_und_Leertaste_rechnet_einen_Schritt()
		{
			using (var P = new Programm())
			{
				P.Gestalten(R_Pentomino);
				// Program menu item 0 toggles Pause. The running worker thread must reach
				// generation 3 on its own.
				P.F.BGlobals.ProgrammMenueItems[0].PerformClick();
				Assert.False(P.F.BGlobals.Pause);
				Assert.True(Programm.Warten(() => P.G.Generation >= 3));

				P.F.BGlobals.ProgrammMenueItems[0].PerformClick();
				Assert.True(P.F.BGlobals.Pause);
				// A condition that never holds makes Warten act only as a delay here.
				Programm.Warten(() => false, 100);
				int Gen = P.G.Generation;
				Programm.Warten(() => false, 300);
				Assert.Equal(Gen, P.G.Generation);

				// Der erste Schritt beendet eine angehaltene Ausgabe, der zweite rechnet eine Generation.
				P.Taste(Keys.Space);
				// A cleared Pause_Aussetzen means the step requested by the key has been handled.
				Assert.True(Programm.Warten(() => !P.F.BGlobals.Pause_Aussetzen));
				Gen = P.G.Generation;
				P.Taste(Keys.Space);
				Assert.True(Programm.Warten(() => !P.F.BGlobals.Pause_Aussetzen));
				Assert.True(P.F.BGlobals.Pause);
				// The second step computes exactly one generation and leaves Pause on.
				Assert.Equal(Gen + 1, P.G.Generation);
			}
		}

		[Fact]
		public void Einstellungen_werden_beim_Schliessen_geschrieben_und_beim_Start_gelesen()
		{
			using (var P = new Programm())
			{
				P.G.Mindestzeit = 7; P.G.Schrittweite = 3; P.G.PalettenListenIndex = 5;
				// 150 lies outside the range ClKlangtiefe accepts on reading, so it is read back
				// as 1 below.
				P.G.ClKlangmodus = 4; P.G.ClKlangtiefe = 150; P.G.ClSoundsLautstaerke[2] = -500;
				P.F.BGlobals.User_Language = 2;
				P.G.Gestalten = true;
				// The file names are StringBuilders and are appended to, not replaced.
				P.G.RRDateiname.Append(Path.Combine(Programm.Ordner, "Rechnen", "Start.rr"));
				P.G.Gestaltungsablauf_Dateiname.Append("ABC.Gen");
				P.G.Pal_Dateiname.Append("Regenbogen.pal");
				P.G.Klang_Dateiname.Append("Klang.Klg");
				P.F.Close();
			}
			var Datei = new FileInfo(Path.Combine(Programm.Ordner, "Init_Daten", "CLifeS_Daten.bin"));
			// The settings file has a fixed length of 2800 bytes, whatever the values it holds.
			Assert.Equal(2800, Datei.Length);
			using (var P = new Programm(false))
			{
				Assert.Equal(new[] { 7, 3, 5, 4, -500 }, new[] { P.G.Mindestzeit, P.G.Schrittweite, P.G.PalettenListenIndex, P.G.ClKlangmodus, P.G.ClSoundsLautstaerke[2] });
				Assert.Equal(1, P.G.ClKlangtiefe);                      // außerhalb 0..99
				Assert.Equal(2, P.F.BGlobals.User_Language);
				Assert.Equal("1. " + CLIFES_TEXTE.ProjektTexte[1, 3], P.F.Text);

				// erneutes Lesen ersetzt die Dateinamen (Gestalten nur in der Vollversion)
				P.F.BGlobals.TESTVERSION = false;
				// Two identical calls check that reading again leaves each name once instead of
				// appending it twice.
				P.F.Programm_Init(1, @"\Init_Daten\Basis_Daten.bin");
				P.F.Programm_Init(1, @"\Init_Daten\Basis_Daten.bin");
				Assert.Equal(new[] { "ABC.Gen", "Regenbogen.pal", "Regenbogen.pal", "Klang.Klg" }, new[] { P.G.Gestaltungsablauf_Dateiname.ToString(),
					P.G.Pal_Dateiname.ToString(), P.G.Pal_Dateititel.ToString(), P.G.Klang_Dateiname.ToString() });
				Assert.Equal("", P.Fehlerprotokoll());
			}
		}

		[Fact]
		public void Ende_schliesst_das_Fenster()
		{
			// No using block is needed because the End command itself closes and disposes the
			// window.
			var P = new Programm();
			P.G.ProgrammMenueItems[5].PerformClick();
			Assert.True(P.F.IsDisposed);
			// Closing through End also writes the settings file.
			Assert.True(File.Exists(Path.Combine(Programm.Ordner, "Init_Daten", "CLifeS_Daten.bin")));
		}

		[Fact]
		public void Rechenregeln_werden_umgewandelt_und_fehlerhafte_abgewiesen()
		{
			using (var P = new Programm())
			{
				var Procs = P.F.CLSProcs;
				int L = 0, N = 0;
				// Each rule count n sets bit n. "Leben2-4,8" gives bits 2, 3, 4 and 8, and
				// "Neue3,6" gives bits 3 and 6. The letter form maps 1 to a, so 2-4 becomes "b-d"
				// and 8 becomes "h". Text after ";" becomes the comment.
				Assert.True(Procs.RREingUmw(ref L, ref N, "Leben2-4,8 Neue3,6;Kommentar"));
				Assert.Equal((1 << 2) | (1 << 3) | (1 << 4) | (1 << 8), L);
				Assert.Equal((1 << 3) | (1 << 6), N);
				Assert.Equal("b-dh", P.G.RRAlpha_Leben);
				Assert.Equal("cf", P.G.RRAlpha_Neue);
				Assert.Equal("Kommentar", P.G.RRAlpha_Kommentar);
				// The rejected inputs are a count above 8, a descending range, a 0 in Neue,
				// misspelled keywords and a stray character.
				foreach (string falsch in new[] { "Leben2,9 Neue3", "Leben4-2 Neue3", "Leben2 Neue0,3", "Lebn2 Neue3", "Leben2 Neu3", "Leben2x Neue3" })
				{
					L = N = -1;
					Assert.False(Procs.RREingUmw(ref L, ref N, falsch), falsch);
					// A rejected rule leaves the ref arguments unchanged.
					Assert.Equal(-1, L);
				}
				string RR = "";
				// The letter form goes back to counts: "a-c" becomes 1-3 and "bc" becomes 2,3. The
				// comment is trimmed, and RRLeben is set to bits 1 to 3.
				Assert.True(Procs.RRAlpha_zu_RRNum("a-c", "bc", " neu ", ref RR));
				Assert.Equal("Leben1-3 Neue2,3;neu", RR);
				Assert.Equal((1 << 1) | (1 << 2) | (1 << 3), P.G.RRLeben);
				Assert.False(Procs.RRAlpha_zu_RRNum("b", "0c", "", ref RR));
			}
		}

		[Fact]
		public void Regeldateien_werden_gelesen_und_ergaenzt()
		{
			using (var P = new Programm())
			{
				string Datei = Path.Combine(Programm.Ordner, "Rechnen", "Start.rr");
				int L = 0, N = 0;
				var Adr = Enumerable.Range(0, 25).Select(i => new StringBuilder()).ToArray();
				// The rules of Start.rr are read into a table of 25 entries. Entry 1 holds
				// HighLife, and N receives its birth bits 3 and 6.
				P.F.CLSProcs.RRLesen(new StringBuilder(Datei), 1, Adr, ref L, ref N);
				Assert.Equal("Leben2,3 Neue3,6;HighLife", Adr[1].ToString());
				Assert.Equal((1 << 3) | (1 << 6), N);

				// Speichern ergänzt die Fundliste, eine schon vorhandene Regel nicht noch einmal.
				string Gefunden = Path.Combine(Programm.Ordner, "Rechnen", "Gefunden");
				// The folder is deleted first so that the find list starts empty and RR numbers
				// begin at 1.
				if (Directory.Exists(Gefunden)) Directory.Delete(Gefunden, true);
				bool Fehler = true;
				P.F.CLSProcs.RRSpeichern(1, Adr, ref Fehler);
				P.F.CLSProcs.RRSpeichern(0, Adr, ref Fehler);
				// Saving entry 1 a second time adds nothing, so the list must end at RR2.
				P.F.CLSProcs.RRSpeichern(1, Adr, ref Fehler);
				Assert.False(Fehler);
				string Inhalt = File.ReadAllText(Path.Combine(Gefunden, "Gefunden_1.RR"));
				Assert.Contains("RR1=Leben2,3 Neue3,6;HighLife", Inhalt);
				Assert.Contains("RR2=Leben2,3 Neue3;Conway", Inhalt);
				Assert.DoesNotContain("RR3", Inhalt);
			}
		}
	}
}
