/*
 * Builds the cell-life view's shared state at start-up: a status bar, shaded colour palettes,
 * palettes read from the program folder and the sound theme. It also decides at start which rule
 * file to load. Aufbauen sets the start-up order. The status bar comes first, so StatusBarText
 * already finds it in CLSGlobals.CLifeS_StBar. Init_Schattierungen then fills the built-in
 * palettes through Schattierungen, and Paletten_Array_Init reads the folder palettes through
 * GetPPInt. Most state lives in the two globals objects handed to the constructor. StatusBarText
 * and StatusBarText_Init may be called from any thread and re-queue themselves on the UI thread.
 */
using System;
using System.Drawing;
using System.IO;
using System.Media;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace CLS
{
	[CLSCompliant(true)]
	public partial class CLIFES_PROCS
	{
		/// <summary>
		/// Taken from BGlobals in the constructor; supplies the thread synchronisation around the
		/// status bar rebuild, the window size and the exception logging.
		/// </summary>
		private readonly zenraTra.BASISPROJEKT BPrj;
		private readonly zenraTra.BASIS_GLOBALS BGlobals;
		private readonly CLIFES_GLOBALS CLSGlobals;
		/// <summary>
		/// Text of the last file GetPPString read. A call with a null file name searches this
		/// buffer again instead of rereading, which lets Paletten_Array_Init open each palette file
		/// only once.
		/// </summary>
		private string Datei_Buffer = string.Empty;
		/// <summary>
		/// Last scroll ranges and thumb position Rollbalkenverw applied; it compares against them
		/// and only touches a scroll bar whose values changed, unless told to refresh.
		/// </summary>
		private Point VertRbGrAlt;
		private Point HorzRbGrAlt;
		private Point AbgriffPosAlt;
		/// <summary>
		/// Number of spaces directly before the first ';' of the last rule given to
		/// RRNum_zu_RRAlpha; RRAlpha_zu_RRNum puts the same number back before the ';' so a round
		/// trip keeps the rule text's layout.
		/// </summary>
		private int RRNum_Kommentar_Leerzeichen;
		/// <summary>
		/// Only stores references; nothing is built until Aufbauen runs.
		/// </summary>
		public CLIFES_PROCS(zenraTra.BASIS_GLOBALS BasisGlobals, CLIFES_GLOBALS CLifeSGlobals)
		{
			//Referenz aus CLIFESGlobals
			BGlobals = BasisGlobals;
			// Read from BGlobals, so BGlobals.BPrj must already be set when this object is
			// created.
			BPrj = BGlobals.BPrj;
			CLSGlobals = CLifeSGlobals;
		}
		/// <summary>
		/// The status bar is built before anything else so that later status updates have a control
		/// to write to.
		/// </summary>
		public void Aufbauen()
		{
			//Initialisierung
			//StatusBar erzeugen
			ErzeugeCLifeSStatusBar(ref CLSGlobals.CLifeS_StBar);
			//Schattierungen von 4 untersch. Paletten berechnen
			Init_Schattierungen(CLSGlobals.ZPalHgrweiss, CLSGlobals.ZPalHgrgruen, CLSGlobals.ZPalHgrhellgrau, CLSGlobals.ZPalHgrschwarz,
			                    CLSGlobals.ZSPal1, CLSGlobals.ZSPal2, CLSGlobals.ZSPal3, CLSGlobals.ZSPal4);

			//Paletten_Grafikliste.pal einlesen in CLSGlobals.ZPal_Palettenordner[6][259]
			Paletten_Array_Init();

			//DirectSound-Objekt mit Klangdaten vorbereiten
			//Klänge mit erstem Klangthema in den Wave-Buffer laden.
			if (CLSGlobals.DSound == null || CLSGlobals.DSound.DirectSoundOK == false) {
				// No DirectSound object or it failed to start: warn with a sound and a message and
				// skip loading the sound theme.
				SystemSounds.Exclamation.Play();
				MessageBox.Show(CLIFES_TEXTE.MessageBoxTexte2[BGlobals.User_Language - 1, 5], CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 0],
				                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			} else {
				Rectangle new_FensterGr = new Rectangle (0, 0, 1000, 1000);
				Point new_MatrAusg = new Point (0, 128);
				// Loads the sound theme named by ClKlangthema with a fixed area and point rather
				// than the current window size.
				CLSGlobals.DSound.CLSKlangthema (new_FensterGr, new_MatrAusg, CLSGlobals.ClKlangthema, true);
			}
			// If sound output was off, DS_Art is reset to 0; either way ClKlangausgabe is switched
			// off after start-up.
			if (CLSGlobals.ColorLIFESound.CLifeS.ClKlangausgabe == false) {
				CLSGlobals.DS_Art = 0;
			}
			CLSGlobals.ColorLIFESound.CLifeS.ClKlangausgabe = false;

		} //Ende von public void Aufbauen()

		/// <summary>
		/// getrennte Schattierungen für jede Grundfarbe (wird dann von Fraktalen benutzt)
		/// und eine gemeinsame Schattierung für alle farbigen Paletten (wird nicht von Fraktalen benutzt)
		/// </summary>
		/// <param name="ZPalHgrweiss"></param>
		/// <param name="ZPalHgrgruen"></param>
		/// <param name="ZPalHgrhellgrau"></param>
		/// <param name="ZPalHgrschwarz"></param>
		/// <param name="ZSPal1"></param>
		/// <param name="ZSPal2"></param>
		/// <param name="ZSPal3"></param>
		/// <param name="ZSPal4"></param>
		private void Init_Schattierungen(Color[] ZPalHgrweiss, Color[] ZPalHgrgruen, Color[] ZPalHgrhellgrau, Color[] ZPalHgrschwarz,
			Color[] ZSPal1, Color[] ZSPal2, Color[] ZSPal3, Color[] ZSPal4)
		{
			// Each background palette gets 16 blocks, every block being a kept seed colour
			// followed by 15 shades that step each channel by 4.
			Schattierungen(ZPalHgrweiss, false, -4, -4, -4);
			Schattierungen(ZPalHgrgruen, false, -4, -4, -4);
			Schattierungen(ZPalHgrhellgrau, false, -4, -4, -4);
			Schattierungen(ZPalHgrschwarz, false, -4, -4, -4);

			// ZSPal1 to ZSPal3 get one continuous gradient grown from the single colour at index
			// 3, each with its own step per channel; ZSPal4 is shaded block by block like the
			// background palettes.
			Schattierungen(ZSPal1, true, 3, 7, 3);
			Schattierungen(ZSPal2, true, 4, 4, -4);
			Schattierungen(ZSPal3, true, -2, -4, -6);
			Schattierungen(ZSPal4, false, -8, -2, 6);
		}

		/// <summary>
		/// Writes entries 4 to 258, so ZellenPal needs at least 259 entries. With eine_Grundfarbe
		/// false, entries 3, 19, 35 up to 243 are seeds left as they are, and the 15 entries after
		/// each seed are derived from it one after another. With eine_Grundfarbe true, only entry 3
		/// is a seed, and entries 4 to 258 form one run, each colour derived from the one before.
		/// </summary>
		public void Schattierungen(Color[] ZellenPal, bool eine_Grundfarbe, int Farbschrw_rot, int Farbschrw_gruen, int Farbschrw_blau)
		{
			int i, j;
			// The direction flags belong to the whole palette and are not reset per block, so a
			// channel that bounced in one block keeps moving the same way from the next seed.
			bool rot_negativ = false;
			bool blau_negativ = false;
			bool gruen_negativ = false;
			
			// i is the index last written; the inner loop increments it before each write.
			if (eine_Grundfarbe == false) {
				i = 2;
			} else {
				i = 3;
			}
			Color tempColor = ZellenPal[3];
			
			do {
				// j counts positions inside a 16-entry block; it starts at 1 on the first pass of
				// a single-colour run because index 3 already holds the seed.
				if (eine_Grundfarbe == true && i == 3) {
					j = 1;
				} else {
					j = 0;
				}
				// Block mode steps over the next seed and restarts from it. Trace: i=2 takes seed
				// 3 and writes 4 to 18; the next pass takes seed 19 and writes 20 to 34, and so on
				// up to seed 243 and entries 244 to 258.
				if (eine_Grundfarbe == false) {
					//Gesammtfarben beginnen alle bei 256, eigene bei 0
					i++;
					j++;
					tempColor = ZellenPal[i];
				}
				do {
					i++;
					j++;
					byte red = tempColor.R;
					byte gruen = tempColor.G;
					byte blau = tempColor.B;
					// Each channel moves by its step while the result stays inside 0..255 and
					// turns round when the next step would leave it. Example: red 2 with step -4
					// would give -2, so the flag turns on and red rises by 4 until adding 4 would
					// pass 255, then falls again.
					if (rot_negativ == false) {
						if (red + Farbschrw_rot > 255 || red + Farbschrw_rot < 0) {
							rot_negativ = true;
						}
					} else {
						if (red - Farbschrw_rot > 255 || red - Farbschrw_rot < 0) {
							rot_negativ = false;
						}
					}
					if (rot_negativ == true) {
						// The step is cast to byte, so a negative step wraps: subtracting
						// (byte)-4, which is 252, from a byte gives the same value as adding 4,
						// e.g. 2 becomes 6.
						red -= (byte)Farbschrw_rot;
					} else {
						red += (byte)Farbschrw_rot;
					}
					if (blau_negativ == false) {
						if (blau + Farbschrw_blau > 255 || blau + Farbschrw_blau < 0) {
							blau_negativ = true;
						}
					} else {
						if (blau - Farbschrw_blau > 255 || blau - Farbschrw_blau < 0) {
							blau_negativ = false;
						}
					}
					if (blau_negativ == true) {
						blau -= (byte)Farbschrw_blau;
					} else {
						blau += (byte)Farbschrw_blau;
					}
					if (gruen_negativ == false) {
						if (gruen + Farbschrw_gruen > 255 || gruen + Farbschrw_gruen < 0) {
							gruen_negativ = true;
						}
					} else {
						if (gruen - Farbschrw_gruen > 255 || gruen - Farbschrw_gruen < 0) {
							gruen_negativ = false;
						}
					}
					if (gruen_negativ == true) {
						gruen -= (byte)Farbschrw_gruen;
					} else {
						gruen += (byte)Farbschrw_gruen;
					}
					// FromArgb with three components always gives full alpha.
					tempColor = Color.FromArgb(red, gruen, blau);
					ZellenPal[i] = tempColor;
					
				} while (j % 16 != 0);
			} while (i < 258);
		}//Ende Public sub Schattierungen

		/// <summary>
		/// Es wird überprüft, ob der Programmordner einen Unterordner mit dem Namen Paletten_Grafikliste enthält.
		/// Alle anderen Unterordner sind nicht relevant.
		/// Init öffnet alle *.pal Dateien aus diesem Unterverzeichnis und trägt sie in das globale Farbfeld ein.
		/// In den diesem Unterordner wird auch von der Programmverwaltung über das Global Objektbewertung eine splash.pal angelegt.
		/// Noch nicht ganz ausgereift und getestet.
		/// </summary>
		private void Paletten_Array_Init()
		{
			try {
				string verzname = CLSGlobals.ProgOrdnerpfad + "\\Paletten_Grafikliste";
				DirectoryInfo dinfo = new DirectoryInfo(verzname);
				int i, j, Index;
				// Without the folder, Palettenanzahl stays 8 and ZPal_Palettenordner keeps
				// whatever it held before.
				int Palettenanzahl = 8;
				// Default GetPPInt returns when a key is missing or not a number; a result equal
				// to it marks the key as absent.
				const int CLif = 1944175970;

				if (dinfo.Exists) {
					FileInfo[] finfo = dinfo.GetFiles("*.pal");
					Palettenanzahl = finfo.GetLength(0);
					// The array is replaced even when the folder holds no .pal file, which leaves
					// it with no palettes.
					CLSGlobals.ZPal_Palettenordner = new Color[Palettenanzahl][];
					for (i = 0; i < Palettenanzahl; i++) {
						CLSGlobals.ZPal_Palettenordner[i] = new Color[259];
					}

					for (Index = 0; Index < Palettenanzahl; Index++) {
						string Dateiname = Path.Combine(verzname, finfo[Index].ToString());
						bool KeyIO = true;
						i = j = 0;

						do {
							int Farbe_int;
							string KeyName;
							// Keys FW0 to FW256 of section "Color LIFE" are read: FW0 goes to
							// entry 0 and FW1 to FW256 go to entries 3 to 258, so entries 1 and 2
							// are never filled from the file.
							KeyName = "FW" + j.ToString();
							Farbe_int = GetPPInt("Color LIFE", KeyName, CLif, Dateiname);
							// Only the first call per file opens it; with a null name the
							// remaining 256 calls search the cached Datei_Buffer.
							Dateiname = null;
							if (Farbe_int == CLif) {
								// A missing key leaves the entry at its default Color value.
								KeyIO = false;
							} else {
								// Stored values have red and blue swapped; the conversion swaps
								// them back and sets alpha to 255, e.g. 0x0000FF becomes
								// 0xFFFF0000, opaque red.
								Farbwert_Format_Umwandlung(ref Farbe_int, false);
								CLSGlobals.ZPal_Palettenordner[Index][i] = Color.FromArgb(Farbe_int);
							}
							if (j == 0) {
								i = 3;
							} else {
								i++;
							}
							j++;
						} while (i < 259);
						// At most one message per file, however many keys were missing.
						if (KeyIO == false) {
							MessageBox.Show(CLIFES_TEXTE.MessageBoxTexte[BGlobals.User_Language - 1, 7], CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 0],
							                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
				}
				// The selected palette list index may reach Palettenanzahl + 8; above that it
				// falls back to 0.
				if (CLSGlobals.PalettenListenIndex > Palettenanzahl + 8) {
					CLSGlobals.PalettenListenIndex = 0;
				}
			} catch (Exception ex) {
				BGlobals.BPrj.Ausnahmeprotokollierung(ex, true);
			}
		}

		/// <summary>
		/// Beim Programmstart wird überprüft, ob die benötigten Dateien zur Verfügung stehen und ggf.
		/// andere zur Minimalkonfiguration ersetzt.
		/// </summary>
		public void Programm_Init_Kontrolle()
		{
			// The try block only decides names and flags; the finally block always loads a rule,
			// so even an exception while checking paths ends with an active rule.
			bool RRDateiVorhanden = false;
			bool StartDateiVorhanden = false;
			bool RRDateiVorgeg = false;

			try {
				#region RegelDatei vorgegeben
				//Wenn vorgegebene RRDatei vorhanden ist und nicht die TesterVersion anliegt
				//dann wird diese geladen, andernfalls wird die DefaultRegel hart verkodet angenommen
				//oben im Programm in EingUmw definiert.
				if (File.Exists(CLSGlobals.RRDateiname.ToString()) && BGlobals.TESTVERSION == false) {
					// In the test version the configured file is never used.
					RRDateiVorhanden = true;
				}
				// Only the file name is kept; a file inside Rechnen\Gefunden keeps that subfolder
				// so it is found again under the program's Rechnen folder, e.g. a path ending
				// Rechnen\Gefunden\Gefunden_3.RR gives the title Gefunden\Gefunden_3.RR.
				string In_Dname = Path.GetFileName(CLSGlobals.RRDateiname.ToString());
				if (CLSGlobals.RRDateiname.ToString().Contains(@"Rechnen\Gefunden")) {
					In_Dname = In_Dname.Insert(0, @"Gefunden\");
				}
				if (!(string.IsNullOrEmpty(In_Dname) || BGlobals.TESTVERSION == true)) {
					CLSGlobals.RRDateititel.Clear();
					CLSGlobals.RRDateititel.Insert(0, In_Dname);
					RRDateiVorgeg = true;
				}
				#endregion
				// The configured path is missing or the test version runs: the path is rebuilt
				// under the program folder, from the remembered title or as Start.rr.
				if (RRDateiVorhanden == false) {
					//RRDateiname neu erzeugen und setzen
					CLSGlobals.RRDateiname.Clear();
					CLSGlobals.RRDateiname.Insert(0, CLSGlobals.ProgOrdnerpfad);
					CLSGlobals.RRDateiname.Append(@"\Rechnen\");
					if (RRDateiVorgeg == false) {
						CLSGlobals.RRDateiname.Append(@"Start.rr");
						CLSGlobals.RRDateititel.Clear();
						CLSGlobals.RRDateititel.Insert(0, "Start.rr");
						if (File.Exists(CLSGlobals.RRDateiname.ToString())) {
							StartDateiVorhanden = true;
						}
					} else {
						// Second chance: the same title inside the program's own Rechnen folder.
						CLSGlobals.RRDateiname.Append(CLSGlobals.RRDateititel.ToString());
						if (File.Exists(CLSGlobals.RRDateiname.ToString()) && BGlobals.TESTVERSION == false) {
							RRDateiVorhanden = true;
						}
					}
				}
			} catch {
			} finally {
				//Dateien aktivieren
				if (RRDateiVorhanden || StartDateiVorhanden) {
					// Loads RR1 to RR25 into RRAdr and makes RRAdr[RRIndex] the active rule.
					RRLesen(CLSGlobals.RRDateiname, CLSGlobals.RRIndex, CLSGlobals.RRAdr, ref CLSGlobals.RRLeben, ref CLSGlobals.RRNeue);
				} else {
					// No file: the first rule already in RRAdr becomes active, the path is cleared
					// and the title shows Start.rr.
					CLSGlobals.RRIndex = 0;
					RREingUmw(ref CLSGlobals.RRLeben, ref CLSGlobals.RRNeue, CLSGlobals.RRAdr[CLSGlobals.RRIndex].ToString());
					CLSGlobals.RRDateiname.Clear();
					CLSGlobals.RRDateititel.Clear();
					CLSGlobals.RRDateititel.Insert(0, "Start.rr");
				}
				// A start rule from the design sequence replaces the rule at RRIndex, but only if
				// it parses; & evaluates all four conditions.
				if ((CLSGlobals.Gestalten == true)
				    & (CLSGlobals.ausRRListe == false)
				    & (CLSGlobals.Gen_0_RR.Length > 0)
				    & (BGlobals.TESTVERSION == false)) {
					if (RREingUmw(ref CLSGlobals.RRLeben, ref CLSGlobals.RRNeue, CLSGlobals.Gen_0_RR.ToString()) == true) {
						CLSGlobals.RRAdr[CLSGlobals.RRIndex].Clear();
						CLSGlobals.RRAdr[CLSGlobals.RRIndex].Insert(0, CLSGlobals.Gen_0_RR.ToString());
					}
				}
				// This also applies when only Start.rr was loaded, because that path leaves
				// RRDateiVorhanden false: design and list mode are then switched off and, outside
				// the test version, the message appears.
				if (RRDateiVorhanden == false) {
					CLSGlobals.ausRRListe = CLSGlobals.Gestalten = false;
					CLSGlobals.Gestaltungsablauf_Dateiname.Clear();
					if (BGlobals.TESTVERSION == false) {
						MessageBox.Show(CLIFES_TEXTE.MessageBoxTexte[BGlobals.User_Language - 1, 10], CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 0],
						                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
			}
		} //Ende von Public Sub Programm_Init_Kontrolle()
		
		/// <summary>
		/// ErzeugeCLifeSStatusBar
		/// </summary>
		public void ErzeugeCLifeSStatusBar(ref StatusBar StBar)
		{
			//schmeisst beim Strecken des Fensters aus irgend einem Grund Generation und anz.  Zellen raus
			try {
				// The finally block releases the synchronisation even if building the bar fails.
				BPrj.ThreadSynchroStart();

				// When called with ref CLSGlobals.CLifeS_StBar, as Aufbauen does, the new bar
				// lands in that field at once, so StatusBarText below already writes to it.
				if (StBar != null) {
					StBar.Dispose();
				}
				// Kept invisible until panels, size and font are set.
				StBar = new StatusBar {
					Visible = false,
					Parent = CLSGlobals.ColorLIFESound,
					Dock = DockStyle.Top,
					SizingGrip = false,
					Cursor = Cursors.Arrow,
					ShowPanels = true
				};
				// Seven panels in the order StatusBarText addresses them: 0 label, 1 generation
				// number, 2 state text, 3 cell count, 4 cell word, 5 and 6 mouse cell X and Y.
				var sbp = new StatusBarPanel {
					BorderStyle = StatusBarPanelBorderStyle.None,
					AutoSize = StatusBarPanelAutoSize.Contents
				}; //Generation (Überschrift)
				StBar.Panels.Add(sbp);
				sbp = new StatusBarPanel {
					BorderStyle = StatusBarPanelBorderStyle.None,
					AutoSize = StatusBarPanelAutoSize.Contents
				}; //Generation (Wert)
				StBar.Panels.Add(sbp);
				sbp = new StatusBarPanel {
					BorderStyle = StatusBarPanelBorderStyle.None,
					AutoSize = StatusBarPanelAutoSize.Contents
				}; //mit (Überschrift)
				StBar.Panels.Add(sbp);
				sbp = new StatusBarPanel {
					BorderStyle = StatusBarPanelBorderStyle.None,
					AutoSize = StatusBarPanelAutoSize.Contents
				}; //Generationsstatus (Wert)
				StBar.Panels.Add(sbp);
				sbp = new StatusBarPanel {
					BorderStyle = StatusBarPanelBorderStyle.None,
					AutoSize = StatusBarPanelAutoSize.Contents
				}; //Zellen (Überschrift)
				StBar.Panels.Add(sbp);
				sbp = new StatusBarPanel {
					BorderStyle = StatusBarPanelBorderStyle.None,
					AutoSize = StatusBarPanelAutoSize.Contents
				}; //Anz. der Zellen (Wert)
				StBar.Panels.Add(sbp);
				sbp = new StatusBarPanel {
					BorderStyle = StatusBarPanelBorderStyle.None,
					AutoSize = StatusBarPanelAutoSize.Contents
				}; //Mausposition (Wert)
				StBar.Panels.Add(sbp);
				// Height is a sixteenth of the shorter window side, kept within 16..36 px: 800x600
				// gives 37, capped to 36; 200x150 gives 9, raised to 16.
				int StBar_Breite = Math.Min(BPrj.Width, BPrj.Height);
				StBar.Height = Math.Max(16, StBar_Breite / 16);
				StBar.Height = Math.Min(36, StBar.Height);
				StBar.Width = BPrj.ClientSize.Width;
				// Font size is 60 % of the bar height; MinStatustextPixel, 35 times that size, is
				// the width below which StatusBarText uses short labels. A 36 px bar gives 21.6
				// and 756 px.
				StBar.Font = new Font("Arial", StBar.Height - 0.4f * StBar.Height, FontStyle.Bold);
				StBar.Visible = true;
				CLSGlobals.MinStatustextPixel = StBar.Font.Size * 35;

				// 65535 sets every panel bit, so all seven panels get text at once.
				StatusBarText(65535, CLSGlobals.Aktion, CLSGlobals.konstant, CLSGlobals.alternierend,
				              CLSGlobals.ausgestorben, CLSGlobals.Generation, CLSGlobals.ZellenAnz, CLSGlobals.MausZellenPos,
				              CLSGlobals.ColorLIFESound.CLifeS.Gestalten_Neu);
			} catch (Exception ex) {
				BPrj.Ausnahmeprotokollierung(ex, true);
			} finally {
				BPrj.ThreadSynchroEnde();
			}
		}

		/// <summary>
		/// StatusBarText
		/// </summary>
		public void StatusBarText(int StBar_Paneltext, int Aktion, bool konstant, bool alternierend,
		                          bool ausgestorben, int Generation, long ZellenAnz, Point MausZellenPos, int Gestalten_Neu)
		{
			try {
				StatusBar objStBar = CLSGlobals.CLifeS_StBar;
				if (objStBar == null)return;
				// From another thread the call is queued on the bar's UI thread with BeginInvoke
				// and returns at once, so the caller does not wait and the text appears later.
				if (objStBar.InvokeRequired) {
					var StatusBarTextAufruf = new StatusBarTextDelegate(StatusBarText);
					objStBar.BeginInvoke(StatusBarTextAufruf, StBar_Paneltext, Aktion, konstant, alternierend, ausgestorben, Generation, ZellenAnz, MausZellenPos, Gestalten_Neu);
					return;
				}
				// StBar_Paneltext is a bit mask of panels to refresh: 1 label, 2 generation, 4
				// state text, 8 cell count, 16 cell word, 32 mouse position; panels not selected
				// keep their text. Mausbewegung passes 32 alone.
				if ((StBar_Paneltext & 1) != 0) {
					if (objStBar.Width > CLSGlobals.MinStatustextPixel) {
						// User_Language 1 to 6 selects German, English, Spanish, Portuguese,
						// Italian or French text; any other value falls back to the German text.
						switch (BGlobals.User_Language) {
							case 1:
							case 2:
								objStBar.Panels[0].Text = " Generation";
								break;
							case 3:
								objStBar.Panels[0].Text = " Generación";
								break;
							case 4:
								objStBar.Panels[0].Text = " Geração";
								break;
							case 5:
								objStBar.Panels[0].Text = " Generazione";
								break;
							case 6:
								objStBar.Panels[0].Text = " Génération";
								break;
							default:
								objStBar.Panels[0].Text = " Generation";
								break;
						}
					} else {
						objStBar.Panels[0].Text = " G.";
					}
				}
				if ((StBar_Paneltext & 2) != 0) {
					objStBar.Panels[1].Text = Generation.ToString();
				}
				if ((StBar_Paneltext & 4) != 0) {
					// Extinction only shows after generation 0; it blanks panels 3 and 4, and bits
					// 8 and 16 below leave them alone while ausgestorben is set.
					if (ausgestorben == true && Generation > 0) {
						switch (BGlobals.User_Language) {
							case 1:
								objStBar.Panels[2].Text = "ausgestorben.";
								break;
							case 2:
								objStBar.Panels[2].Text = "extinct.";
								break;
							case 3:
								objStBar.Panels[2].Text = "extinto.";
								break;
							case 4:
								objStBar.Panels[2].Text = "extinto.";
								break;
							case 5:
								objStBar.Panels[2].Text = "estinto.";
								break;
							case 6:
								objStBar.Panels[2].Text = "disparu.";
								break;
							default:
								objStBar.Panels[2].Text = "ausgestorben.";
								break;
						}
						objStBar.Panels[3].Text = objStBar.Panels[4].Text = "";
					} else {
						// While Aktion is 4, constant and alternating states are not named; only
						// the plain connecting word is shown.
						if (konstant == true && Aktion != 4) {
							switch (BGlobals.User_Language) {
								case 1:
									objStBar.Panels[2].Text = "konstant mit";
									break;
								case 2:
									objStBar.Panels[2].Text = "constant with";
									break;
								case 3:
									objStBar.Panels[2].Text = "constante con";
									break;
								case 4:
									objStBar.Panels[2].Text = "constante com";
									break;
								case 5:
									objStBar.Panels[2].Text = "costante con";
									break;
								case 6:
									objStBar.Panels[2].Text = "constant avec";
									break;
								default:
									objStBar.Panels[2].Text = "konstant mit";
									break;
							}
						} else if (alternierend == true && Aktion != 4) {
							switch (BGlobals.User_Language) {
								case 1:
									objStBar.Panels[2].Text = "alternierend mit";
									break;
								case 2:
									objStBar.Panels[2].Text = "alternating with";
									break;
								case 3:
									objStBar.Panels[2].Text = "alternando con";
									break;
								case 4:
									objStBar.Panels[2].Text = "alternando com";
									break;
								case 5:
									objStBar.Panels[2].Text = "avvicendando con";
									break;
								case 6:
									objStBar.Panels[2].Text = "alterner avec";
									break;
								default:
									objStBar.Panels[2].Text = "alternierend mit";
									break;
							}
						} else {
							switch (BGlobals.User_Language) {
								case 1:
									objStBar.Panels[2].Text = "mit";
									break;
								case 2:
									objStBar.Panels[2].Text = "with";
									break;
								case 3:
									objStBar.Panels[2].Text = "con";
									break;
								case 4:
									objStBar.Panels[2].Text = "com";
									break;
								case 5:
									objStBar.Panels[2].Text = "con";
									break;
								case 6:
									objStBar.Panels[2].Text = "avec";
									break;
								default:
									objStBar.Panels[2].Text = "mit";
									break;
							}
						}
					}
				}
				if ((StBar_Paneltext & 8) != 0 && ausgestorben == false) {
					objStBar.Panels[3].Text = ZellenAnz.ToString();
				}
				if ((StBar_Paneltext & 16) != 0 && ausgestorben == false) {
					// The short cell word needs both a narrow bar and Aktion 4; only German has
					// its own abbreviation.
					if (objStBar.Width < CLSGlobals.MinStatustextPixel && Aktion == 4) {
						if (BGlobals.User_Language == 1) {
							objStBar.Panels[4].Text = "Z.";
						} else {
							objStBar.Panels[4].Text = "c.";
						}
					} else {
						switch (BGlobals.User_Language) {
							case 1:
								objStBar.Panels[4].Text = "Zellen.";
								break;
							case 2:
								objStBar.Panels[4].Text = "cells.";
								break;
							case 3:
								objStBar.Panels[4].Text = "células.";
								break;
							case 4:
								objStBar.Panels[4].Text = "celas.";
								break;
							case 5:
								objStBar.Panels[4].Text = "cellule.";
								break;
							case 6:
								objStBar.Panels[4].Text = "cellules.";
								break;
							default:
								objStBar.Panels[4].Text = "Zellen.";
								break;
						}
					}
				}
				if ((StBar_Paneltext & 32) != 0) {
					// Mouse coordinates appear only with Aktion 4 and bit 32 of Gestalten_Neu
					// clear; otherwise both panels are blanked.
					if (Aktion == 4 && (Gestalten_Neu & 32) == 0) {
						objStBar.Panels[5].Text = "X: " + MausZellenPos.X.ToString();
						objStBar.Panels[6].Text = "Y: " + MausZellenPos.Y.ToString();
					} else {
						objStBar.Panels[5].Text = objStBar.Panels[6].Text = "";
					}
				}
			} catch (Exception ex) {
				BPrj.Ausnahmeprotokollierung(ex, true);
			}
		}

		/// <summary>
		/// StatusBarText_Init
		/// </summary>
		public void StatusBarText_Init()
		{
			// Writes the first item of the base program's status strip, a different control from
			// the bar built above.
			StatusStrip objStBarGlB = BGlobals.StBar;
			if (objStBarGlB == null)return;
			// Same UI-thread hand-off as in StatusBarText.
			if (objStBarGlB.InvokeRequired) {
				var StatusBarTextInitAufruf = new StatusBarTextInitDelegate(StatusBarText_Init);
				objStBarGlB.BeginInvoke(StatusBarTextInitAufruf);
				return;
			}
			var sbp = objStBarGlB.Items[0];
			if (CLSGlobals.Gestalten == true) {
				string GestaltungsablaufSTB = string.Empty;
				if (CLSGlobals.Gestaltungsablauf_Dateiname.Length > 0) {
					GestaltungsablaufSTB = Path.GetFileName(CLSGlobals.Gestaltungsablauf_Dateiname.ToString()) + ": ";
				}
				// RRIndex counts from 0 but the text counts from 1: with design file Ablauf.x and
				// RRIndex 2 it reads "Ablauf.x: 3. " followed by the rule text.
				GestaltungsablaufSTB += (CLSGlobals.RRIndex + 1).ToString() + ". " + CLSGlobals.RRAdr[CLSGlobals.RRIndex];
				sbp.Text = GestaltungsablaufSTB;
				sbp.ToolTipText = CLIFES_TEXTE.MessageBoxTexte[BGlobals.User_Language - 1, 0];
			} else {
				sbp.Text = CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 2];
				sbp.ToolTipText = zenraTra.BASIS_TEXTE.BasisTexte[BGlobals.User_Language - 1, 3];
			}
		}
	} //Ende  class CLIFES_PROCS
} //Ende namespace CLS
