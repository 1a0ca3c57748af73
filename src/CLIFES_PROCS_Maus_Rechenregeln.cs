/*
 * Handles mouse and scroll-bar input for the cell view and reads, writes and converts the cell
 * rules. A rule is text such as "Leben 2,3 Neue 3;comment". RREingUmw parses it with RRZahlUmw and
 * RRBindestrich into two bit masks, one bit for each listed number 0 to 8. On success,
 * RRNum_zu_RRAlpha stores a letter form using a to h in CLSGlobals, and RRAlpha_zu_RRNum turns
 * edited letters back into digits and checks them again through RREingUmw. RRLesen and RRSpeichern
 * move the 25 rule slots RR1 to RR25 between RRAdr and rule files through GetPPString and
 * WritePPString. Mouse pixels become cell coordinates using the zoom values Zellen_d_Array_Index
 * picks from the CLIFES_GLOBALS tables.
 */
using System;
using System.Drawing;
using System.IO;
using System.Media;
using System.Text;
using System.Windows.Forms;

namespace CLS
{
	public partial class CLIFES_PROCS
	{
		#region Delegates
		/// <summary>
		/// Each delegate matches the signature of the method it wraps, so that method can re-queue
		/// itself on the UI thread with BeginInvoke.
		/// </summary>
		private delegate void Gen_DateiDelegate(bool Dialoganzeige, bool Gen_Laden, StringBuilder Gen_Dateiname_Param, StringBuilder RR_Param, ref bool GenDateiFehler);
		private delegate void RollbalkenverwDelegate(Point VertRbGr, Point HorzRbGr, Point AbgriffPos, bool Aktualisieren);
		private delegate void StatusBarTextDelegate(int StBar_Paneltext, int Aktion, bool konstant, bool alternierend, bool ausgestorben,
		                                            int Generation, long ZellenAnz, Point MausZellenPos, int Gestalten_Neu);
		private delegate void StatusBarTextInitDelegate();
		#endregion
		/// <summary>
		/// Maussteuerung
		/// </summary>
		/// <param name="mea"></param>
		public void Mausbewegung(MouseEventArgs mea)
		{
			Point MausZellenPos = Point.Empty;
			Point lastCurPosZellPos = Point.Empty;
			try {
				// Mouse movement only counts in Aktion 4 and while not paused.
				if (CLSGlobals.Aktion == 4 && BGlobals.Pause == false) {
					var MousePos = new Point();
					MousePos.X = mea.X;
					MousePos.Y = mea.Y;
					Point CursorPos = CLSGlobals.CursorPos;

					// In graphics mode 204, positions right of ClHalbe2 are folded back by
					// ClHalbe2 onto the same cell grid as the left half, the stored cursor
					// position as well.
					if (CLSGlobals.Grafikmodus == (int)CLifeS.GRAFIK_MODUS.CompLIFE_DiKo) {
						if (MousePos.X >= CLSGlobals.ClHalbe2) {
							MousePos.X -= CLSGlobals.ClHalbe2;
						}
						if (CursorPos.X >= CLSGlobals.ClHalbe2) {
							CursorPos.X -= CLSGlobals.ClHalbe2;
						}
					}
					// A pointer outside to the left or top maps to the first visible cell.
					if (MousePos.X < 0) {
						MousePos.X = 0;
					}
					if (MousePos.Y < 0) {
						MousePos.Y = 0;
					}

					// Pixel to cell. A negative ZPGr means one pixel covers -ZPGr cells, so the
					// pixel is multiplied. ZPGr below 4 divides by the possibly fractional
					// Zellen_d and truncates. Otherwise the pixel is divided by ZPGr. Examples:
					// ZPGr -2 and X 100 give 200 cells right of MatrAusgNp.X; ZPGr 8 and X 100
					// give 12. The last click position uses the same mapping so both can be
					// compared.
					if (CLSGlobals.ZPGr < 0) {
						CLSGlobals.MausZellenPos.X = CLSGlobals.MatrAusgNp.X + MousePos.X * -CLSGlobals.ZPGr;
						CLSGlobals.MausZellenPos.Y = CLSGlobals.MatrAusgNp.Y + MousePos.Y * -CLSGlobals.ZPGr;
						lastCurPosZellPos.X = CLSGlobals.MatrAusgNp.X + CursorPos.X * -CLSGlobals.ZPGr;
						lastCurPosZellPos.Y = CLSGlobals.MatrAusgNp.Y + CursorPos.Y * -CLSGlobals.ZPGr;
					} else {
						if (CLSGlobals.ZPGr < 4) {
							CLSGlobals.MausZellenPos.X = CLSGlobals.MatrAusgNp.X + (int)(MousePos.X / CLSGlobals.Zellen_d);
							CLSGlobals.MausZellenPos.Y = CLSGlobals.MatrAusgNp.Y + (int)(MousePos.Y / CLSGlobals.Zellen_d);
							lastCurPosZellPos.X = CLSGlobals.MatrAusgNp.X + (int)(CursorPos.X / CLSGlobals.Zellen_d);
							lastCurPosZellPos.Y = CLSGlobals.MatrAusgNp.Y + (int)(CursorPos.Y / CLSGlobals.Zellen_d);
						} else {
							CLSGlobals.MausZellenPos.X = CLSGlobals.MatrAusgNp.X + MousePos.X / CLSGlobals.ZPGr;
							CLSGlobals.MausZellenPos.Y = CLSGlobals.MatrAusgNp.Y + MousePos.Y / CLSGlobals.ZPGr;
							lastCurPosZellPos.X = CLSGlobals.MatrAusgNp.X + CursorPos.X / CLSGlobals.ZPGr;
							lastCurPosZellPos.Y = CLSGlobals.MatrAusgNp.Y + CursorPos.Y / CLSGlobals.ZPGr;
						}
					}

					// Refreshes only the two mouse position panels (bit 32).
					StatusBarText(32, CLSGlobals.Aktion, CLSGlobals.konstant, CLSGlobals.alternierend,
					              CLSGlobals.ausgestorben, CLSGlobals.Generation, CLSGlobals.ZellenAnz, CLSGlobals.MausZellenPos,
					              CLSGlobals.ColorLIFESound.CLifeS.Gestalten_Neu);
					// With the left button held, a click is repeated only when the pointer enters
					// another cell, so moving inside one cell does not repeat it; LMausTaste then
					// stores the new pixel as CursorPos.
					if (mea.Button == MouseButtons.Left) {
						if (CLSGlobals.MausZellenPos.X != lastCurPosZellPos.X || CLSGlobals.MausZellenPos.Y != lastCurPosZellPos.Y) {
							LMausTaste(mea); //Mauslinke Taste nachsimulieren
						}
					}
				}
			} catch (Exception ex) {
				BPrj.Ausnahmeprotokollierung(ex, true);
			}
		} //Private sub Mausbewegung

