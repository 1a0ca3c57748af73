/*
 * Turns mouse clicks and generated start patterns into live cells of the Life matrix while
 * generation 0 is being set up. Eingabe is the entry point. It first resets the board through
 * Gen_0_ausgest when the population has died out or a reset is pending. It then snaps a left click
 * to the cell grid, toggles that cell through MatrixKorrektur and draws it. During generation 0,
 * Gen0_Daten records the click in the shared Gen_0_Koord list through Gen0_Koord, and when
 * Gestalten_Neu has bit 7 set it moves the list to the origin with Koord_Umw and replays it into
 * the matrix. Bit 7 (128) of Gen_0_Eing, NeueEingabe and Gestalten_Neu acts as a one-shot request
 * flag that the code clears after handling it.
 */
using System;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

using zenraTra;

using TheaterPrj;

namespace CLS
{
    [CLSCompliant(true)]
    public class EINGABE : ZELLENAUSGABE
    {
        private readonly BASIS_GLOBALS BGlobals;
        private readonly CLIFES_GLOBALS CLSGlobals;
        /// <summary>
        /// Programm-Referenz.
        /// </summary>
        public CLIFES CLifeS_EINGABE;

        /// <summary>
        /// Set by Gen_0_ausgest after a died-out board has been reset, so the next click writes
        /// status code 65535 instead of 40; Eingabe clears it again after that click.
        /// </summary>
        bool Hzausgest;
        private bool Index_Start_Merker = true;				// bei True wird Gen_0_Koord_Index auf 1 gesetzt
        /// <summary>
        /// Holds the same entries as CLSGlobals.Gen_0_Koord with the same -1 terminator and -2 skip
        /// markers, but scaled to pixel units by Koord_Umw.
        /// </summary>
        private readonly Point[] Z0_Koord = new Point[101];							// Startzellenkoordinaten werden zur Ausgabe auf Nullpunkt verschoben und dorthin auch kopiert

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public EINGABE(BASIS_GLOBALS BasisGlobals, CLIFES_GLOBALS CLifeSGlobals) : base(BasisGlobals, CLifeSGlobals)
        {
            BGlobals = BasisGlobals;
            CLSGlobals = CLifeSGlobals;
        }

