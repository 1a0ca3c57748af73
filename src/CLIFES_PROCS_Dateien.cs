/*
 * Loads and saves the rule, design, sound and palette files, moving values between those files,
 * the shared CLSGlobals fields and the open dialogs of the MDI parent. Each routine first settles
 * the file name from a dialog or the current name, and creates an empty file before a dialog save.
 * It then walks fixed sections and keys through GetPPString, GetPPInt and WritePPString. Loaded
 * values are checked against ranges and replaced by defaults when outside them. After a load, the
 * dialogs are refreshed and flags force new output. Failures end in localized message boxes, and
 * exceptions are logged through BPrj.Ausnahmeprotokollierung.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Text;
using System.Windows.Forms;
using TheaterPrj;

namespace CLS
{
	public partial class CLIFES_PROCS
	{
		/// <summary>
		/// RR_Datei
		/// </summary>
		public void RR_Datei(bool RR_Laden, ref bool RRDateiFehler)
		{
			//RRDateiFehler = false indiziert keinen Fehler
			try {
				// The flag is reset here. It becomes true only on a cancelled dialog or a failed
				// write, and a cancel returns before any name or title changes.
				RRDateiFehler = false;
				// With no previous name, the program folder path is the starting point, so both
				// dialogs open relative to it.
				if (CLSGlobals.RRDateiname.Length == 0) {
					CLSGlobals.RRDateiname.Insert(0, CLSGlobals.ProgOrdnerpfad);
				}
				if (RR_Laden) {
					var RRdialog = new OpenFileDialog {
						FileName = Path.GetFileNameWithoutExtension(CLSGlobals.RRDateititel.ToString()),
						InitialDirectory = Path.GetDirectoryName(CLSGlobals.RRDateiname.ToString()),
						Filter = "Rechenregeln (*.RR)|*.RR"
					};

					if (RRdialog.ShowDialog() != DialogResult.OK) {
						RRDateiFehler = true;
						return;
					}
					CLSGlobals.RRDateiname.Clear();
					CLSGlobals.RRDateiname.Insert(0, RRdialog.FileName);
				} else {
					// RR speichern
					var saveFileDialog = new SaveFileDialog {
						InitialDirectory = Path.GetDirectoryName(CLSGlobals.RRDateiname.ToString()),
						FileName =  Path.GetFileNameWithoutExtension(CLSGlobals.RRDateititel.ToString()),
						AddExtension = true,
						Filter = "Rechenregeln (*.RR)|*.RR"
					};
					if (saveFileDialog.ShowDialog() != DialogResult.OK) {
						RRDateiFehler = true;
						return;
					}
					CLSGlobals.RRDateiname.Clear();
					CLSGlobals.RRDateiname.Insert(0, saveFileDialog.FileName);
					// File.Create overwrites an existing file, so every save starts from an empty
					// file. Keys from an older save, for example RR20..RR25, do not survive when
					// fewer valid rules are written now.
					File.Create(saveFileDialog.FileName).Close();
				}
				// The title and the dialog label change as soon as a file is chosen, before
				// anything is read or written.
				CLSGlobals.RRDateititel.Clear();
				CLSGlobals.RRDateititel.Insert(0, Path.GetFileName(CLSGlobals.RRDateiname.ToString()));
				if (CLSGlobals.RRDateiname.ToString().Contains(@"Rechnen\Gefunden")) {
					// The title keeps the "Gefunden\" prefix for files in that folder, as at
					// startup.
					CLSGlobals.RRDateititel = CLSGlobals.RRDateititel.Insert(0, @"Gefunden\");
				}
				// The MDI parent's TheaterGlobals give access to the sequence dialog, whose label
				// and rule combo box are used below. This form must therefore be a child of that
				// parent.
				var theater = CLSGlobals.ColorLIFESound.MdiParent as ALMEZO_THEATER;
				theater.TheaterGlobals.CLS_Ablauf_Dialog.RRDateiname_Label.Text = CLSGlobals.RRDateititel.ToString();

				// Index walks the 25 combo box entries 0..24, while i counts the entries written,
				// so each key number is i + 1.
				int Index = 0;
				int i = 0;
				bool RRDateiname_OK = true;
				var RRNum_Temp = new StringBuilder(102);

				// Loading ends after reading the file and refreshing the dialog. Everything below
				// is saving only.
				if (RR_Laden) {
					// RRLesen gets the chosen file, the current slot RRIndex and the rule array.
					// RRLeben and RRNeue are passed by ref so it can update them.
					// Generationen_Init then refreshes the dialog.
					RRLesen(CLSGlobals.RRDateiname, CLSGlobals.RRIndex, CLSGlobals.RRAdr, ref CLSGlobals.RRLeben, ref CLSGlobals.RRNeue);

					theater.TheaterGlobals.CLS_Ablauf_Dialog.Generationen_Init(true, false);
					return;
				}

				int TempVar = 0;
				do {
					//RRDateiFehler = true falls nicht in Datei geschrieben werden konnte
					var KeyName = "RR" + (i + 1).ToString();
					RRNum_Temp.Clear();
					// Saves the 25 combo box entries as RR1..RR25. Invalid entries are skipped
					// without using a key number, so the numbering stays gap-free.
					RRNum_Temp.Insert(0, theater.TheaterGlobals.CLS_Ablauf_Dialog.Rechenregel_ComboBox.Items[Index].ToString());
					// Passing TempVar for both refs discards the converted values, so RREingUmw
					// acts only as a validity check here. Example: entries 0 and 2 valid and entry
					// 1 invalid are saved as RR1 and RR2.
					if (RREingUmw(ref TempVar, ref TempVar, RRNum_Temp.ToString()) == true) {
						if (WritePPString("Color LIFE", KeyName, RRNum_Temp, CLSGlobals.RRDateiname.ToString()) == false) {
							RRDateiFehler = true;
						}
						i++;
					} else {
						RRDateiname_OK = false;
					}
					// The loop stops after entry 24 or at the first failed write. Items[Index] is
					// read for every index up to 24, so the combo box must hold at least 25 items.
					Index += 1;
				} while (Index <= 24 && !(RRDateiFehler));

				// A write error is reported ahead of invalid entries, and only one of the messages
				// appears.
				if (RRDateiFehler) {
					MessageBox.Show(CLIFES_TEXTE.MessageBoxTexte2[BGlobals.User_Language - 1, 1],
					                CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 0], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				} else if (RRDateiname_OK == false) {
					if (RR_Laden) {
						MessageBox.Show(CLIFES_TEXTE.MessageBoxTexte2[BGlobals.User_Language - 1, 2], CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 0],
						                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					} else {
						MessageBox.Show(CLIFES_TEXTE.MessageBoxTexte2[BGlobals.User_Language - 1, 3], CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 0],
						                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
			} catch (Exception ex) {
				// Any exception, including one from a dialog, is logged here and not rethrown. The
				// caller's flag keeps whatever value it had at that point.
				BPrj.Ausnahmeprotokollierung(ex, true);
			}
		} //Private Sub RR_Datei

		//Speichern & Laden
		public void Gen_Datei(bool Dialoganzeige, bool Gen_Laden, StringBuilder Gen_Dateiname_Param, StringBuilder RR_Param,
		                      ref bool GenDateiFehler)
		{
			// Calls from other threads are posted to the UI thread and return at once.
			if (BPrj.InvokeRequired) {
				// The delegate wraps this same method, so the posted call runs the full routine on
				// the UI thread, where InvokeRequired is false.
				var Gen_DateiAufruf = new Gen_DateiDelegate(Gen_Datei);
				BPrj.BeginInvoke(Gen_DateiAufruf, Dialoganzeige, Gen_Laden, Gen_Dateiname_Param, RR_Param, GenDateiFehler);
				return;
			}
			GenDateiFehler = false;
			//wenn kein Name übergeben wird ein Projektpfad als Dateiname verwendet.
			if (Gen_Dateiname_Param.Length == 0) {
				Gen_Dateiname_Param.Insert(0, CLSGlobals.ProgOrdnerpfad);
			}
			// With Dialoganzeige false, both dialogs are skipped and the given name is used. In
			// that case a save writes into the existing file without emptying it, so keys not
			// written here remain.
			if (Dialoganzeige & Gen_Laden) {
				var openFileDialog = new OpenFileDialog {
					FileName = Path.GetFileNameWithoutExtension(Gen_Dateiname_Param.ToString()),
					InitialDirectory = Path.GetDirectoryName(Gen_Dateiname_Param.ToString()),
					Filter = "Gestaltungsdaten (*.Gen)|*.Gen"
				};

				if (openFileDialog.ShowDialog() != DialogResult.OK) {
					GenDateiFehler = true;
					return;
				}

				CLSGlobals.Gen_Dateiname.Clear();
				CLSGlobals.Gen_Dateiname.Insert(0, openFileDialog.FileName); //ggf Von außen gesetzten Dateinamen löschen
				// The caller's builder is updated too, so it sees the chosen path, and
				// CLSGlobals.Gen_Dateiname is kept in step with it.
				Gen_Dateiname_Param.Clear();
				Gen_Dateiname_Param.Insert(0, openFileDialog.FileName);
			} else if ((Dialoganzeige)) {
				// Gestaltung speichern
				var saveFileDialog = new SaveFileDialog {
					InitialDirectory = Path.GetDirectoryName(Gen_Dateiname_Param.ToString()),
					FileName = Path.GetFileNameWithoutExtension(Gen_Dateiname_Param.ToString()),
					AddExtension = true,
					Filter = "Gestaltungsdaten (*.Gen)|*.Gen"
				};
				if (saveFileDialog.ShowDialog() != DialogResult.OK) {
					GenDateiFehler = true;
					return;
				}

				CLSGlobals.Gen_Dateiname.Clear();
				CLSGlobals.Gen_Dateiname.Insert(0, saveFileDialog.FileName);
				Gen_Dateiname_Param.Clear();
				Gen_Dateiname_Param.Insert(0, saveFileDialog.FileName);
				// Creating the file empty first gives WritePPString an existing file to read.
				File.Create(saveFileDialog.FileName).Close();
			}

			try {
				// The dialogs run before this call, so only file access and global updates sit
				// between ThreadSynchroStart and ThreadSynchroEnde. The finally block runs the end
				// call on every path, the early return included.
				BPrj.ThreadSynchroStart();
				// Captured once. On a load, the rule read from the file overwrites RRAdr at this
				// slot.
				int RRAdrIndex = CLSGlobals.RRIndex;
				string KeyName;
				string SectionName;
				bool RRDateiname_OK = true;
				StringBuilder TempBuilder = new StringBuilder(10);
				int Index;

				var theater = CLSGlobals.ColorLIFESound.MdiParent as ALMEZO_THEATER;
				int TempVar = 0;

				if (Gen_Laden) {
					StringBuilder RRNum_Temp = new StringBuilder(102);
					// The rule text sits under key RR of the first section. RREingUmw converts it
					// directly into RRLeben and RRNeue, and on failure the fallback below takes
					// over.
					GetPPString("Color LIFE", KeyName = "RR", "123", RRNum_Temp, 100, Gen_Dateiname_Param.ToString());
					if (RREingUmw(ref CLSGlobals.RRLeben, ref CLSGlobals.RRNeue, RRNum_Temp.ToString()) == false) {
						RRNum_Temp.Clear();
						// Fallback rule "Leben2,3 Neue3" with values 12 and 8, matching what
						// RREingUmw would produce for it.
						RRNum_Temp.Insert(0, "Leben2,3 Neue3"); //Nachladefehler, Notregel
						CLSGlobals.RRLeben = 12;
						CLSGlobals.RRNeue = 8;
						RRDateiname_OK = false;
					}
					// The loaded rule, or the fallback rule, also becomes the generation-0 rule:
					// Gen0_RRLeben, Gen0_RRNeue and Gen_0_RR take the same values.
					CLSGlobals.Gen0_RRLeben = CLSGlobals.RRLeben;
					CLSGlobals.Gen0_RRNeue = CLSGlobals.RRNeue;
					CLSGlobals.RRAdr[RRAdrIndex].Clear();
					CLSGlobals.RRAdr[RRAdrIndex].Insert(0, RRNum_Temp.ToString());
					CLSGlobals.Gen_0_RR.Clear();
					CLSGlobals.Gen_0_RR.Insert(0, RRNum_Temp.ToString());
				} else {
					// A save checks the caller's rule text first. An invalid text is not written
					// and only triggers the message below.
					if (RREingUmw(ref TempVar, ref TempVar, RR_Param.ToString()) == true) {
						//RRDateiFehler = true falls nicht in Datei geschrieben werden konnte
						if (WritePPString("Color LIFE", KeyName = "RR", RR_Param, Gen_Dateiname_Param.ToString()) == false) {
							GenDateiFehler = true;
						}
					} else {
						RRDateiname_OK = false;
					}
				}
				if (RRDateiname_OK == false) {
					MessageBox.Show(CLIFES_TEXTE.MessageBoxTexte2[BGlobals.User_Language - 1, 6], CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 0],
					                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}

				// Section Daten holds the design settings. A load reads each key with the default
				// given in the call and then checks it. A save writes the same keys as text in the
				// same order.
				SectionName = "Daten";
				if (Gen_Laden) {
					KeyName = "Leben";
					CLSGlobals.Schrw_Leben = GetPPInt(SectionName, KeyName, 2, Gen_Dateiname_Param.ToString());
					// Stored limits are capped from above only. Leben is capped at 511 and Neue at
					// 255.
					if (CLSGlobals.Schrw_Leben > 511) {
						CLSGlobals.Schrw_Leben = 511;
					}
					KeyName = "Neue";
					CLSGlobals.Schrw_Neue = GetPPInt(SectionName, KeyName, 2, Gen_Dateiname_Param.ToString());
					if (CLSGlobals.Schrw_Neue > 255) {
						CLSGlobals.Schrw_Neue = 255;
					}
					KeyName = "Bereich";
					// Flags such as Bereich, Nachfrage and RRListe are stored as 0 or 1. On a
					// load, any nonzero value counts as true.
					TempVar = GetPPInt(SectionName, KeyName, 0, Gen_Dateiname_Param.ToString());
					if (TempVar == 0) {
						CLSGlobals.Schrw_Zufall = false;
					} else {
						CLSGlobals.Schrw_Zufall = true;
					}
					KeyName = "Wechsel";
					CLSGlobals.Gen_Wechsel = GetPPInt(SectionName, KeyName, 30, Gen_Dateiname_Param.ToString());
					if (CLSGlobals.Gen_Wechsel < 1) {
						CLSGlobals.Gen_Wechsel = 1;
					}
					KeyName = "Ende";
					CLSGlobals.Gen_Ende = GetPPInt(SectionName, KeyName, 300, Gen_Dateiname_Param.ToString());
					if (CLSGlobals.Gen_Ende < 1) {
						CLSGlobals.Gen_Ende = 1;
					}
					KeyName = "Nachfrage";
					TempVar = GetPPInt(SectionName, KeyName, 0, Gen_Dateiname_Param.ToString());
					if (TempVar == 0) {
						CLSGlobals.Gen0_Nachfrage = false;
					} else {
						CLSGlobals.Gen0_Nachfrage = true;
					}
					KeyName = "RRListe";
					TempVar = GetPPInt(SectionName, KeyName, 0, Gen_Dateiname_Param.ToString());
					if (TempVar == 0) {
						CLSGlobals.ausRRListe = false;
					} else {
						CLSGlobals.ausRRListe = true;
					}
					// The rule list is read only when RRListe is set. The title stored in the file
					// then locates the list, and a slot is picked from it.
					if (CLSGlobals.ausRRListe) {
						KeyName = "RRDateititel";
						// RRDateititel is overwritten with the stored title here, even if the list
						// file turns out not to exist.
						GetPPString(SectionName, KeyName, "123", CLSGlobals.RRDateititel, 255, Gen_Dateiname_Param.ToString());
						var RRDateiname = new StringBuilder(CLSGlobals.ProgOrdnerpfad, 256);
						// The rule list is searched first under ProgOrdner\Rechnen and then next
						// to the .Gen file.
						RRDateiname.Append(@"\Rechnen\" + CLSGlobals.RRDateititel);
						var file_test = new FileInfo(RRDateiname.ToString());
						if (file_test.Exists == false) {
							RRDateiname.Clear();
							RRDateiname.Insert(0, Path.GetDirectoryName(Gen_Dateiname_Param.ToString()));
							RRDateiname.Append(@"\" + CLSGlobals.RRDateititel);
							file_test = new FileInfo(RRDateiname.ToString());
						}
						if (file_test.Exists) {
							if (CLSGlobals.Schrw_Zufall) {
								// The 1-based range Schrw_Leben..Schrw_Neue becomes a 0-based
								// index. Example: 2..5 gives Next(4) + 1, so 1..4. Results outside
								// 0..24 fall back to 0.
								CLSGlobals.RRIndex = BGlobals.rand.Next(CLSGlobals.Schrw_Neue - CLSGlobals.Schrw_Leben + 1) + CLSGlobals.Schrw_Leben - 1;
								if (CLSGlobals.RRIndex < 0 || CLSGlobals.RRIndex > 24) {
									CLSGlobals.RRIndex = 0;
								}
							} else {
								CLSGlobals.RRIndex = 0;
							}
							// RRLesen reads the list for the chosen slot. That slot's text then
							// becomes the generation-0 rule, and the path that was found replaces
							// the current rule file name and title.
							RRLesen(RRDateiname, CLSGlobals.RRIndex, CLSGlobals.RRAdr, ref CLSGlobals.RRLeben, ref CLSGlobals.RRNeue);
							CLSGlobals.Gen_0_RR.Clear();
							CLSGlobals.Gen_0_RR.Insert(0, CLSGlobals.RRAdr[CLSGlobals.RRIndex].ToString());
							CLSGlobals.Gen0_RRLeben = CLSGlobals.RRLeben;
							CLSGlobals.Gen0_RRNeue = CLSGlobals.RRNeue;
							CLSGlobals.RRDateiname.Clear();
							CLSGlobals.RRDateiname.Insert(0, RRDateiname.ToString());
							CLSGlobals.RRDateititel.Clear();
							CLSGlobals.RRDateititel.Insert(0, Path.GetFileName(CLSGlobals.RRDateiname.ToString()));
							if (CLSGlobals.RRDateiname.ToString().Contains(@"Rechnen\Gefunden")) {
								CLSGlobals.RRDateititel = CLSGlobals.RRDateititel.Insert(0, @"Gefunden\");
							}
						} else {
							// If neither location holds the list, only a message is shown, and the
							// rule loaded from key RR stays in effect.
							MessageBox.Show(CLIFES_TEXTE.MessageBoxTexte2[BGlobals.User_Language - 1, 7],
							                CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 0], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
					KeyName = "Farbanzahl";
					CLSGlobals.Farbanzahl = GetPPInt(SectionName, KeyName, 16, Gen_Dateiname_Param.ToString());
					// Colour counts outside 1..256 fall back to 16.
					if ((CLSGlobals.Farbanzahl < 1 || CLSGlobals.Farbanzahl > 256)) {
						CLSGlobals.Farbanzahl = 16;
					}
				} else {
					// A save writes the current values without the range checks used on load, so
					// out-of-range values are stored as they are.
					KeyName = "Leben";
					TempBuilder.Clear();
					TempBuilder.Insert(0, CLSGlobals.Schrw_Leben.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, Gen_Dateiname_Param.ToString());
					KeyName = "Neue";
					TempBuilder.Clear();
					TempBuilder.Insert(0, CLSGlobals.Schrw_Neue.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, Gen_Dateiname_Param.ToString());
					KeyName = "Bereich";
					TempBuilder.Clear();
					if (CLSGlobals.Schrw_Zufall) {
						TempVar = 1;
					} else {
						TempVar = 0;
					}
					TempBuilder.Insert(0, TempVar.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, Gen_Dateiname_Param.ToString());
					KeyName = "Wechsel";
					TempBuilder.Clear();
					TempBuilder.Insert(0, CLSGlobals.Gen_Wechsel.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, Gen_Dateiname_Param.ToString());
					KeyName = "Ende";
					TempBuilder.Clear();
					TempBuilder.Insert(0, CLSGlobals.Gen_Ende.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, Gen_Dateiname_Param.ToString());
					KeyName = "Nachfrage";
					TempBuilder.Clear();
					if (CLSGlobals.Gen0_Nachfrage) {
						TempVar = 1;
					} else {
						TempVar = 0;
					}
					TempBuilder.Insert(0, TempVar.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, Gen_Dateiname_Param.ToString());
					KeyName = "RRListe";
					TempBuilder.Clear();
					if (CLSGlobals.ausRRListe) {
						TempVar = 1;
					} else {
						TempVar = 0;
					}
					TempBuilder.Insert(0, TempVar.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, Gen_Dateiname_Param.ToString());
					// RRDateititel is written only while RRListe is set, which mirrors the load
					// side.
					if (CLSGlobals.ausRRListe) {
						KeyName = "RRDateititel";
						WritePPString(SectionName, KeyName, CLSGlobals.RRDateititel, Gen_Dateiname_Param.ToString());
					}
					KeyName = "Farbanzahl";
					TempBuilder.Clear();
					TempBuilder.Insert(0, CLSGlobals.Farbanzahl.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, Gen_Dateiname_Param.ToString());
				} //Ende von If Gen_Laden
				SectionName = "Koord";
				Index = 0;
				// Coordinates are X1/Y1 onward. The list ends at the first X of -1, or after 100
				// pairs.
				do {
					KeyName = "X" + (Index + 1).ToString();
					if (Gen_Laden) {
						CLSGlobals.Gen_0_Koord[Index].X = GetPPInt(SectionName, KeyName, -1, Gen_Dateiname_Param.ToString());
					} else {
						TempBuilder.Clear();
						TempBuilder.Insert(0, CLSGlobals.Gen_0_Koord[Index].X.ToString());
						WritePPString(SectionName, KeyName, TempBuilder, Gen_Dateiname_Param.ToString());
					}
					KeyName = "Y" + (Index + 1).ToString();
					if (Gen_Laden) {
						CLSGlobals.Gen_0_Koord[Index].Y = GetPPInt(SectionName, KeyName, -1, Gen_Dateiname_Param.ToString());
					} else {
						TempBuilder.Clear();
						TempBuilder.Insert(0, CLSGlobals.Gen_0_Koord[Index].Y.ToString());
						WritePPString(SectionName, KeyName, TempBuilder, Gen_Dateiname_Param.ToString());
					}
					// Example: three points followed by a (-1, -1) entry are saved as X1..X4 and
					// Y1..Y4, the fourth pair being the end mark. A file with X1..X3 loads X4 as
					// the default -1 and stops there. Freed entries with X == -2 do not end the
					// loop.
					Index++;
				} while (CLSGlobals.Gen_0_Koord[Index - 1].X != -1 && Index < 100);

				// On error the method returns inside try. The finally block still calls
				// ThreadSynchroEnde, but StatusBarText_Init is skipped.
				if (GenDateiFehler) {
					MessageBox.Show(CLIFES_TEXTE.MessageBoxTexte2[BGlobals.User_Language - 1, 1],
					                CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 0], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				} else {
					if (Gen_Laden) {
						// Only a successful load turns design mode on and refreshes the dialogs,
						// and each dialog is touched only if it exists.
						CLSGlobals.Gestalten = true;
						if (theater.TheaterGlobals.CLS_Ablauf_Dialog != null) {
							theater.TheaterGlobals.CLS_Ablauf_Dialog.Generationen_Init(true, false);
							theater.TheaterGlobals.CLS_Ablauf_Dialog.Gestalten_Init(true, true);
						}
						if (theater.TheaterGlobals.CLS_Darstellung_Dialog != null) {
							theater.TheaterGlobals.CLS_Darstellung_Dialog.Farben_Init(true, false);
						}
						BGlobals.FormPanel.Cursor = Cursors.Arrow;

						CLSGlobals.Gestaltungsablauf_Dateiname.Clear();
						// The loaded file is remembered, Ausgabezwang and both GenNull flags are
						// set to true, and Gestalten_Neu is set to 255. A sound-file load ends
						// with the same steps.
						CLSGlobals.Gestaltungsablauf_Dateiname.Insert(0, Gen_Dateiname_Param.ToString());
						CLSGlobals.Ausgabezwang = true;
						CLSGlobals.GenNull = (CLSGlobals.HzGenNull = true);
						// 255 sets all Gestalten_Neu bits, so the next redraw treats the whole
						// design as new.
						CLSGlobals.ColorLIFESound.CLifeS.Gestalten_Neu = 255;
					}
				} //Ende von If GenDateiFehler = ...
				// Reached after both a load and a save that ended without a write error.
				StatusBarText_Init();
			} catch (Exception ex) {
				BPrj.Ausnahmeprotokollierung(ex, true);
			} finally {
				BPrj.ThreadSynchroEnde();
			}
		} //Private Sub

		/// <summary>
		/// Klangdatei
		/// </summary>
		public void Klangdatei(bool Klang_Laden, ref bool KlangDateiFehler)
		{
			//KlangDateiFehler = false indiziert keinen Fehler
			KlangDateiFehler = false;
			//wenn kein Name übergeben wird ein Projektpfad als Dateiname verwendet.
			if (CLSGlobals.Klang_Dateiname.Length == 0) {
				CLSGlobals.Klang_Dateiname.Insert(0, CLSGlobals.ProgOrdnerpfad);
			}
			// Same naming and dialog steps as Gen_Datei, but the name lives only in
			// CLSGlobals.Klang_Dateiname and there is no path without a dialog. A load shows the
			// Open dialog and a save shows the Save dialog.
			if (Klang_Laden) {
				var openFileDialog = new OpenFileDialog {
					FileName = Path.GetFileNameWithoutExtension(CLSGlobals.Klang_Dateiname.ToString()),
					InitialDirectory = Path.GetDirectoryName(CLSGlobals.Klang_Dateiname.ToString()),
					Filter = "Klangdaten (*.Klg)|*.Klg"
				};

				if (openFileDialog.ShowDialog() != DialogResult.OK) {
					KlangDateiFehler = true;
					return;
				}

				CLSGlobals.Klang_Dateiname.Clear();
				CLSGlobals.Klang_Dateiname.Insert(0, openFileDialog.FileName);
			} else {
				var saveFileDialog = new SaveFileDialog {
					InitialDirectory = Path.GetDirectoryName(CLSGlobals.Klang_Dateiname.ToString()),
					FileName = Path.GetFileNameWithoutExtension(CLSGlobals.Klang_Dateiname.ToString()),
					AddExtension = true,
					Filter = "Klangdaten (*.Klg)|*.Klg"
				};
				if (saveFileDialog.ShowDialog() != DialogResult.OK) {
					KlangDateiFehler = true;
					return;
				}

				CLSGlobals.Klang_Dateiname.Clear();
				CLSGlobals.Klang_Dateiname.Insert(0, saveFileDialog.FileName); //ggf Von außen gesetzten Dateinamen löschen
				// The empty file is created so WritePPString can read before writing.
				File.Create(saveFileDialog.FileName).Close();
			}

			try {
				// The dialogs above run outside the try block. Only the file access below is
				// enclosed by ThreadSynchroStart and ThreadSynchroEnde.
				BPrj.ThreadSynchroStart();
				int RRAdrIndex = CLSGlobals.RRIndex;
				string KeyName;
				string SectionName;
				bool RRDateiname_OK = true;
				StringBuilder RRNum_Temp = new StringBuilder(102);
				StringBuilder TempBuilder = new StringBuilder(10);
				int TempVar = 0;
				int Index;
				var theater = CLSGlobals.ColorLIFESound.MdiParent as ALMEZO_THEATER;
				int i;
				// Same rule handling as Gen_Datei, with the same fallback rule and the same
				// generation-0 copies.
				if (Klang_Laden) {
					GetPPString("Color LIFE", KeyName = "RR", "123", RRNum_Temp, 100, CLSGlobals.Klang_Dateiname.ToString());
					if (RREingUmw(ref CLSGlobals.RRLeben, ref CLSGlobals.RRNeue, RRNum_Temp.ToString()) == false) {
						RRNum_Temp.Clear();
						RRNum_Temp.Insert(0, "Leben2,3 Neue3"); //Nachladefehler, Notregel
						CLSGlobals.RRLeben = 12;
						CLSGlobals.RRNeue = 8;
						RRDateiname_OK = false;
					}
					CLSGlobals.Gen0_RRLeben = CLSGlobals.RRLeben;
					CLSGlobals.Gen0_RRNeue = CLSGlobals.RRNeue;
					CLSGlobals.RRAdr[RRAdrIndex].Clear();
					CLSGlobals.RRAdr[RRAdrIndex].Insert(0, RRNum_Temp.ToString());
					CLSGlobals.Gen_0_RR.Clear();
					CLSGlobals.Gen_0_RR.Insert(0, RRNum_Temp.ToString());
				} else {
					// A save takes the rule from the current slot RRAdr[RRIndex] rather than from
					// a parameter.
					if (RREingUmw(ref TempVar, ref TempVar, CLSGlobals.RRAdr[RRAdrIndex].ToString()) == true) {
						//RRDateiFehler = true falls nicht in Datei geschrieben werden konnte
						if (WritePPString("Color LIFE", KeyName = "RR", CLSGlobals.RRAdr[RRAdrIndex], CLSGlobals.Klang_Dateiname.ToString()) == false) {
							KlangDateiFehler = true;
						}
					} else {
						RRDateiname_OK = false;
					}
				}
				if (RRDateiname_OK == false) {
					MessageBox.Show(CLIFES_TEXTE.MessageBoxTexte2[BGlobals.User_Language - 1, 6], CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 0],
					                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				// Koord is handled before Daten here, with the same 100-pair limit and the same -1
				// end mark as in Gen_Datei.
				SectionName = "Koord";
				Index = 0;
				do {
					KeyName = "X" + (Index + 1).ToString();
					if (Klang_Laden) {
						CLSGlobals.Gen_0_Koord[Index].X = GetPPInt(SectionName, KeyName, -1, CLSGlobals.Klang_Dateiname.ToString());
					} else {
						TempBuilder.Clear();
						TempBuilder.Insert(0, CLSGlobals.Gen_0_Koord[Index].X.ToString());
						WritePPString(SectionName, KeyName, TempBuilder, CLSGlobals.Klang_Dateiname.ToString());
					}
					KeyName = "Y" + (Index + 1).ToString();
					if (Klang_Laden) {
						CLSGlobals.Gen_0_Koord[Index].Y = GetPPInt(SectionName, KeyName, -1, CLSGlobals.Klang_Dateiname.ToString());
					} else {
						TempBuilder.Clear();
						TempBuilder.Insert(0, CLSGlobals.Gen_0_Koord[Index].Y.ToString());
						WritePPString(SectionName, KeyName, TempBuilder, CLSGlobals.Klang_Dateiname.ToString());
					}
					Index++;
				} while (CLSGlobals.Gen_0_Koord[Index - 1].X != -1 && Index < 100);

				// Daten repeats the Gen_Datei keys, rule-list lookup included. Colour count,
				// timing and sound settings follow in the Farben, Rechnen and Klang sections.
				SectionName = "Daten";
				if (Klang_Laden) {
					KeyName = "Leben";
					CLSGlobals.Schrw_Leben = GetPPInt(SectionName, KeyName, 2, CLSGlobals.Klang_Dateiname.ToString());
					if (CLSGlobals.Schrw_Leben > 511) {
						CLSGlobals.Schrw_Leben = 511;
					}
					KeyName = "Neue";
					CLSGlobals.Schrw_Neue = GetPPInt(SectionName, KeyName, 2, CLSGlobals.Klang_Dateiname.ToString());
					if (CLSGlobals.Schrw_Neue > 255) {
						CLSGlobals.Schrw_Neue = 255;
					}
					KeyName = "Bereich";
					TempVar = GetPPInt(SectionName, KeyName, 0, CLSGlobals.Klang_Dateiname.ToString());
					if (TempVar == 0) {
						CLSGlobals.Schrw_Zufall = false;
					} else {
						CLSGlobals.Schrw_Zufall = true;
					}
					KeyName = "Wechsel";
					CLSGlobals.Gen_Wechsel = GetPPInt(SectionName, KeyName, 30, CLSGlobals.Klang_Dateiname.ToString());
					if (CLSGlobals.Gen_Wechsel < 1) {
						CLSGlobals.Gen_Wechsel = 1;
					}
					KeyName = "Ende";
					CLSGlobals.Gen_Ende = GetPPInt(SectionName, KeyName, 300, CLSGlobals.Klang_Dateiname.ToString());
					if (CLSGlobals.Gen_Ende < 1) {
						CLSGlobals.Gen_Ende = 1;
					}
					KeyName = "Nachfrage";
					TempVar = GetPPInt(SectionName, KeyName, 0, CLSGlobals.Klang_Dateiname.ToString());
					if (TempVar == 0) {
						CLSGlobals.Gen0_Nachfrage = false;
					} else {
						CLSGlobals.Gen0_Nachfrage = true;
					}
					KeyName = "RRListe";
					TempVar = GetPPInt(SectionName, KeyName, 0, CLSGlobals.Klang_Dateiname.ToString());
					if (TempVar == 0) {
						CLSGlobals.ausRRListe = false;
					} else {
						CLSGlobals.ausRRListe = true;
					}
					if (CLSGlobals.ausRRListe) {
						KeyName = "RRDateititel";
						GetPPString(SectionName, KeyName, "123", CLSGlobals.RRDateititel, 255, CLSGlobals.Klang_Dateiname.ToString());
						var RRDateiname = new StringBuilder(CLSGlobals.ProgOrdnerpfad, 256);
						RRDateiname.Append(@"\Rechnen\" + CLSGlobals.RRDateititel.ToString());
						var file_test = new FileInfo(RRDateiname.ToString());
						if (file_test.Exists == false) {
							RRDateiname.Clear();
							RRDateiname.Insert(0, Path.GetDirectoryName(CLSGlobals.Klang_Dateiname.ToString()));
							RRDateiname.Append(@"\" + CLSGlobals.RRDateititel.ToString());
							file_test = new FileInfo(RRDateiname.ToString());
						}
						if (file_test.Exists) {
							if (CLSGlobals.Schrw_Zufall) {
								CLSGlobals.RRIndex = BGlobals.rand.Next(CLSGlobals.Schrw_Neue - CLSGlobals.Schrw_Leben + 1) + CLSGlobals.Schrw_Leben - 1;
								if (CLSGlobals.RRIndex < 0 || CLSGlobals.RRIndex > 24) {
									CLSGlobals.RRIndex = 0;
								}
							} else {
								CLSGlobals.RRIndex = 0;
							}
							RRLesen(RRDateiname, CLSGlobals.RRIndex, CLSGlobals.RRAdr, ref CLSGlobals.RRLeben, ref CLSGlobals.RRNeue);
							CLSGlobals.Gen_0_RR.Clear();
							CLSGlobals.Gen_0_RR.Insert(0, CLSGlobals.RRAdr[CLSGlobals.RRIndex].ToString());
							CLSGlobals.Gen0_RRLeben = CLSGlobals.RRLeben;
							CLSGlobals.Gen0_RRNeue = CLSGlobals.RRNeue;
							CLSGlobals.RRDateiname.Clear();
							CLSGlobals.RRDateiname.Insert(0, RRDateiname.ToString());
							CLSGlobals.RRDateititel.Clear();
							CLSGlobals.RRDateititel.Insert(0, Path.GetFileName(CLSGlobals.RRDateiname.ToString()));
							if (CLSGlobals.RRDateiname.ToString().Contains(@"Rechnen\Gefunden")) {
								CLSGlobals.RRDateititel = CLSGlobals.RRDateititel.Insert(0, @"Gefunden\");
							}
						} else {
							MessageBox.Show(CLIFES_TEXTE.MessageBoxTexte2[BGlobals.User_Language - 1, 7],
							                CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 0], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
					SectionName = "Farben";
					KeyName = "Modus";
					// Only modes 403 and 404 are accepted. Anything else becomes 403.
					CLSGlobals.Farbmodus = GetPPInt(SectionName, KeyName, 404, CLSGlobals.Klang_Dateiname.ToString());
					if (CLSGlobals.Farbmodus != 403 && CLSGlobals.Farbmodus != 404) {
						CLSGlobals.Farbmodus = 403;
					}
					KeyName = "Wechsel";
					CLSGlobals.Farbwechsel = GetPPInt(SectionName, KeyName, 1, CLSGlobals.Klang_Dateiname.ToString());
					if (CLSGlobals.Farbwechsel < 1) {
						CLSGlobals.Farbwechsel = 1;
					}
					KeyName = "Anzahl";
					CLSGlobals.Farbanzahl = GetPPInt(SectionName, KeyName, 16, CLSGlobals.Klang_Dateiname.ToString());
					// Here only values below 1 fall back to 16. Unlike Gen_Datei, there is no
					// upper bound of 256.
					if (CLSGlobals.Farbanzahl < 1) {
						CLSGlobals.Farbanzahl = 16;
					}
					SectionName = "Rechnen";
					KeyName = "Zeit";
					// Mindestzeit counts in 10 ms units, so the limit 99999 is just under 1000 s.
					// Negative or larger values become 1.
					CLSGlobals.Mindestzeit = GetPPInt(SectionName, KeyName, 1, CLSGlobals.Klang_Dateiname.ToString());
					if (CLSGlobals.Mindestzeit > 99999 || CLSGlobals.Mindestzeit < 0) {
						CLSGlobals.Mindestzeit = 1;
					}
					KeyName = "Schrw";
					CLSGlobals.Schrittweite = GetPPInt(SectionName, KeyName, 1, CLSGlobals.Klang_Dateiname.ToString());
					// A step width of 0 passes, and only negative values become 1.
					if (CLSGlobals.Schrittweite < 0) {
						CLSGlobals.Schrittweite = 1;
					}
					SectionName = "Klang";
					KeyName = "Modus";
					// Accepted ranges are Modus 1..6, Leerfeld 1..5, Tiefe 0..99 and Takt
					// 0..99999. Anything outside its range takes the same value as the default in
					// its call.
					CLSGlobals.ClKlangmodus = GetPPInt(SectionName, KeyName, 1, CLSGlobals.Klang_Dateiname.ToString());
					if ((CLSGlobals.ClKlangmodus < 1 || CLSGlobals.ClKlangmodus > 6)) {
						CLSGlobals.ClKlangmodus = 1;
					}
					KeyName = "Musterausgabe";
					// A missing Musterausgabe key means on, because the default here is 1.
					TempVar = GetPPInt(SectionName, KeyName, 1, CLSGlobals.Klang_Dateiname.ToString());
					if (TempVar == 0) {
						CLSGlobals.Musterausgabe = false;
					} else {
						CLSGlobals.Musterausgabe = true;
					}
					KeyName = "Leerfeld";
					CLSGlobals.ClLeerfeldpos = GetPPInt(SectionName, KeyName, 1, CLSGlobals.Klang_Dateiname.ToString());
					if ((CLSGlobals.ClLeerfeldpos < 1 || CLSGlobals.ClLeerfeldpos > 5)) {
						CLSGlobals.ClLeerfeldpos = 1;
					}
					KeyName = "Tiefe";
					CLSGlobals.ClKlangtiefe = GetPPInt(SectionName, KeyName, 1, CLSGlobals.Klang_Dateiname.ToString());
					if ((CLSGlobals.ClKlangtiefe < 0 || CLSGlobals.ClKlangtiefe > 99)) {
						CLSGlobals.ClKlangtiefe = 1;
					}
					KeyName = "Takt";
					CLSGlobals.ClKlangtakt = GetPPInt(SectionName, KeyName, 100, CLSGlobals.Klang_Dateiname.ToString());
					if (CLSGlobals.ClKlangtakt < 0 || CLSGlobals.ClKlangtakt > 99999) {
						CLSGlobals.ClKlangtakt = 100;
					}
					KeyName = "Sounds";
					// Sounds is taken without a range check.
					CLSGlobals.ClSounds = GetPPInt(SectionName, KeyName, 1, CLSGlobals.Klang_Dateiname.ToString());
					KeyName = "Klangthema";
					CLSGlobals.ClKlangthema = GetPPInt(SectionName, KeyName, 1, CLSGlobals.Klang_Dateiname.ToString());
					// Theme values 603..606 are mapped to 1..4. Out-of-range values then fall back
					// to 1.
					if (CLSGlobals.ClKlangthema >= 603 && CLSGlobals.ClKlangthema <= 606) {
						CLSGlobals.ClKlangthema -= 602;
					}
					if (CLSGlobals.ClKlangthema < 1 || CLSGlobals.ClKlangthema > 4) {
						CLSGlobals.ClKlangthema = 1;
					}
					// The sound theme is applied only while sound output is active.
					// ClGrafikklangInit 4 marks the first pass.
					if (CLSGlobals.DSound.DS_Ausg == true) {
						CLSGlobals.DS_Art = CLSGlobals.ClKlangthema;
						CLSGlobals.ClGrafikklangInit = 4; //Info für erstes Durchlaufen
					}
					// Keys count from 1 and the array from 0, so VOL1 goes to
					// ClSoundsLautstaerke[0] and VOL24 to [23].
					i = 1;
					Index = 0;
					do {
						KeyName = "VOL" + i.ToString();
						CLSGlobals.ClSoundsLautstaerke[Index] = GetPPInt(SectionName, KeyName, 0, CLSGlobals.Klang_Dateiname.ToString());
						// Volumes are capped at 0 from above, so only 0 or negative values are
						// kept.
						if (CLSGlobals.ClSoundsLautstaerke[Index] > 0) {
							CLSGlobals.ClSoundsLautstaerke[Index] = 0;
						}
						i++;
						Index++;
					} while (Index < 24);
				} else {
					// The save side writes every key the load side reads, section by section,
					// without range checks.
					KeyName = "Leben";
					TempBuilder.Clear();
					TempBuilder.Insert(0, CLSGlobals.Schrw_Leben.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, CLSGlobals.Klang_Dateiname.ToString());
					KeyName = "Neue";
					TempBuilder.Clear();
					TempBuilder.Insert(0, CLSGlobals.Schrw_Neue.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, CLSGlobals.Klang_Dateiname.ToString());
					KeyName = "Bereich";
					TempBuilder.Clear();
					if (CLSGlobals.Schrw_Zufall) {
						TempVar = 1;
					} else {
						TempVar = 0;
					}
					TempBuilder.Insert(0, TempVar.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, CLSGlobals.Klang_Dateiname.ToString());
					KeyName = "Wechsel";
					TempBuilder.Clear();
					TempBuilder.Insert(0, CLSGlobals.Gen_Wechsel.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, CLSGlobals.Klang_Dateiname.ToString());
					KeyName = "Ende";
					TempBuilder.Clear();
					TempBuilder.Insert(0, CLSGlobals.Gen_Ende.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, CLSGlobals.Klang_Dateiname.ToString());
					KeyName = "Nachfrage";
					TempBuilder.Clear();
					if (CLSGlobals.Gen0_Nachfrage) {
						TempVar = 1;
					} else {
						TempVar = 0;
					}
					TempBuilder.Insert(0, TempVar.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, CLSGlobals.Klang_Dateiname.ToString());
					KeyName = "RRListe";
					TempBuilder.Clear();
					if (CLSGlobals.ausRRListe) {
						TempVar = 1;
					} else {
						TempVar = 0;
					}
					TempBuilder.Insert(0, TempVar.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, CLSGlobals.Klang_Dateiname.ToString());
					if (CLSGlobals.ausRRListe) {
						KeyName = "RRDateititel";
						WritePPString(SectionName, KeyName, CLSGlobals.RRDateititel, CLSGlobals.Klang_Dateiname.ToString());
					}
					SectionName = "Farben";
					KeyName = "Modus";
					TempBuilder.Clear();
					TempBuilder.Insert(0, CLSGlobals.Farbmodus.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, CLSGlobals.Klang_Dateiname.ToString());
					KeyName = "Wechsel";
					TempBuilder.Clear();
					TempBuilder.Insert(0, CLSGlobals.Farbwechsel.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, CLSGlobals.Klang_Dateiname.ToString());
					KeyName = "Anzahl";
					TempBuilder.Clear();
					TempBuilder.Insert(0, CLSGlobals.Farbanzahl.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, CLSGlobals.Klang_Dateiname.ToString());
					SectionName = "Rechnen";
					KeyName = "Zeit";
					TempBuilder.Clear();
					TempBuilder.Insert(0, CLSGlobals.Mindestzeit.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, CLSGlobals.Klang_Dateiname.ToString());
					KeyName = "Schrw";
					TempBuilder.Clear();
					TempBuilder.Insert(0, CLSGlobals.Schrittweite.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, CLSGlobals.Klang_Dateiname.ToString());
					SectionName = "Klang";
					KeyName = "Modus";
					TempBuilder.Clear();
					TempBuilder.Insert(0, CLSGlobals.ClKlangmodus.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, CLSGlobals.Klang_Dateiname.ToString());
					KeyName = "Musterausgabe";
					TempBuilder.Clear();
					if (CLSGlobals.Musterausgabe) {
						TempVar = 1;
					} else {
						TempVar = 0;
					}
					TempBuilder.Insert(0, TempVar.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, CLSGlobals.Klang_Dateiname.ToString());
					KeyName = "Leerfeld";
					TempBuilder.Clear();
					TempBuilder.Insert(0, CLSGlobals.ClLeerfeldpos.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, CLSGlobals.Klang_Dateiname.ToString());
					KeyName = "Tiefe";
					TempBuilder.Clear();
					TempBuilder.Insert(0, CLSGlobals.ClKlangtiefe.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, CLSGlobals.Klang_Dateiname.ToString());
					KeyName = "Takt";
					TempBuilder.Clear();
					TempBuilder.Insert(0, CLSGlobals.ClKlangtakt.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, CLSGlobals.Klang_Dateiname.ToString());
					KeyName = "Sounds";
					TempBuilder.Clear();
					TempBuilder.Insert(0, CLSGlobals.ClSounds.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, CLSGlobals.Klang_Dateiname.ToString());
					KeyName = "Klangthema";
					TempBuilder.Clear();
					// ClKlangthema is saved in the range 1..4, so a file that held 603..606 is
					// rewritten in the short form.
					TempBuilder.Insert(0, CLSGlobals.ClKlangthema.ToString());
					WritePPString(SectionName, KeyName, TempBuilder, CLSGlobals.Klang_Dateiname.ToString());
					i = 1;
					Index = 0;
					do {
						KeyName = "VOL" + i.ToString();
						TempBuilder.Clear();
						TempBuilder.Insert(0, CLSGlobals.ClSoundsLautstaerke[Index].ToString());
						WritePPString(SectionName, KeyName, TempBuilder, CLSGlobals.Klang_Dateiname.ToString());
						i++;
						Index++;
					} while (Index < 24);
				}
				if (KlangDateiFehler) {
					MessageBox.Show(CLIFES_TEXTE.MessageBoxTexte2[BGlobals.User_Language - 1, 1],
					                CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 0], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				} else {
					if (Klang_Laden) {
						CLSGlobals.Gestalten = true;
						if (theater.TheaterGlobals.CLS_Darstellung_Dialog != null) {
							theater.TheaterGlobals.CLS_Darstellung_Dialog.Farben_Init(true, false);
						}
						// After loading, the dialog handlers are called directly so the controls
						// show the new values.
						theater.TheaterGlobals.CLS_Ablauf_Dialog.LoadHandler(null, EventArgs.Empty);
						// Unlike the Darstellung dialog, CLS_Ablauf_Dialog is used here without a
						// null check, so it must exist when a sound file is loaded.
						theater.TheaterGlobals.CLS_Ablauf_Dialog.KlangthemaRadioButton_Click(null, EventArgs.Empty);
						BGlobals.FormPanel.Cursor = Cursors.Arrow;
						CLSGlobals.Gestaltungsablauf_Dateiname.Clear();
						CLSGlobals.Gestaltungsablauf_Dateiname.Insert(0, CLSGlobals.Klang_Dateiname.ToString());
						CLSGlobals.Ausgabezwang = true;
						CLSGlobals.GenNull = (CLSGlobals.HzGenNull = true);
						CLSGlobals.ColorLIFESound.CLifeS.Gestalten_Neu = 255;
					}
				} //Ende von If KlangDateiFehler = ...
				StatusBarText_Init();
			} catch (Exception ex) {
				BPrj.Ausnahmeprotokollierung(ex, true);
			} finally {
				BPrj.ThreadSynchroEnde();
			}
		} //Private Sub

		/// <summary>
		/// Sub Pal_Datei
		/// </summary>
		/// <param name="Pal_Laden"></param>
		/// <param name="PalDateiFehler"></param>
		public void Pal_Datei(bool Pal_Laden, ref bool PalDateiFehler)
		{
			// The whole routine, dialogs included, runs inside one try block, but without
			// ThreadSynchroStart or ThreadSynchroEnde.
			try {
				//PalDateiFehler = false indiziert keinen Fehler
				PalDateiFehler = false;
				//wenn kein Name übergeben wird ein Projektpfad als Dateiname verwendet.
				if (CLSGlobals.Pal_Dateiname.Length == 0) {
					CLSGlobals.Pal_Dateiname.Insert(0, CLSGlobals.ProgOrdnerpfad);
				}
				if (Pal_Laden) {
					var openFileDialog = new OpenFileDialog {
						InitialDirectory = Path.GetDirectoryName(CLSGlobals.Pal_Dateiname.ToString()),
						Filter = "Farbpalette (*.PAL)|*.PAL"
					};

					if (openFileDialog.ShowDialog() != DialogResult.OK) {
						PalDateiFehler = true;
						return;
					}

					CLSGlobals.Pal_Dateiname.Clear();
					CLSGlobals.Pal_Dateiname.Insert(0, openFileDialog.FileName);
				} else {
					// Palette speichern
					var saveFileDialog = new SaveFileDialog {
						InitialDirectory = Path.GetDirectoryName(CLSGlobals.Pal_Dateiname.ToString()),
						AddExtension = true,
						Filter = "Farbpalette (*.PAL)|*.PAL"
					};

					if (saveFileDialog.ShowDialog() != DialogResult.OK) {
						PalDateiFehler = true;
						return;
					}

					CLSGlobals.Pal_Dateiname.Clear();
					CLSGlobals.Pal_Dateiname.Insert(0, saveFileDialog.FileName);
					File.Create(saveFileDialog.FileName).Close();
				}
				CLSGlobals.Pal_Dateititel.Clear();
				// The palette title is the path with the program folder removed.
				CLSGlobals.Pal_Dateititel.Insert(0, CLSGlobals.Pal_Dateiname.ToString());
				// Replace removes every occurrence of the folder path. For example, folder D:\Prog
				// and file D:\Prog\Paletten\a.PAL give \Paletten\a.PAL, while a file elsewhere
				// keeps its full path.
				CLSGlobals.Pal_Dateititel.Replace(CLSGlobals.ProgOrdnerpfad, "");
				var theater = CLSGlobals.ColorLIFESound.MdiParent as ALMEZO_THEATER;
				// Setting this label needs CLS_Darstellung_Dialog to exist at this point.
				theater.TheaterGlobals.CLS_Darstellung_Dialog.Palette_Label.Text = CLSGlobals.Pal_Dateititel.ToString();

				int i = 0;
				int Index = 0;

				// KeyIO turns false on a bad value during a load. PalDateiFehler turns true on a
				// failed write during a save.
				bool KeyIO = true;
				StringBuilder KeyString = new StringBuilder(102);
				// FW0 maps to entry 0 and FW1..FW256 to entries 3..258, the same layout as the
				// palette folder. Entries 1 and 2 are not stored.
				do {
					string KeyName = "FW" + Index;
					if (Pal_Laden) {
						// The default -5 marks a missing key. A value above 16777215, the largest
						// 24-bit number, or a value equal to -5 leaves the entry unchanged and
						// only clears KeyIO. Any other value, negatives included, is converted and
						// stored, and loading continues with the next key.
						int Farbe_int = GetPPInt("Color LIFE", KeyName, -5, CLSGlobals.Pal_Dateiname.ToString());
						//-5 global als Fehlerkennung genommen
						if (Farbe_int > 16777215 || Farbe_int == -5) {
							KeyIO = false;
						} else {
							// Called with false here, while the save branch below calls it with
							// true on the ToArgb value, so both directions go through the same
							// routine.
							Farbwert_Format_Umwandlung(ref Farbe_int, false);
							CLSGlobals.ZPalAnwender[i] = Color.FromArgb(Farbe_int);
						}
					} else {
						int Farbe_int = CLSGlobals.ZPalAnwender[i].ToArgb();
						// Colours are stored in Windows BGR order without alpha.
						Farbwert_Format_Umwandlung(ref Farbe_int, true);
						KeyString.Clear();
						KeyString.Insert(0, Farbe_int.ToString());
						if (WritePPString("Color LIFE", KeyName, KeyString, CLSGlobals.Pal_Dateiname.ToString()) == false) {
							PalDateiFehler = true;
						}
					}
					// Trace: Index 0 maps to entry 0, then i jumps to 3. Index 1 maps to entry 3,
					// and so on, until Index 256 fills entry 258. i then becomes 259 and the loop
					// stops, so the 257 keys FW0..FW256 are handled.
					if (Index == 0) {
						i = 3;
					} else {
						i++;
					}
					Index++;
				} while (!(i >= 259 || PalDateiFehler));

				// These messages come from MessageBoxTexte, not from MessageBoxTexte2 as in the
				// other routines. A write error is reported ahead of a bad value.
				if (PalDateiFehler) {
					MessageBox.Show(CLIFES_TEXTE.MessageBoxTexte[BGlobals.User_Language - 1, 6], CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 0],
					                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				} else if (KeyIO == false) {
					MessageBox.Show(CLIFES_TEXTE.MessageBoxTexte[BGlobals.User_Language - 1, 7], CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 0],
					                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			} catch (Exception ex) {
				BPrj.Ausnahmeprotokollierung(ex, true);
			}
		} //Private Sub
	} //Ende von class
} //Ende von namespace CLS