		/// <summary>
		/// Mauslinke-Taste wird gedrückt
		/// </summary>
		/// <param name="mea"></param>
		public void LMausTaste(MouseEventArgs mea)
		{
			// In Aktion 4 the click pixel goes to CursorPos and LMTaste is raised. Elsewhere a
			// left click beeps while the cross cursor is shown, or pauses and opens the base
			// context menu at the click point.
			if (CLSGlobals.Aktion == 4 && BGlobals.Pause == false) {
				CLSGlobals.CursorPos.X = mea.X;
				CLSGlobals.CursorPos.Y = mea.Y;
				CLSGlobals.LMTaste = true;
			} else {
				if (BGlobals.FormPanel.Cursor == Cursors.Cross) { //Hinweisausgabe Regler in Einstellung aktiv
					SystemSounds.Beep.Play();
				} else {
					// Pause is set before the menu opens; while it holds, Mausbewegung and the
					// Aktion 4 click handling do nothing.
					BGlobals.Pause = true;
					BGlobals.BasisKontextMenue.Show(BGlobals.FormPanel, mea.Location);
				}
			}
		} //Private sub LMausTaste

		/// <summary>
		/// Mausrechte-Taste
		/// </summary>
		/// <param name="mea"></param>
		public void RMausTaste(MouseEventArgs mea)
		{
			// Clears all four flags in two chained assignments.
			CLSGlobals.GenNull = (CLSGlobals.HzGenNull = false);
			CLSGlobals.AktGen = (CLSGlobals.Ende = false);
			BGlobals.FormPanel.Cursor = Cursors.Arrow;
		} //Private sub RMausTaste

		/// <summary>
		/// Rollbalkenverwaltung
		/// </summary>
		/// <param name="VertRbGr"></param>
		/// <param name="HorzRbGr"></param>
		/// <param name="AbgriffPos"></param>
		/// <param name="Aktualisieren"></param>
		public void Rollbalkenverw(Point VertRbGr, Point HorzRbGr, Point AbgriffPos, bool Aktualisieren)
		{
			if (BGlobals.FormPanel.InvokeRequired) {
				var RollbalkenverwAufruf = new RollbalkenverwDelegate(Rollbalkenverw);
				BGlobals.FormPanel.BeginInvoke(RollbalkenverwAufruf, VertRbGr, HorzRbGr, AbgriffPos, Aktualisieren);
				return;
			}

			try {
				// Each range Point holds X = minimum and Y = maximum; AbgriffPos holds the
				// horizontal thumb in X and the vertical in Y. A bar is rebuilt only when its
				// range or thumb changed or Aktualisieren is set.
				if (VertRbGrAlt.X != VertRbGr.X || VertRbGrAlt.Y != VertRbGr.Y
				    || AbgriffPosAlt.Y != AbgriffPos.Y || Aktualisieren) {
					// A minimum above the maximum means nothing to scroll, so the bar is hidden.
					if (VertRbGr.X > VertRbGr.Y) {
						BGlobals.FormPanel.VerticalScroll.Visible = false;
						BGlobals.VSProps.Visible = false;
					} else {
						BGlobals.FormPanel.VerticalScroll.Visible = true;
						BGlobals.VSProps.Visible = true;
						BGlobals.VSProps.Minimum = VertRbGr.X;
						BGlobals.VSProps.Maximum = VertRbGr.Y;
						BGlobals.VSProps.SmallChange = 1;
						BGlobals.VSProps.LargeChange = 10;
						// The thumb is capped at the maximum: position 120 with range 0..100 gives
						// 100.
						BGlobals.VSProps.Value = (AbgriffPos.Y < VertRbGr.Y) ? AbgriffPos.Y : VertRbGr.Y;
						BGlobals.VSProps.Enabled = true;
					}
					// Remembered so the next call can skip unchanged values.
					VertRbGrAlt = VertRbGr;
					AbgriffPosAlt.Y = AbgriffPos.Y;
				}

				if (HorzRbGrAlt.X != HorzRbGr.X || HorzRbGrAlt.Y != HorzRbGr.Y
				    || AbgriffPosAlt.X != AbgriffPos.X || Aktualisieren) {
					if (HorzRbGr.X > HorzRbGr.Y) {
						BGlobals.FormPanel.HorizontalScroll.Visible = false;
						BGlobals.HSProps.Visible = false;
					} else {
						BGlobals.FormPanel.HorizontalScroll.Visible = true;
						BGlobals.HSProps.Visible = true;
						BGlobals.HSProps.Minimum = HorzRbGr.X;
						BGlobals.HSProps.Maximum = HorzRbGr.Y;
						BGlobals.HSProps.SmallChange = 1;
						BGlobals.HSProps.LargeChange = 10;
						BGlobals.HSProps.Value = (AbgriffPos.X < HorzRbGr.Y) ? AbgriffPos.X : HorzRbGr.Y;
						BGlobals.HSProps.Enabled = true;
					}
					HorzRbGrAlt = HorzRbGr;
					AbgriffPosAlt.X = AbgriffPos.X;
				} //Ende von If HorzRbGrAlt ...
			} catch (Exception ex) {
				BPrj.Ausnahmeprotokollierung(ex, true);
			}
		} //Private Sub