        /// <summary>
        /// Eingabe-Methode zur Steuerung der Genome des Life-Spieles.
        /// </summary>
        public void Eingabe()
        {
            // These defaults stay in place when there is no click; Gen0_Daten reads ZellenKoord
            // only when NeueEingabe has bit 7 set, and only a click sets that bit here.
            Point ZellenKoord = Point.Empty;
            int Nachbarn = 0;
            bool NeueZelle = false;
            Color Farbwert = Color.Black;

            // Zielflaeche noch nicht aufgebaut?
            if ((CLSGlobals.Zellen_d - (int)CLSGlobals.Zellen_d > 0.001f) &&
                ((CLifeS_EINGABE.Gestalten_Neu & 128) == 0) && (!CLSGlobals.ausgestorben))
            {
                // A Zellen_d more than 0.001 above its integer part (for example 2.5) stops input
                // and pauses, unless a pattern load is pending (Gestalten_Neu bit 7) or the
                // population has died out.
                BGlobals.Pause = true;
                return;
            }

            try
            {
                // The board is reset when a reset is requested, when everything has died, or when
                // forced output meets an empty board.
                if (CLSGlobals.HzGenNull || CLSGlobals.ausgestorben || ((CLSGlobals.ZellenAnz == 0) && CLSGlobals.Ausgabezwang))
                    Gen_0_ausgest(ref Hzausgest);

                // Steuerung durch Maus - Genereuel
                if (CLSGlobals.LMTaste)
                {
                    // Clearing LMTaste consumes the click, so it is handled only once; NeueEingabe
                    // = 255 sets bit 7, which tells Gen0_Daten to record this click.
                    CLSGlobals.LMTaste = CLSGlobals.konstant = CLSGlobals.alternierend = false;
                    CLifeS_EINGABE.NeueEingabe = 255;
                    // resultierende Zellkoordinaten ermitteln
                    if (CLSGlobals.ZPGr <= 1)
                    {
                        // With at most one pixel per cell, the cursor position already is the cell
                        // position.
                        ZellenKoord.X = CLSGlobals.CursorPos.X;
                        ZellenKoord.Y = CLSGlobals.CursorPos.Y;
                    }
                    else if (CLSGlobals.ZPGr < 4)       // 1 < ZP < 4
                    {
                        // Snaps to the fractional cell grid, e.g. Zellen_d 2.5 and cursor X 7: 7 /
                        // 2.5 = 2.8, truncated to 2, times 2.5 gives X 5.
                        ZellenKoord.X = (int)(CLSGlobals.Zellen_d *
                            (int)(CLSGlobals.CursorPos.X / CLSGlobals.Zellen_d));
                        ZellenKoord.Y = (int)(CLSGlobals.Zellen_d *
                            (int)(CLSGlobals.CursorPos.Y / CLSGlobals.Zellen_d));
                    }
                    else                                // ZP >= 4
                    {
                        // Rounds down to the cell's top-left pixel, e.g. ZPGr 8 and cursor (27,19)
                        // gives (24,16).
                        ZellenKoord.X = CLSGlobals.CursorPos.X - CLSGlobals.CursorPos.X % CLSGlobals.ZPGr;
                        ZellenKoord.Y = CLSGlobals.CursorPos.Y - CLSGlobals.CursorPos.Y % CLSGlobals.ZPGr;
                    }
                    // Zellenkoordinaten Halbierte Ansicht korrigieren
                    if (CLSGlobals.Grafikmodus == (int)CLifeS.GRAFIK_MODUS.CompLIFE_DiKo)
                    {                                   // 2* Breite aktiv?
                        // In the double-width mode the right half shows the same cells as the
                        // left, so clicks there are moved left by ClHalbe2.
                        if (ZellenKoord.X >= CLSGlobals.ClHalbe2)
                            { ZellenKoord.X -= CLSGlobals.ClHalbe2; }
                    }
                    // Index-Matrix korrigieren und grafischen Ausgabeparameter ermitteln
                    MatrixKorrektur(out Nachbarn, out NeueZelle, out Farbwert, ZellenKoord);
                    // wenn Generation 0 ausgest.
                    if (Hzausgest)
                    {
                        // The first click after a reset writes status code 65535 and clears the
                        // marker; later clicks write code 40.
                        CLifeS_EINGABE.CLSProcs.StatusBarText(65535, CLSGlobals.Aktion, CLSGlobals.konstant, CLSGlobals.alternierend,
                        CLSGlobals.ausgestorben, CLSGlobals.Generation, CLSGlobals.ZellenAnz, CLSGlobals.MausZellenPos, CLifeS_EINGABE.Gestalten_Neu);
                        Hzausgest = false;
                    }
                    else
                        CLifeS_EINGABE.CLSProcs.StatusBarText(40, CLSGlobals.Aktion, CLSGlobals.konstant, CLSGlobals.alternierend,
                        CLSGlobals.ausgestorben, CLSGlobals.Generation, CLSGlobals.ZellenAnz, CLSGlobals.MausZellenPos, CLifeS_EINGABE.Gestalten_Neu);

                    // Zellenausgabe
                    CLifeS_EINGABE.Zellenausgabe(CLSGlobals.Zellenausgabemodus, BGlobals.GDIPlus, Nachbarn, ZellenKoord, NeueZelle, Farbwert, 0, true);
                }

                // Genome eingeben
                if (CLSGlobals.Generation == 0)
                {
                    //alle Bitwerte löschen für Generation 0
                    Palettenfarben = new bool[256];
                    // Life-Pfad erfassen (mit Maus-Klick)
                    Gen0_Daten(ZellenKoord);
                }
                else
                    CLifeS_EINGABE.NeueEingabe &= 127;	// Bit 7 zuruecksetzen

            }
            catch (Exception E)
            {
                // Any exception is logged, and the rest of this step is skipped.
                BGlobals.BPrj.Ausnahmeprotokollierung(E, true);
            }
        }

