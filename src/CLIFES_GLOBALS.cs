/*
 * Holds the shared state of one program instance: references to the main form and its helpers, run
 * flags, cell geometry, calculation rules, design, search, colour, sound and dialog settings. The
 * file routines in CLIFES_PROCS read and write these fields directly. For example, Gen_Datei and
 * Klangdatei load Schrw_*, Gen_0_Koord and RRAdr[RRIndex] from disk. The field defaults and the
 * constructor together give a full set of values: the constructor fills all 25 rule slots, marks
 * every start coordinate as unused and seeds the palettes.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using zenraTra;

namespace CLS
{
	/// <summary>
	/// Gemeinsame Daten von Color LIFE Sound. Die Vorgaben ergeben einen lauffähigen ersten Start
	/// ohne Init-Datei.
	/// </summary>
	[CLSCompliant(true)]
	public class CLIFES_GLOBALS
	{
		#region Referenzen
		/// <summary>
		/// Set by the constructor from its argument. CLIFES_PROCS reaches the MDI parent and CLifeS
		/// through this reference.
		/// </summary>
		public COLORLIFESOUND ColorLIFESound;
		public DIRECTSOUND DSound;
		public readonly int CLSBACKBUFFERANZ = 2;
		public string CLS_Daten_FileNamePath = string.Empty;
		public string ProgOrdnerpfad = string.Empty;
		public bool Prog_Init;
		public StatusBar CLifeS_StBar;
		public float MinStatustextPixel;
		public ToolStripMenuItem[] ProgrammMenueItems;
		public ToolStripMenuItem[] KontextMenueItems;
		public System.Timers.Timer BlinkerTimer;
		public bool Blinker;
		public int Tonsignal;
		#endregion

		#region Ablaufzustand
		public int Aktion = 1;
		public bool AktGen;
		public bool GenNull;
		public bool HzGenNull;
		public bool Ende;
		public bool Ausgabezwang = true;
		public bool LMTaste;
		public bool konstant;
		public bool alternierend;
		public bool ausgestorben;
		public int Generation;
		public long ZellenAnz;
		// Bits fordern die Neuanlage der Zellenmatrix an, 16 die Normalisierung der Rollbalken
		public int Gr_Init = 65535;
		public int Grafikmodus = (int)CLifeS.GRAFIK_MODUS.CompLIFE;
		public int Zellenausgabemodus;
		#endregion

		#region Geometrie und Zellengröße
		public Point CursorPos;
		public Point MausZellenPos;
		public Point MatrAusgNp = new Point(3, 3);
		public Point FensterGr;
		public int ClHalbe2;
		public int SpfGrmin;
		/// <summary>
		/// ZPGr, Zellen_d and Z_dDef all start at 10, so the cell size begins at 10 whole pixels in
		/// both size tables.
		/// </summary>
		public int ZPGr = 10;
		public float Zellen_d = 10;
		public int Z_dDef = 10;
		public bool ZPGrkleiner1;
		public bool ZPGrvar;
		public bool Dezimaler_Z_d;
		/// <summary>
		/// Both start indices select 10. Z_D_DEZI[49] is 10, because entries 43..49 run from 4 to
		/// 10. Z_D_EINF[18] is 10, because entries 9..18 run from 1 to 10.
		/// </summary>
		public int Z_d_Dezi_Index = 49;
		public int Z_d_Einf_Index = 18;
		public float Z_d_EditMin = 1;
		public float Z_d_EditMax = 31;

		// Zellengrößen in Pixel, aufsteigend; unter 1 Pixel zeigt ein Pixel -ZPGr Zellen.
		public static readonly float[] Z_D_DEZI =
		{
			0.1f, 1f / 9, 0.125f, 1f / 7, 1f / 6, 0.2f, 0.25f, 1f / 3, 0.5f, 0.6f, 0.7f, 0.8f, 0.9f,
			1.0f, 1.1f, 1.2f, 1.3f, 1.4f, 1.5f, 1.6f, 1.7f, 1.8f, 1.9f,
			2.0f, 2.1f, 2.2f, 2.3f, 2.4f, 2.5f, 2.6f, 2.7f, 2.8f, 2.9f,
			3.0f, 3.1f, 3.2f, 3.3f, 3.4f, 3.5f, 3.6f, 3.7f, 3.8f, 3.9f,
			4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27
		};
		/// <summary>
		/// Parallel to Z_D_DEZI, with 67 entries each, so one index is valid for both arrays. Sizes
		/// 1.0..3.9 truncate to 1, 2 or 3 whole pixels, and 0.6..0.9 all give -1. For example, 0.25
		/// gives -4: one pixel for four cells.
		/// </summary>
		public static readonly int[] ZPGR_DEZI =
		{
			-10, -9, -8, -7, -6, -5, -4, -3, -2, -1, -1, -1, -1,
			1, 1, 1, 1, 1, 1, 1, 1, 1, 1,
			2, 2, 2, 2, 2, 2, 2, 2, 2, 2,
			3, 3, 3, 3, 3, 3, 3, 3, 3, 3,
			4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27
		};
		/// <summary>
		/// Z_D_EINF and ZPGR_EINF are the second parallel pair, 40 entries each. They hold the nine
		/// fractional steps and then only whole sizes from 1 to 31. Z_d_EditMin and Z_d_EditMax
		/// span that whole range.
		/// </summary>
		public static readonly float[] Z_D_EINF =
		{
			0.1f, 1f / 9, 0.125f, 1f / 7, 1f / 6, 0.2f, 0.25f, 1f / 3, 0.5f,
			1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16,
			17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31
		};
		public static readonly int[] ZPGR_EINF =
		{
			-10, -9, -8, -7, -6, -5, -4, -3, -2,
			1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16,
			17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31
		};
		// Eingabebereich der Zellengröße im Dialog
		public static readonly float[] EDITANZ_DEZI = Z_D_DEZI;
		/// <summary>
		/// Static initializers run in textual order, so EDITANZ_DEZI and EDITANZ_EINF refer to the
		/// same array instances as Z_D_DEZI and Z_D_EINF. Writing an element through one name
		/// changes the other.
		/// </summary>
		public static readonly float[] EDITANZ_EINF = Z_D_EINF;
		#endregion

		#region Rechenregeln
		/// <summary>
		/// Holds 25 rule texts, one per slot RRIndex 0..24. The constructor fills every slot, so
		/// none is null. Loading a design or sound file overwrites RRAdr[RRIndex].
		/// </summary>
		public StringBuilder[] RRAdr = new StringBuilder[25];
		public int RRIndex;
		public int RRLeben = 12;                     // Leben2,3
		public int RRNeue = 8;                       // Neue3
		public string RRAlpha_Leben = "bc";
		public string RRAlpha_Neue = "c";
		public string RRAlpha_Kommentar = string.Empty;
		/// <summary>
		/// RRDateiname starts empty. RR_Datei puts the program folder in on first use, while the
		/// title starts as Start.rr.
		/// </summary>
		public StringBuilder RRDateiname = new StringBuilder(256);
		public StringBuilder RRDateititel = new StringBuilder("Start.rr", 256);
		public int Mindestzeit = 1;                  // in 10 ms
		public int Schrittweite = 1;
		#endregion

		#region Gestalten
		public bool Gestalten;
		public bool ausRRListe;
		public bool ausGenOrdner;
		public bool Schrw_Zufall;
		public bool Gen0_Nachfrage;
		/// <summary>
		/// When Schrw_Zufall is set, these two also serve as the 1-based bounds of the randomly
		/// chosen rule slot. Loading caps them at 511 and 255.
		/// </summary>
		public int Schrw_Leben = 1;
		public int Schrw_Neue = 25;
		/// <summary>
		/// Loading raises values below 1 to 1 for both Gen_Wechsel and Gen_Ende.
		/// </summary>
		public int Gen_Wechsel = 30;
		public int Gen_Ende = 300;
		public int Gen0_RRLeben = 12;
		public int Gen0_RRNeue = 8;
		public StringBuilder Gen_0_RR = new StringBuilder(102);
		public StringBuilder Gen_Dateiname = new StringBuilder(256);
		public StringBuilder Gestaltungsablauf_Dateiname = new StringBuilder(256);
		// endet mit X == -1, freigegebene Einträge haben X == -2
		public Point[] Gen_0_Koord = new Point[101];
		public int Gen_0_Koord_Index = 1;
		#endregion

		#region Suchen
		public int Suchen_Farbtiefe = 50;
		public int Suchen_Gen_0_Durchlaeufe = 1;
		public bool Suchen_Gen_0_veraendern;
		public bool Suchen_Gen_0_automatisch;
		public bool Suchen_Speichern;
		public bool Suchen_GenDatei_Speichern;
		#endregion

		#region Farben und Paletten
		/// <summary>
		/// Loading a sound file accepts only 403 or 404 here and turns anything else into 403.
		/// </summary>
		public int Farbmodus = 404;
		public int Farbwechsel = 1;
		/// <summary>
		/// Gen_Datei accepts 1..256 on load and falls back to 16, which differs from this start
		/// value of 256.
		/// </summary>
		public int Farbanzahl = 256;
		public int Farbmischung;
		public int Grundfarbenzuwachs;
		public int Farbschrw_rot;
		public int Farbschrw_gruen;
		public int Farbschrw_blau;
		public bool eine_Grundfarbe;
		public bool Grundfarben_fortlaufend;
		public bool WindowsFarbendialog;
		// 0..3 Hintergrund weiß, grün, hellgrau, schwarz; 4..7 Schattierungen; 8 Anwender; ab 9 Palettenordner
		public int PalettenListenIndex = 3;
		/// <summary>
		/// Every palette has 259 entries: 0..2 for the background and 3..258 for the 256 cell
		/// colours. Pal_Datei stores only entry 0 and entries 3..258 of ZPalAnwender.
		/// </summary>
		public Color[] ZPalAnwender = new Color[259];
		public Color[] ZPalHgrweiss = new Color[259];
		public Color[] ZPalHgrgruen = new Color[259];
		public Color[] ZPalHgrhellgrau = new Color[259];
		public Color[] ZPalHgrschwarz = new Color[259];
		public Color[] ZSPal1 = new Color[259];
		public Color[] ZSPal2 = new Color[259];
		public Color[] ZSPal3 = new Color[259];
		public Color[] ZSPal4 = new Color[259];
		/// <summary>
		/// Starts with no palettes, so every index from 9 up falls back to the black palette until
		/// this array is filled.
		/// </summary>
		public Color[][] ZPal_Palettenordner = new Color[0][];
		public StringBuilder Pal_Dateiname = new StringBuilder(256);
		public StringBuilder Pal_Dateititel = new StringBuilder(256);

		/// <summary>
		/// Die aktive Palette nach PalettenListenIndex: 0 Hintergrund, 3 Gitter- und Trennlinie,
		/// 3..258 Zellenfarben.
		/// </summary>
		public Color[] ZellenPal
		{
			get
			{
				switch (PalettenListenIndex)
				{
					case 0: return ZPalHgrweiss;
					case 1: return ZPalHgrgruen;
					case 2: return ZPalHgrhellgrau;
					case 3: return ZPalHgrschwarz;
					case 4: return ZSPal1;
					case 5: return ZSPal2;
					case 6: return ZSPal3;
					case 7: return ZSPal4;
					case 8: return ZPalAnwender;
					default:
						// Example: with two folder palettes, index 10 returns
						// ZPal_Palettenordner[1]. Index 11 falls through to the black palette, and
						// so do negative indices.
						if (PalettenListenIndex >= 9 && PalettenListenIndex - 9 < ZPal_Palettenordner.Length) return ZPal_Palettenordner[PalettenListenIndex - 9];
						return ZPalHgrschwarz;
				}
			}
		}
		#endregion

		#region Klang
		public int DS_Art;
		public int ClKlangmodus = 1;
		public int ClKlangtakt = 100;
		public int ClKlangthema = 1;
		public int ClKlangthema_Alt = 1;
		public int ClKlangtiefe = 1;
		public int ClLeerfeldpos = 1;
		public int ClSounds = 1;
		public int ClSoundsFocusNr = 1;
		public int ClGrafikklangInit = 1;
		/// <summary>
		/// One volume per sound, 24 in all, matching keys VOL1..VOL24 in sound files. After a load
		/// every value is 0 or below.
		/// </summary>
		public int[] ClSoundsLautstaerke = new int[24];
		public bool Klanggrafik;
		public bool Leerfeldpunkt;
		public bool Sound_Bewegung;
		public bool Musterausgabe;
		public StringBuilder Klang_Dateiname = new StringBuilder(256);
		// Schieberegler -99..0 in Zehnerschritten, DirectSound-Lautstärke in 1/100 dB
		public readonly int[] LAUTSTAERKE_TABELLE = { 0, -300, -600, -900, -1200, -1600, -2000, -2500, -3000, -4000, -10000 };
		// Schieberegler 0..999 in Hunderterschritten, Durchläufe je Klangschritt
		public readonly int[] TAKTVAR_TABELLE = { 1, 2, 5, 10, 20, 50, 100, 200, 500, 1000, 2000 };
		#endregion

		#region Ablaufdialog und Abbruchwerte
		public bool Ablaufdialog_Init;
		public int AblaufDialogSeite;
		/// <summary>
		/// Each Abbr field has a counterpart of the same name without the prefix in the regions
		/// above. AbbrRRAdr keeps the 25 rule texts as plain strings, parallel to RRAdr.
		/// </summary>
		public int AbbrRRLeben, AbbrRRNeue, AbbrMindestzeit, AbbrSchrittweite, AbbrRRIndex;
		public string[] AbbrRRAdr = new string[25];
		public bool AbbrGestalten, AbbrausRRListe, AbbrausGenOrdner, AbbrSchrw_Zufall, AbbrGen0_Nachfrage;
		public int AbbrSchrw_Leben, AbbrSchrw_Neue, AbbrGen_Wechsel, AbbrGen_Ende;
		public int AbbrSuchen_Farbtiefe, AbbrSuchen_Gen_0_Durchlaeufe, AbbrClKlangtakt, AbbrClKlangmodus, AbbrClLeerfeldpos, AbbrClKlangtiefe;
		public bool AbbrSuchen_Speichern, AbbrSuchen_GenDatei_Speichern, AbbrSuchen_Gen_0_veraendern, AbbrSuchen_Gen_0_automatisch, AbbrMusterausgabe;
		public int AbbrClSounds;
		#endregion

		public CLIFES_GLOBALS(COLORLIFESOUND ColorLIFESound, BASIS_GLOBALS BasisGlobals)
		{
			this.ColorLIFESound = ColorLIFESound;
			RRAdr[0] = new StringBuilder("Leben2,3 Neue3", 102);
			for (int i = 1; i < 25; i++) RRAdr[i] = new StringBuilder("Leben Neue", 102);
			// The (-1, -1) mark means an empty list. X == -1 at entry 0 stops the load loop at
			// once, and the save loop stops after writing that single end mark.
			for (int i = 0; i < Gen_0_Koord.Length; i++) Gen_0_Koord[i] = new Point(-1, -1);

			// Grundfarben der Paletten; Init_Schattierungen füllt daraus die Farbverläufe.
			Color[] Grundfarben =
			{
				Color.Red, Color.Orange, Color.Gold, Color.YellowGreen, Color.LimeGreen, Color.MediumSeaGreen,
				Color.Turquoise, Color.DeepSkyBlue, Color.RoyalBlue, Color.SlateBlue, Color.BlueViolet,
				Color.Orchid, Color.DeepPink, Color.Crimson, Color.Sienna, Color.Silver
			};
			Color[][] Hgr = { ZPalHgrweiss, ZPalHgrgruen, ZPalHgrhellgrau, ZPalHgrschwarz };
			Color[] Hintergrund = { Color.White, Color.DarkGreen, Color.LightGray, Color.Black };
			for (int p = 0; p < 4; p++)
			{
				Hgr[p][0] = Hgr[p][1] = Hgr[p][2] = Hintergrund[p];
				// Entries 0..2 get the background colour. The 16 base colours go into every 16th
				// slot (3, 19, …, 243; for k = 15 the slot is 3 + 240). The slots between keep the
				// default Color value in this constructor.
				for (int k = 0; k < 16; k++) Hgr[p][3 + 16 * k] = Grundfarben[k];
			}
			Color[][] ZS = { ZSPal1, ZSPal2, ZSPal3, ZSPal4 };
			Color[] ZSGrund = { Color.DarkBlue, Color.DarkRed, Color.Yellow, Color.Teal };
			for (int p = 0; p < 4; p++)
			{
				ZS[p][0] = ZS[p][1] = ZS[p][2] = Color.Black;
				// Each shading palette p puts the single colour ZSGrund[p] into all 16 base slots,
				// on a black background.
				for (int k = 0; k < 16; k++) ZS[p][3 + 16 * k] = ZSGrund[p];
			}
			// Color.FromArgb(r, g, b) is called with red fixed at 255, green i-3 and blue
			// 255-(i-3). So entry 3 is (255, 0, 255), entry 258 is (255, 255, 0), and entries 0..2
			// are black.
			for (int i = 0; i < 259; i++) ZPalAnwender[i] = i < 3 ? Color.Black : Color.FromArgb(255, i - 3, 255 - (i - 3));
		}
	}
}
