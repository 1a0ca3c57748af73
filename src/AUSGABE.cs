#region Using
using System;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using zenraTra;
#endregion

namespace CLS
{
	/// <summary>
	/// Zellenausgabe auf dem Grafikbildschirm.
	/// </summary>
	[System.CLSCompliant(true)] 
	public class AUSGABE : EINGABE
	{
		#region Felder
		BASIS_GLOBALS BGlobals;
		CLIFES_GLOBALS CLSGlobals;
		public CLIFES CLifeS_AUSGABE;
		int Ausg_Aktion;
		bool HzAusgabezwang;
		int Zeilen;
		bool Hzaltern;
		bool Hzkonst;
		int HzGeneration;
		int SpaltenAnz;
		int ZeilenAnz;
		Graphics GDIAusgabe;
		int MatrixXIndex;
		int ZproZIndex;                 // Zeile mit der die lesende Ausgabe beginnt
		Point ZellenKoord;
		Point BitBltKoord;              // alle hierin gesicherten BitBlt-Parameter sind in Client-Koordinaten!!!
		Point BitBltSize;
		Point BitBltKoordAlt;
		Point BitBltSizeAlt;            // letzte BitBltSize
		bool Icon_Ausg;
		Point Icon_ClArea;
		bool keineVorbAusg;
		int Symbol_Generation;
		#endregion

		#region Konstruktor
		//------------------------------------------------------------
		public AUSGABE(BASIS_GLOBALS BasisGlobals, CLIFES_GLOBALS CLifeSGlobals)
				: base(BasisGlobals, CLifeSGlobals)					//BasisKlasse
		{
			BGlobals = BasisGlobals;
			CLSGlobals = CLifeSGlobals;
		}
		#endregion