        /// <summary>
        /// Clears the target surface and sets the counters back to generation 0; Ausgest is set to
        /// true when a died-out population was handled, so Eingabe can choose the status text.
        /// </summary>
        private void Gen_0_ausgest(ref bool Ausgest)
        {
            // Hintergrund der Zielflaeche fuellen
            BGlobals.GDIPlus.Clear(CLSGlobals.ZellenPal[0]);

            // bei 2*breite Mittellinie zeichnen
            if (CLSGlobals.Grafikmodus == (int)CLifeS.GRAFIK_MODUS.CompLIFE_DiKo)
                using (var stift = new Pen(CLSGlobals.ZellenPal[3]))
                {
                    // Draws the divider one pixel left of ClHalbe2, spanning the full client
                    // height.
                    BGlobals.GDIPlus.DrawLine(stift, CLSGlobals.ClHalbe2 - 1, 0, CLSGlobals.ClHalbe2 - 1, BGlobals.GDIPlusClientSize.Height);
                }

            // This branch runs only when the population died without a requested reset.
            if ((CLSGlobals.ausgestorben) && (!CLSGlobals.HzGenNull))
            {
                // In pattern mode only GenNull is cleared. Otherwise the run stops, a new
                // generation 0 is requested, and the display dialog is reset if this window owns
                // it.
                if (CLSGlobals.Gestalten)
                    CLSGlobals.GenNull = false;
                else
                {
                    CLSGlobals.AktGen = BGlobals.Pause = false; CLSGlobals.GenNull = true; CLSGlobals.HzGenNull = true;
                    CLifeS_EINGABE.Gestalten_Neu = 0;
                    CLSGlobals.ZPGrvar = true;
                    CLSGlobals.Ausgabezwang = true;
                    if (CLSGlobals.ColorLIFESound.MdiParent is ALMEZO_THEATER _Theater)
                        if ((_Theater.TheaterGlobals.CLS_Darstellung_Dialog != null) && (_Theater.TheaterGlobals.CLS_Darstellung_Dialog.Owner == CLSGlobals.ColorLIFESound))
                        { _Theater.TheaterGlobals.CLS_Darstellung_Dialog.Grafik_Init(true, false); }
				}
                CLifeS_EINGABE.CLSProcs.StatusBarText(65535, CLSGlobals.Aktion, CLSGlobals.konstant, CLSGlobals.alternierend, CLSGlobals.ausgestorben,
                    CLSGlobals.Generation, CLSGlobals.ZellenAnz, CLSGlobals.MausZellenPos, CLifeS_EINGABE.Gestalten_Neu);
                // HzGenNull is cleared here, so the later reset-request block does not run a
                // second time in the same call.
                Ausgest = true; CLSGlobals.HzGenNull = false;
				Point VertRbGr = new Point(2, 1), HorzRbGr = new Point(2, 1);
                // Scroll bars are reset with fixed size values (2,1) based on the current output
                // origin MatrAusgNp.
                CLifeS_EINGABE.CLSProcs.Rollbalkenverw(VertRbGr, HorzRbGr, CLSGlobals.MatrAusgNp, true);
                
                // falls Gestalten, Gesamtnetz ist ausgestorben und Generation 0 noch nicht da -> Wartezeit
                if (CLSGlobals.Gestalten || CLSGlobals.Suchen_Gen_0_veraendern)
					BGlobals.BPrj.Arbeitsthread_pausieren(1000);    // 1s
			}

			// These assignments run on every call: flags, generation and cell count go to zero,
			// and Gen_0_Eing = 255 asks Gen0_Daten to reload the rule once.
			CLSGlobals.konstant = CLSGlobals.alternierend = CLSGlobals.LMTaste = CLSGlobals.ausgestorben = CLSGlobals.Ausgabezwang = false;
            CLSGlobals.Generation = 0; CLSGlobals.ZellenAnz = 0; CLifeS_EINGABE.Gen_0_Eing = 255;
            // Still true only if HzGenNull was already set on entry, because the died-out branch
            // clears it.
            if (CLSGlobals.HzGenNull)
            {
                CLifeS_EINGABE.CLSProcs.StatusBarText(65535, CLSGlobals.Aktion, CLSGlobals.konstant, CLSGlobals.alternierend,
                    CLSGlobals.ausgestorben, CLSGlobals.Generation, CLSGlobals.ZellenAnz, CLSGlobals.MausZellenPos, CLifeS_EINGABE.Gestalten_Neu);
                Point VertRbGr = new Point(2, 1), HorzRbGr = new Point(2, 1);
                CLifeS_EINGABE.CLSProcs.Rollbalkenverw(VertRbGr, HorzRbGr, CLSGlobals.MatrAusgNp, true);
                CLSGlobals.HzGenNull = false;
            }
        }

