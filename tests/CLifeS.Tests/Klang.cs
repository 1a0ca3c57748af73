/*
 * Tests the sound output of the COLORLIFESOUND window without its worker thread. Starten opens a
 * paused window. Plus writes a five-cell plus straight into the matrix and its counters. Each test
 * then toggles sound graphics through menu item 1 and calls Durchlaeufe, which runs CLifeS() by
 * hand between ThreadSynchroStart and ThreadSynchroEnde. Folge and Spielen read the result back:
 * the sequence of listener fields and the numbers of the sounds that are playing. All state goes
 * through F.CLSGlobals and F.BGlobals, so the option fields must be set before the passes that
 * should use them.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CLS;
using Xunit;

namespace CLifeS.Tests
{
	public class Klang
	{
		// Fenster angehalten starten: der Arbeitsthread ruht, der Test treibt CLifeS() selbst.
		static COLORLIFESOUND Starten()
		{
			var F = new COLORLIFESOUND();
			F.Show();
			Application.DoEvents();
			F.BGlobals.Pause = true;
			var G = F.CLSGlobals;
			// Two picture passes run with the window's own settings before the sound options below
			// are overwritten.
			Durchlaeufe(F, 2);
			// With every sound value at 1, each pass moves the listener exactly one field, which
			// is what the expected sequences in the tests rely on.
			G.ClKlangmodus = 1; G.ClKlangtakt = 1; G.ClKlangtiefe = 1; G.ClLeerfeldpos = 1;
			// ClSounds is a bit mask with bit 0 for sound 1, so only sound 1 may play. With
			// Musterausgabe off, every field of the window is visited, not only the living cells.
			G.ClSounds = 1; G.Musterausgabe = G.Sound_Bewegung = false;
			return F;
		}

		// n Durchläufe ohne neue Generation (Ende): nur Bild und Klang.
		static void Durchlaeufe(COLORLIFESOUND F, int n)
		{
			// The synchronisation bracket keeps the worker thread and the test from running CLifeS
			// at the same time. The finally block pauses again and releases the bracket even if
			// CLifeS throws.
			F.ThreadSynchroStart();
			try
			{
				// Pause is lifted only for the loop, because CLifeS does no work while paused.
				F.BGlobals.Pause = false; F.CLSGlobals.Ende = true;
				for (int i = 0; i < n; i++) F.CLifeS.CLifeS();
			}
			finally
			{
				F.BGlobals.Pause = true;
				F.ThreadSynchroEnde();
			}
		}

		// Plus aus fünf Zellen im Fensterrechteck 1..3 x 1..3.
		static void Plus(COLORLIFESOUND F)
		{
			// The matrix and the per-row and per-column counts are cleared together so that they
			// stay consistent with each other.
			var C = F.CLifeS; var G = F.CLSGlobals;
			Array.Clear(C.MatrixX, 0, C.MatrixX.Length);
			Array.Clear(C.ZproZ, 0, C.ZproZ.Length);
			Array.Clear(C.ZproS, 0, C.ZproS.Length);
			// MatrAusgNp is the matrix position of window field 1, so window point P lands at
			// matrix column x0+P.X. For example, MatrAusgNp (4,6) puts (2,1) at column 5, row 6.
			int x0 = G.MatrAusgNp.X - 1, y0 = G.MatrAusgNp.Y - 1;
			foreach (var P in new[] { new Point(2, 1), new Point(1, 2), new Point(2, 2), new Point(3, 2), new Point(2, 3) })
			{
				// The value 128 marks a living cell, the same bit the matrix test checks with &
				// 128.
				C.MatrixX[(y0 + P.Y) * C.MatrixSpalten + x0 + P.X] = 128;
				C.ZproZ[y0 + P.Y]++; C.ZproS[x0 + P.X]++;
			}
			// EbZ/LbZ and EbS/LbS are the first and last occupied row and column, here rows and
			// columns 1..3 of the window.
			C.EbZ = y0 + 1; C.LbZ = y0 + 3; C.EbS = x0 + 1; C.LbS = x0 + 3;
			G.ZellenAnz = 5;
			G.Ausgabezwang = false;
		}

		// Felder der nächsten n Klangschritte als "xy xy ...".
		static string Folge(COLORLIFESOUND F, int n)
		{
			// string.Join enumerates the lazy Select in order, so each field is read after its own
			// pass. X and Y are joined without a separator, so (2,1) gives "21", which is readable
			// only for single-digit positions.
			return string.Join(" ", Enumerable.Range(0, n).Select(i =>
			{
				Durchlaeufe(F, 1);
				return F.CLifeS.ZuhoererPos.X + "" + F.CLifeS.ZuhoererPos.Y;
			}));
		}

		/// <summary>
		/// Lists the 1-based numbers of the sounds among the first 24 that are playing. Sounds[0]
		/// and Sounds[2] playing gives "1,3".
		/// </summary>
		static string Spielen(COLORLIFESOUND F)
		{
			var S = F.CLSGlobals.DSound.Sounds;
			return string.Join(",", Enumerable.Range(1, 24).Where(n => S[n - 1].Playing));
		}

		/// <summary>
		/// Turning sound graphics on copies ClKlangthema into DS_Art and plays sound 1 after one
		/// pass. Turning it off sets DS_Art to 0, stops all sounds and clears ClKlangausgabe.
		/// </summary>
		[Fact]
		public void Klanggrafik_Menue_schaltet_Thema_ein_und_aus()
		{
			using (var F = Starten())
			{
				Plus(F);
				F.CLSGlobals.ProgrammMenueItems[1].PerformClick();
				Assert.Equal(F.CLSGlobals.ClKlangthema, F.CLSGlobals.DS_Art);
				Durchlaeufe(F, 1);
				Assert.Equal("1", Spielen(F));

				F.CLSGlobals.ProgrammMenueItems[1].PerformClick();
				Assert.Equal(0, F.CLSGlobals.DS_Art);
				Durchlaeufe(F, 1);
				Assert.Equal("", Spielen(F));
				Assert.False(F.CLifeS.ClKlangausgabe);
			}
		}

		[Fact]
		public void Klang_wandert_von_oben_und_meldet_Positionen_und_Takt()
		{
			using (var F = Starten())
			{
				Plus(F);
				// 0x5 sets bits 0 and 2, so Spielen is expected to return "1,3".
				F.CLSGlobals.ClSounds = 0x5;
				F.CLSGlobals.ProgrammMenueItems[1].PerformClick();
				// Both flags are cleared first so the assertions show they were set during these
				// passes.
				F.CLifeS.Neue_Positionen = F.CLifeS.Neuer_Klangtakt = false;
				// The nine fields of the 3x3 window are visited row by row, and the tenth step
				// starts again at 11.
				Assert.Equal("11 21 31 12 22 32 13 23 33 11", Folge(F, 10));
				Assert.True(F.CLifeS.Neue_Positionen);
				Assert.Equal("1,3", Spielen(F));

				// The test waits more than a second before the next pass. After that pass a new
				// Klangtakt must be reported and be positive.
				Thread.Sleep(1100);
				Durchlaeufe(F, 1);
				Assert.True(F.CLifeS.Neuer_Klangtakt);
				Assert.True(F.CLifeS.Klangtakt > 0);
			}
		}

		[Fact]
		public void Klangthema_setzt_DS_Art_nur_bei_Klang_und_Klangstaerke_die_Lautstaerke()
		{
			using (var F = Starten())
			{
				var DS = F.CLSGlobals.DSound;
				F.BGlobals.TESTVERSION = false;
				// While DS_Art is 0, CLSKlangthema leaves it unchanged. Once DS_Art is non-zero,
				// the call sets it to the given theme 3.
				DS.CLSKlangthema(new Rectangle(0, 0, 1000, 1000), new Point(0, 128), 3, true);
				Assert.Equal(0, F.CLSGlobals.DS_Art);

				F.CLSGlobals.DS_Art = 1;
				DS.CLSKlangthema(new Rectangle(0, 0, 1000, 1000), new Point(0, 128), 3, true);
				Assert.Equal(3, F.CLSGlobals.DS_Art);

				var L = F.CLSGlobals.ClSoundsLautstaerke;
				// Only sounds 2 and 3 (indices 1 and 2) take the volume -600. Sounds 1 and 4 keep
				// their stored ClSoundsLautstaerke values.
				DS.Klangstaerke(24, 2, 3, -600);
				Assert.Equal(new[] { L[0], -600, -600, L[3] }, DS.Sounds.Take(4).Select(K => K.Volume));
			}
		}

		[Fact]
		public void Schliessen_haelt_alle_Klaenge_an_und_gibt_sie_frei()
		{
			using (var F = Starten())
			{
				Plus(F);
				F.CLSGlobals.ClSounds = 0xF;
				F.CLSGlobals.ProgrammMenueItems[1].PerformClick();
				Durchlaeufe(F, 1);
				// The buffers are copied before closing because Close sets every entry of Sounds
				// to null, and Playing is then checked on the copies.
				var Puffer = F.CLSGlobals.DSound.Sounds.ToArray();
				Assert.Equal("1,2,3,4", Spielen(F));

				F.Close();
				Assert.All(F.CLSGlobals.DSound.Sounds, Assert.Null);
				Assert.All(Puffer, K => Assert.False(K.Playing));
			}
		}

		[Fact]
		public void Klangmodi_und_Musterausgabe_bestimmen_die_Feldfolge()
		{
			// Entry 0 is empty so that the index equals the mode number. Modes 4 to 6 start at 33
			// or 22 instead of 11.
			var Erwartet = new[] { "",
				"11 21 31 12 22 32 13 23 33", "11 12 13 23 22 21 31 32 33", "11 21 31 32 33 23 13 12 22",
				"33 23 13 12 22 32 31 21 11", "33 32 31 23 22 21 13 12 11", "22 12 13 23 33 32 31 21 11" };
			using (var F = Starten())
			{
				Plus(F);
				F.CLSGlobals.ProgrammMenueItems[1].PerformClick();
				for (int Modus = 1; Modus <= 6; Modus++)
				{
					F.CLSGlobals.ClKlangmodus = Modus;
					// ClGrafikklangInit is set again before each mode, and every expected sequence
					// is read from its start field.
					F.CLSGlobals.ClGrafikklangInit = 10;
					Assert.Equal(Erwartet[Modus], Folge(F, 9));
				}
				F.CLSGlobals.ClKlangmodus = 1;
				F.CLSGlobals.Musterausgabe = true;
				F.CLSGlobals.ClGrafikklangInit = 10;
				// With Musterausgabe on, only the five plus cells are visited, still in the row
				// order of mode 1.
				Assert.Equal("21 12 22 32 23", Folge(F, 5));
			}
		}

		[Fact]
		public void Nur_Klaenge_aus_ClSounds_spielen_in_der_Testversion_nur_1_bis_4()
		{
			using (var F = Starten())
			{
				Plus(F);
				// 0x800013 sets bits 0, 1, 4 and 23, which are sounds 1, 2, 5 and 24. In the test
				// version only the set sounds up to 4 play, giving "1,2".
				F.CLSGlobals.ClSounds = 0x800013;
				F.CLSGlobals.ProgrammMenueItems[1].PerformClick();
				Durchlaeufe(F, 1);
				Assert.Equal("1,2", Spielen(F));

				F.BGlobals.TESTVERSION = false;
				Durchlaeufe(F, 1);
				Assert.Equal("1,2,5,24", Spielen(F));

				F.CLSGlobals.ClSounds = 0;
				Durchlaeufe(F, 1);
				Assert.Equal("", Spielen(F));
			}
		}

		[Fact]
		public void Lautstaerke_und_Taktregler_folgen_ihren_Tabellen()
		{
			using (var F = Starten())
			using (var D = new ABLAUF_DIALOG(F.CLSGlobals, F.BGlobals))
			{
				D.Sounds_Init(true, false);
				// The private slider is read by reflection so that setting Value runs its change
				// handler.
				var Regler = (TrackBar)typeof(ABLAUF_DIALOG).GetField("Lautstaerke_TrackBar",
					BindingFlags.NonPublic | BindingFlags.Instance).GetValue(D);
				var T = F.CLSGlobals.LAUTSTAERKE_TABELLE;
				// Focus number 2 selects sound 2, stored at index 1 of ClSoundsLautstaerke and
				// Sounds.
				F.CLSGlobals.ClSoundsFocusNr = 2;

				// Ten slider units make one table step, so -35 means step 3.5 and yields T[3] plus
				// half the distance to T[4].
				Regler.Value = -35;                     // halb von Stufe 3 nach Stufe 4
				Assert.Equal(T[3] + (T[4] - T[3]) / 2, F.CLSGlobals.ClSoundsLautstaerke[1]);
				Assert.Equal(F.CLSGlobals.ClSoundsLautstaerke[1], F.CLSGlobals.DSound.Sounds[1].Volume);

				Regler.Value = -99;                     // neun Zehntel von Stufe 9 nach Stufe 10
				Assert.Equal(T[9] + 9 * (T[10] - T[9]) / 10, F.CLSGlobals.DSound.Sounds[1].Volume);

				// ein Takt ab dem letzten Tabelleneintrag steht am Ende des Taktreglers
				F.CLSGlobals.ClKlangtakt = F.CLSGlobals.TAKTVAR_TABELLE[10];
				D.Klang_Init(true, false);
				var Takt = (TrackBar)typeof(ABLAUF_DIALOG).GetField("Klangtakt_TrackBar",
					BindingFlags.NonPublic | BindingFlags.Instance).GetValue(D);
				// A tempo equal to TAKTVAR_TABELLE[10] sets the tempo slider to its end value 999.
				Assert.Equal(999, Takt.Value);
			}
		}
	}
}
