// *****************************************************************************************
//
//     Name:        RECHNEN.cs
//
//     Funktion:    Es ist nach der Vorschrift Conway's Game Of LIFE programmiert
//
// *****************************************************************************************

namespace CLS
{
	using System;
	using System.Media;
	using System.Windows.Forms;
	using zenraTra;
	using System.Text;
	using TheaterPrj;

	/// <summary>
	/// Advances a cellular automaton one generation at a time, row by row: each call of Rechnen
	/// evaluates one row of MatrixX. When the last row is done, it rebuilds the bounding box,
	/// detects still or repeating states and clears finished cells. In design mode it can also
	/// switch the survival/birth rule.
	/// </summary>
	[CLSCompliant(true)] 
	public class RECHNEN : AUSGABE
	{
		// private Felder
		private readonly BASIS_GLOBALS BGlobals;
		private readonly CLIFES_GLOBALS CLSGlobals;
		/// <summary>
		/// 0 when the next call starts a new generation, and on the call that finishes the last
		/// row; 1 while Zeilenberechnung still has rows left.
		/// </summary>
		private int RechAktion;
		private int alternIndex;
		/// <summary>
		/// Ring buffer of the last five cell counts; five equal counts mark the pattern as
		/// alternating.
		/// </summary>
		private readonly long[] altern = new long[5];
		/// <summary>
		/// Stays true through a generation only if no cell died or was born in it.
		/// </summary>
		private bool Hzkonstant;
		/// <summary>
		/// Whether the previously processed row held cells; used when skipping empty rows.
		/// </summary>
		private bool belegt;
		/// <summary>
		/// The ...alt fields keep the previous generation's bounds so the clearing pass also
		/// reaches cells that died outside the new bounds; the others are the cursor and rule masks
		/// of the row pass in progress.
		/// </summary>
		private int EbZalt, LbZalt, EbSalt, LbSalt,
		   ZeilenAnz, SpaltenAnz, LebenZelle, NeueZelle,
		   MatrixXIndex, ZproZIndex;

		// Öffentliche Felder 
		public CLIFES CLifeS_RECHNEN;
		/// <summary>
		/// Scratch buffer for rule text such as "Leben2-3 Neue3".
		/// </summary>
		public StringBuilder RRText = new StringBuilder(102);