        /// <summary>
        /// Runs in each step of generation 0. It reloads the rule once after a reset, records a
        /// clicked cell, and replays a pending pattern into the matrix.
        /// </summary>
        private void Gen0_Daten(Point ZellenKoord)
        {
            Point Koord;
            int iw, zi;

            // Acts only once after Gen_0_ausgest set Gen_0_Eing to 255, and only when no pattern
            // load is already pending.
            if (((CLifeS_EINGABE.Gen_0_Eing & 128) != 0) && ((CLifeS_EINGABE.Gestalten_Neu & 128) == 0))
            {
                if ((CLSGlobals.Suchen_Gen_0_veraendern) && (CLSGlobals.ZellenAnz == 0))
                    CLifeS_EINGABE.Gestalten_Neu |= 128;
                else
                {
                    // Setting the first entry to the -1 terminator empties the stored start
                    // pattern.
                    CLSGlobals.Gen_0_Koord[0].X = CLSGlobals.Gen_0_Koord[0].Y = -1;
                }
                CLSGlobals.Gen_0_RR.Clear();
                // The rule string is rebuilt from the current rule address and converted into the
                // survival and birth settings used for generation 0.
                CLSGlobals.Gen_0_RR.Insert(0, CLSGlobals.RRAdr[CLSGlobals.RRIndex].ToString());
                CLSGlobals.ColorLIFESound.CLSProcs.RREingUmw(ref CLSGlobals.Gen0_RRLeben, ref CLSGlobals.Gen0_RRNeue, CLSGlobals.Gen_0_RR.ToString());
            }
            CLifeS_EINGABE.Gen_0_Eing &= 127;			// Bit 7 zuruecksetzen

			if ((CLifeS_EINGABE.NeueEingabe & 128) != 0)
			{
                // Pixel coordinates are divided by ZPGr to get cell coordinates, e.g. (24,16) with
                // ZPGr 8 gives (3,2). Clicks are stored only at the default cell size or during a
                // search.
                if ((CLSGlobals.Zellen_d == CLSGlobals.Z_dDef) || CLSGlobals.Suchen_Gen_0_veraendern)
				{
					// wenn Anzahl Zellen pro Breite unterschiedlich (ZPGr<1)
					//	-> Umw in vollstaendige Zellkoordinaten
					Koord = ZellenKoord;
					Koord.X /= CLSGlobals.ZPGr;
					Koord.Y /= CLSGlobals.ZPGr;
					Gen0_Koord(Koord);
				}
            }
            CLifeS_EINGABE.NeueEingabe &= 127;

            // A pending pattern load first generates new coordinates if automatic search is on and
            // the pattern does not come from a folder, then moves them to the origin and writes
            // them into the matrix.
            if ((CLifeS_EINGABE.Gestalten_Neu & 128) != 0)
            {
                // automatische Generationspruefung
                if (CLSGlobals.Suchen_Gen_0_automatisch)
                {   // wenn Genome nicht aus Datei, Anz. Suchen_Gen_0_Durchlaeufe generieren
                    if ((!CLSGlobals.Gestalten) || (!CLSGlobals.ausGenOrdner))
                    { Gen0_Daten_automatisch(ref CLSGlobals.Gen_0_Koord_Index, CLSGlobals.Suchen_Gen_0_Durchlaeufe); }
                }
                // Z0_Koord: alle positiven Koordinaten auf Nullpunkt verschieben
                Koord_Umw();
                // Zellenmatrix aktualisieren
                for (iw = 0; Z0_Koord[iw].X != -1 && iw < 99; iw++) // keine Endlosschleife
                    if (Z0_Koord[iw].X != -2)
                    {
                        Color Farbe;
                        // Each entry toggles its cell. Because Gestalten_Neu bit 7 is still set, a
                        // negative ZPGr makes MatrixKorrektur divide by -ZPGr, which reverses the
                        // scaling done in Koord_Umw.
                        MatrixKorrektur(out zi, out bool neue, out Farbe ,Z0_Koord[iw]);
                    }
                
                // Bit 7 is cleared only after the replay, since MatrixKorrektur depends on it
                // above.
                CLifeS_EINGABE.Gestalten_Neu &= 127;

                // Zellen vorhanden, vollstaendige Ausgabe ermoeglichen
                if (CLSGlobals.ZellenAnz > 0)
                    CLSGlobals.Ausgabezwang = true;
                
				// A loaded pattern starts at once. A search pattern instead selects cell size
				// index 16 and requests generation 0 again.
				if (CLSGlobals.Gestalten && !CLSGlobals.Suchen_Gen_0_veraendern)
                {
                    CLSGlobals.HzGenNull = CLSGlobals.GenNull = CLSGlobals.Ende = CLSGlobals.AktGen = false;
                }
                else
                {
                    // Generierung des Musters beendet, Darstellungsstart ermoeglichen
                    if (CLSGlobals.Suchen_Gen_0_veraendern)
                    {
                        CLifeS_EINGABE.CLSProcs.Zellen_d_Array_Index(16);
						CLSGlobals.GenNull = true;
                    }
                }
            }
        }

