#region Imports

using jkBPrj;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Resources;
using System.Runtime.InteropServices;
using System.Media;
using TheaterPrj;
// BASIS_IMPORTS_END

#endregion Imports

namespace CLS
{
	/// <summary>
	/// Klassendeklaration EINGABE
	/// </summary>
	[System.CLSCompliant(true)]
	public class EINGABE : ZELLENAUSGABE
	{
		#region interne Felddeklarationen

		/// <summary>
		/// Arbeitsfeld zur Änderung des Freilaufs
		/// </summary>
		private bool Hzausgest;

		/// <summary>
		/// Arbeitsfeld zur Korrektur der Gestalten-Koordinaten
		/// </summary>
		private readonly Point[] Z0_Koord = new Point[100];

		/// <summary>
		/// interne BasisGlobals-Klassenfelder
		/// </summary>
		private readonly BASIS_GLOBALS BGlobals;

		/// <summary>
		/// interne CLifeSGlobals-Klassenfelder
		/// </summary>
		private readonly CLIFES_GLOBALS CLSGlobals;

		#endregion interne Felddeklarationen

		/// <summary>
		/// öffentliche CLifeS-Klasse
		/// </summary>
		public CLIFES CLifeS_EINGABE;

		#region Konstruktor/Destruktor

        /// <summary>
        /// Konstruktor der Klasse EINGABE
        /// </summary>
        /// <param name="BasisGlobals">BGlobals-Klasseninstanz</param>
        /// <param name="CLifeSGlobals">CLSGlobals-Klasseninstanz</param>
        public EINGABE(BASIS_GLOBALS BasisGlobals,
			CLIFES_GLOBALS CLifeSGlobals) : base(BasisGlobals, CLifeSGlobals)
        {
			BGlobals = BasisGlobals;
			CLSGlobals = CLifeSGlobals;
        }

        #endregion Konstruktor/Destruktor

        #region Methoden

        /// <summary>
        /// Eingabe als Sub-Funktion eines zyklischen Threads
        /// </summary>
        public void Eingabe()
		{
			Point ZellKoord = Point.Empty;
			int Nachbarfarben = 0;
			bool NeueZelle = false;
			Color Farbe = Color.Black;

			// A cell size with a fractional part (e.g. Zellen_d 2.5, fraction 0.5) pauses the run
			// and skips input. The exceptions are a pending pattern placement (Gestalten_Neu bit
			// 0x80) and a died-out grid.
			if (CLSGlobals.Zellen_d - (int)CLSGlobals.Zellen_d > 0.001f &&
				(CLifeS_EINGABE.Gestalten_Neu & 0x80) == 0 &&
				!CLSGlobals.ausgestorben)
			{
				BGlobals.Pause = true;
				return;
			}

			try
			{
				if (CLSGlobals.HzGenNull || CLSGlobals.ausgestorben ||
				    CLSGlobals.ZellenAnz == 0 && CLSGlobals.Ausgabezwang == true)
				{
					Gen_0_ausgest(ref Hzausgest);
				}

				if (CLSGlobals.LMTaste == true)
				{
					CLSGlobals.LMTaste = CLSGlobals.konstant = CLSGlobals.alternierend = false;
					// Setting bit 0x80 lets Gen0_Daten record this click. Gen0_Daten or the branch
					// below clears the bit again.
					CLifeS_EINGABE.NeueEingabe = 255;
					
					if (CLSGlobals.ZPGr <= 1)
					{
						ZellKoord.X = CLSGlobals.CursorPos.X;
						ZellKoord.Y = CLSGlobals.CursorPos.Y;
					}
					else if (CLSGlobals.ZPGr < 4)
					{
						// Snaps the cursor to the origin of its cell when the cell size is
						// fractional. Example: Zellen_d 2.5, X 7 gives 7/2.5 = 2.8, truncated to
						// 2, so X becomes 5.
						ZellKoord.X = (int)(CLSGlobals.Zellen_d * (int)((float)CLSGlobals.CursorPos.X / CLSGlobals.Zellen_d));
						ZellKoord.Y = (int)(CLSGlobals.Zellen_d * (int)((float)CLSGlobals.CursorPos.Y / CLSGlobals.Zellen_d));
					}
					else
					{
						// Integer snapping to the cell origin. Example: X 13 with ZPGr 4 gives 12.
						ZellKoord.X = CLSGlobals.CursorPos.X - CLSGlobals.CursorPos.X % CLSGlobals.ZPGr;
						ZellKoord.Y = CLSGlobals.CursorPos.Y - CLSGlobals.CursorPos.Y % CLSGlobals.ZPGr;
					}
					// In mode 204 the right half repeats the left, so clicks there are mapped back
					// into the left half.
					if (CLSGlobals.Grafikmodus == 204 && ZellKoord.X >= CLSGlobals.ClHalbe2)
						ZellKoord.X -= CLSGlobals.ClHalbe2;

					MatrixKorrektur(out Nachbarfarben, out NeueZelle,
						out Farbe, ZellKoord);

					// Right after a reset the status bar gets the 0xffff selector once. Later
					// clicks use 40.
					if (Hzausgest == true)
					{
						CLifeS_EINGABE.CLSProcs.StatusBarText(0xffff, CLSGlobals.Aktion, CLSGlobals.konstant,
							CLSGlobals.alternierend, CLSGlobals.ausgestorben,
							CLSGlobals.Generation, CLSGlobals.ZellenAnz,
							CLSGlobals.MausZellenPos, CLifeS_EINGABE.Gestalten_Neu);

						Hzausgest = false;
					}
					else
					{
						CLifeS_EINGABE.CLSProcs.StatusBarText(40, CLSGlobals.Aktion, CLSGlobals.konstant,
							CLSGlobals.alternierend, CLSGlobals.ausgestorben,
							CLSGlobals.Generation, CLSGlobals.ZellenAnz,
							CLSGlobals.MausZellenPos, CLifeS_EINGABE.Gestalten_Neu);
					}

					CLifeS_EINGABE.Zellenausgabe(CLSGlobals.Zellenausgabemodus, BGlobals.GDIPlus,
						Nachbarfarben, ZellKoord, NeueZelle,
						Farbe, 0, true);
				}

				if (CLSGlobals.Generation == 0)
				{
					// Clears the palette usage marks whenever input happens in generation 0.
					Palettenfarben = new bool[256];
					Gen0_Daten(ZellKoord);
				}
				else
				{
					// Outside generation 0 clicks are not recorded, so the record flag is only
					// cleared.
					CLifeS_EINGABE.NeueEingabe = (byte)(CLifeS_EINGABE.NeueEingabe & 0x7f);
				}
			}
			catch (Exception Ausn)
			{
				BGlobals.BPrj.Ausnahmeprotokollierung(Ausn, true);
			}
		}

