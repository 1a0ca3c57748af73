/*
 * Drives the theater window and its dialogs from xUnit tests. Each test starts a fresh
 * ALMEZO_THEATER, takes its first MDI child and reaches the dialogs through that child's menu
 * items. Input is typed into controls by name, and the protected Leave, LostFocus and Click
 * handlers are raised through reflection so the dialogs commit the values as they would for a
 * user. Waits pump the message loop so timers and worker results can arrive. Every test closes the
 * theater in finally, so a failed assertion does not leave forms open for the next test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CLS;
using Microsoft.DirectX;
using TheaterPrj;
using Xunit;
using zenraTra;

namespace CLifeS.Tests
{
	/// <summary>
	/// Die Dialoge im Theaterstart: das Theater öffnet beim Laden ein COLORLIFESOUND-Fenster als
	/// MDI-Kind, die Dialoge entstehen über dessen Menü.
	/// </summary>
	public class Theater
	{
		// Programmordner: Daten und Handbücher kopiert der Build hierher.
		static readonly string Ordner = Programm.Ordner;

		/// <summary>
		/// Deletes Init_Daten so no saved window settings are loaded and every test sees the
		/// defaults. Show runs OnLoad, which creates the child, and DoEvents lets that finish
		/// before MdiChildren[0] is read.
		/// </summary>
		static ALMEZO_THEATER Theaterstart(out COLORLIFESOUND K)
		{
			// ohne Init-Datei früherer Fenster, also mit den Vorgaben
			if (Directory.Exists(Path.Combine(Ordner, "Init_Daten")))
				Directory.Delete(Path.Combine(Ordner, "Init_Daten"), true);
			var T = new ALMEZO_THEATER();
			T.Show();
			Application.DoEvents();
			K = (COLORLIFESOUND)T.MdiChildren[0];
			// Sets Pause on the child before any test step runs.
			K.BGlobals.Pause = true;
			return T;
		}

		/// <summary>
		/// Dispose follows Close so the form's handles are released even if a Closing handler keeps
		/// the form open.
		/// </summary>
		static void Schliessen(Form T)
		{
			T.Close();
			T.Dispose();
		}

		/// <summary>
		/// Menu item 3 of the child opens the run dialog, and the theater's globals keep the
		/// reference to it, which is what is returned.
		/// </summary>
		static ABLAUF_DIALOG Ablaufdialog(ALMEZO_THEATER T, COLORLIFESOUND K)
		{
			K.CLSGlobals.ProgrammMenueItems[3].PerformClick();
			Application.DoEvents();
			return T.TheaterGlobals.CLS_Ablauf_Dialog;
		}

		/// <summary>
		/// Searches all nested controls and takes the first match. A missing name throws
		/// IndexOutOfRangeException, and a control of the wrong type throws InvalidCastException.
		/// </summary>
		static C Kontrolle<C>(Form F, string Name) where C : Control
		{
			return (C)F.Controls.Find(Name, true)[0];
		}

		// Eingabe abschließen: die Dialoge übernehmen Texte bei Leave oder LostFocus.
		static void Verlassen(Control C)
		{
			// The tests never move focus, so both protected handlers are invoked directly with
			// empty event args. Without this the typed text would sit in the control and never
			// reach the globals.
			foreach (string Ereignis in new[] { "OnLeave", "OnLostFocus" })
				typeof(Control).GetMethod(Ereignis, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(C, new object[] { EventArgs.Empty });
		}

		/// <summary>
		/// Setting Text alone is not enough; the value is only taken over once Verlassen raises the
		/// leave events.
		/// </summary>
		static void Eingeben(Form F, string Name, string Text)
		{
			var C = Kontrolle<Control>(F, Name);
			C.Text = Text;
			Verlassen(C);
		}

		// Klick wie mit der Maus, auch für CheckBoxen (schaltet Checked um).
		static void Klicken(Form F, string Name)
		{
			// Goes through OnClick instead of PerformClick, which works on any control, including
			// check boxes.
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Kontrolle<Control>(F, Name), new object[] { EventArgs.Empty });
		}

		/// <summary>
		/// Polls for up to 3000 ms, pumping messages every 10 ms, then evaluates the condition once
		/// more inside Assert.True so that a timeout fails the test.
		/// </summary>
		static void Warten(Func<bool> Bedingung)
		{
			var Uhr = Stopwatch.StartNew();
			while (!Bedingung() && Uhr.ElapsedMilliseconds < 3000)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
			Assert.True(Bedingung());
		}

		[Fact]
		public void Theaterstart_rechnet_mit_dem_Arbeitsthread_was_F5_und_Mausklicks_gestalten()
		{
			// Repeats the start-up of Theaterstart but leaves Pause unset, because this test needs
			// the worker thread to compute generations.
			if (Directory.Exists(Path.Combine(Ordner, "Init_Daten")))
				Directory.Delete(Path.Combine(Ordner, "Init_Daten"), true);
			var T = new ALMEZO_THEATER();
			T.Show();                                   // wie Theater.exe: OnLoad öffnet das Kind
			Application.DoEvents();
			var K = (COLORLIFESOUND)T.MdiChildren[0];
			var G = K.CLSGlobals;
			try
			{
				// F5; ohne Zellen beginnt der Arbeitsthread die Gestaltung gleich wieder
				G.ProgrammMenueItems[2].PerformClick();
				// Waits until the worker reports the generation-zero state and is back in Aktion 4
				// before any cell is clicked.
				Warten(() => G.GenNull && G.Aktion == 4 && !G.HzGenNull);
				var Klick = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
				for (int x = 5; x <= 7; x++)                // Blinker
				{
					// Each point lies one pixel inside cell (x, 5), for example x = 6 with ZPGr =
					// 10 gives (61, 51). The test waits for LMTaste to clear before the next click
					// so that every press counts as its own click.
					Klick.Invoke(K.BGlobals.FormPanel, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x * G.ZPGr + 1, 5 * G.ZPGr + 1, 0) });
					Warten(() => !G.LMTaste);
				}
				// Three left clicks must yield exactly three cells; the right click at (0, 0) then
				// lets the run continue, and the test expects three cells after at least three
				// generations.
				Warten(() => G.ZellenAnz == 3);
				Klick.Invoke(K.BGlobals.FormPanel, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0) });
				Warten(() => G.Generation >= 3);
				Assert.Equal(3, G.ZellenAnz);
			}
			finally
			{
				Schliessen(T);
			}
		}

		[Fact]
		public void Ablaufdialog_oeffnet_mit_sechs_gefuellten_Seiten_Generationen_je_Sekunde_und_Pause()
		{
			var T = Theaterstart(out var K);
			try
			{
				var D = Ablaufdialog(T, K);
				Assert.Same(K, D.Owner);
				Assert.Same(D, K.Ablauf_Dialog);
				var Seiten = Kontrolle<TabControl>(D, "tabControl1").TabPages;
				var Texte = new ABLAUF_DIALOG_TEXTE();
				// Tab captions come from the German column of the dialog text table, with the
				// table index starting at 1 for the first page.
				for (int i = 0; i < 6; i++)
					Assert.Equal(Texte.Dialogtexte[MO.dtDEU, i + 1], Seiten[i].Text);
				Assert.Equal(25, D.Rechenregel_ComboBox.Items.Count);
				Assert.Equal("30", Kontrolle<TextBox>(D, "Gest_Wechsel_TextBox").Text);
				Assert.Equal("50", Kontrolle<TextBox>(D, "Farbtiefe_Suchen_TextBox").Text);
				Assert.True(Kontrolle<RadioButton>(D, "von_oben_RadioButton").Checked);
				Assert.True(Kontrolle<CheckBox>(D, "Sound_1_CheckBox").Checked);

				// der 10-Hz-Zeitgeber des Besitzers zeigt Generationen je Sekunde und Palettenanteil
				K.CLSGlobals.Generation += 7;
				// Raising Generation by 7 makes the owner's timer show 7 in the label; the percent
				// sign confirms the palette share label is filled as well.
				Warten(() => D.AufrufeLabel.Text == "7");
				Assert.EndsWith("%", D.Farbtiefe_Suchen_Label.Text);

				// Pause/Start außerhalb der Bearbeitung (Aktion 4 klickt zweimal)
				K.CLSGlobals.Aktion = 1;
				// With Aktion set to 1, a single click clears Pause. Pause is then set again so
				// the child stays still for the rest of the test.
				Kontrolle<Button>(D, "PauseButton").PerformClick();
				Assert.False(K.BGlobals.Pause);
				K.BGlobals.Pause = true;
			}
			finally
			{
				Schliessen(T);
			}
		}

		[Fact]
		public void Generationen_Regelwahl_Eingaben_und_Regeldateien_aendern_die_Simulation()
		{
			var T = Theaterstart(out var K);
			try
			{
				K.BGlobals.TESTVERSION = false;     // Regeln tippen und Dateien nur in der Vollversion
				var G = K.CLSGlobals;
				var D = Ablaufdialog(T, K);

				// Regeldatei laden wie RR_Datei: RRLesen, dann die Seite neu füllen
				K.CLSProcs.RRLesen(new StringBuilder(Path.Combine(Ordner, "Rechnen", "Start.rr")), G.RRIndex, G.RRAdr, ref G.RRLeben, ref G.RRNeue);
				// Refills the dialog page after RRLesen so that the combo box lists the rules from
				// the file before an index is chosen.
				D.Generationen_Init(true, false);
				D.Rechenregel_ComboBox.SelectedIndex = 1;   // Leben2,3 Neue3,6;HighLife
				Assert.Equal(1, G.RRIndex);
				// Selecting index 1 sets the birth mask from "Neue3,6", so bits 3 and 6 give 8 +
				// 64 = 72.
				Assert.Equal((1 << 3) | (1 << 6), G.RRNeue);

				Eingeben(D, "Rechenregel_ComboBox", "Leben1,2 Neue3");
				Assert.Equal((1 << 1) | (1 << 2), G.RRLeben);
				Assert.Equal("Leben1,2 Neue3", G.RRAdr[1].ToString());
				Eingeben(D, "RRNeue_TextBox", "abc");
				// After the text "abc" the test expects bits 1, 2 and 3 in RRNeue, that is 2 + 4 +
				// 8 = 14.
				Assert.Equal((1 << 1) | (1 << 2) | (1 << 3), G.RRNeue);
				Eingeben(D, "RRKommentar_TextBox", "Versuch");
				Assert.EndsWith(";Versuch", G.RRAdr[1].ToString());
				Eingeben(D, "Schrittweite_TextBox", "5");
				Eingeben(D, "Mindestzeit_TextBox", "20");
				Assert.Equal(5, G.Schrittweite);
				Assert.Equal(20, G.Mindestzeit);

				// gefundene Regel speichern (Rechnen/Gefunden/Gefunden_<Programmnummer>.RR)
				bool Fehler = true;
				// The output folder is removed first so that the file read afterwards can only
				// have come from this RRSpeichern call.
				string Gefunden = Path.Combine(Ordner, "Rechnen", "Gefunden");
				if (Directory.Exists(Gefunden))
					Directory.Delete(Gefunden, true);
				K.CLSProcs.RRSpeichern(G.RRIndex, G.RRAdr, ref Fehler);
				Assert.False(Fehler);
				// The saved file must hold a line RR1= followed by the current rule text, and the
				// file name carries the program number.
				Assert.Contains("RR1=" + G.RRAdr[1], File.ReadAllText(Path.Combine(Gefunden, "Gefunden_" + K.BGlobals.ProgrammNr + ".RR")));
				Directory.Delete(Gefunden, true);
			}
			finally
			{
				Schliessen(T);
			}
		}

		[Fact]
		public void Gestalten_Einstellungen_und_Gen_Datei_speichern_und_laden()
		{
			var T = Theaterstart(out var K);
			string Datei = Path.Combine(Path.GetTempPath(), "Theater_Gestalten.Gen");
			try
			{
				K.BGlobals.TESTVERSION = false;     // Gestalten nur in der Vollversion
				var G = K.CLSGlobals;
				var D = Ablaufdialog(T, K);
				// OnClick toggles Checked, and the dialog's handler then sets Gestalten.
				Klicken(D, "Gest_aktivieren_CheckBox");
				Assert.True(G.Gestalten);
				Eingeben(D, "Gest_Wechsel_TextBox", "40");
				Eingeben(D, "Gest_Leben_TextBox", "3");
				Assert.Equal(40, G.Gen_Wechsel);
				Assert.Equal(3, G.Schrw_Leben);

				File.WriteAllText(Datei, "");
				bool Fehler = true;
				// The file is created empty first; the call with the rule text writes the settings
				// into it. After Gen_Wechsel and Schrw_Leben are overwritten, the call with the
				// second flag set reads them back, and the text box shows the restored value.
				K.CLSProcs.Gen_Datei(false, false, new StringBuilder(Datei), new StringBuilder(G.RRAdr[G.RRIndex].ToString()), ref Fehler);
				Assert.False(Fehler);
				G.Gen_Wechsel = 5;
				G.Schrw_Leben = 1;
				K.CLSProcs.Gen_Datei(false, true, new StringBuilder(Datei), new StringBuilder(), ref Fehler);
				Assert.False(Fehler);
				Assert.Equal(40, G.Gen_Wechsel);
				Assert.Equal(3, G.Schrw_Leben);
				Assert.Equal("40", Kontrolle<TextBox>(D, "Gest_Wechsel_TextBox").Text);
			}
			finally
			{
				Schliessen(T);
				File.Delete(Datei);
			}
		}

		[Fact]
		public void Suchen_Klang_und_Sounds_wirken_und_Klg_Abschnitt_ueber_die_INI_Hilfen()
		{
			var T = Theaterstart(out var K);
			string Datei = Path.Combine(Path.GetTempPath(), "Theater_Klang.Klg");
			try
			{
				var G = K.CLSGlobals;
				var D = Ablaufdialog(T, K);
				Eingeben(D, "Farbtiefe_Suchen_TextBox", "70");
				// Writes 70 and ticks the manual generation-zero box, and both take effect on the
				// globals.
				Klicken(D, "Gen0_manuell_CheckBox");
				Assert.Equal(70, G.Suchen_Farbtiefe);
				Assert.True(G.Suchen_Gen_0_veraendern);

				Kontrolle<RadioButton>(D, "von_links_RadioButton").PerformClick();
				Kontrolle<RadioButton>(D, "LFP_Mitte_RadioButton").PerformClick();
				Eingeben(D, "Raumgroesse_TextBox", "5");
				// The left-hand radio button, the middle empty-field radio button and room size 5
				// map to ClKlangmodus 2, ClLeerfeldpos 2 and ClKlangtiefe 5.
				Assert.Equal(2, G.ClKlangmodus);
				Assert.Equal(2, G.ClLeerfeldpos);
				Assert.Equal(5, G.ClKlangtiefe);

				Klicken(D, "Sound_2_CheckBox");
				// Ticking sound 2 while sound 1 is already ticked gives ClSounds 3.
				Assert.Equal(3, G.ClSounds);

				// Klangdatei schreibt und liest den Abschnitt [Klang] mit diesen Hilfen
				File.WriteAllText(Datei, "");
				var Hilfe = BindingFlags.NonPublic | BindingFlags.Instance;
				// The private INI helpers are reached through reflection. GetPPInt's third
				// argument is the default returned when the key is absent.
				typeof(CLIFES_PROCS).GetMethod("WritePPString", Hilfe).Invoke(K.CLSProcs,
					new object[] { "Klang", "Modus", new StringBuilder(G.ClKlangmodus.ToString()), Datei });
				Assert.Equal(2, typeof(CLIFES_PROCS).GetMethod("GetPPInt", Hilfe).Invoke(K.CLSProcs, new object[] { "Klang", "Modus", 1, Datei }));
				// ein Schlüssel, dessen Name in einem früheren steckt, hat seine eigene Zeile
				foreach (var (Name, Wert) in new[] { ("VOL10", "-500"), ("VOL1", "-300") })
					typeof(CLIFES_PROCS).GetMethod("WritePPString", Hilfe).Invoke(K.CLSProcs, new object[] { "Klang", Name, new StringBuilder(Wert), Datei });
				// VOL10 is written first and VOL1 second. Reading VOL1 must give -300, so the
				// lookup must not stop at the VOL10 line, whose name starts with VOL1.
				Assert.Equal(-300, typeof(CLIFES_PROCS).GetMethod("GetPPInt", Hilfe).Invoke(K.CLSProcs, new object[] { "Klang", "VOL1", 0, Datei }));
				Assert.Equal(-500, typeof(CLIFES_PROCS).GetMethod("GetPPInt", Hilfe).Invoke(K.CLSProcs, new object[] { "Klang", "VOL10", 0, Datei }));
			}
			finally
			{
				Schliessen(T);
				File.Delete(Datei);
			}
		}

		[Fact]
		public void Abbrechen_stellt_zurueck_OK_behaelt_und_Schliessen_des_Besitzers_gibt_den_Dialog_weiter()
		{
			var T = Theaterstart(out var K);
			try
			{
				var G = K.CLSGlobals;
				var D = Ablaufdialog(T, K);
				Assert.True(G.Ablaufdialog_Init);
				// Cancel must restore the default step width of 1 and drop the dialog from both
				// the theater and the child.
				Eingeben(D, "Schrittweite_TextBox", "9");
				Kontrolle<Button>(D, "Abbrechen").PerformClick();
				Application.DoEvents();
				Assert.Equal(1, G.Schrittweite);
				Assert.Null(T.TheaterGlobals.CLS_Ablauf_Dialog);
				Assert.Null(K.Ablauf_Dialog);

				D = Ablaufdialog(T, K);
				Eingeben(D, "Schrittweite_TextBox", "9");
				Kontrolle<Button>(D, "OK").PerformClick();
				Application.DoEvents();
				Assert.Equal(9, G.Schrittweite);
				Assert.False(G.Ablaufdialog_Init);
				Assert.Null(T.TheaterGlobals.CLS_Ablauf_Dialog);

				// The second child keeps the theater open once K is closed, so the dialog must
				// move to K2 and write its input into K2's globals.
				var K2 = new COLORLIFESOUND { MdiParent = T };
				K2.Show();
				K2.BGlobals.Pause = true;
				D = Ablaufdialog(T, K);
				K.Close();
				Application.DoEvents();
				Assert.Same(K2, D.Owner);
				Assert.Same(D, T.TheaterGlobals.CLS_Ablauf_Dialog);
				Eingeben(D, "Schrittweite_TextBox", "4");
				Assert.Equal(4, K2.CLSGlobals.Schrittweite);
				K2.Close();
				Application.DoEvents();
				// Once the last child is closed, no owner is left and the theater releases the
				// dialog.
				Assert.Null(T.TheaterGlobals.CLS_Ablauf_Dialog);
			}
			finally
			{
				Schliessen(T);
			}
		}

		[Fact]
		public void Darstellungsdialog_zeigt_Palettentitel_und_Klangpositionen_geht_weiter_und_wird_mit_und_ohne_Theater_losgelassen()
		{
			var T = Theaterstart(out var K);
			try
			{
				// Menu item 4 opens the display dialog, which must show the palette title appended
				// here.
				K.CLSGlobals.Pal_Dateititel.Append("/Paletten_Grafikliste/Regenbogen.pal");
				K.CLSGlobals.ProgrammMenueItems[4].PerformClick();
				Application.DoEvents();
				var D = T.TheaterGlobals.CLS_Darstellung_Dialog;
				Assert.Same(K, D.Owner);
				Assert.Equal("/Paletten_Grafikliste/Regenbogen.pal", D.Palette_Label.Text);

				K.CLifeS.SoundPos = new Vector3(1, 2, 3);
				K.CLifeS.ZuhoererPos = new Vector3(4, 5, 6);
				// Neue_Positionen signals that new positions are ready. The test waits for the
				// last label, Z, and then checks X.
				K.CLifeS.Neue_Positionen = true;
				Warten(() => D.Zuhörer_Z_Label.Text == "6");
				Assert.Equal("1", D.Sounds_X_Label.Text);

				// schließt der Besitzer, geht der Dialog an das andere Fenster im Theater
				var K2 = new COLORLIFESOUND { MdiParent = T };
				// Closing K hands the display dialog to K2, which the dialog reaches through the
				// theater.
				K2.Show();
				K.Close();
				Application.DoEvents();
				Assert.Same(K2, D.Owner);
				Assert.Same(D, K2.Darstellung_Dialog);

				Kontrolle<Button>(D, "OK").PerformClick();
				Application.DoEvents();
				Assert.Null(T.TheaterGlobals.CLS_Darstellung_Dialog);
				Assert.Null(K2.Darstellung_Dialog);
			}
			finally
			{
				Schliessen(T);
			}
			// ohne Theater lässt das eigene Fenster den Dialog los
			using (var P = new Programm())
			{
				// Without a theater the program's own form owns the dialog. OK must clear its
				// reference and leave the error log empty.
				P.G.ProgrammMenueItems[4].PerformClick();
				Application.DoEvents();
				Kontrolle<Button>(P.F.Darstellung_Dialog, "OK").PerformClick();
				Application.DoEvents();
				Assert.Null(P.F.Darstellung_Dialog);
				Assert.Equal("", P.Fehlerprotokoll());
			}
		}

		[Fact]
		public void Hilfe_und_Liesmich_oeffnen_das_Handbuch_am_Thema()
		{
			var T = Theaterstart(out var K);
			string Betrachter = Path.Combine(Path.GetTempPath(), "Theater_Hilfebetrachter.sh");
			string Aufruf = Betrachter + ".txt";
			try
			{
				// Mono startet MONO_HELP_VIEWER mit "Datei::/Thema"; dieser Betrachter schreibt es auf.
				File.WriteAllText(Betrachter, "#!/bin/sh\necho \"$1\" > '" + Aufruf + "'\n");
				// The script must be executable before Mono can launch it as the viewer.
				Process.Start("chmod", "+x " + Betrachter).WaitForExit();
				Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", Betrachter);

				K.BGlobals.HilfeMenueItems[(int)BASE_MENUENUM.LIESMICH_TXT].PerformClick();
				Warten(() => File.Exists(Aufruf) && File.ReadAllText(Aufruf).Length > 0);
				// The readme item opens the manual at its topic page; the help item opens the
				// manual file alone.
				Assert.Equal("CLifeS_7_0_Deutsch.chm::/html/clif7011.htm", File.ReadAllText(Aufruf).Trim());
				File.Delete(Aufruf);
				K.BGlobals.HilfeMenueItems[(int)BASE_MENUENUM.HILFE].PerformClick();     // Inhaltsverzeichnis
				Warten(() => File.Exists(Aufruf) && File.ReadAllText(Aufruf).Length > 0);
				Assert.Equal("CLifeS_7_0_Deutsch.chm", File.ReadAllText(Aufruf).Trim());

				// das Handbuch liegt neben dem Programm und enthält die Seite
				string Handbuch = Encoding.ASCII.GetString(File.ReadAllBytes(Path.Combine(Ordner, "CLifeS_7_0_Deutsch.chm")));
				// Reading the bytes as ASCII is enough to find the page path stored inside the
				// compiled manual.
				Assert.Contains("/html/clif7011.htm", Handbuch);
			}
			finally
			{
				// Resets the environment variable so later tests do not start this script.
				Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
				Schliessen(T);
				File.Delete(Betrachter);
				File.Delete(Aufruf);
			}
		}
	}
}