		public RECHNEN(BASIS_GLOBALS BasisGlobals, CLIFES_GLOBALS CLifeSGlobals) : base(BasisGlobals, CLifeSGlobals)
		{
			BGlobals = BasisGlobals; CLSGlobals = CLifeSGlobals;
		}
		/// <summary>
		/// Meant to be called repeatedly: while a generation is in progress it returns after one
		/// row, so the end-of-generation block runs on the call that finishes the last row.
		/// </summary>
		public void Rechnen()
		{
			int iy, iu;
			if (CLSGlobals.Gestalten)
			{
				if(RechAktion == 0)
				{
					if (CLSGlobals.konstant || CLSGlobals.alternierend)
					{
						// Rounds Generation up to a multiple of Gen_Wechsel so a still or
						// alternating pattern triggers a rule change at once; e.g. Gen_Wechsel 50
						// and Generation 123 give 150, while 150 stays 150.
						int iZ = CLSGlobals.Gen_Wechsel;
						while (iZ < CLSGlobals.Generation) iZ += CLSGlobals.Gen_Wechsel;
						CLSGlobals.Generation = iZ;
						BGlobals.BPrj.Arbeitsthread_pausieren(1000);
					}
					Gestaltung();
					if (CLSGlobals.GenNull) return;
				}
			}

			// EbZ 0 means no occupied rows, so the pattern is treated as extinct.
			if (CLifeS_RECHNEN.EbZ > 0)
			      Zeilenberechnung();
			else {RechAktion = 0; CLSGlobals.ausgestorben = true; CLSGlobals.Aktion = 2; return;}

			if (RechAktion == 0)
			{
				/// *** EbZ, LbZ *** ///
				if (CLifeS_RECHNEN.EbZ > 0)
				     iu = CLifeS_RECHNEN.EbZ - 1;
				else     iu = 0;
				// Searches down from one row below the old last row, since a generation grows the
				// pattern by at most one row per side; the first non-empty row becomes LbZ.
				for (iy = CLifeS_RECHNEN.LbZ+1; iy >= iu; iy--)
				   if (CLifeS_RECHNEN.ZproZ[iy] != 0) {CLifeS_RECHNEN.LbZ = iy; break;}
				CLSGlobals.ZellenAnz = 0;
				CLSGlobals.ausgestorben = false;
				// Continues down to one row above the old first row, summing per-row counts into
				// ZellenAnz and leaving EbZ at the lowest non-empty row; if nothing was found all
				// bounds become 0.
				if (iy >= iu)
				   for (; iy >= iu; iy--)
				      {if (CLifeS_RECHNEN.ZproZ[iy] != 0) CLifeS_RECHNEN.EbZ = iy;
				       CLSGlobals.ZellenAnz += CLifeS_RECHNEN.ZproZ[iy];
				      }
				else {CLifeS_RECHNEN.LbZ = 0; CLifeS_RECHNEN.EbZ = 0; CLSGlobals.ausgestorben = true;}

				/// *** EbS, LbS *** ///
				if (CLifeS_RECHNEN.EbS > 0)
				     iu = CLifeS_RECHNEN.EbS - 1;
				else     iu = 0;
				// Same search for the column bounds, using the per-column counts.
				for (iy = CLifeS_RECHNEN.LbS+1; iy >= iu; iy--)
				   if (CLifeS_RECHNEN.ZproS[iy] != 0) {CLifeS_RECHNEN.LbS = iy; break;}
				if (iy >= iu)
				{
				   for (; iy >= iu; iy--)
				      if (CLifeS_RECHNEN.ZproS[iy] != 0) CLifeS_RECHNEN.EbS = iy;
				}
				else {CLifeS_RECHNEN.LbS = 0; CLifeS_RECHNEN.EbS =  0;}

				/// *** Endebehandlung *** ///
				CLSGlobals.konstant = Hzkonstant;
				CLSGlobals.alternierend = false;
				CLSGlobals.Aktion = 2;

				if (!CLSGlobals.konstant)
				{
					// On new input all five slots get distinct values, so an old history cannot
					// signal alternation.
					altern[alternIndex] = CLSGlobals.ZellenAnz;
					if ((CLifeS_RECHNEN.NeueEingabe & 0x1) != 0)
					{
						altern[0] = CLSGlobals.ZellenAnz + 1;
						altern[1] = CLSGlobals.ZellenAnz + 2;
						altern[2] = CLSGlobals.ZellenAnz + 3;
						altern[3] = CLSGlobals.ZellenAnz + 4;
						altern[4] = CLSGlobals.ZellenAnz + 5;
					}
					if (++alternIndex > 4) alternIndex = 0;
					if (altern[0] == altern[1] && altern[0] == altern[2] && altern[0] == altern[3] && altern[0]==altern[4])
						CLSGlobals.alternierend = true;
				}

				// The generation counter holds while the pattern is still or alternating.
				if (!CLSGlobals.alternierend && !CLSGlobals.konstant) CLSGlobals.Generation++;


				/// *** Hilfsbegrenzungen *** ///
				if ((CLifeS_RECHNEN.Transfer & 0x1) != 0 || (CLifeS_RECHNEN.NeueEingabe & 0x1) != 0)
				{
					// After a transfer or new input, the old bounds span the whole interior inside
					// a one-cell margin, so the clearing pass covers the full matrix.
					EbZalt = 1; LbZalt = CLifeS_RECHNEN.MatrixZeilen - 2;
					EbSalt = 1; LbSalt = CLifeS_RECHNEN.MatrixSpalten - 2;
					CLifeS_RECHNEN.Transfer &= 0xff-0x1;
					CLifeS_RECHNEN.NeueEingabe &= 0xff-0x1;
				}

				/// *** Hilfsbegrenzung Zeile *** ///
				int EbZHilf, LbZHilf, EbSHilf, LbSHilf;
				// The clearing area is the union of old and new bounds; EbZ or EbS of 0 means
				// there are no new bounds.
				if (CLifeS_RECHNEN.EbZ != 0 && CLifeS_RECHNEN.EbZ <= EbZalt)
				     EbZHilf = CLifeS_RECHNEN.EbZ;
				else EbZHilf = EbZalt;
				if (CLifeS_RECHNEN.LbZ < LbZalt)
				     LbZHilf = LbZalt;
				else LbZHilf = CLifeS_RECHNEN.LbZ;

				/// *** Hilfsbegrenzungen Spalte *** ///
				if (CLifeS_RECHNEN.EbS != 0 && CLifeS_RECHNEN.EbS <= EbSalt)
				     EbSHilf = CLifeS_RECHNEN.EbS;
				else EbSHilf = EbSalt;
				if (CLifeS_RECHNEN.LbS < LbSalt)
				     LbSHilf = LbSalt;
				else LbSHilf = CLifeS_RECHNEN.LbS;
				if (CLifeS_RECHNEN.EbZ != 0)
				{
					EbZalt = CLifeS_RECHNEN.EbZ; LbZalt = CLifeS_RECHNEN.LbZ;
					EbSalt = CLifeS_RECHNEN.EbS; LbSalt = CLifeS_RECHNEN.LbS;
				}
				// Walks the clearing rectangle row by row; the outer step jumps from the end of
				// one row segment to column EbSHilf of the next row.
				for (int ix = EbZHilf*CLifeS_RECHNEN.MatrixSpalten+EbSHilf;
					ix <=LbZHilf*CLifeS_RECHNEN.MatrixSpalten+EbSHilf; ix += CLifeS_RECHNEN.MatrixSpalten - (LbSHilf-EbSHilf+1))
				{
					// Bit 128 means alive in the generation just evaluated, bit 64 alive in the
					// next. 0xC0 is left as is, and a value with bit 64 gains bit 128. Any other
					// non-zero value, such as a dying cell set to exactly 128, becomes 0.
					for (int iz = LbSHilf - EbSHilf; iz >= 0; iz--, ix++)
						if (CLifeS_RECHNEN.MatrixX[ix] != 0 && CLifeS_RECHNEN.MatrixX[ix] != 0xC0)
							if ((CLifeS_RECHNEN.MatrixX[ix] & 64)!=0)
								    CLifeS_RECHNEN.MatrixX[ix] |= 128;
							else CLifeS_RECHNEN.MatrixX[ix] = 0;
				}
				// Extinction found here starts the next rule at once instead of on a later call.
				if (CLSGlobals.Gestalten && CLSGlobals.ausgestorben) Gestaltung();
			} // if (RechAktion == 0)
		}
		/// <summary>
		/// Evaluates one row of the current window against the rule masks and updates the row and
		/// column counts for each death or birth.
		/// </summary>
		private void Zeilenberechnung()
		{
			short sZ;
			int iy = 0, ix = 0;
			int iSalt = 0;
			// Transfer bit 0x4 forces the row pass to restart from the top of the window.
			if (RechAktion == 0 || (CLifeS_RECHNEN.Transfer & 0x4) != 0)

			{
				RechAktion = 1;
				Hzkonstant = true;
				CLifeS_RECHNEN.Transfer &= (0xff- 0x4);
				InitZeiRech();
			}

			// Skips a row when it, the next row and the last processed row hold no cells, since
			// nothing can be born there; at least one row is always kept.
			while (!belegt && (ZeilenAnz-1 > 0 && CLifeS_RECHNEN.ZproZ[ZproZIndex] ==0 && CLifeS_RECHNEN.ZproZ[ZproZIndex+1]==0))
			{
				MatrixXIndex += CLifeS_RECHNEN.MatrixSpalten;
				ZproZIndex++;ZeilenAnz--;
			}
			if (CLifeS_RECHNEN.ZproZ[ZproZIndex] != 0) 
				 belegt = true;
			else belegt = false;
			// iSalt is the column number matching MatrixXIndex and selects the column count to
			// update.
			for (iy = SpaltenAnz, iSalt = CLifeS_RECHNEN.EbS - 1; ZeilenAnz > 0 && iy > 0; iy--)
			{
				sZ = CLifeS_RECHNEN.MatrixX[MatrixXIndex];
				ix = 0;
				// Neighbours are counted by bit 128 only: dying cells keep 128 and births set only
				// 64, so rows already processed in this pass still show the old generation to
				// later rows.
				if ((CLifeS_RECHNEN.MatrixX[MatrixXIndex - 1] & 128) != 0)
					ix++;
				if ((CLifeS_RECHNEN.MatrixX[MatrixXIndex - CLifeS_RECHNEN.MatrixSpalten - 1] & 128) != 0)
					ix++;
				if ((CLifeS_RECHNEN.MatrixX[MatrixXIndex - CLifeS_RECHNEN.MatrixSpalten] & 128) != 0)
					ix++;
				if ((CLifeS_RECHNEN.MatrixX[MatrixXIndex - CLifeS_RECHNEN.MatrixSpalten + 1] & 128) != 0)
					ix++;
				if ((CLifeS_RECHNEN.MatrixX[MatrixXIndex + 1] & 128) != 0)
					ix++;
				if ((CLifeS_RECHNEN.MatrixX[MatrixXIndex + CLifeS_RECHNEN.MatrixSpalten + 1] & 128) != 0)
					ix++;
				if ((CLifeS_RECHNEN.MatrixX[MatrixXIndex + CLifeS_RECHNEN.MatrixSpalten] & 128) != 0)
					ix++;
				if ((CLifeS_RECHNEN.MatrixX[MatrixXIndex + CLifeS_RECHNEN.MatrixSpalten - 1] & 128) != 0)
					ix++;
				// LebenZelle and NeueZelle are bit masks over the neighbour count 0..8; survival
				// on 2 or 3 and birth on 3 give masks 12 and 8, so a live cell with ix 3 tests bit
				// 3 of 12 and survives.
				if ((sZ & 128) != 0)
				{  if (((LebenZelle >> ix) & 1) != 0)
						   CLifeS_RECHNEN.Farbbits(false, MatrixXIndex);
					else
					{
						Hzkonstant = false;
						CLifeS_RECHNEN.ZproS[iSalt]--; 
						CLifeS_RECHNEN.ZproZ[CLifeS_RECHNEN.ZproZIndex]--;
						CLifeS_RECHNEN.MatrixX[MatrixXIndex] = 128;
					}
				}
			    else if (((NeueZelle >> ix) & 1) != 0)
				{
					CLifeS_RECHNEN.Farbbits(false, MatrixXIndex);
					Hzkonstant = false;
					CLifeS_RECHNEN.ZproS[iSalt]++; 
					CLifeS_RECHNEN.ZproZ[CLifeS_RECHNEN.ZproZIndex]++;
					CLifeS_RECHNEN.MatrixX[MatrixXIndex] |= 64;
				}
				MatrixXIndex++;iSalt++;
			}
			ZeilenAnz--;
			if (ZeilenAnz <= 0)
			{
				RechAktion = 0; return;
			}
			// Moves from the end of this row's window to its start column on the next row.
			MatrixXIndex += CLifeS_RECHNEN.MatrixSpalten - SpaltenAnz;
			ZproZIndex++;
		}
		/// <summary>
		/// Sets the window to the bounding box widened by one row and column on each side, where
		/// births can occur; e.g. EbZ 5 and LbZ 7 give 5 rows starting at row 4. The pass uses
		/// copies of the rule masks, so later changes to RRLeben or RRNeue apply only from the next
		/// initialisation.
		/// </summary>
		private void InitZeiRech()
		{
			LebenZelle = CLSGlobals.RRLeben;
			NeueZelle = CLSGlobals.RRNeue;
			if (CLifeS_RECHNEN.EbZ != 0)
			{
				ZeilenAnz = CLifeS_RECHNEN.LbZ - CLifeS_RECHNEN.EbZ +3;
				SpaltenAnz = CLifeS_RECHNEN.LbS - CLifeS_RECHNEN.EbS +3;
				MatrixXIndex = (CLifeS_RECHNEN.EbZ - 1) * CLifeS_RECHNEN.MatrixSpalten
				   + CLifeS_RECHNEN.EbS - 1;
				ZproZIndex = CLifeS_RECHNEN.EbZ - 1;
			}
			else ZeilenAnz = SpaltenAnz = 0;
		}
		/// <summary>
		/// Handles the end of a run and chooses the next rule when Generation hits a multiple of
		/// Gen_Wechsel or the pattern died out.
		/// </summary>
		private void Gestaltung()
		{
		  if (CLSGlobals.ausgestorben) CLifeS_RECHNEN.Gestalten_Neu = 255;
		  if (CLSGlobals.Generation >= CLSGlobals.Gen_Ende)
		  {
			  int iZ = 0;
			  foreach (bool ZEitem in CLifeS_RECHNEN.Palettenfarben)
				  if (ZEitem) iZ++;
			  // Percentage of palette colours in use, by integer division; e.g. 30 set out of 60
			  // gives 50.
			  iZ = iZ * 100 / CLSGlobals.Farbanzahl;
			  if (!CLSGlobals.ausRRListe && CLSGlobals.Suchen_Speichern && CLSGlobals.Suchen_Farbtiefe <= iZ)
			  {
				  // A flag still true after RRSpeichern plays the error sound.
				  bool RRDateiFehler = true;
				  CLSGlobals.ColorLIFESound.CLSProcs.RRSpeichern(CLSGlobals.RRIndex, CLSGlobals.RRAdr, ref RRDateiFehler);
				  if (RRDateiFehler) System.Media.SystemSounds.Hand.Play();
			  }
			  CLSGlobals.GenNull = CLSGlobals.HzGenNull = true;
			  CLifeS_RECHNEN.Gestalten_Neu = 255;
		  }
		  if ((CLSGlobals.Generation > 0 && CLSGlobals.Generation % CLSGlobals.Gen_Wechsel == 0) || CLSGlobals.ausgestorben)
		  {
			  if (CLSGlobals.ausRRListe) RRvonListe();
			  else
			  {
				  // A Gen file is used once Generation reaches the last multiple of Gen_Wechsel
				  // not above Gen_Ende; e.g. Gen_Ende 1000 and Gen_Wechsel 300 give 900.
				  if (CLSGlobals.ausGenOrdner && (CLSGlobals.ausgestorben || CLSGlobals.Generation >= CLSGlobals.Gen_Ende - (CLSGlobals.Gen_Ende % CLSGlobals.Gen_Wechsel)))
				     RRausGenDatei();
				  else  RRvonSchrittweite();
			  }
		  }
		  // One generation before the end a modal message box appears, which blocks until it is
		  // closed.
		  if (CLSGlobals.Gen0_Nachfrage && !CLSGlobals.ausGenOrdner && CLSGlobals.Generation == CLSGlobals.Gen_Ende - 1)
		  {
			  System.Media.SystemSounds.Exclamation.Play(); 
			  string sHd = BGlobals.ProgrammNr.ToString() + ". " + CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 0];
			  System.Windows.Forms.MessageBox.Show(CLIFES_TEXTE.MessageBoxTexte[BGlobals.User_Language - 1, 3], sHd, 
				  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		  }
		}
		/// <summary>
		/// Picks the next rule text from RRAdr between the 1-based positions Schrw_Leben and
		/// Schrw_Neue, which are limited to 25.
		/// </summary>
		private void RRvonListe()
		{ 
			RRText.Remove(0, RRText.Length); RRText.Insert(0, "Leben");
			var oMC = CLSGlobals.ColorLIFESound.MdiParent as ALMEZO_THEATER;
			// Invalid bounds are reset to 1 and 25 with a beep, and the dialog is refreshed if it
			// belongs to this window.
			if (CLSGlobals.Schrw_Leben <= 0 || CLSGlobals.Schrw_Leben > CLSGlobals.Schrw_Neue || CLSGlobals.Schrw_Leben > 25)
			{ CLSGlobals.Schrw_Leben = 1; SystemSounds.Beep.Play();
			if (oMC != null && oMC.TheaterGlobals.CLS_Ablauf_Dialog != null && 
				oMC.TheaterGlobals.CLS_Ablauf_Dialog.Owner == CLSGlobals.ColorLIFESound)
				oMC.TheaterGlobals.CLS_Ablauf_Dialog.Gestalten_Init(true, false);
			}
			if (CLSGlobals.Schrw_Neue <= 0 || CLSGlobals.Schrw_Neue < CLSGlobals.Schrw_Leben || CLSGlobals.Schrw_Neue > 25)
			{ CLSGlobals.Schrw_Neue = 25; SystemSounds.Beep.Play();
			if (oMC != null && oMC.TheaterGlobals.CLS_Ablauf_Dialog != null && 
				oMC.TheaterGlobals.CLS_Ablauf_Dialog.Owner == CLSGlobals.ColorLIFESound)
				oMC.TheaterGlobals.CLS_Ablauf_Dialog.Gestalten_Init(true, false);
			}
			// Random choice: Schrw_Leben 3 and Schrw_Neue 7 give Next(5) in 0..4 plus 2, that is
			// indices 2..6. Otherwise the index steps forward and wraps back to the first
			// position.
			if (CLSGlobals.Schrw_Zufall)
				 CLSGlobals.RRIndex = BGlobals.rand.Next(CLSGlobals.Schrw_Neue - CLSGlobals.Schrw_Leben + 1)+ (CLSGlobals.Schrw_Leben - 1);
			else {CLSGlobals.RRIndex++; if (CLSGlobals.RRIndex >= CLSGlobals.Schrw_Neue || 
				CLSGlobals.RRIndex < CLSGlobals.Schrw_Leben - 1) CLSGlobals.RRIndex = CLSGlobals.Schrw_Leben - 1;}
			RRText.Remove(0, RRText.Length);
			RRText.Insert(0, CLSGlobals.RRAdr[CLSGlobals.RRIndex].ToString());

			// The rule text is parsed into the masks; the dialog is refreshed only if parsing
			// returns true and the dialog belongs to this window.
			if (CLSGlobals.ColorLIFESound.CLSProcs.RREingUmw(ref CLSGlobals.RRLeben, ref CLSGlobals.RRNeue, RRText.ToString())
				&& oMC != null && oMC.TheaterGlobals.CLS_Ablauf_Dialog != null && 
				oMC.TheaterGlobals.CLS_Ablauf_Dialog.Owner == CLSGlobals.ColorLIFESound)
				oMC.TheaterGlobals.CLS_Ablauf_Dialog.Generationen_Init(true, false);
		}
		/// <summary>
		/// Loads the *.Gen file that follows the current one in the folder listing.
		/// </summary>
		private void  RRausGenDatei()
		{
			string sDatei;
			if(CLSGlobals.Gestaltungsablauf_Dateiname.Length==0)
				     sDatei = CLSGlobals.ProgOrdnerpfad + "\\Gestalten\\ABC.Gen";
			else sDatei = CLSGlobals.Gestaltungsablauf_Dateiname.ToString();

			string[] gFiles = System.IO.Directory.GetFiles(System.IO.Path.GetDirectoryName(sDatei), "*.Gen");
			if (gFiles.Length == 0) return;
			int Index = 0;
			for (int i = 0; i < gFiles.Length; i++)
				if (sDatei.Equals(gFiles[i])) {Index = i + 1; break;}
			if (Index >= gFiles.Length) Index = 0;

			CLSGlobals.Gen_Dateiname.Clear();
			CLSGlobals.Gen_Dateiname.Insert(0, gFiles[Index]);
			bool bErg = true;
			CLSGlobals.ColorLIFESound.CLSProcs.Gen_Datei(false, true, CLSGlobals.Gen_Dateiname, CLSGlobals.RRAdr[CLSGlobals.RRIndex], ref bErg);
		}
		/// <summary>
		/// Steps the rule masks by the configured widths, either randomly from the generation-0
		/// rule or cumulatively.
		/// </summary>
		private void RRvonSchrittweite()
		{
			int iL, iN;
			if (CLSGlobals.Schrw_Zufall)
			{
				CLSGlobals.RRLeben = CLSGlobals.Gen0_RRLeben;
				CLSGlobals.RRNeue = CLSGlobals.Gen0_RRNeue;
				iL = BGlobals.rand.Next(CLSGlobals.Schrw_Leben + 1);
				iN = BGlobals.rand.Next(CLSGlobals.Schrw_Neue + 1);
			}
			else
			{
				int iN_Einschraenkung;
				if (CLSGlobals.Schrw_Neue == 0)
					   iN_Einschraenkung = 0;
				else  iN_Einschraenkung = 512 - CLSGlobals.RRNeue;
				// Carry: if adding 2*Schrw_Neue would reach 512, Leben advances as well; e.g.
				// RRNeue 508 and Schrw_Neue 2 give 0, so Leben gains Schrw_Leben and Neue wraps to
				// 0. With Schrw_Neue 0, Leben advances every time.
				iN_Einschraenkung -= CLSGlobals.Schrw_Neue * 2;
				if (iN_Einschraenkung <= 0)
					     iL = CLSGlobals.Schrw_Leben;
				else iL = 0;
				iN = CLSGlobals.Schrw_Neue;
			}
			// Doubling keeps the step even, so bit 0 of RRNeue (birth with no neighbours) never
			// changes through stepping.
			iN *= 2;
			CLSGlobals.RRLeben += iL; CLSGlobals.RRNeue += iN;
			// Modulo 512 keeps nine bits, one per neighbour count 0..8.
			CLSGlobals.RRLeben %= 512; CLSGlobals.RRNeue %= 512;
			RRString();
		} // RRvonSchrittweite()
		/// <summary>
		/// Stores the masks as text in the current list slot, then parses that text back; a parse
		/// failure shows a warning box.
		/// </summary>
		private void RRString()
		{
			RRText.Remove(0, RRText.Length);
			RRText.Insert(0, "Leben"); RRStringUmw(RRText, CLSGlobals.RRLeben);
			RRText.Append(" Neue"); RRStringUmw(RRText, CLSGlobals.RRNeue);
			CLSGlobals.RRAdr[CLSGlobals.RRIndex].Remove(0, CLSGlobals.RRAdr[CLSGlobals.RRIndex].Length);
			CLSGlobals.RRAdr[CLSGlobals.RRIndex].Insert(0, RRText.ToString());
			if (!CLSGlobals.ColorLIFESound.CLSProcs.RREingUmw(ref CLSGlobals.RRLeben, ref CLSGlobals.RRNeue, RRText.ToString()))
			{
				System.Media.SystemSounds.Exclamation.Play();
				string sHeader = BGlobals.ProgrammNr.ToString() + ". " + CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 0];
				System.Windows.Forms.MessageBox.Show(CLIFES_TEXTE.MessageBoxTexte[BGlobals.User_Language - 1, 8], sHeader, 
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			var oMC = CLSGlobals.ColorLIFESound.MdiParent as ALMEZO_THEATER;
			if (oMC != null && oMC.TheaterGlobals.CLS_Ablauf_Dialog != null && 
				oMC.TheaterGlobals.CLS_Ablauf_Dialog.Owner == CLSGlobals.ColorLIFESound)
				oMC.TheaterGlobals.CLS_Ablauf_Dialog.Generationen_Init(true, false);
		}
		/// <summary>
		/// Appends the set bits as digits, with runs of consecutive bits written as "first-last":
		/// 12 gives "2-3", 10 gives "1,3", 0x1C gives "2-4". Step 9 uses mask 0 so a run ending at
		/// bit 8 still gets closed.
		/// </summary>
		private void RRStringUmw(StringBuilder RRText_Param, int RRBits)
		{int iz = 0, iV = 1;
			bool bstop = false, bkomma = false, bKettenende = false;
			do
			{
				iV = (iz == 9) ? 0: 1<<iz;
				if ((iV & RRBits) != 0)
				{
					if (bstop)
						{if (!bKettenende) {RRText_Param.Append("-"); bKettenende = true;}}
					else {if (bkomma) RRText_Param.Append(","); RRText_Param.Append(iz.ToString());
					bstop = bkomma = true;}
				}
				else
				{
					if (bKettenende) RRText_Param.Append((iz-1).ToString());
					bstop = false; bKettenende = false;
				}
				iz++;
			}
			while (iz <= 9);
		}
	} // public RECHNEN
} // namespace CLS