		#endregion Methoden

		#region interne Methoden

        /// <summary>
        /// Ausgestorben in Generation 0
        /// </summary>
        /// <param name="Ausgest">Referenzparameter
        /// Einstiegsbedingung für
        /// Anzeige Fenstertext Generation on Fenster</param>
        private void Gen_0_ausgest(ref bool Ausgest)
        {
            // Clears the drawing with the background colour. In mode 204 a separator line is drawn
            // at the half boundary.
            BGlobals.GDIPlus.Clear(CLSGlobals.ZellenPal[0]);

            if (CLSGlobals.Grafikmodus == 204)
            {
                using (Pen MBHPen = new Pen(CLSGlobals.ZellenPal[3]))
                    BGlobals.GDIPlus.DrawLine(MBHPen, CLSGlobals.ClHalbe2 - 1,
                    0, CLSGlobals.ClHalbe2 - 1, BGlobals.GDIPlusClientSize.Height);
            }

            // A died-out run, not a requested restart, returns to generation 0. Without pattern
            // mode this goes through the program menu item.
            if (CLSGlobals.ausgestorben && !CLSGlobals.HzGenNull)
            {
                if (CLSGlobals.Gestalten == false)
                {
                    CLSGlobals.GenNull = false;
                    CLSGlobals.ColorLIFESound.ProgrammMenueOnClick(BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[4], EventArgs.Empty);
                }
                else
                {
                    CLSGlobals.GenNull = false;
                }

                CLifeS_EINGABE.CLSProcs.StatusBarText(0xffff, CLSGlobals.Aktion, CLSGlobals.konstant,
                    CLSGlobals.alternierend, CLSGlobals.ausgestorben,
                    CLSGlobals.Generation, CLSGlobals.ZellenAnz,
                    CLSGlobals.MausZellenPos, CLifeS_EINGABE.Gestalten_Neu);

                Ausgest = true;
                CLSGlobals.HzGenNull = false;

                //Rasteranzeige erneuern nach Freilaufunterbrechung
                Point HzWerteAdresse = new Point(2, 1);
                Point HzBildAdresse = new Point(2, 1);
                CLifeS_EINGABE.CLSProcs.Rollbalkenverw(HzWerteAdresse, HzBildAdresse,
                    CLSGlobals.MatrAusgNp, true);

                // In pattern mode the worker thread pauses for 1000 ms before continuing.
                if (CLSGlobals.Gestalten == true) BGlobals.BPrj.Arbeitsthread_pausieren(1000); 
            }

            // Resets run state so input starts again at generation 0 with no cells counted.
            CLSGlobals.konstant = CLSGlobals.alternierend =
                CLSGlobals.LMTaste = false;
            CLSGlobals.ausgestorben = CLSGlobals.Ausgabezwang = false;
            CLSGlobals.Generation = 0;
            CLSGlobals.ZellenAnz = 0;

            // Bit 0x80 makes Gen0_Daten reset the recorded list on the next generation 0 input.
            CLifeS_EINGABE.Gen_0_Eing = 255;

            if (CLSGlobals.HzGenNull == true)
            {
                CLifeS_EINGABE.CLSProcs.StatusBarText(0xffff, CLSGlobals.Aktion, CLSGlobals.konstant,
                    CLSGlobals.alternierend, CLSGlobals.ausgestorben,
                    CLSGlobals.Generation, CLSGlobals.ZellenAnz,
                    CLSGlobals.MausZellenPos, CLifeS_EINGABE.Gestalten_Neu);

                //Rasteranzeige erneuern
                Point HzWerteAdresse = new Point(2, 1);
                Point HzBildAdresse = new Point(2, 1);
                CLifeS_EINGABE.CLSProcs.Rollbalkenverw(HzWerteAdresse,
                    HzBildAdresse, CLSGlobals.MatrAusgNp, true);

                CLSGlobals.HzGenNull = false;
            }
        }