        /// <summary>
        /// Start bei CLSGlobals.Gen_0_Koord_Index = 1
        /// </summary>
        /// <param name="Gen_0_Koord_Index"></param>
        /// <param name="Gen_0_Koord_max"></param>
        private void Gen0_Daten_automatisch(ref int Gen_0_Koord_Index, int Gen_0_Koord_max)
        {
            // Steps the index through 1..Gen_0_Koord_max, restarting at 1 on the first call or at
            // the maximum; with a maximum of 3 the sequence is 1, 2, 3, 1. The Fehler result is
            // not examined.
            bool Fehler = false;

            if ((Gen_0_Koord_Index >= Gen_0_Koord_max) || Index_Start_Merker)
            {
                Index_Start_Merker = false;
                Gen_0_Koord_Index = 1;
            }
            else
                Gen_0_Koord_Index++;

            // Startzeitzellenkoordinaten mit dem Generator festlegen
            CLSGlobals.ColorLIFESound.CLSProcs.Gen0_Koordinaten(true, Gen_0_Koord_Index, ref Fehler);
        }

        /// <summary>
        /// Toggles one cell in Gen_0_Koord, where -1 ends the list and -2 marks a deleted slot. A
        /// match is marked deleted; otherwise the cell goes into the first deleted slot or at the
        /// end.
        /// </summary>
        private void Gen0_Koord(Point Koord)
        {
            int iw;

            // Zellenkoordinaten vorhanden?
            for (iw = 0; (CLSGlobals.Gen_0_Koord[iw].X != -1) && (iw < 99); iw++)
            {
                // A matching entry is removed by marking it -2, so clicking the same cell twice
                // cancels it.
                if ((Koord.X == CLSGlobals.Gen_0_Koord[iw].X) && (Koord.Y == CLSGlobals.Gen_0_Koord[iw].Y))
                {   // Zell-Koord. loeschen
                    CLSGlobals.Gen_0_Koord[iw].X = CLSGlobals.Gen_0_Koord[iw].Y = -2;
                    break;
                }
            }
            // After a match the slot holds -2. Without a match the search stopped on the
            // terminator, so the cell is added.
            if (CLSGlobals.Gen_0_Koord[iw].X != -2)
            {   // keine Zell-Koord. geloescht, neue eintragen
                for (iw = 0; (CLSGlobals.Gen_0_Koord[iw].X != -1) && (CLSGlobals.Gen_0_Koord[iw].X != -2) && (iw < 99); iw++)
                { }
                // Only 99 slots are searched. Appending writes a new terminator at iw + 1, and a
                // full list plays a warning sound instead.
                if (iw < 99)
                {
                    if (CLSGlobals.Gen_0_Koord[iw].X == -1)
                    {   // letzten Eintrag ersetzen u. abschliessen
                        CLSGlobals.Gen_0_Koord[iw].X = Koord.X;
                        CLSGlobals.Gen_0_Koord[iw].Y = Koord.Y;
                        CLSGlobals.Gen_0_Koord[iw + 1].X = CLSGlobals.Gen_0_Koord[iw + 1].Y = -1;
                    }
                    else
                    {   // gelöschten Eintrag ersetzen
                        CLSGlobals.Gen_0_Koord[iw].X = Koord.X;
                        CLSGlobals.Gen_0_Koord[iw].Y = Koord.Y;
                    }
                }
                else
                    SystemSounds.Question.Play();	// es kann keine Zell-Koord. mehr gespeichert werden
            }
        }