		#region Methoden
		//------------------------------------------------------------
		public void Ausgabe()
		{
			if (BGlobals.SymbolSize)
			{
				Iconverw();
				CLSGlobals.Ausgabezwang = false;
			}
			else
			{
				if (CLSGlobals.ZellenAnz <= 0)
				{
					CLSGlobals.Aktion = 1;
				}
				else
				{
					if (CLSGlobals.Ausgabezwang && Icon_Ausg)
					{
						// es wurde direkt aus Symbolik dargestellt, jetzt aber auf richtiges Bild zurückgestellt
						Icon_Ausg = false;   // die weiteren Aktionen initialisieren den Ausgabemechmechanismus richtig
						// Once the window is back to the size it had when the minimised frame was
						// drawn, the forced redraw is dropped.
						if (Icon_ClArea.X == BGlobals.GDIPlusClientSize.Width && Icon_ClArea.Y == BGlobals.GDIPlusClientSize.Height)
							CLSGlobals.Ausgabezwang = false; // Regenerierung nicht mehr nötig
					}
					// Bit 0 of Gen_0_Eing marks new input. It forces a full frame, the same as
					// Ausgabezwang, and is cleared here so it fires once.
					if (CLSGlobals.Ausgabezwang || (CLifeS_AUSGABE.Gen_0_Eing & 1) != 0)
					{
						CLSGlobals.Ausgabezwang = false;
						Ausg_Aktion = 0;
						// 254 clears bit 0 and every bit above the low byte.
						CLifeS_AUSGABE.Gen_0_Eing &= 254;           // Aktivitätsbit löschen 
						HzAusgabezwang = true;
					}
					// A frame is drawn when there is no step size, when a frame is still in
					// progress, when output is forced, when the pattern is constant or
					// alternating, or when the generation is a multiple of the step size.
					// Otherwise Aktion 3 skips it.
					if (CLSGlobals.Schrittweite == 0 || Ausg_Aktion != 0 || HzAusgabezwang ||
						CLSGlobals.konstant || CLSGlobals.alternierend || CLSGlobals.Generation % CLSGlobals.Schrittweite <= 0)
					{
						Zeilenausgabe(HzAusgabezwang);
						// Status bar and scroll bars are only refreshed once the multi-call frame
						// has fully finished.
						if (Ausg_Aktion == 0)
						{
							CLSGlobals.Aktion = 1;
							HzAusgabezwang = false;
							BGlobals.Pause_Aussetzen = false;
							// && binds tighter than ||, so a changed generation counts only in the
							// constant or alternating state. A change of either flag always
							// triggers the text.
							if ((CLSGlobals.konstant || CLSGlobals.alternierend) && CLSGlobals.Generation != HzGeneration ||
								CLSGlobals.konstant != Hzkonst || CLSGlobals.alternierend != Hzaltern)
							{                                       // aktuelle Ausgabe reicht für Befüllung des Statusbarausgabefelder aus
								CLifeS_AUSGABE.CLSProcs.StatusBarText(65535,
									CLSGlobals.Aktion, CLSGlobals.konstant, CLSGlobals.alternierend,
									CLSGlobals.ausgestorben, CLSGlobals.Generation, CLSGlobals.ZellenAnz, CLSGlobals.MausZellenPos, CLifeS_AUSGABE.Gestalten_Neu);
								HzGeneration = CLSGlobals.Generation;
								Hzaltern = CLSGlobals.alternierend;
								Hzkonst = CLSGlobals.konstant;
							}
							if (CLSGlobals.konstant)
							{
								if (!CLSGlobals.Gestalten)
									CLSGlobals.Ende = true;
							}
							CLifeS_AUSGABE.CLSProcs.StatusBarText(10,
								CLSGlobals.Aktion, CLSGlobals.konstant, CLSGlobals.alternierend,
								CLSGlobals.ausgestorben, CLSGlobals.Generation, CLSGlobals.ZellenAnz, CLSGlobals.MausZellenPos, CLifeS_AUSGABE.Gestalten_Neu);
							// eigentliche Aufgabe Statusbareinheit
							CLifeS_AUSGABE.CLSProcs.StatusBarText_Init();
							// Rollbalkeninitialisierung 
							// auch in MAUS, wenn Gestalten-Modus gesetzt wird
							Point VertRbGr = new Point(3, CLifeS_AUSGABE.MatrixZeilen - CLSGlobals.FensterGr.Y - 2);
							Point HorzRbGr = new Point(3, CLifeS_AUSGABE.MatrixSpalten - CLSGlobals.FensterGr.X - 2);
							// After a window size change, the scroll bar factors are replaced by
							// fixed values.
							if (CLifeS_AUSGABE.FZGrNeu.X != 0)
							{                                               // Fenstergröße hat sich geändert
								HorzRbGr.X = 2;
								HorzRbGr.Y = 1;
							}
							if (CLifeS_AUSGABE.FZGrNeu.Y != 0)
							{                                               // Fenstergröße hat sich geändert
								VertRbGr.X = 2;
								VertRbGr.Y = 1;
							}
							bool Normalisierung = (CLSGlobals.Gr_Init & (int)CLifeS.GROESSEN_INIT.Normalisierung) != 0;
							CLSGlobals.ColorLIFESound.CLSProcs.Rollbalkenverw(VertRbGr, HorzRbGr, CLSGlobals.MatrAusgNp, Normalisierung);
							// 65519 clears the bit of value 16 in the low 16 bits of Gr_Init and
							// also clears all bits above them.
							CLSGlobals.Gr_Init &= 65519;
						}
					}
					else CLSGlobals.Aktion = 3;
				}
			}
		}
		//------------------------------------------------------------
		private void Iconverw()
		{
			try
			{
				if (!Icon_Ausg)
				{
					string bufferstr = CLSGlobals.ColorLIFESound.Text;
					int val = 0;
					// The window title carries "G. " plus the generation while minimised. A title
					// without it means a new run, so the stored generation is reset. Text after
					// the prefix that is not a number throws, and the exception is logged below.
					if (bufferstr.StartsWith("G. "))
					{
						bufferstr = bufferstr.Remove(0, 3);    // Trennzeichen Leerzeichen
						val = Convert.ToInt32(bufferstr);
					}
					else Symbol_Generation = 0;    // bei Neubeginn mit anderer Startmatrix
					// The title is only ever set to a generation at least as high as the last one
					// shown, so it never steps backwards.
					if (val >= Symbol_Generation)
					{                                    // neue Matrix im ColorLIFE-Anwendungsfenster darstellen   
						// niedrigere Generationen nie ausgeben, um unnötiges Bildschirmflackern zu vermeiden
						CLSGlobals.ColorLIFESound.Titeltext("G. " + CLSGlobals.Generation.ToString(), true);
						Symbol_Generation = CLSGlobals.Generation;
					}
				}
				if (CLSGlobals.ZellenAnz <= 0)
				{
					CLSGlobals.Aktion = 4;
				}
				else
				{
					// In step mode, generations between steps are skipped unless a state such as
					// alternating, extinct or constant has to be shown.
					if (CLSGlobals.Schrittweite > 0 && CLSGlobals.Generation % CLSGlobals.Schrittweite > 0 &&
						!CLSGlobals.alternierend && !CLSGlobals.ausgestorben && !CLSGlobals.konstant &&
						!CLSGlobals.AktGen && !CLSGlobals.GenNull)
					{
						CLSGlobals.Aktion = 3;
						Ausg_Aktion = 0;
					}
					else
					{
						if (CLSGlobals.Schrittweite > 1 || CLSGlobals.alternierend || CLSGlobals.ausgestorben || CLSGlobals.konstant ||
							CLSGlobals.AktGen || CLSGlobals.GenNull)
						{
							if (!CLSGlobals.Blinker)
							{
								if (CLSGlobals.ausgestorben || (Ausg_Aktion == 2 && Icon_Ausg) || keineVorbAusg)
								{
									if (!CLSGlobals.AktGen && !CLSGlobals.GenNull)
									{
										// The one-second timer drives the blink signal and sound.
										// Blinker stays set, so this branch and the message box
										// run once per blockade.
										CLSGlobals.BlinkerTimer = new System.Timers.Timer
										{
											Enabled = true,
											Interval = 1000
										};
										CLSGlobals.BlinkerTimer.Elapsed += new ElapsedEventHandler(CLSGlobals.ColorLIFESound.BlinkerTimerHandler);
										CLSGlobals.Tonsignal = 0;
										CLSGlobals.Blinker = true;
										// Meldung über Blockade wird nicht im Titeltext eingetragen, um ihn nicht zu überschauben 
										string ZTitelext = BGlobals.ProgrammNr.ToString() + ". " + CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 0];
										MessageBox.Show(CLIFES_TEXTE.MessageBoxTexte[BGlobals.User_Language - 1, 11], ZTitelext, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									}
									else
										CLSGlobals.Aktion = 4;
									keineVorbAusg = false;
								}
								else
								{
									// A frame that was interrupted, or was drawn in the wrong
									// order with the window state, is restarted from state 0.
									if ((Ausg_Aktion != 0 && GDIAusgabe == BGlobals.GDIPlus) || (Ausg_Aktion == 2 && !Icon_Ausg))
									{                                       // Icon_Ausg bei falscher Reihenfolge der Fenstershops innerhalb des ColorLIFEs
										// noch nicht regeneriert, Generation wird zweimal aus Matrix geholt und ausgegeben
										Ausg_Aktion = 0;                    // Ausgabe in Matrixelemente Reset 
									}
									Zeilenausgabe(CLSGlobals.Ausgabezwang);
									// Drawing went into the bitmap. The client size is saved so
									// the return to the normal window can tell whether the image
									// must be rebuilt.
									if (GDIAusgabe != BGlobals.GDIPlus)
									{                                       // Ausgabe in Symbolik geschrieben
										Icon_Ausg = true;
										Icon_ClArea.X = BGlobals.GDIPlusClientSize.Width;    // ClientSize bei Ausgabezuscheiten noch gültig
										Icon_ClArea.Y = BGlobals.GDIPlusClientSize.Height;   // regeneriert, wenn nach Statusbar nächste Ausgabe korrekt erfolgt ist
									}
									else
									{                                       // direkt nach entsprechender Symbolik
										Ausg_Aktion = 0;                    // Ausgabe in Matrixelemente 
										keineVorbAusg = true;               // noch nicht regeneriert, da Symbol nicht direkt vorausging
													                        // Schalter für Icon_Ausg zurücksetzen von regeneriertem ausgegebenen Symbolzustand
									}
								}
							}
						}
						else
						{                                                   // erste Generation Erfassung verhindert permanente Fehlermeldung zu Undef-Statuszeilenausgabe bei Wechsel von Grafikmodus
							// While blinking, Aktion and output state are left untouched.
							if (!CLSGlobals.Blinker)
							{
								CLSGlobals.Aktion = 1;
								Ausg_Aktion = 0;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				BGlobals.BPrj.Ausnahmeprotokollierung(ex, true);
			}
		}
		//------------------------------------------------------------
		private void Zeilenausgabe(bool Ausgabezwang)
		{
			try
			{
				// This is a step-per-call state machine. State 0 sets up the frame. State 1 draws
				// one row per call while rows remain, then draws the DiKo split line. State 2
				// copies the bitmap to the window and returns to 0.
				if (Ausg_Aktion == 0)
				{                                                   // Ausgabeaktion initialisieren
					Ausg_Aktion = 1;
					InitZeilenausgabe(Ausgabezwang);
				}
				else
				{
					if (ZeilenAnz > 0)
					{                                               // noch Zeilen darzustellen
						if (CLSGlobals.Dezimaler_Z_d)
							ZeilenAusg_Dezimal(CLSGlobals.Farbmischung);   // Darstellungen beim Herunterdezimalisieren
						else ZeilenAusg_Einfach();				            // alle anderen Darstellungsoptionen
					}
					else if (Ausg_Aktion == 1)
					{                                               // Ausgabe im Gitterraster
						if (CLSGlobals.Grafikmodus == (int)CLifeS.GRAFIK_MODUS.CompLIFE_DiKo)
						{
							// Palette entry 3 is used for the DiKo split line.
							Pen pen = new Pen(CLSGlobals.ZellenPal[3]);
							if (GDIAusgabe == BGlobals.GDIPlus)
								GDIAusgabe.DrawLine(pen, CLSGlobals.ClHalbe2 - 1, 0, CLSGlobals.ClHalbe2 - 1, BGlobals.GDIPlusClientSize.Height);
							else GDIAusgabe.DrawLine(pen, CLSGlobals.ClHalbe2 - 1 - BitBltKoord.X, 0, CLSGlobals.ClHalbe2 - 1 - BitBltKoord.X, BitBltSize.Y);
							pen.Dispose();
						}
						Ausg_Aktion = 2;                            // Ausgabe in Fenster
					}
					else
					{
						// This only copies when drawing went into the bitmap. After a failed
						// bitmap allocation the cells are already on the window.
						if (GDIAusgabe == BGlobals.BitmapGrafik)
						{
							BGlobals.GDIPlus.DrawImage(BGlobals.BasisBitmap, BitBltKoord.X, BitBltKoord.Y);
						}
						Ausg_Aktion = 0;                             // alles ausgegeben
					}
				}
			}
			catch (Exception ex)
			{
				BGlobals.BPrj.Ausnahmeprotokollierung(ex, true);
			}
		}
		//------------------------------------------------------------
		private void InitZeilenausgabe(bool Ausgabezwang)
		{
			Point BitBltKoord1 = System.Drawing.Point.Empty, BitBltSize1 = System.Drawing.Point.Empty;
			GDIAusgabe = BGlobals.GDIPlus;
			Zeilen = 0;

			// EbS and EbZ are taken as the first occupied column and row, and LbS and LbZ as the
			// last, in matrix coordinates. The +1 and +2 account for the unused corner cell.
			// Drawing starts at whichever is further right or down: the first occupied cell or the
			// scroll origin MatrAusgNp.
			if (CLifeS_AUSGABE.EbS + 1 >= CLSGlobals.MatrAusgNp.X)
			{                                           // Zellen im rechten Anzeigebereich, Anzeigebereich können max FensterGr sein
														// 1 wegen Eckzelle unbenutzt
				MatrixXIndex = CLifeS_AUSGABE.EbZ * CLifeS_AUSGABE.MatrixSpalten + CLifeS_AUSGABE.EbS;
				// Above 4, ZPGr is an integer pixel size. At 4 or below, the float Zellen_d gives
				// the scale, truncated to whole pixels.
				if (CLSGlobals.ZPGr > 4)
					ZellenKoord.X = (CLifeS_AUSGABE.EbS + 1 - CLSGlobals.MatrAusgNp.X) * CLSGlobals.ZPGr;
				else ZellenKoord.X = (int)((CLifeS_AUSGABE.EbS + 1 - CLSGlobals.MatrAusgNp.X) * CLSGlobals.Zellen_d);
				if (CLifeS_AUSGABE.LbS + 2 - CLSGlobals.MatrAusgNp.X > CLSGlobals.FensterGr.X)
				{
					// Column count is clipped so the drawn columns never extend past the window
					// width FensterGr.X.
					SpaltenAnz = CLSGlobals.FensterGr.X - (CLifeS_AUSGABE.EbS + 1 - CLSGlobals.MatrAusgNp.X);
				}
				else
				{
					SpaltenAnz = CLifeS_AUSGABE.LbS - CLifeS_AUSGABE.EbS + 1;
				}
			}
			else
			{                                           // Zellen im linken Anzeigebereich, Anzeigebereich können max FensterGr sein
				MatrixXIndex = CLifeS_AUSGABE.EbZ * CLifeS_AUSGABE.MatrixSpalten + CLSGlobals.MatrAusgNp.X - 1;
				ZellenKoord.X = 0;
				if (CLifeS_AUSGABE.LbS + 2 - CLSGlobals.MatrAusgNp.X > CLSGlobals.FensterGr.X)
				{
					SpaltenAnz = CLSGlobals.FensterGr.X;
				}
				else
				{
					SpaltenAnz = CLifeS_AUSGABE.LbS + 2 - CLSGlobals.MatrAusgNp.X;
				}
			}											// entsprechend Rollbalken vertikal für Anzeigekorrektur nutzen

			if (CLifeS_AUSGABE.EbZ + 1 >= CLSGlobals.MatrAusgNp.Y)
			{                                           // Zellen im unteren Anzeigebereich, Anzeigebereich können max FensterGr sein
														// 1 wegen Eckzelle unbenutzt
				ZproZIndex = CLifeS_AUSGABE.EbZ;
				if (CLSGlobals.ZPGr > 4)
					ZellenKoord.Y = (CLifeS_AUSGABE.EbZ + 1 - CLSGlobals.MatrAusgNp.Y) * CLSGlobals.ZPGr;
				else ZellenKoord.Y = (int)((CLifeS_AUSGABE.EbZ + 1 - CLSGlobals.MatrAusgNp.Y) * CLSGlobals.Zellen_d);
				if (CLifeS_AUSGABE.LbZ + 2 - CLSGlobals.MatrAusgNp.Y > CLSGlobals.FensterGr.Y)
				{
					ZeilenAnz = CLSGlobals.FensterGr.Y - (CLifeS_AUSGABE.EbZ + 1 - CLSGlobals.MatrAusgNp.Y);
				}
				else
				{
					ZeilenAnz = CLifeS_AUSGABE.LbZ - CLifeS_AUSGABE.EbZ + 1;
				}
			}
			else
			{                                           // Zellen im anderen Anzeigebereich, Anzeigebereich können max FensterGr sein
				ZproZIndex = CLSGlobals.MatrAusgNp.Y - 1;
				ZellenKoord.Y = 0;
				if (CLifeS_AUSGABE.LbZ + 2 - CLSGlobals.MatrAusgNp.Y > CLSGlobals.FensterGr.Y)
				{
					ZeilenAnz = CLSGlobals.FensterGr.Y;
				}
				else
				{
					ZeilenAnz = CLifeS_AUSGABE.LbZ + 2 - CLSGlobals.MatrAusgNp.Y;
				}
				// Starting above the first occupied row, the matrix index is moved down by the
				// same number of rows that the row index skipped.
				MatrixXIndex += (CLSGlobals.MatrAusgNp.Y - CLifeS_AUSGABE.EbZ - 1) * CLifeS_AUSGABE.MatrixSpalten;
			}

			// Liegt das Muster ganz außerhalb des Fensters, bleiben keine Spalten oder Zeilen auszugeben.
			if (SpaltenAnz < 0) SpaltenAnz = 0;
			if (ZeilenAnz < 0) ZeilenAnz = 0;

			// jetzt werden Besonderheiten der Bildschirmdarstellung berücksichtigt, z.B. PixelShopwerte der Zellen 
			BitBltKoord1 = ZellenKoord;

			if (CLSGlobals.ZPGr > 4)
			{
				BitBltSize1.X = CLSGlobals.ZPGr * SpaltenAnz;
				BitBltSize1.Y = CLSGlobals.ZPGr * ZeilenAnz;
			}
			else
			{
				// A fractional scale is truncated, so one pixel is added to give the last cell its
				// full size. For example, 7 columns at 1.5 gives (int)(10.5 + 1) = 11.
				BitBltSize1.X = (int)(SpaltenAnz * CLSGlobals.Zellen_d + 1); // falls weitere 1-Pixelzeile nötig, um Zellen komplette Größe zu geben
				BitBltSize1.Y = (int)(ZeilenAnz * CLSGlobals.Zellen_d + 1);
			}
			if (CLSGlobals.Grafikmodus == (int)CLifeS.GRAFIK_MODUS.CompLIFE_DiKo)
			{
				// DiKo mode draws a second half, so the width grows by ClHalbe2.
				BitBltSize1.X += CLSGlobals.ClHalbe2;
			}
			BitBltKoord = BitBltKoord1;
			BitBltSize = BitBltSize1;

			// Angleich der BitBlt-Werte an die, für Korrekturen der Zellendarstellung nötige, größere Fläche,
			// um das Flimmern von Kontrollanzeigen bei Bewegungen der Zellengruppe zu verhindern
			if ((CLifeS_AUSGABE.Transfer & (int)CLifeS.Parameter.InFStr) != 0 | Ausgabezwang ||
				(CLifeS_AUSGABE.NeueEingabe & (int)CLifeS.Parameter.InFStr) != 0 || CLSGlobals.Schrittweite > 1)
			{                                                                                                                // Sicherung nur eine Generationsausgabe
				BitBltKoord.X = 0;
				BitBltKoord.Y = 0;
				// im Schrittweitenmodus ist in einem Bildschirmschritt ausgegebene Fläche größer, als die sichtbare des Fensters ?
				BitBltSize.X = BGlobals.GDIPlusClientSize.Width + 3;
				BitBltSize.Y = BGlobals.GDIPlusClientSize.Height + 3;
				// 253 clears the bit of value 2 and every bit above the low byte.
				CLifeS_AUSGABE.Transfer &= 253;
				CLifeS_AUSGABE.NeueEingabe &= 253;
			}
			else
			{
				// Otherwise the area is widened to include the previous frame's area, so cells
				// drawn last time outside the new extent are painted over with the background.
				if (BitBltKoord1.X > BitBltKoordAlt.X)
				{
					BitBltKoord.X = BitBltKoordAlt.X;
				}
				if (BitBltKoord1.Y > BitBltKoordAlt.Y)
				{
					BitBltKoord.Y = BitBltKoordAlt.Y;
				}
				if (BitBltSize1.X < BitBltSizeAlt.X)
				{
					BitBltSize.X = BitBltSizeAlt.X;
				}
				if (BitBltSize1.Y < BitBltSizeAlt.Y)
				{
					BitBltSize.Y = BitBltSizeAlt.Y;
				}
			}
			// Only the unwidened extent of this frame is saved, with one extra cell of margin, so
			// the area does not keep growing from frame to frame.
			BitBltKoordAlt = BitBltKoord1;
			if (CLSGlobals.ZPGr > 4)
			{
				BitBltSizeAlt.Y = BitBltSize1.Y + CLSGlobals.ZPGr;
				BitBltSizeAlt.X = BitBltSize1.X + CLSGlobals.ZPGr;
			}
			else
			{
				BitBltSizeAlt.Y = (int)(BitBltSize1.Y + CLSGlobals.Zellen_d + 1); // um letzte Unebenheiten auf größtem Mittelwert zu heben
				BitBltSizeAlt.X = (int)(BitBltSize1.X + CLSGlobals.Zellen_d + 1);
			}

			try
			{                                                           // erst Bitmap erzeugen
				// The new bitmap and its Graphics are created before the old ones are disposed. If
				// creation throws, GDIAusgabe is still the window Graphics set above, and the
				// frame is drawn straight to the window.
				Bitmap NeuesBasisBitmap = new Bitmap(BitBltSize.X, BitBltSize.Y, GDIAusgabe);
				Graphics NeueBitmapGrafik = Graphics.FromImage(NeuesBasisBitmap);
				if (BGlobals.BasisBitmap != null)
				{
					BGlobals.BasisBitmap.Dispose();
					BGlobals.BasisBitmap = null;
				}
				if (BGlobals.BitmapGrafik != null)
				{
					BGlobals.BitmapGrafik.Dispose();
					BGlobals.BitmapGrafik = null;
				}
				// Grafik_Anzeige marks the bitmap pair as usable. It is cleared on failure so
				// other code does not draw into disposed objects.
				BGlobals.BasisBitmap = NeuesBasisBitmap;     // ist noch nicht gültig, da nach next-Bearbeitung aller BitBlt-Params ggf. BasisBitmap/BitmapGrafik noch nicht ausgewechselt wurde
				BGlobals.BitmapGrafik = NeueBitmapGrafik;
				GDIAusgabe = BGlobals.BitmapGrafik;
				// Palette entry 0 is the background.
				GDIAusgabe.Clear(CLSGlobals.ZellenPal[0]);
				BGlobals.Grafik_Anzeige = true;                // in die GDIAusgabe-Kanal wird geschrieben, wenn BasisBitmap/BitmapGrafik gültig ist
				// ZellenKoord was computed in client coordinates. From here on it is relative to
				// the bitmap, whose top-left lies at BitBltKoord.
				ZellenKoord.X -= BitBltKoord.X;              // relativ auf die Bitmap beziehen
				ZellenKoord.Y -= BitBltKoord.Y;              // alle hierin gesicherten BitBlt-Parameter sind in Client-Koordinaten!!!
			}
			catch
			{
				MessageBox.Show(BASIS_TEXTE.MessageBoxTexte[BGlobals.User_Language - 1, 0], CLSGlobals.ColorLIFESound.Text,
							MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				// This frees any bitmap left from an earlier frame, so the window-blit step never
				// copies stale content.
				if (BGlobals.Grafik_Anzeige)
				{                  // evtl. vorher erfolgreich angelegtes mit GDIAusgabe-Typ und aktueller Größe da nicht mehr benötigtes Bitmap auflösen
					if (BGlobals.BasisBitmap != null)
					{
						BGlobals.BasisBitmap.Dispose();
						BGlobals.BasisBitmap = null;
					}
					if (BGlobals.BitmapGrafik != null)
					{
						BGlobals.BitmapGrafik.Dispose();
						BGlobals.BitmapGrafik = null;
					}
				}
				BGlobals.Grafik_Anzeige = false;
				GDIAusgabe.Clear(CLSGlobals.ZellenPal[0]);    // wieder im GDIPlus=GDIAusgabe-Kanal schreiben
			}
		}
		//------------------------------------------------------------
		private void ZeilenAusg_Einfach()
		{
			int Nachbarn =0;
			short CMatrX;
			int SpaltenAnzHz;

			// Rows whose ZproZ entry is 0 are skipped in one call. With negative ZPGr, a whole
			// group of -ZPGr matrix rows is skipped and maps to a single pixel row.
			while (CLifeS_AUSGABE.ZproZ[ZproZIndex] == 0 && ZeilenAnz > 0)
			{                                           // keine ZPG-Ebene, wird Zellengröße < 0, darf nur bei negativer Zellengröße auftreten
				if (CLSGlobals.ZPGr < 0)
				{
					// Negative ZPGr means several matrix cells share one pixel. Subtracting it
					// advances by -ZPGr cells while the screen advances by 1 pixel.
					ZproZIndex -= CLSGlobals.ZPGr;           // ZPGr hat negatives Vorzeichen
					ZeilenAnz += CLSGlobals.ZPGr;
					ZellenKoord.Y += 1;
					MatrixXIndex += CLifeS_AUSGABE.MatrixSpalten * -CLSGlobals.ZPGr;
				}
				else
				{
					ZproZIndex++;
					ZeilenAnz--;
					ZellenKoord.Y += CLSGlobals.ZPGr;
					MatrixXIndex += CLifeS_AUSGABE.MatrixSpalten;
				}
			}
			SpaltenAnzHz = SpaltenAnz;
			Point ZellenKoordHz = ZellenKoord;
			if (ZeilenAnz > 0)
			{              // Zellenausgabe
				while (SpaltenAnzHz > 0)
				{
					CMatrX = CLifeS_AUSGABE.MatrixX[MatrixXIndex];
					if ((CMatrX & 128) != 0)
					{
						if (CLSGlobals.Zellen_d > 2)
						{
							if (CLSGlobals.Grafikmodus == (int)CLifeS.GRAFIK_MODUS.CompLIFE_DiKo || CLSGlobals.Grafikmodus == (int)CLifeS.GRAFIK_MODUS.CompLIFE)
							{
								Nachbarn = 0;
								// These neighbour bits, 1 below-left, 2 below, 4 below-right and 8
								// right, read past the current cell. The matrix must have a border
								// of at least one cell to the right and below the drawn area.
								if ((CLifeS_AUSGABE.MatrixX[MatrixXIndex + CLifeS_AUSGABE.MatrixSpalten - 1] & 128) != 0)
									Nachbarn |= 1;
								if ((CLifeS_AUSGABE.MatrixX[MatrixXIndex + CLifeS_AUSGABE.MatrixSpalten] & 128) != 0)
									Nachbarn |= 2;
								if ((CLifeS_AUSGABE.MatrixX[MatrixXIndex + CLifeS_AUSGABE.MatrixSpalten + 1] & 128) != 0)
									Nachbarn |= 4;
								if ((CLifeS_AUSGABE.MatrixX[MatrixXIndex + 1] & 128) != 0)
									Nachbarn |= 8;
							}
						}
						Color Farbe; short MindsAlter;
						CLifeS_AUSGABE.Zellenfarbe(CMatrX, out Farbe, out MindsAlter);
						CLifeS_AUSGABE.Zellenausgabe(CLSGlobals.Zellenausgabemodus, GDIAusgabe, Nachbarn, ZellenKoordHz, true, Farbe, MindsAlter, false);
					}
					if (CLSGlobals.ZPGr < 0)
					{                                               // Zellen breiter, als Originalpixel groß
						ZellenKoordHz.X += 1;
						SpaltenAnzHz += CLSGlobals.ZPGr;
						MatrixXIndex -= CLSGlobals.ZPGr;
					}
					else
					{
						ZellenKoordHz.X += CLSGlobals.ZPGr;
						SpaltenAnzHz--;
						MatrixXIndex++;
					}
				}
			}
			if (ZeilenAnz > 0)
			{
				if (CLSGlobals.ZPGr < 0)
				{                                                   // Zellen höher/breiter, als Originalpixel groß
					ZeilenAnz += CLSGlobals.ZPGr;                    // einzeilige Anzeige von Gitterabschnitten im Fenster
					ZproZIndex -= CLSGlobals.ZPGr;
					ZellenKoord.Y += 1;
					MatrixXIndex += SpaltenAnzHz;                    // Inhalt der SpaltenAnzHz-Variablen ist 0
					// The matrix index moves down -ZPGr rows and back to the row start. For
					// example, with ZPGr -2, 100 columns and SpaltenAnz 10, it moves 2 * 100 - 10
					// = 190.
					MatrixXIndex += (-CLSGlobals.ZPGr * CLifeS_AUSGABE.MatrixSpalten) - SpaltenAnz;
				}
				else
				{
					ZeilenAnz--;
					ZproZIndex++;
					ZellenKoord.Y += CLSGlobals.ZPGr;
					// This rewinds the SpaltenAnz columns stepped across and moves to the same
					// start column one row down.
					MatrixXIndex += CLifeS_AUSGABE.MatrixSpalten - SpaltenAnz;
				}
			}
		}
		//------------------------------------------------------------
		private void ZeilenAusg_Dezimal(int Farbmischung)
		{
			int Nachbarn =0;
			short CMatrX;
			int SpaltenAnzHz, ISpalte = 0;
			Point ZellenKoordHz = Point.Empty;

			// Empty rows are skipped here only at 4 or more pixels per cell. Below that, every row
			// is sampled, because neighbour rows feed the mixed cell.
			while (CLifeS_AUSGABE.ZproZ[ZproZIndex] == 0 && CLSGlobals.Zellen_d >= 4 && ZeilenAnz > 0)
			{                                                       // Zeilenzwischenausgabe
				ZproZIndex++;
				ZeilenAnz--;
				Zeilen++;               // Zellendarstellungsindex in Y
				MatrixXIndex += CLifeS_AUSGABE.MatrixSpalten;
			}
			// Y is recomputed from the row counter Zeilen rather than by adding the scale each
			// row, so fractional scales do not build up rounding error. For example, row 3 at 2.5
			// pixels is at +7.
			if (CLSGlobals.ZPGr > 4)
				ZellenKoordHz.Y = ZellenKoord.Y + Zeilen * CLSGlobals.ZPGr;
			else ZellenKoordHz.Y = ZellenKoord.Y + (int)(Zeilen * CLSGlobals.Zellen_d);
			SpaltenAnzHz = SpaltenAnz;
			// Below 4 pixels per cell, each visible cell is built from several matrix cells by
			// Fiktives_Matrixfeld.
			if (CLSGlobals.Zellen_d < 4)
			{
				int ColorAnz;
				if (CLSGlobals.ZPGr >= -3)
				{
					ColorAnz = 9;
				}
				else
				{
					ColorAnz = -CLSGlobals.ZPGr * -CLSGlobals.ZPGr;
				}
				Color[] ZellenFarbe = new Color[ColorAnz];
				ZellenKoordHz.X = ZellenKoord.X;
				if (ZeilenAnz > 0)
				{                                               // Zellenausgabe 
					while (SpaltenAnzHz > 0)
					{
						// In mode 1 the mean colour is drawn, in mode 2 each hidden colour is
						// drawn in turn at the same place, otherwise the plain cell colour is
						// drawn.
						Color ZellenMittelFarbe;
						int verdZ;
						CMatrX = Fiktives_Matrixfeld(MatrixXIndex, Farbmischung, out ZellenMittelFarbe, ref ZellenFarbe, out verdZ, ZeilenAnz, CLifeS_AUSGABE.MatrixSpalten);
						if ((CMatrX & 128) != 0)
						{
							if (CLSGlobals.Zellen_d > 2)
							{
								if (CLSGlobals.Grafikmodus == (int)CLifeS.GRAFIK_MODUS.CompLIFE_DiKo || CLSGlobals.Grafikmodus == (int)CLifeS.GRAFIK_MODUS.CompLIFE)
								{
									Nachbarn = 0;
									if ((CLifeS_AUSGABE.MatrixX[MatrixXIndex + CLifeS_AUSGABE.MatrixSpalten - 1] & 128) != 0)
										Nachbarn |= 1;
									if ((CLifeS_AUSGABE.MatrixX[MatrixXIndex + CLifeS_AUSGABE.MatrixSpalten] & 128) != 0)
										Nachbarn |= 2;
									if ((CLifeS_AUSGABE.MatrixX[MatrixXIndex + CLifeS_AUSGABE.MatrixSpalten + 1] & 128) != 0)
										Nachbarn |= 4;
									if ((CLifeS_AUSGABE.MatrixX[MatrixXIndex + 1] & 128) != 0)
										Nachbarn |= 8;
								}
							}
							int fiktZ;
							Color Farbe; short MindsAlter;
							CLifeS_AUSGABE.Zellenfarbe(CMatrX, out Farbe, out MindsAlter);
							if (Farbmischung == 1)
								CLifeS_AUSGABE.Zellenausgabe(CLSGlobals.Zellenausgabemodus, GDIAusgabe, Nachbarn, ZellenKoordHz, true, ZellenMittelFarbe, MindsAlter, false);
							else if (Farbmischung == 2)
							{
								for (fiktZ = 0; fiktZ < verdZ; fiktZ++)
								{
									CLifeS_AUSGABE.Zellenausgabe(CLSGlobals.Zellenausgabemodus, GDIAusgabe, Nachbarn, ZellenKoordHz, true, ZellenFarbe[fiktZ], MindsAlter, false);
								}
							}
							else CLifeS_AUSGABE.Zellenausgabe(CLSGlobals.Zellenausgabemodus, GDIAusgabe, Nachbarn, ZellenKoordHz, true, Farbe, MindsAlter, false);
						}
						if (CLSGlobals.ZPGr < 0)
						{                                               // Zellen breiter, als Originalpixel groß
							SpaltenAnzHz += CLSGlobals.ZPGr;
							ISpalte -= CLSGlobals.ZPGr;
							MatrixXIndex -= CLSGlobals.ZPGr;
						}
						else
						{
							SpaltenAnzHz--;
							ISpalte++;
							MatrixXIndex++;
						}

						if (CLSGlobals.ZPGr > 4)
							ZellenKoordHz.X += CLSGlobals.ZPGr;
						else ZellenKoordHz.X = ZellenKoord.X + (int)(ISpalte * CLSGlobals.Zellen_d);
					}
				}
			}
			else
			{                                                   // nur einfache Zellendarstellung
				ZellenKoordHz.X = ZellenKoord.X;
				if (ZeilenAnz > 0)
				{                                               // Zellenausgabe 
					while (SpaltenAnzHz > 0)
					{
						CMatrX = CLifeS_AUSGABE.MatrixX[MatrixXIndex];
						if ((CMatrX & 128) != 0)
						{
							if (CLSGlobals.Zellen_d > 1)
							{
								if (CLSGlobals.Grafikmodus == (int)CLifeS.GRAFIK_MODUS.CompLIFE_DiKo || CLSGlobals.Grafikmodus == (int)CLifeS.GRAFIK_MODUS.CompLIFE)
								{
									Nachbarn = 0;
									if ((CLifeS_AUSGABE.MatrixX[MatrixXIndex + CLifeS_AUSGABE.MatrixSpalten - 1] & 128) != 0)
										Nachbarn |= 1;
									if ((CLifeS_AUSGABE.MatrixX[MatrixXIndex + CLifeS_AUSGABE.MatrixSpalten] & 128) != 0)
										Nachbarn |= 2;
									if ((CLifeS_AUSGABE.MatrixX[MatrixXIndex + CLifeS_AUSGABE.MatrixSpalten + 1] & 128) != 0)
										Nachbarn |= 4;
									if ((CLifeS_AUSGABE.MatrixX[MatrixXIndex + 1] & 128) != 0)
										Nachbarn |= 8;
								}
							}
							Color Farbe; short MindsAlter;
							CLifeS_AUSGABE.Zellenfarbe(CMatrX, out Farbe, out MindsAlter);
							CLifeS_AUSGABE.Zellenausgabe(CLSGlobals.Zellenausgabemodus, GDIAusgabe, Nachbarn, ZellenKoordHz, true, Farbe, MindsAlter, false);
						}

						if (CLSGlobals.ZPGr < 0)
						{                                               // Zellen breiter, als Originalpixel groß
							SpaltenAnzHz += CLSGlobals.ZPGr;
							ISpalte -= CLSGlobals.ZPGr;
							MatrixXIndex -= CLSGlobals.ZPGr;
						}
						else
						{
							SpaltenAnzHz--;
							ISpalte++;
							MatrixXIndex++;
						}

						if (CLSGlobals.ZPGr > 4)
							ZellenKoordHz.X += CLSGlobals.ZPGr;
						else ZellenKoordHz.X = ZellenKoord.X + (int)(ISpalte * CLSGlobals.Zellen_d);
					}
				}
			}
			if (ZeilenAnz > 0)
			{                                                   // keine Zellengröße = 4 oder 5 Pixel
				// The row index and the matrix index advance by the same number of matrix rows, so
				// ZproZ and MatrixX stay aligned.
				if (CLSGlobals.ZPGr < 0)
				{                                                   // Zellen höher/breiter, als Originalpixel groß
					ZeilenAnz += CLSGlobals.ZPGr;                    // einzeilige Anzeige von Gitterabschnitten im Fenster
					Zeilen -= CLSGlobals.ZPGr;
					ZproZIndex -= CLSGlobals.ZPGr;
					MatrixXIndex += SpaltenAnzHz;                    // Inhalt der SpaltenAnzHz-Variablen ist 0
					MatrixXIndex += (-CLSGlobals.ZPGr * CLifeS_AUSGABE.MatrixSpalten) - SpaltenAnz;
				}
				else
				{
					ZeilenAnz--;
					ZproZIndex++;
					Zeilen++;
					MatrixXIndex += CLifeS_AUSGABE.MatrixSpalten - SpaltenAnz;
				}
			}
		}
		//------------------------------------------------------------
		/// <summary>
		/// Bestimmung eines fiktiven Matrixfeld-Wertes bei Zellendarstellung mit weniger als einem Pixel beim Dezimalisieren eines Gitters
		/// </summary>
		/// <param name="MatrixX_Index"> 
		/// Adresse des zu überprüfenden Matrixfeldes
		/// </param>
		/// <param name="Farbmischung">
		/// Checkfärbung der darzustellenden Zellen
		/// </param>
		/// <param name="Farbmittelwert"> 
		/// gemittelter Farbwert der vorhandenen Zellen
		/// </param>
		/// <param name="verdeckte_Zellenfarben">
		/// Farben der durch die darstellende Zelle verdeckten Zellen
		/// </param>
		/// <param name="verdeckte_Zellen">
		/// Anzahl der durch die darstellende Zelle verdeckten und zur Checkfärbung relevanten Zellen
		/// </param>
		/// <param name="Zeilen_Anz">
		/// Anzahl der noch zur Verfügung stehenden Zeilenanzahl
		/// </param>
		/// <param name="MatrixSpalten">
		/// Anzahl der Matrixspalten = operative Offsetadressierung des Matrixfeldes
		/// </param>
		/// <returns>
		/// das fiktive Matrixfeld;
		/// </returns>
		public short Fiktives_Matrixfeld(int MatrixX_Index, int Farbmischung, out Color Farbmittelwert, 
			ref Color[] verdeckte_Zellenfarben, out int verdeckte_Zellen, int Zeilen_Anz, int MatrixSpalten)
		{
			int MatrFeld;
			int Alter = 0;
			int TeilerAlter = 0;
			int anzDivisor = 0;
			Color beitrGesamtfarbmuntWert = Color.Black;
			Color beitrFarbmuntWert = Color.Black;
			float var_Zellen_d = CLSGlobals.Zellen_d;
			float KehrwertAnzDivisor = 1;
			bool ZuTeilendeZellenFiktiv = false;
			int TeilerZellenfarbeAnz = 0;

			Farbmittelwert = beitrGesamtfarbmuntWert;
			verdeckte_Zellen = 0;

			// Gesamtheit der 4 lebenden Zellen 
			int SpaltenAnzHzK, ZeilenAnzHzK; int ZeilenZ, SpaltenZ;
			short CMatrX = CLifeS_AUSGABE.MatrixX[MatrixX_Index];
			if ((CMatrX & 128) != 0)
			{
				// Only this first cell sets ZuTeilendeZellenFiktiv. The remaining three cells only
				// add age and colour.
				ZuTeilendeZellenFiktiv = true;                                           // 1.Zelle am Teilungsort
				anzDivisor++;
				Alter = (CMatrX >> 8) & 0xFF;
				if (Farbmischung != 0)
				{                                               // nicht Nichtbetrachtung der Zellenfarbe
					Color teilZelleFarbe; short mindsAlter;
					CLifeS_AUSGABE.Zellenfarbe(CMatrX, out teilZelleFarbe, out mindsAlter);
					// als verdeckte Zelle berücksichtigen, da Teilung der Sichtzelle ...
					beitrGesamtfarbmuntWert = teilZelleFarbe;
					// Each living cell appends a colour. The caller's array must hold every
					// appended entry: 9 entries are allocated when ZPGr is -3 or above, otherwise
					// ZPGr squared.
					verdeckte_Zellenfarben[verdeckte_Zellen++] = teilZelleFarbe;
				}
			}
			CMatrX = CLifeS_AUSGABE.MatrixX[MatrixX_Index + 1];                    // 2.Zelle am Teilungsort 
			if ((CMatrX & 128) != 0)
			{
				TeilerZellenfarbeAnz++;
				TeilerAlter += (CMatrX >> 8) & 0xFF;
				if (Farbmischung != 0)
				{                                                   // nicht Nichtbetrachtung der Zellenfarbe
					Color TeilerZellenfarbe; short mindsAlter;
					CLifeS_AUSGABE.Zellenfarbe(CMatrX, out TeilerZellenfarbe, out mindsAlter);
					// Erstberechnung des Farbmittelwertes der 2-er bzw. 4-er Fundkombination
					beitrFarbmuntWert = TeilerZellenfarbe;
					// als verdeckte Zelle berücksichtigen, da Teilung der Sichtzelle ...
					verdeckte_Zellenfarben[verdeckte_Zellen++] = TeilerZellenfarbe;
				}
			}
			// The lower two cells are read only when another window row remains below.
			if (Zeilen_Anz > 1)
			{                                                       // Zeile am Teilungsort 
				CMatrX = CLifeS_AUSGABE.MatrixX[MatrixX_Index + MatrixSpalten];  // 3.Zelle am Teilungsort
				if ((CMatrX & 128) != 0)
				{
					TeilerZellenfarbeAnz++;       // Teilungszelle im Fundkombination
					TeilerAlter += (CMatrX >> 8) & 0xFF;
					if (Farbmischung != 0)
					{
						Color TeilerZellenfarbe; short mindsAlter;
						CLifeS_AUSGABE.Zellenfarbe(CMatrX, out TeilerZellenfarbe, out mindsAlter);
						if (Farbmischung == 1)
						{                                           // setze Mittelwert
							if (TeilerZellenfarbeAnz > 1)
								beitrFarbmuntWert = CLSGlobals.ColorLIFESound.CLSProcs.Color_Add(beitrFarbmuntWert, TeilerZellenfarbe);
							else beitrFarbmuntWert = TeilerZellenfarbe;
						}
						// als verdeckte Zelle berücksichtigen, da Teilung der Sichtzelle ...
						verdeckte_Zellenfarben[verdeckte_Zellen++] = TeilerZellenfarbe;
					}
				}
				CMatrX = CLifeS_AUSGABE.MatrixX[MatrixX_Index + MatrixSpalten + 1];    // 4.Zelle am Teilungsort
				if ((CMatrX & 128) != 0)
				{
					TeilerZellenfarbeAnz++;       // Teilungszelle im Fundkombination
					TeilerAlter += (CMatrX >> 8) & 0xFF;
					if (Farbmischung != 0)
					{
						Color TeilerZellenfarbe; short mindsAlter;
						CLifeS_AUSGABE.Zellenfarbe(CMatrX, out TeilerZellenfarbe, out mindsAlter);
						if (Farbmischung == 1)
						{                                           // setze Mittelwert
							if (TeilerZellenfarbeAnz > 1)
								beitrFarbmuntWert = CLSGlobals.ColorLIFESound.CLSProcs.Color_Add(beitrFarbmuntWert, TeilerZellenfarbe);
							else beitrFarbmuntWert = TeilerZellenfarbe;
						}
						// als verdeckte Zelle berücksichtigen, da Teilung der Sichtzelle ...
						verdeckte_Zellenfarben[verdeckte_Zellen++] = TeilerZellenfarbe;
					}
				}
			}
			// Ermittlung des Farbmittelwertes in Abhängigkeit der 1/4 Zusammengehörigkeiten
			if ((TeilerZellenfarbeAnz == 0) || ((var_Zellen_d % 1) == 0))
			{
				MatrFeld = Alter;
				Farbmittelwert = beitrGesamtfarbmuntWert;
			}
			else
			{
				// Farbmischung 2 weights the neighbours only when the cell at the index is alive
				// and the scale is at least 0.6.
				if ((Farbmischung == 2) && (var_Zellen_d >= 0.6) && ZuTeilendeZellenFiktiv)
				{                        // Modelltechnisch 4-Zellen-Kombination von der beitrFarbmuntWert der 2-er Kombination beeinflusst
					if (var_Zellen_d >= (float)3.8)                                                                   // 2-er + 1-er Breite min 0.8/4 0.6/3
						KehrwertAnzDivisor = (float)0.8;
					else if (var_Zellen_d >= (float)3.6)
						KehrwertAnzDivisor = (float)0.6;
					else if (var_Zellen_d >= (float)3.4)
						KehrwertAnzDivisor = (float)0.4;
					else if (var_Zellen_d >= (float)3.2)
						KehrwertAnzDivisor = (float)0.2;
					else if (var_Zellen_d >= (float)2.9)
						KehrwertAnzDivisor = (float)0.9;
					else if (var_Zellen_d >= (float)2.8)
						KehrwertAnzDivisor = (float)0.8;
					else if (var_Zellen_d >= (float)2.7)
						KehrwertAnzDivisor = (float)0.7;
					else if (var_Zellen_d >= (float)2.6)
						KehrwertAnzDivisor = (float)0.6;
					else if (var_Zellen_d >= (float)2.5)
						KehrwertAnzDivisor = (float)0.5;
					else if (var_Zellen_d >= (float)2.4)
						KehrwertAnzDivisor = (float)0.4;
					else if (var_Zellen_d >= (float)2.3)
						KehrwertAnzDivisor = (float)0.3;
					else if (var_Zellen_d >= (float)2.2)
						KehrwertAnzDivisor = (float)0.2;
					else if (var_Zellen_d >= (float)2.1)
						KehrwertAnzDivisor = (float)0.1;
					else if (var_Zellen_d >= (float)2.0)
						KehrwertAnzDivisor = (float)1.0;
					else if (var_Zellen_d >= (float)1.9)                                                              // 2-er + 0-er Breite min 0.8/3 0.65/2
						KehrwertAnzDivisor = (float)0.9;
					else if (var_Zellen_d >= (float)1.8)
						KehrwertAnzDivisor = (float)0.8;
					else if (var_Zellen_d >= (float)1.7)
						KehrwertAnzDivisor = (float)0.7;
					else if (var_Zellen_d >= (float)1.6)
						KehrwertAnzDivisor = (float)0.6;
					else if (var_Zellen_d >= (float)1.5)
						KehrwertAnzDivisor = (float)0.5;
					else if (var_Zellen_d >= (float)1.4)
						KehrwertAnzDivisor = (float)0.4;
					else if (var_Zellen_d >= (float)1.3)
						KehrwertAnzDivisor = (float)0.3;
					else if (var_Zellen_d >= (float)1.2)
						KehrwertAnzDivisor = (float)0.2;
					else if (var_Zellen_d >= (float)1.1)
						KehrwertAnzDivisor = (float)0.1;
					else if (var_Zellen_d >= (float)1.0)
						KehrwertAnzDivisor = (float)1.0;
					else if (var_Zellen_d >= (float)0.9)                                                              // 3-er + 0-er Breite min 0.15/6 0.2/5
						KehrwertAnzDivisor = (float)0.2;
					else if (var_Zellen_d >= (float)0.8)
						KehrwertAnzDivisor = (float)0.4;
					else if (var_Zellen_d >= (float)0.7)
						KehrwertAnzDivisor = (float)0.6;
					else if (var_Zellen_d >= (float)0.6)                                                              // 4-er + 0-er Breite min 0.1/4
						KehrwertAnzDivisor = (float)0.8;
					// Index 0, the colour of the cell at the index, keeps full weight. Only the
					// neighbour colours are scaled by the fraction that their part of the pixel
					// covers.
					for (SpaltenZ = 1; SpaltenZ < verdeckte_Zellen; SpaltenZ++)
						verdeckte_Zellenfarben[SpaltenZ] = CLSGlobals.ColorLIFESound.CLSProcs.Color_AMul(verdeckte_Zellenfarben[SpaltenZ], KehrwertAnzDivisor);  // Brüche der 4-er Kombination
				}
				// This counts the neighbour group as one extra contributor, so the later division
				// by anzDivisor averages the first cell against the neighbours' mean, not against
				// each neighbour.
				anzDivisor++;
				// This branch is only reached with TeilerZellenfarbeAnz above zero, so the
				// division cannot be by zero. The first cell's age counts in full and the
				// neighbours count as their integer mean. For example, a first cell of age 6 with
				// neighbours of age 4 and 2 gives 6 + 6 / 2 = 9, and dividing by anzDivisor 2
				// later gives 4.
				MatrFeld = Alter + TeilerAlter / TeilerZellenfarbeAnz;
				if (Farbmischung == 1)
				{
					if (ZuTeilendeZellenFiktiv)
						Farbmittelwert = CLSGlobals.ColorLIFESound.CLSProcs.Color_Add(beitrGesamtfarbmuntWert, beitrFarbmuntWert);
					else Farbmittelwert = beitrFarbmuntWert;
				}
			}
			// Above half a pixel per cell, the visible cell is alive only when the cell at the
			// index itself is alive. Living neighbours change its age and colour but never make it
			// alive.
			if (var_Zellen_d > 0.5)
			{
				if (ZuTeilendeZellenFiktiv)
				{                                                  // Vollwert des zahlenmäßigen Matrixwert, jetzt Anzahl der Zellen der Kombination berücksichtigt
					// The result packs the mean age into bits 8 to 15 and sets bit 128 as the
					// living flag, the same layout the age is read from with (CMatrX >> 8) & 0xFF.
					// For example, a mean age of 5 gives (5 << 8) | 128 = 1408.
					MatrFeld = MatrFeld / anzDivisor;
					MatrFeld <<= 8;
					MatrFeld |= 128;
				}
				else MatrFeld = 0;
				return (short)MatrFeld;
			}
			else
			{
				// At exactly half a pixel per cell, any living cell of the 2x2 block makes the
				// visible cell alive.
				if (var_Zellen_d >= 0.5)
				{
					if (anzDivisor > 0)
					{                                                  // Vollwert des zahlenmäßigen Matrixwert, jetzt Anzahl der Zellen der Kombination berücksichtigt
						MatrFeld = MatrFeld / anzDivisor;
						MatrFeld <<= 8;
						MatrFeld |= 128;
						if (Farbmischung == 2)
						{
							// In mode 2 every hidden colour is divided by the number of hidden
							// cells, so drawing them all over one another adds up to about one
							// mean colour.
							for (SpaltenZ = 0; SpaltenZ < verdeckte_Zellen; SpaltenZ++)
								verdeckte_Zellenfarben[SpaltenZ] = CLSGlobals.ColorLIFESound.CLSProcs.Color_ADiv(verdeckte_Zellenfarben[SpaltenZ], verdeckte_Zellen);
						}
					}
					else MatrFeld = 0;
					return (short)MatrFeld;
				}
				else
				{
					// Below half a pixel, wider bands are sampled outward, starting at column
					// offset 2. Each pass widens by one column and two samples, and stops at the
					// first Z_D_DEZI threshold the scale reaches. If no threshold is reached
					// before ZeilenZ falls below 0, the MatrFeld gathered so far is returned as it
					// stands.
					SpaltenAnzHzK = 2;
					ZeilenAnzHzK = 5;
					for (ZeilenZ = 7; ZeilenZ >= 0; ZeilenZ--)
					{
						int SpaltenAnzK = SpaltenAnzHzK; int spalteK = 0;
						TeilerAlter = TeilerZellenfarbeAnz = 0;
						beitrFarbmuntWert = Color.Black;
						int ZeilenAnzK = Zeilen_Anz;
						for (SpaltenZ = 0; SpaltenZ < ZeilenAnzHzK; SpaltenZ++)
						{
							// The sample walks the band: down column SpaltenAnzHzK while spalteK is
							// below SpaltenAnzK, then left along that row as SpaltenAnzK falls, and
							// ZeilenAnzK stops the walk at the rows still left in the window.
							CMatrX = CLifeS_AUSGABE.MatrixX[MatrixX_Index + SpaltenAnzK + spalteK * MatrixSpalten];
							if ((CMatrX & 128) != 0)
							{
								TeilerZellenfarbeAnz++;
								TeilerAlter += (CMatrX >> 8) & 0xFF;
								if (Farbmischung != 0)
								{
									Color TeilerZellenfarbe; short mindsAlter;
									CLifeS_AUSGABE.Zellenfarbe(CMatrX, out TeilerZellenfarbe, out mindsAlter);
									if (Farbmischung == 1)
									{                                    // setze Mittelwert
										if (TeilerZellenfarbeAnz > 1)
											beitrFarbmuntWert = CLSGlobals.ColorLIFESound.CLSProcs.Color_Add(beitrFarbmuntWert, TeilerZellenfarbe);
										else beitrFarbmuntWert = TeilerZellenfarbe;
									}
									// als verdeckte Zelle berücksichtigen, da Teilung der Sichtzelle ...
									verdeckte_Zellenfarben[verdeckte_Zellen++] = TeilerZellenfarbe;
								}
							}
							if (spalteK < SpaltenAnzK)
							{
								spalteK++;
								ZeilenAnzK--;
							}
							else SpaltenAnzK--;
							if (ZeilenAnzK <= 0)
								break;
						}
						if (TeilerZellenfarbeAnz > 0)
						{                                            // Vollwert des zahlenmäßigen Matrixwert, jetzt Anzahl der Zellen der Kombination berücksichtigt
							anzDivisor++;
							MatrFeld += TeilerAlter / TeilerZellenfarbeAnz;
							if (Farbmischung == 1)
								Farbmittelwert = CLSGlobals.ColorLIFESound.CLSProcs.Color_Add(Farbmittelwert, beitrFarbmuntWert);  // Mittelfarben
						}
						if (var_Zellen_d >= CLIFES_GLOBALS.Z_D_DEZI[ZeilenZ])
						{                                            // Überprüfung bis mindestens eine Zelle vorhanden
							if (anzDivisor > 0)
							{                                        // Vollwert des zahlenmäßigen Matrixwert, jetzt Anzahl der Zellen der Kombination berücksichtigt
								MatrFeld = MatrFeld / anzDivisor;
								MatrFeld <<= 8;
								MatrFeld |= 128;
								if (Farbmischung == 2)
								{
									for (SpaltenZ = 0; SpaltenZ < verdeckte_Zellen; SpaltenZ++)
										verdeckte_Zellenfarben[SpaltenZ] = CLSGlobals.ColorLIFESound.CLSProcs.Color_ADiv(verdeckte_Zellenfarben[SpaltenZ], verdeckte_Zellen);
								}
							}
							else MatrFeld = 0;
							break;
						}
						ZeilenAnzHzK += 2;
						SpaltenAnzHzK++;
					}
				}
			}
			return (short)MatrFeld;
		}
		#endregion
	}
}