        /// <summary>
        /// Kopieren der Zellendaten Generation 0
        /// </summary>
        /// <param name="ZellenKoord">Zellenkoordinaten</param>
        private void Gen0_Daten(Point ZellenKoord)
        {
            // On the first input of generation 0 (Gen_0_Eing bit 0x80, no placement pending), the
            // recorded list and the stored rule string are reset. The 0x7f mask below makes this
            // happen only once.
            if ((CLifeS_EINGABE.Gen_0_Eing & 0x80) != 0 &&
                (CLifeS_EINGABE.Gestalten_Neu & 0x80) == 0)
            {
                CLSGlobals.Gen_0_Koord[0].X = CLSGlobals.Gen_0_Koord[0].Y = -1;
                CLSGlobals.Gen_0_RR.Clear();
                CLSGlobals.Gen_0_RR.Insert(0, CLSGlobals.RRAdr[CLSGlobals.RRIndex].ToString());
                CLSGlobals.ColorLIFESound.CLSProcs.RREingUmw(ref CLSGlobals.Gen0_RRLeben,
                    ref CLSGlobals.Gen0_RRNeue,
                    CLSGlobals.Gen_0_RR.ToString());
            }

            CLifeS_EINGABE.Gen_0_Eing = (byte)(CLifeS_EINGABE.Gen_0_Eing & 0x7f);

            // Cells are recorded in cell units, and only while the cell size equals its default
            // Z_dDef.
            if ((CLifeS_EINGABE.NeueEingabe & 0x80) != 0 &&
                CLSGlobals.Zellen_d == CLSGlobals.Z_dDef)
            {
                Point ZellPos = ZellenKoord;
                ZellPos.X = ZellPos.X / CLSGlobals.ZPGr;
                ZellPos.Y = ZellPos.Y / CLSGlobals.ZPGr;

                int PosZaehl = 0;
                // Gen_0_Koord is a list ended by X == -1, in which -2 marks a removed slot.
                // Clicking a recorded cell again removes it by marking it -2.
                while (CLSGlobals.Gen_0_Koord[PosZaehl].X != -1 && PosZaehl < 100)
                {
                    if (ZellPos.X == CLSGlobals.Gen_0_Koord[PosZaehl].X &&
                        ZellPos.Y == CLSGlobals.Gen_0_Koord[PosZaehl].Y)
                    {
                        //Zelle steht schon im Array
                        CLSGlobals.Gen_0_Koord[PosZaehl].X =
                            CLSGlobals.Gen_0_Koord[PosZaehl].Y = -2;
                        break;
                    }
                    PosZaehl++;
                }

                if (CLSGlobals.Gen_0_Koord[PosZaehl].X != -2)
                {
                    //wenn es eine neue Zelle ist und keine alte ersetzt wird,
                    //muß das Ende neu gesetzt werden Index um 1 nach hinten verschieben
                    PosZaehl = 0;
                    // A new cell goes into the first -1 or -2 slot. Only 99 entries fit, keeping
                    // room for the terminator. When the list is full, a sound plays and nothing is
                    // stored.
                    while (CLSGlobals.Gen_0_Koord[PosZaehl].X != -1 &&
                        CLSGlobals.Gen_0_Koord[PosZaehl].X != -2 && PosZaehl < 99)
                        PosZaehl++;
                    if (PosZaehl < 99)
                    {
                        if (CLSGlobals.Gen_0_Koord[PosZaehl].X == -1)
                        {
                            CLSGlobals.Gen_0_Koord[PosZaehl].X = ZellPos.X;
                            CLSGlobals.Gen_0_Koord[PosZaehl].Y = ZellPos.Y;
                            // Appending at the end moves the -1 terminator one slot back. Reusing
                            // a -2 slot leaves the end unchanged.
                            CLSGlobals.Gen_0_Koord[PosZaehl + 1].X =
                                CLSGlobals.Gen_0_Koord[PosZaehl + 1].Y = -1;
                        }
                        else
                        {
                            CLSGlobals.Gen_0_Koord[PosZaehl].X = ZellPos.X;
                            CLSGlobals.Gen_0_Koord[PosZaehl].Y = ZellPos.Y;
                        }
                    }
                    else
                    {
                        System.Media.SystemSounds.Question.Play();
                    }
                }
            }

            CLifeS_EINGABE.NeueEingabe = (byte)(CLifeS_EINGABE.NeueEingabe & 0x7f);

            if ((CLifeS_EINGABE.Gestalten_Neu & 0x80) != 0)
            {
                Koord_Umw();

                // Places each remaining recorded cell once by toggling it. Entries marked -2 are
                // skipped.
                int PosZaehl = 0;
                while (Z0_Koord[PosZaehl].X != -1 && PosZaehl < 100)
                {
                    if (Z0_Koord[PosZaehl].X != -2)
                    {
						MatrixKorrektur(out _, out _, out _,
											Z0_Koord[PosZaehl]);
					}
                    PosZaehl++;
				}
                // Clearing bit 0x80 makes the placement run only once. Ausgabezwang forces the
                // next output.
                CLifeS_EINGABE.Gestalten_Neu = (byte)(CLifeS_EINGABE.Gestalten_Neu & 0x7f);
                CLSGlobals.Ausgabezwang = true;
                if (CLSGlobals.Gestalten == true)
                {
                    CLSGlobals.GenNull = CLSGlobals.HzGenNull = false;
					CLSGlobals.AktGen = CLSGlobals.Ende = false;
                }
			}
		}