        /// <summary>
        /// Toggles the matrix cell under a pixel position and keeps the row and column counts and
        /// the bounding box up to date. It returns the cell's colour, whether it became alive, and
        /// a bitmask of its live neighbours for drawing.
        /// </summary>
        private void MatrixKorrektur(out int Nachbarn, out bool NeueZelle, out Color Farbwert, Point ZellenKoord)
        {
            short Wert;
            int iw, zi, ix;
            Point MatrZelle = Point.Empty;


            if (((CLifeS_EINGABE.Gestalten_Neu & 128) != 0) && (CLSGlobals.ZPGr < 0))
            {   // beim Einlesen u. Zellen pro Breite < 1
                // Negative ZPGr during a pattern load means several cells per pixel; the
                // coordinates are divided by its magnitude. The output origin MatrAusgNp is
                // 1-based, hence the -1.
                MatrZelle.X = CLSGlobals.MatrAusgNp.X - 1 + ZellenKoord.X / (-CLSGlobals.ZPGr);
                MatrZelle.Y = CLSGlobals.MatrAusgNp.Y - 1 + ZellenKoord.Y / (-CLSGlobals.ZPGr);
            }
            else
                if (CLSGlobals.ZPGr < 4)
            {   // fuer 1 < Zellen pro Breite < 4 noch Darstellung vernuenftig moeglich
                MatrZelle.X = (CLSGlobals.MatrAusgNp.X - 1) + (int)(ZellenKoord.X / CLSGlobals.Zellen_d);
                MatrZelle.Y = (CLSGlobals.MatrAusgNp.Y - 1) + (int)(ZellenKoord.Y / CLSGlobals.Zellen_d);
            }
            else
            {   // fuer Zellen pro Breite >= 4
                // Example: ZPGr 8, MatrAusgNp (5,5) and pixel (24,16) give matrix cell (4+3, 4+2)
                // = (7,6).
                MatrZelle.X = (CLSGlobals.MatrAusgNp.X - 1) + ZellenKoord.X / CLSGlobals.ZPGr;
                MatrZelle.Y = (CLSGlobals.MatrAusgNp.Y - 1) + ZellenKoord.Y / CLSGlobals.ZPGr;
            }

            // MatrixX is row-major, so with 100 columns cell (7,6) is at index 607.
            iw = MatrZelle.Y * CLifeS_EINGABE.MatrixSpalten + MatrZelle.X;           // Abstand von MatrixX[0]
            Wert = CLifeS_EINGABE.MatrixX[iw];                      // Wert in Matrix suchen

            // Bit 7 marks a live cell. Removing it clears the whole entry to 0; adding it adjusts
            // the colour bits first and then sets bits 7 and 6.
            if ((Wert & 128) != 0)
            {   // Zelle loeschen und Zaehler korrigieren
				NeueZelle = false; CLSGlobals.ZellenAnz--;
                CLifeS_EINGABE.MatrixX[iw] = 0;       // inkl. alter, Feinstruktur , Teilnehmer
                CLifeS_EINGABE.ZproZ[MatrZelle.Y]--;
                CLifeS_EINGABE.ZproS[MatrZelle.X]--;
            }
            else
            {   // Zelle anlegen und Zaehler korrigieren
				NeueZelle = true; CLSGlobals.ZellenAnz++;
                CLifeS_EINGABE.Farbbits(true, iw);     // Farbbits adjustieren
				CLifeS_EINGABE.MatrixX[iw] |= 128 | 64;
                CLifeS_EINGABE.ZproZ[MatrZelle.Y]++;
                CLifeS_EINGABE.ZproS[MatrZelle.X]++;
            }

            Wert = CLifeS_EINGABE.MatrixX[iw];
            CLifeS_EINGABE.Zellenfarbe(Wert, out Farbwert, out _);

            // Reads the eight surrounding entries, so the cell needs a row and column on each side
            // inside MatrixX. Weights run clockwise from the left: left 128, upper-left 64, up 32,
            // upper-right 16, right 8, lower-right 4, down 2, lower-left 1.
            Nachbarn = 0;
            if ((CLifeS_EINGABE.MatrixX[iw - 1] & 128) != 0)
                Nachbarn += 128;
            if ((CLifeS_EINGABE.MatrixX[iw - CLifeS_EINGABE.MatrixSpalten - 1] & 128) != 0)
                Nachbarn += 64;
            if ((CLifeS_EINGABE.MatrixX[iw - CLifeS_EINGABE.MatrixSpalten] & 128) != 0)
                Nachbarn += 32;
            if ((CLifeS_EINGABE.MatrixX[iw - CLifeS_EINGABE.MatrixSpalten + 1] & 128) != 0)
                Nachbarn += 16;
            if ((CLifeS_EINGABE.MatrixX[iw + 1] & 128) != 0)
                Nachbarn += 8;
            if ((CLifeS_EINGABE.MatrixX[iw + CLifeS_EINGABE.MatrixSpalten + 1] & 128) != 0)
                Nachbarn += 4;
            if ((CLifeS_EINGABE.MatrixX[iw + CLifeS_EINGABE.MatrixSpalten] & 128) != 0)
                Nachbarn += 2;
            if ((CLifeS_EINGABE.MatrixX[iw + CLifeS_EINGABE.MatrixSpalten - 1] & 128) != 0)
                Nachbarn += 1;

            // LbZ becomes the highest row with cells. The downward scan below leaves EbZ at the
            // lowest such row.
            for (zi = CLifeS_EINGABE.MatrixZeilen - 1; zi >= 0; zi--)
            {
                if (CLifeS_EINGABE.ZproZ[zi] != 0)
                {
                    CLifeS_EINGABE.LbZ = zi;
                    break;
                }
            }

            if (zi >= 0)
                for (; zi >= 0; zi--)
                {
                    if (CLifeS_EINGABE.ZproZ[zi] != 0)
                        CLifeS_EINGABE.EbZ = zi;
                }
            else
            {   // vorhandene Zellen wurden geloescht
                // With no row holding cells the board is empty, so the bounds and the generation
                // go to zero.
                CLifeS_EINGABE.LbZ = 0;
                CLifeS_EINGABE.EbZ = 0;
                CLSGlobals.Generation = 0;
            }

            // Columns are scanned the same way for LbS and EbS, but an empty board does not reset
            // the generation here.
            for (ix = CLifeS_EINGABE.MatrixSpalten - 1; ix >= 0; ix--)
            {
                if (CLifeS_EINGABE.ZproS[ix] != 0)
                {
                    CLifeS_EINGABE.LbS = ix;
                    break;
                }
            }

            if (ix >= 0)
            {
                for (; ix >= 0; ix--)
                {
                    if (CLifeS_EINGABE.ZproS[ix] != 0)
                        CLifeS_EINGABE.EbS = ix;
                }
            }
            else
            {   // vorhandene Zellen wurden geloescht
                CLifeS_EINGABE.LbS = 0;
                CLifeS_EINGABE.EbS = 0;
            }
        }