		/// <summary>
		/// VertRollbalken
		/// </summary>
		/// <param name="sea"></param>
		/// <param name="FensterGr"></param>
		/// <param name="MatrAusgNp"></param>
		/// <param name="Aktualisieren"></param>
		public void VertRollbalken(ScrollEventArgs sea, Point FensterGr, ref Point MatrAusgNp, out bool Aktualisieren)
		{
			Aktualisieren = false;
			// Small steps move the vertical origin by one, large steps by the window height
			// FensterGr.Y, thumb events to the new value, First and Last to the bar's ends. Other
			// event types such as EndScroll return with nothing changed.
			switch (sea.Type) {
				case ScrollEventType.SmallDecrement:
					--MatrAusgNp.Y;
					break;
				case ScrollEventType.SmallIncrement:
					++MatrAusgNp.Y;
					break;
				case ScrollEventType.LargeDecrement:
					MatrAusgNp.Y -= FensterGr.Y;
					break;
				case ScrollEventType.LargeIncrement:
					MatrAusgNp.Y += FensterGr.Y;
					break;
				case ScrollEventType.ThumbPosition:
					MatrAusgNp.Y = sea.NewValue;
					break;
				case ScrollEventType.ThumbTrack:
					MatrAusgNp.Y = sea.NewValue;
					break;
				case ScrollEventType.First:
					MatrAusgNp.Y = BGlobals.VSProps.Minimum;
					break;
				case ScrollEventType.Last:
					MatrAusgNp.Y = BGlobals.VSProps.Maximum;
					break;
				default:
					return;
			}

			// Kept within the bar's range: Y 5 with LargeDecrement and FensterGr.Y 40 gives -35,
			// raised to the minimum.
			if (MatrAusgNp.Y < BGlobals.VSProps.Minimum) {
				MatrAusgNp.Y = BGlobals.VSProps.Minimum;
			}
			if (MatrAusgNp.Y > BGlobals.VSProps.Maximum) {
				MatrAusgNp.Y = BGlobals.VSProps.Maximum;
			}
			// Aktualisieren turns true only when the origin differs from the bar's value, so the
			// caller can skip a redraw otherwise.
			if (MatrAusgNp.Y != BGlobals.VSProps.Value) {
				BGlobals.VSProps.Value = MatrAusgNp.Y;
				Aktualisieren = true;
			}
		} //Private sub VertRollbalken

		/// <summary>
		/// HorzRollbalken
		/// </summary>
		/// <param name="sea"></param>
		/// <param name="FensterGr"></param>
		/// <param name="MatrAusgNp"></param>
		/// <param name="Aktualisieren"></param>
		public void HorzRollbalken(ScrollEventArgs sea, Point FensterGr, ref Point MatrAusgNp, out bool Aktualisieren)
		{
			Aktualisieren = false;
			// Same steps, limits and refresh rule as VertRollbalken, applied to X, FensterGr.X and
			// HSProps.
			switch (sea.Type) {
				case ScrollEventType.SmallDecrement:
					--MatrAusgNp.X;
					break;
				case ScrollEventType.SmallIncrement:
					++MatrAusgNp.X;
					break;
				case ScrollEventType.LargeDecrement:
					MatrAusgNp.X -= FensterGr.X;
					break;
				case ScrollEventType.LargeIncrement:
					MatrAusgNp.X += FensterGr.X;
					break;
				case ScrollEventType.ThumbPosition:
					MatrAusgNp.X = sea.NewValue;
					break;
				case ScrollEventType.ThumbTrack:
					MatrAusgNp.X = sea.NewValue;
					break;
				case ScrollEventType.First:
					MatrAusgNp.X = BGlobals.HSProps.Minimum;
					break;
				case ScrollEventType.Last:
					MatrAusgNp.X = BGlobals.HSProps.Maximum;
					break;
				default:
					return;
			}
			if (MatrAusgNp.X < BGlobals.HSProps.Minimum) {
				MatrAusgNp.X = BGlobals.HSProps.Minimum;
			}
			if (MatrAusgNp.X > BGlobals.HSProps.Maximum) {
				MatrAusgNp.X = BGlobals.HSProps.Maximum;
			}
			if (MatrAusgNp.X != BGlobals.HSProps.Value) {
				BGlobals.HSProps.Value = MatrAusgNp.X;
				Aktualisieren = true;
			}
		} //Private Sub HorzRollbalken