        /// <summary>
        /// Umwandlung der Zellen-Realadressen auf Array-Adressen
        /// </summary>
        private void Koord_Umw()
        {
            //Kleinste Zellenadresse zum Verschieben der Position finden
            Point Kleinst = new Point(int.MaxValue, int.MaxValue);
            // Copies the list up to and including the -1 terminator while finding the smallest X
            // and Y, skipping removed entries.
            int Kz = 0;
            bool SchleifeBeenden = false;
            do
            {
                Z0_Koord[Kz] = CLSGlobals.Gen_0_Koord[Kz];
                if (Z0_Koord[Kz].X != -1 && Z0_Koord[Kz].X != -2)
                {
                    if (Kleinst.X > Z0_Koord[Kz].X)
                        Kleinst.X = Z0_Koord[Kz].X;
                    if (Kleinst.Y > Z0_Koord[Kz].Y)
                        Kleinst.Y = Z0_Koord[Kz].Y;
                }
                Kz++;
            } while (CLSGlobals.Gen_0_Koord[Kz - 1].X != -1 && Kz < 100);

            Kz = 0;
            while (Z0_Koord[Kz].X != -1 && Kz < 100)
            {
                if (Z0_Koord[Kz].X != -2)
                {
                    // Moves the pattern so its top-left cell is at 0,0, then scales it to pixels.
                    // Example: (5,7),(6,8) becomes (0,0),(1,1), and with ZPGr 4 that is
                    // (0,0),(4,4).
                    Z0_Koord[Kz].X -= Kleinst.X;
                    Z0_Koord[Kz].Y -= Kleinst.Y;
                    //falls die Adresse außerhalb der definierten Matrix liegt, Abbruch
                    if (Z0_Koord[Kz].X > CLSGlobals.FensterGr.X ||
                        Z0_Koord[Kz].Y > CLSGlobals.FensterGr.Y)
                    {
                        Z0_Koord[Kz].X = CLSGlobals.Gen_0_Koord[Kz].X = -2;
                        Z0_Koord[Kz].Y = CLSGlobals.Gen_0_Koord[Kz].Y = -2;
                        SchleifeBeenden = true;
                    }
                    else
                    {
                        Z0_Koord[Kz].X *= Math.Abs(CLSGlobals.ZPGr);
                        Z0_Koord[Kz].Y *= Math.Abs(CLSGlobals.ZPGr);
                    }
                }
                Kz++;
            }

            if (SchleifeBeenden == true)
            {
                CLSGlobals.Gestalten = false;
                CLifeS_EINGABE.Gestalten_Neu = 0;
                CLSGlobals.GenNull = CLSGlobals.HzGenNull = false;
                CLSGlobals.AktGen = true;

                // The sequence dialog is reset only when it belongs to this window.
                var tws = CLSGlobals.ColorLIFESound.MdiParent as ALMEZO_THEATER;
                if (tws != null)
                {
                    if (tws.TheaterGlobals.CLS_Ablauf_Dialog != null)
                    {
                        if (tws.TheaterGlobals.CLS_Ablauf_Dialog.Owner == CLSGlobals.ColorLIFESound)
                            tws.TheaterGlobals.CLS_Ablauf_Dialog.Gestalten_Init(true, false);
                    }
                }


                SystemSounds.Question.Play();
                // User_Language is 1-based, hence the -1 row index.
                MessageBox.Show(
                        CLIFES_TEXTE.MessageBoxTexte[BGlobals.User_Language - 1, 5],
                        CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 0],
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Methode Matrixkorrektur durch Zelleingabe
        /// </summary>
        /// <param name="Nachbarn">0x80 - Nachbar links, 0x40 - Nachbar oben links
        /// 0x20 - Nachbar oben, 0x10 - Nachbar oben rechts
        /// 0x08 - Nachbar rechts, 0x04 - Nachbar unten rechts
        /// 0x02 - Nachbar unten, 0x01 - Nachbar unten links</param>
        /// <param name="NeueZelle">Generation nach Eingabe einer
        /// neuen Zelle Ausgabe über TimerAnzeige</param>
        /// <param name="Farbwert">für Ausgabe im Zeichenfenster</param>
        /// <param name="ZellenKoord">Zellenkoordinaten</param>
        private void MatrixKorrektur(out int Nachbarn, out bool NeueZelle,
			out Color Farbwert, Point ZellenKoord)
        {
            short MiB;

            Point ZPos = Point.Empty;
            if ((CLifeS_EINGABE.Gestalten_Neu & 0x80) != 0 && CLSGlobals.ZPGr < 0)
            {
                // In pattern placement with negative ZPGr, Koord_Umw scaled the coordinates by
                // Math.Abs(ZPGr), so dividing by -ZPGr recovers the cell index. MatrAusgNp is
                // taken as 1-based, hence the -1.
                ZPos.X = CLSGlobals.MatrAusgNp.X - 1 + ZellenKoord.X / -CLSGlobals.ZPGr;
                ZPos.Y = CLSGlobals.MatrAusgNp.Y - 1 + ZellenKoord.Y / -CLSGlobals.ZPGr;
            }
            else if (CLSGlobals.ZPGr < 4)
            {
                ZPos.X = CLSGlobals.MatrAusgNp.X - 1 + (int)((float)ZellenKoord.X / CLSGlobals.Zellen_d);
                ZPos.Y = CLSGlobals.MatrAusgNp.Y - 1 + (int)((float)ZellenKoord.Y / CLSGlobals.Zellen_d);
            }
            else
            {
                ZPos.X = CLSGlobals.MatrAusgNp.X - 1 + ZellenKoord.X / CLSGlobals.ZPGr;
                ZPos.Y = CLSGlobals.MatrAusgNp.Y - 1 + ZellenKoord.Y / CLSGlobals.ZPGr;
            }

            // Row-major index into MatrixX. The neighbour reads below use Adr ± MatrixSpalten ± 1,
            // so the cell must not lie on the outermost row or column of MatrixX.
            int Adr = ZPos.Y * CLifeS_EINGABE.MatrixSpalten + ZPos.X;

            MiB = CLifeS_EINGABE.MatrixX[Adr];
            // Bit 0x80 marks a live cell, so a click toggles it. A live cell is cleared completely
            // and a dead one gets 0xc0 after its colour bits are set. The row and column counters
            // follow every change.
            if ((MiB & 0x80) != 0)
            {
                //Löschen der Zelle
                NeueZelle = false;
                CLSGlobals.ZellenAnz--;
                CLifeS_EINGABE.MatrixX[Adr] = 0x0;
                CLifeS_EINGABE.ZproZ[ZPos.Y]--;
                CLifeS_EINGABE.ZproS[ZPos.X]--;
            }
            else
            {
                NeueZelle = true;
                CLSGlobals.ZellenAnz++;
                CLifeS_EINGABE.Farbbits(true, Adr);
                CLifeS_EINGABE.MatrixX[Adr] |= 0xc0;
                CLifeS_EINGABE.ZproZ[ZPos.Y]++;
                CLifeS_EINGABE.ZproS[ZPos.X]++;
            }

            MiB = CLifeS_EINGABE.MatrixX[Adr];
            short ZaehlH;
            CLifeS_EINGABE.Zellenfarbe(MiB, out Farbwert, out ZaehlH);

            Nachbarn = 0;
            if ((CLifeS_EINGABE.MatrixX[Adr - 1] & 0x80) != 0)
                Nachbarn = Nachbarn | 0x80;
            if ((CLifeS_EINGABE.MatrixX[Adr - CLifeS_EINGABE.MatrixSpalten - 1] & 0x80) != 0)
                Nachbarn = Nachbarn | 0x40;
            if ((CLifeS_EINGABE.MatrixX[Adr - CLifeS_EINGABE.MatrixSpalten] & 0x80) != 0)
                Nachbarn = Nachbarn | 0x20;
            if ((CLifeS_EINGABE.MatrixX[Adr - CLifeS_EINGABE.MatrixSpalten + 1] & 0x80) != 0)
                Nachbarn = Nachbarn | 0x10;

            if ((CLifeS_EINGABE.MatrixX[Adr + 1] & 0x80) != 0)
                Nachbarn = Nachbarn | 8;
            if ((CLifeS_EINGABE.MatrixX[Adr + CLifeS_EINGABE.MatrixSpalten + 1] & 0x80) != 0)
                Nachbarn = Nachbarn | 4;
            if ((CLifeS_EINGABE.MatrixX[Adr + CLifeS_EINGABE.MatrixSpalten] & 0x80) != 0)
                Nachbarn = Nachbarn | 2;
            if ((CLifeS_EINGABE.MatrixX[Adr + CLifeS_EINGABE.MatrixSpalten - 1] & 0x80) != 0)
                Nachbarn = Nachbarn | 1;
             

            // LbZ becomes the last occupied row and EbZ the first, found by scanning ZproZ
            // downward. If no row is occupied, both are set to 0 and the generation resets to 0.
            ZaehlH = (short)(CLifeS_EINGABE.MatrixZeilen - 1);
            while (ZaehlH >= 0)
            {
                if (CLifeS_EINGABE.ZproZ[ZaehlH] != 0)
                {
                    CLifeS_EINGABE.LbZ = ZaehlH;
                    break;
                }
                ZaehlH--;
            }
            if (ZaehlH >= 0)
            {
                while (ZaehlH >= 0)
                {
                    if (CLifeS_EINGABE.ZproZ[ZaehlH] != 0)
                        CLifeS_EINGABE.EbZ = ZaehlH;
                    ZaehlH--;
                }
            }
            else
            {
                CLifeS_EINGABE.LbZ = CLifeS_EINGABE.EbZ = 0;
                CLSGlobals.Generation = 0;
            }

            // Same bounding search over the columns: LbS is the last occupied column and EbS the
            // first.
            ZaehlH = (short)(CLifeS_EINGABE.MatrixSpalten - 1);
            while (ZaehlH >= 0)
            {
                if (CLifeS_EINGABE.ZproS[ZaehlH] != 0)
                {
                    CLifeS_EINGABE.LbS = ZaehlH;
                    break;
                }
                ZaehlH--;
            }
            if (ZaehlH >= 0)
            {
                while (ZaehlH >= 0)
                {
                    if (CLifeS_EINGABE.ZproS[ZaehlH] != 0)
                        CLifeS_EINGABE.EbS = ZaehlH;
                    ZaehlH--;
                }
            }
            else
            {
                CLifeS_EINGABE.LbS = CLifeS_EINGABE.EbS = 0;
            }
        }

        #endregion interne Methoden
    }
}