        /// <summary>
        /// Copies Gen_0_Koord into Z0_Koord, moves both to the origin of their live entries, and
        /// scales Z0_Koord to pixels. Entries that fall outside FensterGr are dropped, and pattern
        /// mode ends with a message.
        /// </summary>
        private void Koord_Umw()
        {
            // The minima start at int.MaxValue, so the first live entry sets them; -1 and -2
            // markers do not count.
            Point MinKoord = new Point(int.MaxValue, int.MaxValue);
            int iw = 0;
            bool testende = false;

            // The copy includes the -1 terminator, which later ends the loops over Z0_Koord.
            do
            {
                Z0_Koord[iw] = CLSGlobals.Gen_0_Koord[iw];
                if ((Z0_Koord[iw].X != -1) && (Z0_Koord[iw].X != -2))
                {
                    if (MinKoord.X > Z0_Koord[iw].X) { MinKoord.X = Z0_Koord[iw].X; }
                    if (MinKoord.Y > Z0_Koord[iw].Y) { MinKoord.Y = Z0_Koord[iw].Y; }
                }
                iw++;
            } while ((CLSGlobals.Gen_0_Koord[iw - 1].X != -1) && (iw < 99));
            // umwandeln
            for (iw = 0; (Z0_Koord[iw].X != -1) && (iw < 99); iw++)
                if (Z0_Koord[iw].X != -2)
                {
                    // Example: (10,12), (11,12), (12,13) have minimum (10,12) and become (0,0),
                    // (1,0), (2,1); with ZPGr 8 Z0_Koord becomes (0,0), (8,0), (16,8).
                    Z0_Koord[iw].X -= MinKoord.X; Z0_Koord[iw].Y -= MinKoord.Y;
                    CLSGlobals.Gen_0_Koord[iw].X -= MinKoord.X; CLSGlobals.Gen_0_Koord[iw].Y -= MinKoord.Y;
                    // An entry larger than the window size is marked -2 in both lists, so later
                    // loops skip it.
                    if ((((Z0_Koord[iw].X > CLSGlobals.FensterGr.X) || (Z0_Koord[iw].Y > CLSGlobals.FensterGr.Y))
                        || ((CLSGlobals.Gen_0_Koord[iw].X > CLSGlobals.FensterGr.X) || (CLSGlobals.Gen_0_Koord[iw].Y > CLSGlobals.FensterGr.Y))))
                    { Z0_Koord[iw].X = CLSGlobals.Gen_0_Koord[iw].X = Z0_Koord[iw].Y = CLSGlobals.Gen_0_Koord[iw].Y = -2; testende = true; }
                    else
                    { Z0_Koord[iw].X *= Math.Abs(CLSGlobals.ZPGr); Z0_Koord[iw].Y *= Math.Abs(CLSGlobals.ZPGr); }
                }

			// If any entry was dropped, pattern mode stops, normal runs resume, the run dialog
			// owned by this window is reset, and the user sees a message in the selected language.
			if (testende)
			{
                CLSGlobals.Gestalten = false;
                CLifeS_EINGABE.Gestalten_Neu = 0;
                CLSGlobals.GenNull = CLSGlobals.HzGenNull = false;
                CLSGlobals.AktGen = true;
                if (CLSGlobals.ColorLIFESound.MdiParent is ALMEZO_THEATER _Theater)
                    if ((_Theater.TheaterGlobals.CLS_Ablauf_Dialog != null) && (_Theater.TheaterGlobals.CLS_Ablauf_Dialog.Owner == CLSGlobals.ColorLIFESound))
                    { _Theater.TheaterGlobals.CLS_Ablauf_Dialog.Gestalten_Init(true, false); }
                SystemSounds.Question.Play();
				MessageBox.Show(CLIFES_TEXTE.MessageBoxTexte[BGlobals.User_Language - 1, 5],
					CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 0], MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			}
		}
	}
}