		/// <summary>
		/// Zellen_d_Array_Index
		/// </summary>
		/// <param name="Neu"></param>
		public void Zellen_d_Array_Index(int Neu) //PArray = Z_d
		{
			// Neu selects the action: 16 resets the size from the window, 1 and -1 step through
			// the size table, 0 keeps Zellen_d. Every case then snaps Zellen_d to a table entry
			// and sets ZPGr, the edit limits and ClHalbe2 to match.
			int Index;
			if (Neu == 16) {
				if (BGlobals.GDIPlusClientSize.Width > BGlobals.GDIPlusClientSize.Height) { //Range(x,y): Z.N.E(Zelle):Z.L.O(Zelle)
					// Default size: a 24th of the longer client side, 80 % of it, kept in 8..30.
					// Example: 1200x800 gives ZPGr 50, then 40, capped to 30. ZPGr set here is
					// replaced by the table lookup further down.
					CLSGlobals.ZPGr = BGlobals.GDIPlusClientSize.Width / 24;
				} else {
					CLSGlobals.ZPGr = BGlobals.GDIPlusClientSize.Height / 24;
				}
				CLSGlobals.Z_dDef = (int)(CLSGlobals.ZPGr * 0.8f); //80% der ZellenGröße
				if (CLSGlobals.Z_dDef > 30) {
					CLSGlobals.Z_dDef = 30;
				}
				if (CLSGlobals.Z_dDef < 8) {
					CLSGlobals.Z_dDef = 8;
				}
				// Bit 16 of Gestalten_Neu decides. Set, with ZPGrvar and Zellen_d above 1, it
				// forces size 1. Clear, it takes the default. Set in any other case, it keeps the
				// current size. Masking with 239 then clears the bit.
				if (((CLSGlobals.ColorLIFESound.CLifeS.Gestalten_Neu & 16) != 0) && CLSGlobals.ZPGrvar && CLSGlobals.Zellen_d > 1) {
					CLSGlobals.Zellen_d = 1;
				} else if ((CLSGlobals.ColorLIFESound.CLifeS.Gestalten_Neu & 16) == 0) {
					CLSGlobals.Zellen_d = CLSGlobals.Z_dDef;
				}
				CLSGlobals.ColorLIFESound.CLifeS.Gestalten_Neu &= 239;
			} else if (Neu != 0) {
				// The decimal table index runs 0..66 and the other 0..39; stepping stops at either
				// end.
				if (Neu == 1) {
					if (CLSGlobals.Dezimaler_Z_d) {
						if (++CLSGlobals.Z_d_Dezi_Index >= 67) {
							CLSGlobals.Z_d_Dezi_Index = 66;
						}
					} else {
						if (++CLSGlobals.Z_d_Einf_Index >= 40) {
							CLSGlobals.Z_d_Einf_Index = 39;
						}
					}
				} else if (Neu == - 1) {
					if (CLSGlobals.Dezimaler_Z_d) {
						if (--CLSGlobals.Z_d_Dezi_Index < 0) {
							CLSGlobals.Z_d_Dezi_Index = 0;
						}
					} else {
						if (--CLSGlobals.Z_d_Einf_Index < 0) {
							CLSGlobals.Z_d_Einf_Index = 0;
						}
					}
				}
				if (CLSGlobals.Dezimaler_Z_d) {
					CLSGlobals.Zellen_d = CLIFES_GLOBALS.Z_D_DEZI[CLSGlobals.Z_d_Dezi_Index];
				} else {
					CLSGlobals.Zellen_d = CLIFES_GLOBALS.Z_D_EINF[CLSGlobals.Z_d_Einf_Index];
				}
			}

			// Without ZPGrkleiner1, sizes below 1 are not allowed.
			if (CLSGlobals.ZPGrkleiner1 == false) {
				if (CLSGlobals.Zellen_d < 1) {
					CLSGlobals.Zellen_d = 1;
				}
			}
			// Snap: take the first entry at or above Zellen_d, or the last entry if none is, and
			// read ZPGr, Zellen_d and the index from that position so the three stay consistent.
			Index = 0;
			if (CLSGlobals.Dezimaler_Z_d) {
				do {
					if (CLIFES_GLOBALS.Z_D_DEZI[Index] >= CLSGlobals.Zellen_d) break;
					++ Index;
				} while (Index < 66);
				CLSGlobals.ZPGr = CLIFES_GLOBALS.ZPGR_DEZI[Index];
				CLSGlobals.Zellen_d = CLIFES_GLOBALS.Z_D_DEZI[Index];
				CLSGlobals.Z_d_Dezi_Index = Index;
				CLSGlobals.Z_d_EditMin = CLIFES_GLOBALS.EDITANZ_DEZI[0];
				CLSGlobals.Z_d_EditMax = CLIFES_GLOBALS.EDITANZ_DEZI[66];
			} else {
				do {
					if (CLIFES_GLOBALS.Z_D_EINF[Index] >= CLSGlobals.Zellen_d) break;
					++ Index;
				} while (Index < 39);
				CLSGlobals.ZPGr = CLIFES_GLOBALS.ZPGR_EINF[Index];
				CLSGlobals.Zellen_d = CLIFES_GLOBALS.Z_D_EINF[Index];
				CLSGlobals.Z_d_Einf_Index = Index;
				CLSGlobals.Z_d_EditMin = CLIFES_GLOBALS.EDITANZ_EINF[0];
				CLSGlobals.Z_d_EditMax = CLIFES_GLOBALS.EDITANZ_EINF[39];
			}

			if (CLSGlobals.ZPGrkleiner1 == false) {
				CLSGlobals.Z_d_EditMin = 1;
			}
			// ClHalbe2 is the pixel where Mausbewegung starts folding positions in CompLIFE_DiKo
			// mode. With a positive ZPGr it is half the width rounded down to whole cells plus one
			// cell: width 1000 and ZPGr 12 give 500 - 8 + 12 = 504.
			if (CLSGlobals.ZPGr < 0) {
				CLSGlobals.ClHalbe2 = BGlobals.GDIPlusClientSize.Width / 2 + 1;
			} else {
				CLSGlobals.ClHalbe2 = BGlobals.GDIPlusClientSize.Width / 2 - BGlobals.GDIPlusClientSize.Width / 2 % CLSGlobals.ZPGr + CLSGlobals.ZPGr;
			}
		} //Private Sub

		/// <summary>
		/// RRLesen
		/// RRIndex konstant bleibt.
		/// </summary>
		public void RRLesen(StringBuilder RRDateiname, int RRIndex, StringBuilder[] RRAdr, ref int RRLeben, ref int RRNeue)
		{
			int i = 0;
			bool RRDateiOK = true;
			StringBuilder RRNum_Temp = new StringBuilder(102);
			int TempVar = 0;
			// Reads RR1 to RR25 into RRAdr[0] to RRAdr[24], so RRAdr needs at least 25 entries;
			// the file name is passed each time, so the file is read again for every key.
			do {
				var KeyName = "RR" + (i + 1).ToString();
				// A missing key yields "123", which RREingUmw rejects because it does not start
				// with "Leben". Such a slot, like any rule that does not parse, gets "Leben Neue"
				// with no bits set, and one message follows the loop.
				GetPPString("Color LIFE", KeyName, "123", RRNum_Temp, 100, RRDateiname.ToString());
				// TempVar only absorbs the masks; this call just checks the text. It also
				// overwrites the RRAlpha fields in CLSGlobals for every valid slot.
				if (RREingUmw(ref TempVar, ref TempVar, RRNum_Temp.ToString()) == false) {
					RRNum_Temp.Clear();
					RRNum_Temp.Insert(0, "Leben Neue"); //Nachladefehler, Notregel
					RRDateiOK = false;
				}
				RRAdr[i].Clear();
				RRAdr[i].Insert(0, RRNum_Temp.ToString());
				i++;
			} while (i <= 24);

			if (RRDateiOK == false) {
				MessageBox.Show(CLIFES_TEXTE.MessageBoxTexte2[BGlobals.User_Language - 1, 2], CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 0],
				                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			// Must come last: it sets the masks and leaves the RRAlpha fields describing the
			// active rule RRAdr[RRIndex] instead of the last slot read.
			RREingUmw(ref RRLeben, ref RRNeue, RRAdr[RRIndex].ToString());
		}//Private Sub

		/// <summary>
		/// RRSpeichern
		/// Die aktuelle Regel wird mit den vorhandenen Regeln in der ausgelesenen Datei
		/// verglichen. Ergibt dies Übereinstimmung, dann wird nicht gespeichert.
		/// Wenn kein richtiges Format erkannt wird, auch nicht gespeichert.
		/// Da ein öffnender Datei Dialog immer besteht, ist dieses Kriterium implizit erfüllt.
		/// Legt man eine Regel beim "Durchprobieren" ab, so kann RRAdrIndex nicht auf die
		/// Regelnummer gesetzt werden. Damit egal wo, auch die Anschlussregelungen laufen.
		/// </summary>
		/// <param name="RRAdrIndex"></param>
		/// <param name="RRAdr"></param>
		public void RRSpeichern(int RRAdrIndex, StringBuilder[] RRAdr, ref bool RRDateiFehler)
		{
			string RRDateiname = CLSGlobals.ProgOrdnerpfad + "\\Rechnen\\Gefunden\\Gefunden.RR";
			StringBuilder RRNum = new StringBuilder(102);
			string KeyName;
			bool RR_Speich_Versuch = true;
			bool RR_Speich = true;
			int x = 0;
			int Index = 1;
			RRDateiFehler = false;
			var Dname_gen = Path.GetFileNameWithoutExtension(CLSGlobals.Gestaltungsablauf_Dateiname.ToString());
			// In design mode the file takes the design sequence file's name with extension .RR;
			// otherwise it is Gefunden_ plus ProgrammNr, e.g. Gefunden_3.RR for program number 3.
			// Both lie in Rechnen\Gefunden.
			if ((CLSGlobals.Gestalten == true) && (Dname_gen.Length > 0)) {
				Dname_gen += @".RR";
				RRDateiname = Path.Combine(Path.GetDirectoryName(RRDateiname), Dname_gen);
			} else {
				var Dname_gef = Path.GetFileNameWithoutExtension(RRDateiname) + "_" + BGlobals.ProgrammNr + Path.GetExtension(RRDateiname);
				RRDateiname = Path.Combine(Path.GetDirectoryName(RRDateiname), Dname_gef);
			}
			string RRDateiname_1 = RRDateiname;
			string RRDateiname_2 = RRDateiname;
			// Scans slots from RR1 upward. An empty slot ("123", also when the file does not
			// exist) ends the scan and the rule is written there. A slot holding the same text
			// ends the scan without saving. A file with 25 used slots sends the scan on to
			// Gefunden_3_2.RR, Gefunden_3_3.RR and so on, always built from the first name.
			do {
				x += 1;
				KeyName = "RR" + x.ToString();
				GetPPString("Color LIFE", KeyName, "123", RRNum, 100, RRDateiname_1);
				// Only the first read of each file opens it; later keys search the cached
				// Datei_Buffer.
				RRDateiname_1 = null;
				if (RRNum.ToString() == "123") {
					RR_Speich_Versuch = false;
					RR_Speich = true;
				}
				if (RRNum.ToString() == RRAdr[RRAdrIndex].ToString()) {
					RR_Speich_Versuch = RR_Speich = false;
				}
				// This check runs after the empty-slot check, so even an empty RR26 moves the scan
				// on and each file holds at most RR1 to RR25.
				if (x > 25) {
					RR_Speich_Versuch = true;
					x = 0;
					Index += 1;
					string s1 = Path.GetFileNameWithoutExtension(RRDateiname_2) + "_" + Index + Path.GetExtension(RRDateiname);
					RRDateiname = Path.Combine(Path.GetDirectoryName(RRDateiname), s1);
					RRDateiname_1 = RRDateiname;
				}
			} while (RR_Speich_Versuch); //RR_Speich_Versuch = false beendet die Schleife
			if (RR_Speich) {
				// The folder is created only now; reading from a missing folder already reports
				// the first slot as empty.
				Directory.CreateDirectory(Path.GetDirectoryName(RRDateiname));
				KeyName = "RR" + x.ToString();
				if (WritePPString("Color LIFE", KeyName, RRAdr[RRAdrIndex], RRDateiname) == false) {
					RRDateiFehler = true;
				} else {
					SystemSounds.Asterisk.Play();
				}
				// Optionally also saves a generation file beside the rules, e.g. for slot RR4 of
				// Gefunden_3.RR the path Gefunden\Gefunden_3\Gefunden_3_RR4.Gen.
				if (CLSGlobals.Suchen_GenDatei_Speichern == true) {
					StringBuilder Gen_Dtname = new StringBuilder(Path.GetDirectoryName(RRDateiname));
					var Gen_holen = Path.GetFileNameWithoutExtension(RRDateiname);
					Gen_Dtname.Append(@"\" + Gen_holen + @"\" + Gen_holen + @"_" + KeyName + @".Gen");
					System.IO.Directory.CreateDirectory(Path.GetDirectoryName(Gen_Dtname.ToString()));
					StringBuilder Gen_Param = new StringBuilder(Gen_Dtname.ToString());
					StringBuilder RR_Param = new StringBuilder(RRAdr[RRAdrIndex].ToString());
					bool GenDateiFehler = true;
					CLSGlobals.ColorLIFESound.CLSProcs.Gen_Datei(false, false, Gen_Param, RR_Param, ref GenDateiFehler);
				}
			}
		}//Private Sub

		/// <summary>
		/// EingUmw
		/// Wandelt string mit RR_Zahlen in int-Format für berechung von Leben und Neue um.
		/// </summary>
		/// <param name="RRLeben"></param>
		/// <param name="RRNeue"></param>
		/// <param name="RRNum"></param>
		/// <returns></returns>
		public bool RREingUmw(ref int RRLeben, ref int RRNeue, string RRNum)
		{
			int NeueTemp = 0, LebenTemp = 0;
			bool RRFehler = false;
			// The appended ';' gives every text a terminator that RRZahlUmw accepts, also when the
			// rule has no comment.
			string KomTemp = string.Copy(RRNum) + ";";
			try {
				//Anfangsblank und überflüssige Zeichen entfernen
				KomTemp = KomTemp.Trim();
				// Expected order: "Leben", optional numbers, "Neue", optional numbers, then ';'
				// and a comment. Example "Leben 2,3 Neue 3": Leben = bits 2 and 3 = 12, Neue = bit
				// 3 = 8.
				if (KomTemp.StartsWith("Leben") == false)return false;
				KomTemp = KomTemp.Remove(0, 5).TrimStart(null);
				if (Char.IsDigit(KomTemp[0])) {
					KomTemp = RRZahlUmw(KomTemp, ref RRFehler, ref LebenTemp);
					if (RRFehler == true) return false;
				} else {
					LebenTemp = 0;
				}
				if (KomTemp.StartsWith("Neue") == false)return false;
				KomTemp = KomTemp.Remove(0, 4).TrimStart(null);
				if (KomTemp.Length > 0) {
					if (Char.IsDigit(KomTemp[0])) {
						KomTemp = RRZahlUmw(KomTemp, ref RRFehler, ref NeueTemp);
						// A birth rule containing 0 (bit 0) is rejected.
						if (RRFehler || (NeueTemp & 1) > 0) {
							//Fehler in Konvertierung // oder Zentralzelle gesetzt
							return false;
						}
					} else {
						NeueTemp = 0;
					}
				}
				// The ref outputs and the RRAlpha fields change only after the whole text parsed;
				// every failure returns false and leaves them as they were.
				RRLeben = LebenTemp;
				RRNeue = NeueTemp;
				RRNum_zu_RRAlpha(RRNum, ref CLSGlobals.RRAlpha_Leben, ref CLSGlobals.RRAlpha_Neue, ref CLSGlobals.RRAlpha_Kommentar);
				return true;
			} catch {
				return false;
			}
		} //Ende von EingUmw

		/// <summary>
		/// String "9,8,2-4" in int-Format 0000.0001.0101.1000 für Leben und Neue-Format umwandeln.
		/// Bit1, Bit3 (Zentralzelle) immer 0 wird in EingUmw auf Fehler gesetzt.
		/// </summary>
		/// <param name="RRZiffer"></param>
		/// <param name="RRFehler"></param>
		/// <param name="RRVs"></param>
		/// <returns></returns>
		private string RRZahlUmw(string RRZiffer, ref bool RRFehler, ref int RRVs)
		{
			int Neuer_Start = 0;
			int RRZ;
			bool KomSetzen = false;

			RRFehler = false;
			RRVs = 0;
			// Reads one number per pass, each a single value 0 to 8, separated by ',' or '-'; a
			// pair such as 2-5 sets every bit from 2 to 5. Parsing stops at the first non-digit
			// after a separator, and that remainder must start with 'N' or ';'. Example "2-4,8
			// Neue..." gives 4+8+16+256 = 284 and returns "Neue...".
			do {
				int i, RRZiffer_Len;
				string Res_str;
				RRZiffer_Len = 0;
				for (i = 0; (i < RRZiffer.Length) && Char.IsDigit(RRZiffer[i]); i++) {
					RRZiffer_Len++; //Zähler
				}
				if (i < RRZiffer.Length) {
					Res_str = RRZiffer.Remove(i, RRZiffer.Length - i); //Nicht-Ziffern löschen
				} else {
					Res_str = RRZiffer;
				}
				// A multi-digit value such as 12 converts but fails the check against 8.
				RRZ = Convert.ToInt32(Res_str);
				RRZiffer = RRZiffer.Remove(0, RRZiffer_Len).TrimStart(null);
				if (RRZ > 8) {
					RRFehler = true;
				} else if (KomSetzen) {
					RRBindestrich(ref RRFehler, ref RRVs, Neuer_Start, RRZ); //Komma und Bindestrich
				} else {
					RRVs |= 1 << RRZ;
				}
				if (RRZiffer.Length > 0) {
					if ((RRZiffer[0] != ',') && (RRZiffer[0] != '-') && (RRZiffer[0] != 'N') && (RRZiffer[0] != ';')) {
						RRFehler = true;
					} else {
						if (RRZiffer[0] == '-') {
							KomSetzen = true;
							Neuer_Start = RRZ;
						} else {
							KomSetzen = false;
						}
						// Separators and spaces are stripped before the next number.
						RRZiffer = RRZiffer.TrimStart(new char[]{',', '-', ' '});
					}
				}
			} while ((!RRFehler) && ((RRZiffer.Length > 0) && Char.IsDigit(RRZiffer[0])));
			if (RRZiffer.Length > 0) {
				if ((RRZiffer[0] != 'N') && (RRZiffer[0] != ';')) {
					RRFehler = true;
				}
			}
			return RRZiffer;
		}//Ende von RRZahlUmw

		/// <summary>
		/// Mittels Bindestrich wird im RR_Format beispielsweise 2-6 für die Ziffern in denen
		/// 2,3,4,5 und 6 steht die entsprechenden Bits in RR_Vs gesetzt.
		/// Bit1 und Bit3 gleich Null ist Fehlerauslöser, wird nachträglich auf Fehler gesetzt
		/// in RRZiffernumw.
		/// </summary>
		/// <param name="RRFehler"></param>
		/// <param name="RRVs"></param>
		/// <param name="Startzahl"></param>
		/// <param name="Zahl"></param>
		private void RRBindestrich(ref bool RRFehler, ref int RRVs, int Startzahl, int Zahl)
		{
			int i;
			// A range must ascend: "5-2" or "3-3" sets RRFehler. Startzahl 2 and Zahl 5 set bits 2
			// to 5, which is 60.
			if (Startzahl >= Zahl) {
				RRFehler = true;
				return;
			}
			for (i = Startzahl; i <= Zahl; ++i) {
				RRVs |= 1 << Startzahl;
				++Startzahl;
			}
		}//Private sub

		/// <summary>
		/// Rewrites rule text in letter form: 1 to 8 become a to h, 0 stays '0', commas vanish and
		/// ranges keep '-'. Example "Leben 2,3 Neue 3-5;Test" gives Leben "bc", Neue "c-e" and
		/// comment "Test". The text must start exactly with "Leben" and have passed RREingUmw,
		/// which calls this method only after parsing.
		/// </summary>
		public bool RRNum_zu_RRAlpha(string RRNum, ref string RRAlpha_Leben, ref string RRAlpha_Neue, ref string RRAlpha_Kommentar)
		{
			string Neue = string.Empty;
			string Leben = string.Empty;
			string KomTemp = string.Copy(RRNum);
			try {
				int index = 0;
				RRNum_Kommentar_Leerzeichen = 0;
				// Counts only the run of spaces right before the first ';': "Leben 3 Neue 3  ;x"
				// gives 2.
				for (; index < RRNum.Length && RRNum[index] != ';'; ++index) {
					if (RRNum[index] == ' ') {
						RRNum_Kommentar_Leerzeichen++;
					} else {
						RRNum_Kommentar_Leerzeichen = 0;
					}
				}
				// Cuts the fixed lengths of "Leben" and "Neue".
				KomTemp = KomTemp.Remove(0, 5);
				KomTemp = RRZiffern_Umw(KomTemp, ref Leben);
				KomTemp = KomTemp.Remove(0, 4);
				KomTemp = RRZiffern_Umw(KomTemp, ref Neue);
				RRAlpha_Leben = Leben;
				RRAlpha_Neue = Neue;
				// The comment is what follows the ';' that starts the remainder.
				if (KomTemp.Length > 1) {
					RRAlpha_Kommentar = KomTemp.Remove(0, 1);
				} else {
					RRAlpha_Kommentar = string.Empty;
				}
				return true;
			} catch {
				return false;
			}
		}//Ende von sub RRNum_zu_RRAlpha

		/// <summary>
		/// Turns the leading numbers of RRZiffer into letters appended to RRAlpha and returns the
		/// rest from the first non-digit after a separator. A first pass that meets a leading space
		/// only trims it.
		/// </summary>
		private string RRZiffern_Umw(string RRZiffer, ref string RRAlpha)
		{
			do {
				int RRZiffer_Len, RRZ;
				string RRWandl;
				for (RRZiffer_Len = 0; RRZiffer_Len < RRZiffer.Length; RRZiffer_Len++) {
					if (!(Char.IsDigit(RRZiffer[RRZiffer_Len])))break;
				}
				if (RRZiffer_Len < RRZiffer.Length) {
					RRWandl = RRZiffer.Remove(RRZiffer_Len, RRZiffer.Length - RRZiffer_Len);
				} else {
					RRWandl = RRZiffer;
				}
				//von string in int-Format konvertieren:
				if (RRZiffer_Len > 0) {
					RRZ = Convert.ToInt32(RRWandl);
					RRAlpha = RRAlpha + Zahl_zu_Alpha(RRZ).ToString();
				}
				RRZiffer = RRZiffer.Remove(0, RRZiffer_Len).TrimStart(null);

				if (RRZiffer.Length > 0) {
					if (RRZiffer[0] == '-') {
						RRAlpha += '-';
					}
					RRZiffer = RRZiffer.TrimStart(new char[]{',', '-', ' '});
				}
			} while ((RRZiffer.Length > 0) && Char.IsDigit(RRZiffer[0]));
			return RRZiffer;
		}//Ende von private string RRZiffern_Umw

		/// <summary>
		/// Zahl_zu_Alpha
		/// </summary>
		/// <param name="Zahl"></param>
		private char Zahl_zu_Alpha(int Zahl)
		{
			// Returns '?' for any value outside 0..8.
			switch (Zahl) {
				case 0:
					return '0';
				case 1:
					return 'a';
				case 2:
					return 'b';
				case 3:
					return 'c';
				case 4:
					return 'd';
				case 5:
					return 'e';
				case 6:
					return 'f';
				case 7:
					return 'g';
				case 8:
					return 'h';
				default:
					return '?';
			}
		}//Ende von private sub Zahl_zu_Alpha

		/// <summary>
		/// RRAlpha_zu_RRNum
		/// </summary>
		/// <param name="RRAlpha_Leben"></param>
		/// <param name="RRAlpha_Neue"></param>
		/// <param name="RRAlpha_Kommentar"></param>
		/// <param name="RRNum"></param>
		/// <returns></returns>
		public bool RRAlpha_zu_RRNum(string RRAlpha_Leben, string RRAlpha_Neue, string RRAlpha_Kommentar, ref string RRNum)
		{
			// Builds "Leben" and its digits, " Neue" and its digits, the spaces counted by the
			// last RRNum_zu_RRAlpha, ';' and the trimmed comment: "bc", "c", "Test" with no spaces
			// give "Leben2,3 Neue3;Test". The text is accepted only if RREingUmw parses it, which
			// also makes it the active rule in CLSGlobals; on failure RRNum stays empty.
			string myRRNum = string.Empty;
			string Neue = string.Empty;
			string Leben = string.Empty;
			string Kom = string.Empty;
			RRNum = string.Empty;
			try {
				myRRNum += "Leben";
				if (RRAlpha_Umw(RRAlpha_Leben, ref Leben)) {
					myRRNum += Leben;
				} else {
					return false;
				}
				myRRNum += " Neue";
				if (RRAlpha_Umw(RRAlpha_Neue, ref Neue)) {
					myRRNum += Neue;
				} else {
					return false;
				}
				for (int index = RRNum_Kommentar_Leerzeichen; index > 0; index--) {
					myRRNum += " ";
				}
				RRAlpha_Kommentar = RRAlpha_Kommentar.Trim();
				myRRNum = myRRNum + ";" + RRAlpha_Kommentar;
				if (RREingUmw(ref CLSGlobals.RRLeben, ref CLSGlobals.RRNeue, myRRNum) == true) {
					RRNum = myRRNum;
					return true;
				} else {
					return false;
				}
			} catch {
				return false;
			}
		}//Ende von sub RRAlpha_zu_RRNum

		/// <summary>
		/// Letters become digits joined by ',', except that a following '-' is copied and skipped:
		/// "b-e" gives "2-5", "bc" gives "2,3". Characters without a digit are dropped. It always
		/// returns true; invalid results are caught later by RREingUmw.
		/// </summary>
		private bool RRAlpha_Umw(string RRAlpha, ref string RRZiffer)
		{
			string DatenMemo = string.Empty;
			RRAlpha = RRAlpha.Trim(new char[]{' ', '-', ','});
			for (int index = 0; index < RRAlpha.Length; ++index) {
				int Zahl = Alpha_zu_Zahl(RRAlpha[index]);
				if (Zahl != 110) {
					DatenMemo += Zahl.ToString();
					if (RRAlpha.Length > index + 1) {
						if (RRAlpha[index + 1] != '-') {
							DatenMemo += ",";
						} else {
							DatenMemo += "-";
							index++;
						}
					}
				}
			}
			RRZiffer = DatenMemo;
			return true;
		}//Private Funktion RRAlpha_Umw

		/// <summary>
		/// Alpha_zu_Zahl
		/// </summary>
		/// <param name="Alpha"></param>
		/// <returns></returns>
		private int Alpha_zu_Zahl(char Alpha)
		{
			// Letters match in either case; 110 marks a character with no digit, which RRAlpha_Umw
			// skips.
			switch (Alpha) {
				case '0':
					return 0;
				case 'a':
				case 'A':
					return 1;
				case 'b':
				case 'B':
					return 2;
				case 'c':
				case 'C':
					return 3;
				case 'd':
				case 'D':
					return 4;
				case 'e':
				case 'E':
					return 5;
				case 'f':
				case 'F':
					return 6;
				case 'g':
				case 'G':
					return 7;
				case 'h':
				case 'H':
					return 8;
				default:
					return 110;
			}
		}//Ende von private sub Alpha_zu_Zahl
	}
}
