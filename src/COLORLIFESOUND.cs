/*
 * Runs the Color LIFE Sound simulation as a form derived from BASISPROJEKT, overriding its hooks
 * for init file input and output, menus, painting and input. The constructor links the shared
 * CLIFES_GLOBALS state, the CLIFES engine and the CLIFES_PROCS helpers. Keys, wheel, scrollbars
 * and menus do not draw; they change CLSGlobals fields such as the view origin MatrAusgNp, the run
 * flags GenNull and AktGen, and DS_Art, then set Ausgabezwang to ask for output. A 10 Hz Forms
 * timer copies engine counters into the run and display dialogs that this form owns. Programm runs
 * the engine only after OnLoad has finished and set Prog_Init, and OnClosed releases the timer,
 * the status bar and the sound buffers.
 */
namespace CLS
{
#region - Vorbereitungen -

using System;
using System.ComponentModel;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Media;
using System.Timers;
using Microsoft.DirectX.DirectSound;
using zenraTra;
using TheaterPrj;

[CLSCompliant(true)]
public class COLORLIFESOUND : BASISPROJEKT
{
    readonly Container components = null;
    /// <summary>
    /// Shared state object that the engine, the helper procs, the sound output and both dialogs
    /// receive; most handlers in this form reach the engine only by writing its fields.
    /// </summary>
    public CLIFES_GLOBALS        CLSGlobals;
    public CLIFES                CLifeS;
    public CLIFES_PROCS          CLSProcs;
    /// <summary>
    /// This form's own dialog instances. When a theater parent exists, the same instances are also
    /// stored in its TheaterGlobals, and the handlers usually look them up there.
    /// </summary>
    public ABLAUF_DIALOG         Ablauf_Dialog;
    public DARSTELLUNG_DIALOG    Darstellung_Dialog;
    /// <summary>
    /// A Windows Forms timer, so Tick runs on the UI thread and may write dialog labels directly;
    /// it is created in OnLoad and stopped in OnClosed.
    /// </summary>
    private System.Windows.Forms.Timer CLifeSTimer;
    /// <summary>
    /// Default init file. Only its file name part is compared against a requested file in
    /// Programm_Init.
    /// </summary>
    private readonly string Init_Dateiname = @"\Init_Daten\CLifeS_Daten.bin";

#endregion

// Konstruktor ///////////////////////////////////////////////////////////////////////////////////////////////////////
public COLORLIFESOUND()
    {
    // The globals are built first because the procs and the engine both take them as arguments.
    CLSGlobals = new CLIFES_GLOBALS(this, BGlobals);
    CLSProcs   = new CLIFES_PROCS(BGlobals, CLSGlobals);
    CLifeS     = new CLIFES(BGlobals, CLSGlobals);

    // All the engine's role fields point back to the same CLIFES instance, so a call through any
    // of them reaches one object; only CLSProcs is a separate object.
    CLifeS.CLSProcs        = CLSProcs;
    CLifeS.CLifeS_SPVW     = CLifeS;
    CLifeS.CLifeS_RECHNEN  = CLifeS;
    CLifeS.CLifeS_EINGABE  = CLifeS;
    CLifeS.CLifeS_AUSGABE  = CLifeS;
    CLifeS.CLifeS_ZELLAUSG = CLifeS;
    CLifeS.CLifeS_KLANGAUSG= CLifeS;
    // Reading Handle forces the form's window handle to be created already in the constructor; the
    // DirectSound wrapper receives it together with the back buffer count from the globals.
    CLSGlobals.DSound      = new DIRECTSOUND(BGlobals, CLSGlobals, Handle, 4, 24, CLSGlobals.CLSBACKBUFFERANZ);
    }

#region - Initialisierungen -
/// <summary>
/// Layout setup: a 320x320 client area centred on the screen with a minimum of 100x150.
/// SuspendLayout and ResumeLayout(false) batch the changes without an immediate layout pass.
/// </summary>
protected override void 
InitializeComponent()
    {
    SuspendLayout();

    AutoScaleBaseSize = new System.Drawing.Size(5, 13);
    this.MinimumSize  = new System.Drawing.Size(100, 150);
    StartPosition     = FormStartPosition.CenterScreen;
    ClientSize        = new System.Drawing.Size(320, 320);
    Name              = "COLORLIFESOUND";
    Text              = "Color LIFE Sound";

    ResumeLayout(false);
    }

/// <summary>
/// Reads (Aktion 1) or appends (Aktion 2) this program's settings record in the init file and
/// returns the resolved file name. The field order in the two branches is the file format: each
/// field written must be read back in the same order and type, so any change has to go into both
/// branches together. The record ends at absolute stream position 2800, which is reached by padding
/// with one-byte booleans; reading skips the padding the same way, so whatever follows starts at a
/// fixed offset.
/// </summary>
public override string
Programm_Init(
    int    Aktion,
    string FileName)
    {
    // A requested file whose name differs from this program's init file is replaced by the
    // default. For example, Other.bin falls back to the default path, while a CLifeS_Daten.bin in
    // another folder is passed on as given.
    if (Path.GetFileName(FileName) != Path.GetFileName(Init_Dateiname))
        {
        FileName = base.Programm_Init(Aktion, Init_Dateiname);
        }
    else
        {
        FileName = base.Programm_Init(Aktion, FileName);
        }
    // The resolved path is stored before the file is opened, so it is set even when opening fails.
    CLSGlobals.CLS_Daten_FileNamePath = FileName;
    BinaryReader sr = null;
    BinaryWriter sw = null;
    // ProgOrdnerpfad has to be set before reading, because the palette title below strips it from
    // the stored palette path.
    CLSGlobals.ProgOrdnerpfad = DirectoryPath;
    FileStream dr = null;
    // An opening failure returns quietly, with no message. With an Aktion other than 1 or 2, no
    // stream is opened and nothing is read or written.
    try
        {
        if (Aktion == 1)
            {
            dr = new FileStream(FileName, FileMode.Open, FileAccess.Read);
            // Reading starts at BGlobals.FileStreamPos, which skips whatever precedes this record
            // in the file.
            dr.Position = BGlobals.FileStreamPos;
            }
        else
        if (Aktion == 2)
            {
            // Append places the writer at the current end of the file, so the record follows
            // whatever has already been written there.
            dr = new FileStream(FileName, FileMode.Append, FileAccess.Write);
            }
        }
   catch 
        {
        return (FileName);
        }

    try
        {
        if (Aktion == 1)                     // Lesen
            {
            sr = new BinaryReader(dr);
            CLSGlobals.Grafikmodus = sr.ReadInt32();
            CLSGlobals.PalettenListenIndex = sr.ReadInt32();
            CLSGlobals.ZPGrkleiner1 = sr.ReadBoolean();
            CLSGlobals.Dezimaler_Z_d = sr.ReadBoolean();
            CLSGlobals.Mindestzeit = sr.ReadInt32();
            CLSGlobals.Schrittweite = sr.ReadInt32();
            // A negative stored step becomes positive, so -5 becomes 5. Zero passes through here
            // and is only corrected to 1 when saving.
            CLSGlobals.Schrittweite = System.Math.Abs(CLSGlobals.Schrittweite);
            CLSGlobals.RRDateiname.Clear();
            // Clear followed by Insert(0, ...) replaces the StringBuilder's content in place, so
            // every holder of the same StringBuilder sees the new name.
            CLSGlobals.RRDateiname.Insert(0, sr.ReadString());
            CLSGlobals.RRIndex = sr.ReadInt32();
            CLSGlobals.Gestalten = sr.ReadBoolean();
            CLSGlobals.ausRRListe = sr.ReadBoolean();
            CLSGlobals.Schrw_Leben = sr.ReadInt32();
            CLSGlobals.Schrw_Neue = sr.ReadInt32();
            CLSGlobals.Schrw_Zufall = sr.ReadBoolean();
            CLSGlobals.Gen_Wechsel = sr.ReadInt32();
            CLSGlobals.Gen_Ende = sr.ReadInt32();
            CLSGlobals.Gen0_Nachfrage = sr.ReadBoolean();
            // The layout block exists only if Gestalten was true when the file was saved, so the
            // flag just read decides whether that block is consumed.
            if (CLSGlobals.Gestalten)
                {
                CLSGlobals.Gestaltungsablauf_Dateiname.Clear();
                CLSGlobals.Gestaltungsablauf_Dateiname.Insert(0, sr.ReadString());
                CLSGlobals.Gen0_RRLeben = sr.ReadInt32();
                CLSGlobals.Gen0_RRNeue = sr.ReadInt32();
                CLSGlobals.Gen_0_RR.Remove(0, CLSGlobals.Gen_0_RR.Length);
                CLSGlobals.Gen_0_RR.Insert(0, sr.ReadString());
                // Coordinate pairs are read until the first pair whose X is -1, which is kept as
                // the terminator, or until 100 pairs. For example, three points plus the
                // terminator read four pairs. The write loop uses the same condition, so both stop
                // at the same pair.
                int i = 0;
                do{
                    CLSGlobals.Gen_0_Koord[i].X = sr.ReadInt32();
                    CLSGlobals.Gen_0_Koord[i].Y = sr.ReadInt32();
                    i++;
                   }
                while (CLSGlobals.Gen_0_Koord[i - 1].X != -1 && i < 100);
                CLifeS.Gestalten_Neu = 255;
                }
            CLSGlobals.Farbmodus = sr.ReadInt32();
            CLSGlobals.Farbwechsel = sr.ReadInt32();
            CLSGlobals.Farbanzahl = sr.ReadInt32();
            CLSGlobals.Farbmischung = sr.ReadInt32();
            CLSGlobals.eine_Grundfarbe = sr.ReadBoolean();
            CLSGlobals.Grundfarben_fortlaufend = sr.ReadBoolean();
            CLSGlobals.WindowsFarbendialog = sr.ReadBoolean();
            CLSGlobals.Grundfarbenzuwachs = sr.ReadInt32();
            CLSGlobals.Farbschrw_rot = sr.ReadInt32();
            CLSGlobals.Farbschrw_gruen = sr.ReadInt32();
            CLSGlobals.Farbschrw_blau = sr.ReadInt32();
            // 259 user palette colours, stored as packed ARGB ints to match the ToArgb write loop
            // below.
            for(int i = 0; i < 259; i++)
                {
                CLSGlobals.ZPalAnwender[i] = Color.FromArgb(sr.ReadInt32());
                }
            CLSGlobals.Pal_Dateiname.Clear();
            CLSGlobals.Pal_Dateiname.Insert(0, sr.ReadString());
            // A stored name of at most one character counts as no palette file and is emptied.
            if (CLSGlobals.Pal_Dateiname.Length <= 1)
                {
                CLSGlobals.Pal_Dateiname.Remove(0, CLSGlobals.Pal_Dateiname.Length);
                }
            CLSGlobals.Pal_Dateititel.Clear();
            CLSGlobals.Pal_Dateititel.Insert(0, CLSGlobals.Pal_Dateiname.ToString());
            // The title is the path with the program folder removed, so ProgOrdnerpfad followed by
            // \Pal\a.pal becomes \Pal\a.pal. Replace removes every occurrence, not only a leading
            // one.
            CLSGlobals.Pal_Dateititel.Replace(CLSGlobals.ProgOrdnerpfad, "");
            CLSGlobals.Klanggrafik = sr.ReadBoolean();
            CLSGlobals.Leerfeldpunkt = sr.ReadBoolean();
            CLSGlobals.Sound_Bewegung = sr.ReadBoolean();
            // When saving, this slot is written from DS_Art != 0; here it is read into the
            // engine's ClKlangausgabe flag.
            CLSGlobals.ColorLIFESound.CLifeS.ClKlangausgabe = sr.ReadBoolean();
            CLSGlobals.ClKlangmodus = sr.ReadInt32();
            // Stored values outside their range fall back to defaults instead of failing. For
            // example, ClKlangmodus 0 or 7 becomes 1, and ClKlangtakt 25000 becomes 100.
            if (CLSGlobals.ClKlangmodus < 1 || CLSGlobals.ClKlangmodus > 6) CLSGlobals.ClKlangmodus = 1;
            CLSGlobals.Musterausgabe = sr.ReadBoolean();
            CLSGlobals.ClLeerfeldpos = sr.ReadInt32();
            if (CLSGlobals.ClLeerfeldpos < 1 || CLSGlobals.ClLeerfeldpos > 5) CLSGlobals.ClLeerfeldpos = 1;
            CLSGlobals.ClKlangtiefe = sr.ReadInt32();
            if (CLSGlobals.ClKlangtiefe < 0 || CLSGlobals.ClKlangtiefe > 99) CLSGlobals.ClKlangtiefe = 1;
            CLSGlobals.ClKlangtakt = sr.ReadInt32();
            if (CLSGlobals.ClKlangtakt < 0 || CLSGlobals.ClKlangtakt > 20000) CLSGlobals.ClKlangtakt = 100;
            CLSGlobals.ClSounds = sr.ReadInt32();
            if (CLSGlobals.ClSounds < 0 || CLSGlobals.ClSounds > 16777215) CLSGlobals.ClSounds = 1;
            CLSGlobals.ClKlangthema = sr.ReadInt32();
            if (CLSGlobals.ClKlangthema < 1 || CLSGlobals.ClKlangthema > 4) CLSGlobals.ClKlangthema = 1;
            CLSGlobals.Klang_Dateiname.Clear();
            CLSGlobals.Klang_Dateiname.Insert(0, sr.ReadString());
            if (CLSGlobals.Klang_Dateiname.Length <= 1)
                {
                CLSGlobals.Klang_Dateiname.Remove(0, CLSGlobals.Klang_Dateiname.Length);
                }
            // Reads 24 volume values. Anything above 0 or below -1000000 is reset to 0, so the
            // kept range is -1000000 to 0.
            int ii = 0;
            do{
                CLSGlobals.ClSoundsLautstaerke[ii] = sr.ReadInt32();
                if (CLSGlobals.ClSoundsLautstaerke[ii] > 0 || CLSGlobals.ClSoundsLautstaerke[ii] < -1000000)
                    {
                    CLSGlobals.ClSoundsLautstaerke[ii] = 0;
                    }
                ii++;
              }
            while (ii < 24);
            CLSGlobals.ausGenOrdner = sr.ReadBoolean();
            CLSGlobals.Suchen_GenDatei_Speichern = sr.ReadBoolean();
            CLSGlobals.Suchen_Farbtiefe = sr.ReadInt32();
            CLSGlobals.Suchen_Speichern = sr.ReadBoolean();
            CLSGlobals.Suchen_Gen_0_veraendern = sr.ReadBoolean();
            CLSGlobals.Suchen_Gen_0_automatisch = sr.ReadBoolean();
            CLSGlobals.Suchen_Gen_0_Durchlaeufe = sr.ReadInt32();
            // A zero or negative count of search runs becomes 1. After this field, the reader
            // skips single bytes up to stream position 2800.
            if (CLSGlobals.Suchen_Gen_0_Durchlaeufe <= 0) CLSGlobals.Suchen_Gen_0_Durchlaeufe = 1;
            while (dr.Position < 2800) sr.ReadBoolean();

            // Called only after the whole record, including the padding, has been consumed.
            CLSProcs.Programm_Init_Kontrolle();
            }
        else if (Aktion == 2)                //Schreiben
            {
            sw = new BinaryWriter(dr);
            sw.Write(CLSGlobals.Grafikmodus);
            sw.Write(CLSGlobals.PalettenListenIndex);
            sw.Write(CLSGlobals.ZPGrkleiner1);
            sw.Write(CLSGlobals.Dezimaler_Z_d);
            sw.Write(CLSGlobals.Mindestzeit);
            // A step of 0 is saved as 1, and the live setting is changed to 1 as well.
            if (CLSGlobals.Schrittweite == 0) CLSGlobals.Schrittweite = 1;
            sw.Write(CLSGlobals.Schrittweite);
            sw.Write(CLSGlobals.RRDateiname.ToString());
            sw.Write(CLSGlobals.RRIndex);
            sw.Write(CLSGlobals.Gestalten);
            sw.Write(CLSGlobals.ausRRListe);
            sw.Write(CLSGlobals.Schrw_Leben);
            sw.Write(CLSGlobals.Schrw_Neue);
            sw.Write(CLSGlobals.Schrw_Zufall);
            sw.Write(CLSGlobals.Gen_Wechsel);
            sw.Write(CLSGlobals.Gen_Ende);
            sw.Write(CLSGlobals.Gen0_Nachfrage);
            if (CLSGlobals.Gestalten)
                {
                sw.Write(CLSGlobals.Gestaltungsablauf_Dateiname.ToString());
                sw.Write(CLSGlobals.Gen0_RRLeben);
                sw.Write(CLSGlobals.Gen0_RRNeue);
                sw.Write(CLSGlobals.Gen_0_RR.ToString());
                int i = 0;
                do{
                    sw.Write(CLSGlobals.Gen_0_Koord[i].X);
                    sw.Write(CLSGlobals.Gen_0_Koord[i].Y);
                    i++;
                   }
                while (CLSGlobals.Gen_0_Koord[i - 1].X != -1 && i < 100);
                }
            sw.Write(CLSGlobals.Farbmodus);
            sw.Write(CLSGlobals.Farbwechsel);
            sw.Write(CLSGlobals.Farbanzahl);
            sw.Write(CLSGlobals.Farbmischung);
            sw.Write(CLSGlobals.eine_Grundfarbe);
            sw.Write(CLSGlobals.Grundfarben_fortlaufend);
            sw.Write(CLSGlobals.WindowsFarbendialog);
            sw.Write(CLSGlobals.Grundfarbenzuwachs);
            sw.Write(CLSGlobals.Farbschrw_rot);
            sw.Write(CLSGlobals.Farbschrw_gruen);
            sw.Write(CLSGlobals.Farbschrw_blau);
            for(int i = 0; i < 259; i++)
                {
                sw.Write(CLSGlobals.ZPalAnwender[i].ToArgb());
                }
            sw.Write(CLSGlobals.Pal_Dateiname.ToString());
            sw.Write(CLSGlobals.Klanggrafik);
            sw.Write(CLSGlobals.Leerfeldpunkt);
            sw.Write(CLSGlobals.Sound_Bewegung);
            // Saves whether sound graphics output is active (DS_Art nonzero) at save time, not a
            // separately kept flag.
            if (CLSGlobals.DS_Art != 0 ) sw.Write(true); else sw.Write(false);
            sw.Write(CLSGlobals.ClKlangmodus);
            sw.Write(CLSGlobals.Musterausgabe);
            sw.Write(CLSGlobals.ClLeerfeldpos);
            sw.Write(CLSGlobals.ClKlangtiefe);
            sw.Write(CLSGlobals.ClKlangtakt);
            sw.Write(CLSGlobals.ClSounds);
            sw.Write(CLSGlobals.ClKlangthema);
            sw.Write(CLSGlobals.Klang_Dateiname.ToString());
            int ii = 0;
            do{
                sw.Write(CLSGlobals.ClSoundsLautstaerke[ii]);
                ii++;
              }
            while (ii < 24);
            sw.Write(CLSGlobals.ausGenOrdner);
            sw.Write(CLSGlobals.Suchen_GenDatei_Speichern);
            sw.Write(CLSGlobals.Suchen_Farbtiefe);
            sw.Write(CLSGlobals.Suchen_Speichern);
            sw.Write(CLSGlobals.Suchen_Gen_0_veraendern);
            sw.Write(CLSGlobals.Suchen_Gen_0_automatisch);
            sw.Write(CLSGlobals.Suchen_Gen_0_Durchlaeufe);
            while (dr.Position < 2800) sw.Write(false);
            }
         }
    catch 
        {
        // A read or write error after opening shows a warning from the base texts (entry 2 for
        // reading, 3 for writing) and still returns the file name. Fields read before the failure
        // keep their new values.
        if (Aktion == 1)
            {
            MessageBox.Show(BASIS_TEXTE.MessageBoxTexte[BGlobals.User_Language - 1, 2],
                BASIS_TEXTE.BasisTexte[BGlobals.User_Language - 1, 0], 
                MessageBoxButtons.OK, MessageBoxIcon.Warning, 
                MessageBoxDefaultButton.Button1);
            }
        else if (Aktion == 2)
            {
            MessageBox.Show(BASIS_TEXTE.MessageBoxTexte[BGlobals.User_Language - 1, 3],
                BASIS_TEXTE.BasisTexte[BGlobals.User_Language - 1, 0], 
                MessageBoxButtons.OK, MessageBoxIcon.Warning, 
                MessageBoxDefaultButton.Button1);
            }
        }
    finally
        {
        // Closing the BinaryReader or BinaryWriter also closes the FileStream underneath.
        if ( Aktion == 1 )
            {
            sr.Close();
            }
        else if( Aktion == 2 )
            {
            sw.Close();
            }
         }

    return (FileName);
    }

/// <summary>
/// Builds the caption as program number, a period and the title; for example, ProgrammNr 3 gives
/// "3. " followed by the title. The test version uses text entry 3 instead of entry 0.
/// </summary>
protected override void 
Titeltext()
    {
    string T;
    if (BGlobals.TESTVERSION)
        T = CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 3];
    else
        T = CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 0];
    T = (BGlobals.ProgrammNr.ToString() + ". ") + T;
    this.Text = T;
    }

/// <summary>
/// Entry point for the engine. It does nothing until OnLoad has set Prog_Init, and any exception is
/// logged through Ausnahmeprotokollierung instead of escaping.
/// </summary>
protected override void 
Programm()
    {
    try
        {
        if (CLSGlobals.Prog_Init)
            {
            CLifeS.CLifeS();
            }
        }
    catch (Exception ex)
        {
        Ausnahmeprotokollierung(ex, true);
        }
    }

/// <summary>
/// Adds this program's items to the main menu after the base menus are built. When called from
/// another thread, it re-posts itself with BeginInvoke and returns at once without waiting. Each
/// item's ImageIndex is offset by the base item count, so the click and hover handlers can tell
/// base items from this program's own items.
/// </summary>
public override void
ErzeugeFormMenues(
ref MenuStrip BasisHauptMenue, 
ref ContextMenuStrip BasisKontextMenue,
int User_Language)
    {
    try
        {
        if (InvokeRequired)
          {
          ErzeugeFormMenuesDelegate d = new ErzeugeFormMenuesDelegate(ErzeugeFormMenues);
          BeginInvoke(d, 
            new object[] {BasisHauptMenue, BasisKontextMenue, User_Language});
          return;
          }
        ThreadSynchroStart();

        base.ErzeugeFormMenues(ref BasisHauptMenue, ref BasisKontextMenue, User_Language);

        int UL = User_Language;
        // User_Language is one-based, and UL is the zero-based row into the text tables; a value
        // of 0 is left unchanged.
        if (User_Language >= 1) UL--;

        BGlobals.HauptMenueItems[0].Text = "&" + CLIFES_TEXTE.ProjektTexte[UL ,0];

        EventHandler RSHMO = new System.EventHandler(ProgrammMenueOnClick); // RS Rechte Seite
        EventHandler RSHMS = new System.EventHandler(ProgrammMenueOnSelect);
        // One item per column of the menu text table's second dimension. Index 0 of the third
        // dimension is the caption, and index 1 is the status bar hint used in
        // ProgrammMenueOnSelect.
        ToolStripMenuItem[] MI = new ToolStripMenuItem[CLIFES_MENUE_TEXTE.
                                                        CLifeSMenueTexte.GetLength(1)];
        for (int i = 0; i < CLIFES_MENUE_TEXTE.CLifeSMenueTexte.GetLength(1); i++)
            {
            MI[i] = new ToolStripMenuItem( 
                             CLIFES_MENUE_TEXTE.CLifeSMenueTexte[UL, i, 0],
                             null, RSHMO);
            MI[i].MouseHover += RSHMS;
            MI[i].ImageIndex = BGlobals.ProgrammMenueItems.GetLength(0) + i;
            }
        // Shortcuts are bound by position: the first five items get F2, F4, F5, Ctrl+A and Ctrl+D.
        MI[0].ShortcutKeys = Keys.F2;
        MI[1].ShortcutKeys = Keys.F4;
        MI[2].ShortcutKeys = Keys.F5;
        MI[3].ShortcutKeys = Keys.A | Keys.Control;
        MI[4].ShortcutKeys = Keys.D | Keys.Control;

        CLSGlobals.ProgrammMenueItems = MI;

        BGlobals.HauptMenueItems[0].DropDownItems.AddRange(MI);
        // Separators go in at fixed positions in the dropdown; the second index already counts the
        // first separator.
        BGlobals.HauptMenueItems[0].DropDownItems.Insert(
                    5, new ToolStripSeparator());
        BGlobals.HauptMenueItems[0].DropDownItems.Insert(
                    8, new ToolStripSeparator());

        // While the program runs in layout or step mode, the panel shows a cross cursor.
        if (!BGlobals.Pause)
            {
            if (CLSGlobals.GenNull || CLSGlobals.AktGen)
                {
                BGlobals.FormPanel.Cursor = Cursors.Cross;
                }
            }

        CLSProcs.StatusBarText(65535, CLSGlobals.Aktion, CLSGlobals.konstant, 
            CLSGlobals.alternierend, CLSGlobals.ausgestorben, CLSGlobals.Generation,
            CLSGlobals.ZellenAnz, CLSGlobals.MausZellenPos, CLifeS.Gestalten_Neu);

        // Setting MainMenuStrip to null first and then to the base strip reassigns it even if the
        // same strip is already set.
        if (BGlobals.BasisHauptMenueAnzeige)
            {
            MainMenuStrip = null;
            MainMenuStrip = BasisHauptMenue;
            }

        // A display or run dialog registered in the theater is reloaded, by calling its
        // LoadHandler directly, only when this form owns it.
        if ((MdiParent as TheaterPrj.ALMEZO_THEATER) != null)
            {
            if (((MdiParent as TheaterPrj.ALMEZO_THEATER).TheaterGlobals.CLS_Darstellung_Dialog) != null)
                {
                if (((MdiParent as TheaterPrj.ALMEZO_THEATER).TheaterGlobals.CLS_Darstellung_Dialog.Owner) == this)
                    {
                    (MdiParent as TheaterPrj.ALMEZO_THEATER).TheaterGlobals.CLS_Darstellung_Dialog
                       .LoadHandler(null, System.EventArgs.Empty);
                    }
                }
            }

        if ((MdiParent as TheaterPrj.ALMEZO_THEATER) != null)
            {
            if (((MdiParent as TheaterPrj.ALMEZO_THEATER).TheaterGlobals.CLS_Ablauf_Dialog) != null)
                {
                if (((MdiParent as TheaterPrj.ALMEZO_THEATER).TheaterGlobals.CLS_Ablauf_Dialog.Owner) == this)
                    {
                    (MdiParent as TheaterPrj.ALMEZO_THEATER).TheaterGlobals.CLS_Ablauf_Dialog
                       .LoadHandler(null, System.EventArgs.Empty);
                    }
                }
            }
        }
    catch (Exception ex)
        {
        Ausnahmeprotokollierung(ex, true);
        }
    finally
        {
        // ThreadSynchroEnde is in finally, so an exception between start and end still ends the
        // synchronisation.
        ThreadSynchroEnde();
        }
    }

/// <summary>
/// Appends this program's items to the context menu after the base items. The table's last column
/// is left out, because KLenge is the length minus one.
/// </summary>
public override void
ErzeugeKontextMenue(ref ContextMenuStrip BasisKontextMenue, int User_Language)
    {
    try
        {
        base.ErzeugeKontextMenue(ref BasisKontextMenue, User_Language);
        int UL = User_Language;
        if (User_Language >= 1) UL--;

        EventHandler RSHMO = new System.EventHandler(KontextMenueOnClick);
        EventHandler RSHMS = new System.EventHandler(KontextMenueOnSelect);

        int KLenge = CLIFES_MENUE_TEXTE.CLifeSMenueTexte.GetLength(1) - 1;
        ToolStripMenuItem[] MI = new ToolStripMenuItem[KLenge];
        for (int i = 0; i < KLenge; i++)
            {
            MI[i] = new ToolStripMenuItem( 
                             CLIFES_MENUE_TEXTE.CLifeSMenueTexte[UL, i, 0],
                             null, RSHMO);
            MI[i].MouseHover += RSHMS;
            // Same ImageIndex scheme as the program menu, offset by the number of base context
            // items.
            MI[i].ImageIndex = BGlobals.KontextMenueItems.GetLength(0) + i;
            }
        CLSGlobals.KontextMenueItems = MI;

        BGlobals.BasisKontextMenue.Items.AddRange(MI);
        // Separators go at positions 1, 5, 9 and 12; each index counts the separators inserted
        // before it.
        BasisKontextMenue.Items.Insert(
                    1, new ToolStripSeparator());
        BasisKontextMenue.Items.Insert(
                    5, new ToolStripSeparator());
        BasisKontextMenue.Items.Insert(
                    9, new ToolStripSeparator());
        BasisKontextMenue.Items.Insert(
                    12, new ToolStripSeparator());
        }
    catch (Exception ex)
        {
        Ausnahmeprotokollierung(ex, true);
        }
    }

protected override void 
OnLoad(EventArgs e)
    {
    try
        {
        base.OnLoad(e);
        // Ticks about every 100 ms (10 Hz) on the UI thread; see CLifeSTimer_Proc.
        CLifeSTimer = new System.Windows.Forms.Timer();
        CLifeSTimer.Interval= 100;
        CLifeSTimer.Tick += new System.EventHandler(CLifeSTimer_Proc);
        CLifeSTimer.Start();
        // The cursor is an arrow while paused or in layout mode and a cross otherwise.
        if (BGlobals.Pause || CLSGlobals.Gestalten)
            {
            BGlobals.FormPanel.Cursor = Cursors.Arrow;
            }
        else
            {
            BGlobals.FormPanel.Cursor = Cursors.Cross;
            }

        // Programm_icon Color LIFE Sound //
        System.ComponentModel.ComponentResourceManager resources = 
        new System.ComponentModel.ComponentResourceManager(typeof(COLORLIFESOUND));
        // The as-cast yields null, not an exception, if the resource is not an Icon.
        Icon = resources.GetObject("Mosaik") as Icon ;

        CLSProcs.Aufbauen();

        // Prog_Init is set last, so Programm does not start the engine before Aufbauen has run. If
        // anything above throws, the flag stays false.
        CLSGlobals.Prog_Init = true;
        }
    catch (Exception ex)
        {
        Ausnahmeprotokollierung(ex, true);
        }
    }

#endregion

#region - 10 Hz-Zeitgeber CLifeSTimer_Proc()  -

//-------------------------------------------------------------------------------
// rufen Zeitablaufkontrolle auf, ca. 10 x in der Sekunde
//-------------------------------------------------------------------------------
int Timer_Aufrufe = 0;
/// <summary>
/// Generation value at the last once-per-second sample; Timer_Aufrufe counts ticks to find that
/// second.
/// </summary>
int GenerationAlt = 0;

/// <summary>
/// Copies engine counters into dialog labels, only for a dialog whose Owner is this form.
/// TheaterGlobals holds one instance of each dialog, and that instance may belong to another
/// window.
/// </summary>
private void
CLifeSTimer_Proc(Object obj, EventArgs ea)
    {
    Timer_Aufrufe++;

    TheaterPrj.ALMEZO_THEATER AktJT = CLSGlobals.ColorLIFESound.MdiParent
                                          as TheaterPrj.ALMEZO_THEATER;
    if (AktJT != null)
        {
        if (AktJT.TheaterGlobals.CLS_Ablauf_Dialog != null)
            {
            if (AktJT.TheaterGlobals.CLS_Ablauf_Dialog.Owner
             == this)
                {
                int AN;
                // On every 10th tick, about once a second, shows how many generations have passed
                // since the previous sample; Generation 530 after 480 shows 50. Max(0, ...) shows
                // 0 when Generation has gone down.
                if (Timer_Aufrufe % 10 == 0)
                    {
                    AN = System.Math.Max(0, 
                        CLSGlobals.Generation - GenerationAlt);
                    AktJT.TheaterGlobals.CLS_Ablauf_Dialog.
                      AufrufeLabel.Text = AN.ToString();
                    GenerationAlt = CLSGlobals.Generation;
                    }
                // Share of palette entries marked as used, in whole percent: 64 set flags with
                // Farbanzahl 256 give 25%. Integer division truncates the result.
                AN = 0;
                foreach (bool b in CLifeS.Palettenfarben)
                    {
                    if (b) AN++;
                    }
                AN = (AN * 100) / CLSGlobals.Farbanzahl;
                AktJT.TheaterGlobals.CLS_Ablauf_Dialog.
                      Farbtiefe_Suchen_Label.Text = AN.ToString() + "%";
                AktJT.TheaterGlobals.CLS_Ablauf_Dialog.
                      Gen0_Koord_Label.Text = "Koord_" + 
                      CLSGlobals.Gen_0_Koord_Index.ToString();
                }
            }
        }

    if (AktJT != null)
        {
        if (AktJT.TheaterGlobals.CLS_Ablauf_Dialog != null)
            {
            if (AktJT.TheaterGlobals.CLS_Ablauf_Dialog.Owner
             == this)
                {
                // Neuer_Klangtakt and Neue_Positionen are cleared here after their values are
                // shown, so the labels are rewritten only when a flag is set again.
                if (CLifeS.Neuer_Klangtakt)
                    {
                    AktJT.TheaterGlobals.CLS_Ablauf_Dialog.
                      Zellen_s_Ausgabelabel.Text      = CLifeS.Klangtakt.ToString();
                    CLifeS.Neuer_Klangtakt            = false;
                    }
                }
            }
        }

    if (AktJT != null)
        {
        if (AktJT.TheaterGlobals.CLS_Darstellung_Dialog != null)
            {
            if (AktJT.TheaterGlobals.CLS_Darstellung_Dialog.Owner
             == this)
                {
                if (CLifeS.Neue_Positionen)
                    {
                    AktJT.TheaterGlobals.CLS_Darstellung_Dialog.
                      Sounds_X_Label.Text      = CLifeS.SoundPos.X.ToString();
                    AktJT.TheaterGlobals.CLS_Darstellung_Dialog.
                      Sounds_Y_Label.Text      = CLifeS.SoundPos.Y.ToString();
                    AktJT.TheaterGlobals.CLS_Darstellung_Dialog.
                      Sounds_Z_Label.Text      = CLifeS.SoundPos.Z.ToString();
                    AktJT.TheaterGlobals.CLS_Darstellung_Dialog.
                      Zuhörer_X_Label.Text      = CLifeS.ZuhoererPos.X.ToString();
                    AktJT.TheaterGlobals.CLS_Darstellung_Dialog.
                      Zuhörer_Y_Label.Text      = CLifeS.ZuhoererPos.Y.ToString();
                    AktJT.TheaterGlobals.CLS_Darstellung_Dialog.
                      Zuhörer_Z_Label.Text      = CLifeS.ZuhoererPos.Z.ToString();
                    CLifeS.Neue_Positionen      = false;
                    }
                }
            }
        }
    }

#endregion

/////////////////////////////////////////////////////////
protected override void OnResize(EventArgs e)
    {
    // In SymbolSize state only the caption is refreshed; otherwise the status bar is rebuilt after
    // the base resize.
    try
        {
        ThreadSynchroStart();

        if (BGlobals.SymbolSize)
            {
            Titeltext();
            }
        base.OnResize(e);
        if (!BGlobals.SymbolSize)
            {
            CLSProcs.ErzeugeCLifeSStatusBar(ref CLSGlobals.CLifeS_StBar);
            }
        // A running blinker is fully torn down (disabled, unsubscribed and disposed) and the
        // program is paused. Removing the handler with a new delegate works because delegates for
        // the same method and target compare equal.
        if (CLSGlobals.Blinker)
            {
            CLSGlobals.BlinkerTimer.Enabled = false;
            CLSGlobals.BlinkerTimer.Elapsed -= new ElapsedEventHandler(this.BlinkerTimerHandler);
            CLSGlobals.BlinkerTimer.Dispose();
            CLSGlobals.Blinker = false;
            BGlobals.Pause = true;
            }
        }
    catch (Exception ex)
        {
        Ausnahmeprotokollierung(ex, true);
        }
    finally
        {
        ThreadSynchroEnde();
        }
    }

protected override void 
PanelOnResize(object panel, EventArgs e)
    {
    try
        {
        ThreadSynchroStart();

        base.PanelOnResize(panel, e);

        // Sizes are recomputed only outside multimedia mode and SymbolSize state.
        if (!BGlobals.Multimedia_Anzeige)
            {
            if (!BGlobals.SymbolSize)
                {
                // SpfGrmin gets the smaller client dimension; a 400x300 area gives 300.
                if (BGlobals.GDIPlusClientSize.Width > 
                    BGlobals.GDIPlusClientSize.Height)
                    {
                    CLSGlobals.SpfGrmin = BGlobals.GDIPlusClientSize.Height;
                    }
                else
                    {
                    CLSGlobals.SpfGrmin = BGlobals.GDIPlusClientSize.Width;
                    }

                // ClHalbe2 rounds half the width down to a multiple of the cell size ZPGr and adds
                // one cell. Width 321 with ZPGr 4 gives 160 - 0 + 4 = 164, and width 326 gives 163
                // - 3 + 4 = 164. A negative ZPGr uses half the width plus 1.
                if (CLSGlobals.ZPGr < 0)
                    {
                    CLSGlobals.ClHalbe2 = BGlobals.GDIPlusClientSize.Width / 2 + 1;
                    }
                else
                    {
                    CLSGlobals.ClHalbe2 = BGlobals.GDIPlusClientSize.Width / 2 -
                     (BGlobals.GDIPlusClientSize.Width / 2) 
                     % CLSGlobals.ZPGr + CLSGlobals.ZPGr;
                    }
                CLSGlobals.Gr_Init = 65535;
                CLSGlobals.ClGrafikklangInit = 1;
                CLSGlobals.Ausgabezwang = true;
                }
            }
        }
    catch (Exception ex)
        {
        Ausnahmeprotokollierung(ex, true);
        }
    finally
        {
        ThreadSynchroEnde();
        }
    }

/// <summary>
/// System.Timers.Timer raises Elapsed on a pool thread, so the handler re-posts itself to the UI
/// thread before playing a sound. Each tick plays one exclamation sound while Tonsignal is positive
/// and counts it down, so Tonsignal 3 gives three beeps over three ticks.
/// </summary>
public void
BlinkerTimerHandler (Object sender, ElapsedEventArgs e)
    {
    try
        {
        if (InvokeRequired)
          {
          BlinkerTimerDelegate d = new BlinkerTimerDelegate(BlinkerTimerHandler);
          BeginInvoke(d, new object[] {sender, e});
          return;
          }
        if (CLSGlobals.Tonsignal > 0)
            {
            SystemSounds.Exclamation.Play();
            CLSGlobals.Tonsignal--;
            }
        }
    catch (Exception ex)
        {
        Ausnahmeprotokollierung(ex, true);
        }
    }

/// <summary>
/// Outside multimedia mode this draws nothing itself. It only sets Ausgabezwang, leaving the
/// drawing to the code that reads that flag, and skips even that in SymbolSize state.
/// </summary>
protected override void 
PanelOnPaint(object panel, PaintEventArgs pea)
    {
    if (BGlobals.Multimedia_Anzeige)
	    {
	    base.PanelOnPaint(panel, pea);
	    return;
	    }
    if (!BGlobals.SymbolSize)
        {
        CLSGlobals.Ausgabezwang = true;
        }
    }

protected override void 
OnMouseWheel(MouseEventArgs e)
    {
    if (BGlobals.Multimedia_Anzeige)
	    {
	    base.OnMouseWheel(e);
	    return;
	    }
    ThreadSynchroStart();
    // The wheel scrolls vertically when the pointer is in the upper half of the client area and
    // horizontally in the lower half. Delta, commonly ±120 per notch, is added straight to the
    // view origin.
    if (e.Y <= BGlobals.GDIPlusClientSize.Height / 2)
        {
        CLSGlobals.MatrAusgNp.Y += e.Delta;
        }
    else
        {
        CLSGlobals.MatrAusgNp.X += e.Delta;
        }

    // Clamps to the scrollbar range, then writes the value back to the scrollbar and forces output
    // only if it changed.
    if (CLSGlobals.MatrAusgNp.Y < BGlobals.VSProps.Minimum)
        CLSGlobals.MatrAusgNp.Y = BGlobals.VSProps.Minimum;
    if (CLSGlobals.MatrAusgNp.Y > BGlobals.VSProps.Maximum)
        CLSGlobals.MatrAusgNp.Y = BGlobals.VSProps.Maximum;
    if (CLSGlobals.MatrAusgNp.Y != BGlobals.VSProps.Value)
        {
        BGlobals.VSProps.Value = CLSGlobals.MatrAusgNp.Y;
        CLSGlobals.Ausgabezwang = true;
        }
    if (CLSGlobals.MatrAusgNp.X < BGlobals.HSProps.Minimum)
        CLSGlobals.MatrAusgNp.X = BGlobals.HSProps.Minimum;
    if (CLSGlobals.MatrAusgNp.X > BGlobals.HSProps.Maximum)
        CLSGlobals.MatrAusgNp.X = BGlobals.HSProps.Maximum;
    if (CLSGlobals.MatrAusgNp.X != BGlobals.HSProps.Value)
        {
        BGlobals.HSProps.Value = CLSGlobals.MatrAusgNp.X;
        CLSGlobals.Ausgabezwang = true;
        }
    ThreadSynchroEnde();
    }
    
/////////////////////////////////////////////////////////
protected override void 
PanelOnMouseDown(object panel, MouseEventArgs e)
    {
    // Base handling runs first; left and right clicks then go to CLSProcs, and other buttons get
    // only the base handling.
    base.PanelOnMouseDown(panel, e);
    if (e.Button == MouseButtons.Left)
        {
        CLSProcs.LMausTaste(e);
        }
    else if (e.Button == MouseButtons.Right)
        {
        CLSProcs.RMausTaste(e);
        }
    }

protected override void
PanelOnMouseMove(object panel, MouseEventArgs e)
    {
    // Every move is passed on, also in multimedia mode, unlike the other panel handlers.
    CLSProcs.Mausbewegung(e);
    }

protected override void 
PanelOnScroll(object panel, ScrollEventArgs sea)
    {
    if (BGlobals.Multimedia_Anzeige)
	    {
	    base.PanelOnScroll(panel, sea);
	    return;
	    }
    ThreadSynchroStart();
    // The scrollbar helpers report through Ausgabe whether output is needed.
    bool Ausgabe = false;
    if (sea.ScrollOrientation == ScrollOrientation.VerticalScroll)
        {
        CLSProcs.VertRollbalken(sea, CLSGlobals.FensterGr,
                        ref CLSGlobals.MatrAusgNp, out Ausgabe);
        }
    else if (sea.ScrollOrientation == ScrollOrientation.HorizontalScroll)
        {
        CLSProcs.HorzRollbalken(sea, CLSGlobals.FensterGr,
                        ref CLSGlobals.MatrAusgNp, out Ausgabe);
        }
    if (Ausgabe)
        {
        CLSGlobals.Ausgabezwang = true;
        }
    ThreadSynchroEnde();
    }

protected override void 
OnKeyDown(KeyEventArgs e)
    {
    if (BGlobals.Multimedia_Anzeige)
	    {
	    base.OnKeyDown(e);
	    return;
	    }
    ThreadSynchroStart();

    // The cursor position is edited in screen coordinates and written back at the end of the
    // method.
    Point cp = Cursor.Position;
    int ZS;
    // ZS is the cursor step in pixels: the cell size, or 1 when ZPGr is negative.
    if (CLSGlobals.ZPGr < 0)
        {
        ZS = 1;
        }
    else
        {
        ZS = CLSGlobals.ZPGr;
        }

	switch ((int) e.KeyCode)
	    {
		case (int) Keys.Pause:
		    {
		    BGlobals.Pause = true;
		    break;
		    }
		case (int) Keys.Home:
		    {
		    if (BGlobals.HSProps.Visible)
            {
			CLSGlobals.MatrAusgNp.X = BGlobals.HSProps.Minimum;
			}
		    if (BGlobals.VSProps.Visible)
            {
			CLSGlobals.MatrAusgNp.Y = BGlobals.VSProps.Minimum;
			}
		    break;
		    }
		case (int) Keys.End:
		    {
		    if (BGlobals.HSProps.Visible)
            {
			CLSGlobals.MatrAusgNp.X = BGlobals.HSProps.Maximum;
			}
		    if (BGlobals.VSProps.Visible)
            {
			CLSGlobals.MatrAusgNp.Y = BGlobals.VSProps.Maximum;
			}
		    break;
		    }
		case (int) Keys.PageDown:
		    {
		    if (BGlobals.VSProps.Visible)
            {
			// The page keys move the view by the scrollbar's LargeChange and stop at its limits.
			CLSGlobals.MatrAusgNp.Y = System.Math.Min(BGlobals.VSProps.Maximum, 
			    CLSGlobals.MatrAusgNp.Y + BGlobals.VSProps.LargeChange);
			}
		    break;
		    }
		case (int) Keys.PageUp:
		    {
		    if (BGlobals.VSProps.Visible) 
            {
			CLSGlobals.MatrAusgNp.Y = System.Math.Max(BGlobals.VSProps.Minimum,
			    CLSGlobals.MatrAusgNp.Y - BGlobals.VSProps.LargeChange);
			}
		    break;
		    }
		// With a visible scrollbar, the arrow keys shift the view by one unit; without one, they
		// move the mouse cursor by ZS pixels, so the cursor hops one cell.
		case (int) Keys.Right:
		case (int) Keys.NumPad6:
		    {
		    if (BGlobals.HSProps.Visible)
            {
			CLSGlobals.MatrAusgNp.X = System.Math.Min(BGlobals.HSProps.Maximum,
			    CLSGlobals.MatrAusgNp.X + 1);
			}
		    else
            {
			cp.X += ZS;
			}
		    break;
		    }
		case (int) Keys.Left:
		case (int) Keys.NumPad4:
		    {
		    if (BGlobals.HSProps.Visible)
            {
			CLSGlobals.MatrAusgNp.X = System.Math.Max(BGlobals.HSProps.Minimum,
			    CLSGlobals.MatrAusgNp.X - 1);
			}
		    else
            {
			cp.X -= ZS;
			}
		    break;
		    }
		case (int) Keys.Down:
		case (int) Keys.NumPad2:
		    {
		    if (BGlobals.VSProps.Visible)
            {
			CLSGlobals.MatrAusgNp.Y = System.Math.Min(BGlobals.VSProps.Maximum,
			    CLSGlobals.MatrAusgNp.Y+1);
			}
		    else
            {
			cp.Y += ZS;
			}
		    break;
		    }
		case (int) Keys.Up:
		case (int) Keys.NumPad8:
		    {
		    if (BGlobals.VSProps.Visible)
            {
			CLSGlobals.MatrAusgNp.Y = System.Math.Max(BGlobals.VSProps.Minimum,
			    CLSGlobals.MatrAusgNp.Y - 1);
			}
		    else
            {
			cp.Y -= ZS;
			}
		    break;
		    }
		case (int) Keys.Space:
		    {
		    BGlobals.Pause = false;
		    BGlobals.ProgrammMenueItems[0].PerformClick();
		    BGlobals.Pause_Aussetzen = true;
		    break;
		    }
		case (int) Keys.Enter:
		    {
		    // Enter acts as a left click at the cursor. The screen position is converted to client
		    // coordinates, shifted up by the status bar height, and passed to LMausTaste as a
		    // single left-button click.
		    Point lp = PointToClient(cp);
		    lp.Y -= CLSGlobals.CLifeS_StBar.Height;
		    MouseEventArgs LMT = new MouseEventArgs(MouseButtons.Left, 1, lp.X, lp.Y, 0);
		    CLSProcs.LMausTaste(LMT);
		    break;
		    }
		case (int) Keys.D0:
		case (int) Keys.D1:
		case (int) Keys.D2:
		case (int) Keys.D3:
		case (int) Keys.D4:
		case (int) Keys.D5:
		case (int) Keys.D6:
		case (int) Keys.D7:
		case (int) Keys.D8:
		case (int) Keys.D9:
		    {
		    // Digit keys set the cell size: D1 to D9 give 1 to 9, so D7 gives 7, and D0 restores
		    // the default Z_dDef. ZPGrvar is cleared and Zellen_d_Array_Index(0) is called after
		    // the change.
		    CLSGlobals.Zellen_d = (int)e.KeyCode - (int)Keys.D0;
		    if (e.KeyCode == Keys.D0)
                {
                CLSGlobals.Zellen_d = CLSGlobals.Z_dDef;
                }
            CLSGlobals.ZPGrvar = false;
		    CLSGlobals.Ausgabezwang = true;
		    CLSProcs.Zellen_d_Array_Index(0);
		    break;
		    }
		// The keys from here on are caught explicitly and ignored, like the default case.
		case (int) Keys.CapsLock:
		case (int) Keys.KanaMode:
		    {
		    break;
		    }
        case (int) (Keys.MButton | Keys.RButton | Keys.ShiftKey):
		    {
		    break;
		    }
		case (int) Keys.JunjaMode:
		case (int) Keys.FinalMode:
		case (int) Keys.HanjaMode:
		    {
		    break;
		    }
        case (int) (Keys.RButton | Keys.Back | Keys.ShiftKey):
		    {
		    break;
		    }
		case (int) Keys.Escape:
		case (int) Keys.IMEConvert:
		case (int) Keys.IMENonconvert:
		case (int) Keys.IMEAccept:
		case (int) Keys.IMEModeChange:
		    {
		    break;
		    }
		case (int) Keys.Select:
		case (int) Keys.Print:
		case (int) Keys.Execute:
		    {
		    break;
		    }
		case (int) Keys.Snapshot:
		    {
		    break;
		    }
		case (int) Keys.Insert:
		case (int) Keys.Delete:
		case (int) Keys.Help:
		    {
		    break;
		    }
        case (int) Keys.NumPad3:
		    {
		    break;
		    }
        case (int) Keys.NumPad5:
		    {
		    break;
		    }
		case (int) Keys.NumPad7:
		    {
		    break;
		    }
		default:
		    {
		    break;
		    }
	    }

    // Same clamping and scrollbar write-back as in OnMouseWheel, applied after every key.
    if (CLSGlobals.MatrAusgNp.Y < BGlobals.VSProps.Minimum)
        CLSGlobals.MatrAusgNp.Y = BGlobals.VSProps.Minimum;
    if (CLSGlobals.MatrAusgNp.Y > BGlobals.VSProps.Maximum)
        CLSGlobals.MatrAusgNp.Y = BGlobals.VSProps.Maximum;
    if (CLSGlobals.MatrAusgNp.Y != BGlobals.VSProps.Value)
        {
        BGlobals.VSProps.Value = CLSGlobals.MatrAusgNp.Y;
        CLSGlobals.Ausgabezwang = true;
        }
    if (CLSGlobals.MatrAusgNp.X < BGlobals.HSProps.Minimum)
        CLSGlobals.MatrAusgNp.X = BGlobals.HSProps.Minimum;
    if (CLSGlobals.MatrAusgNp.X > BGlobals.HSProps.Maximum)
        CLSGlobals.MatrAusgNp.X = BGlobals.HSProps.Maximum;
    if (CLSGlobals.MatrAusgNp.X != BGlobals.HSProps.Value)
        {
        BGlobals.HSProps.Value = CLSGlobals.MatrAusgNp.X;
        CLSGlobals.Ausgabezwang = true;
        }
    // The cursor position is written back even when no key changed it.
    Cursor.Position = cp;

    ThreadSynchroEnde();
    }

/// <summary>
/// Mono schließt die eigenen Dialoge nicht mit dem Fenster (kein CloseReason.FormOwnerClosing)
/// und lässt sie ohne Besitzer offen. Wie unter .NET erfahren sie es hier: sie gehen an ein
/// anderes Fenster des Theaters oder schließen sich.
/// </summary>
protected override void 
OnFormClosing(FormClosingEventArgs e)
    {
    // If the base handler cancelled closing, the dialogs are left as they are.
    base.OnFormClosing(e);
    if (e.Cancel)
        {
        return;
        }
    // Each dialog gets fresh event arguments, so a Cancel from the first dialog does not stop the
    // second from closing; a dialog that cancels stays open.
    FormClosingEventArgs Besitzer = new FormClosingEventArgs(CloseReason.FormOwnerClosing, false);
    if (Ablauf_Dialog != null && Ablauf_Dialog.Owner == this)
        {
        Ablauf_Dialog.ABLAUF_DIALOG_FormClosing(Ablauf_Dialog, Besitzer);
        if (!Besitzer.Cancel)
            {
            Ablauf_Dialog.Close();
            }
        }
    Besitzer = new FormClosingEventArgs(CloseReason.FormOwnerClosing, false);
    if (Darstellung_Dialog != null && Darstellung_Dialog.Owner == this)
        {
        Darstellung_Dialog.DARSTELLUNG_DIALOG_FormClosing(Darstellung_Dialog, Besitzer);
        if (!Besitzer.Cancel)
            {
            Darstellung_Dialog.Close();
            }
        }
    }

/// <summary>
/// Releases the status bar, the timer, the blinker and the sound objects. The status bar and the
/// timer are set to null after disposal, so a second call skips them.
/// </summary>
protected override void 
OnClosed(EventArgs e)
    {
    base.OnClosed(e);
    if (CLSGlobals.CLifeS_StBar != null)
        {
        CLSGlobals.CLifeS_StBar.Dispose();
        CLSGlobals.CLifeS_StBar = null;
        }
    if (CLifeSTimer != null)
        {
        CLifeSTimer.Stop();
        // The handler is detached before disposal, so no further Tick reaches the closed form.
        CLifeSTimer.Tick -= new System.EventHandler(CLifeSTimer_Proc);
        CLifeSTimer.Dispose();
        CLifeSTimer = null;
        }
    if (CLSGlobals.Blinker)
        {
        CLSGlobals.BlinkerTimer.Enabled = false;
        CLSGlobals.BlinkerTimer.Elapsed -= new ElapsedEventHandler(this.BlinkerTimerHandler);
        CLSGlobals.BlinkerTimer.Dispose();
        CLSGlobals.Blinker = false;
        }
    if (CLSGlobals.DSound != null)
        {
        // Sounds is zero-based while Stop_Sound takes a one-based number, hence k + 1.
        int k; // Index Sounds, Klangdateien
        k = 0;
        do{
            if (CLSGlobals.DSound.Sounds[k] != null)
                {
                CLSGlobals.DSound.Stop_Sound(k + 1);
                CLSGlobals.DSound.Sounds[k].Dispose();
                CLSGlobals.DSound.Sounds[k] = null;
                }
            k++;
            }
        while (k < CLSGlobals.DSound.Klangdateien);
        for (int im = 0; im < CLSGlobals.DSound.Klangdateien; im++)
            {
            if (CLSGlobals.DSound.MMSoundPlayer[im] != null)
                {
                CLSGlobals.DSound.MMSoundPlayer[im].Stop();
                CLSGlobals.DSound.MMSoundPlayer[im].Dispose();
                }
            }
        }
    }
 
protected override void
Dispose(bool disposing) 
    {          
    if( disposing )
        {
        if(components != null)
            {
            components.Dispose();
            }
        }
    base.Dispose(disposing);      
    }

#region - Überschriebene Menueeventhandler -

/////////////////////////////////////////////////////////
public override void 
MenuCompleteHandler(object menue, EventArgs e)
    {
    if (BGlobals.Multimedia_Anzeige)
	    {
	    base.MenuCompleteHandler(menue, e);
	    return;
	    }
    // Outside multimedia mode, CLSProcs re-initialises the status bar text when a menu closes,
    // instead of the base handler doing it.
    CLSProcs.StatusBarText_Init();
    }

/////////////////////////////////////////////////////////
public override void 
ProgrammMenueOnClick(object menue, EventArgs e)
    {
    // Handles clicks on base and own program menu items. From another thread, the call is
    // marshalled with BeginInvoke and EndInvoke, which waits until the UI thread has handled the
    // click. Base items (ImageIndex below the base item count) go to the base handler, and own
    // items are switched on their ImageIndex.
    try
        {
        if (InvokeRequired)
          {
          ProgrammMenueOnClickDelegate d =
            new ProgrammMenueOnClickDelegate(ProgrammMenueOnClick);
          IAsyncResult x = BeginInvoke(d,
            new object[] {menue, e});
          EndInvoke(x);
          return;
          }

        // The test version resets these options to basic values before any item, base or own, is
        // handled.
        if (BGlobals.TESTVERSION)
            {
            CLSGlobals.Dezimaler_Z_d = CLSGlobals.Gestalten = false;
            CLSGlobals.WindowsFarbendialog = false;
            CLSGlobals.Farbmischung = 0;
            if (CLSGlobals.PalettenListenIndex > 8) 
                {
                CLSGlobals.PalettenListenIndex = 0;
                }
            CLSGlobals.ClKlangthema = 1;
            CLSGlobals.Klanggrafik = false;
            }

        TheaterPrj.ALMEZO_THEATER AktJT = MdiParent as TheaterPrj.ALMEZO_THEATER;

        int PI = ((ToolStripMenuItem)menue).ImageIndex;
        int NUMPI = BGlobals.ProgrammMenueItems.Length;
        if (PI < NUMPI)
            {
            base.ProgrammMenueOnClick(menue, e);
            // A base item that leaves the program paused also ends layout and step modes.
            if (BGlobals.Pause)
                {
                CLSGlobals.GenNull = CLSGlobals.HzGenNull = false;
                CLSGlobals.AktGen = CLSGlobals.Ende = false;
                }
            }
        else
            {
            ThreadSynchroStart();

            switch (PI)
                {
                case 1: // Voreinstellung_Schritt
				    {
				    // Step mode needs a whole-number cell size; a fractional part above 0.001,
				    // such as Zellen_d 2.5, pauses the program and shows a message instead.
				    // Otherwise the item toggles: a running mode is stopped, and an idle program
				    // starts stepping with AktGen.
				    if ((CLSGlobals.Zellen_d - (int)CLSGlobals.Zellen_d) > 0.001f)
                        {
                        BGlobals.Pause = true;
                        MessageBox.Show(CLIFES_TEXTE.MessageBoxTexte[BGlobals.User_Language- 1, 1],
                                        CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 0],
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk,
                                        MessageBoxDefaultButton.Button1);
                        }
                    else if (CLSGlobals.AktGen || CLSGlobals.GenNull)
                        {
					    CLSGlobals.GenNull = CLSGlobals.HzGenNull = false;
					    CLSGlobals.AktGen = CLSGlobals.Ende = false;
                        }
                    else
                        {
					    CLSGlobals.GenNull = false;
					    CLSGlobals.HzGenNull = BGlobals.Pause = false;
					    CLSGlobals.AktGen = true;
                        }
				    break;
				    }
                case 2: // Klanggrafik
				    {
				    // Without DirectSound output, only a question sound plays. Otherwise DS_Art
				    // toggles between 0 and the chosen sound theme: ClKlangthema 3 gives DS_Art 3,
				    // and the next click sets it back to 0 and sets ClKlangausgabe.
				    if (CLSGlobals.DSound.DS_Ausg)
				        {
					    if (CLSGlobals.DS_Art == 0)
					        {
					        CLSGlobals.DS_Art = CLSGlobals.ClKlangthema;
					        }
					    else
					        {
					        CLSGlobals.DS_Art = 0;
					        CLSGlobals.ColorLIFESound.CLifeS.ClKlangausgabe = true;
					        }
					    CLSGlobals.Ausgabezwang = true;
					    }
                    else
                        {
                        SystemSounds.Question.Play();
                        }
				    break;
				    }

                case 3: // Gestaltung
				    {
				    // Layout mode is switched off only while the program runs and the mode is on.
				    // Otherwise the mode is started again: Gestalten_Neu is reset to 0, and the
				    // owned display dialog's graphics are re-initialised.
				    if ((CLSGlobals.GenNull) && (!BGlobals.Pause))
				        {
					    CLSGlobals.GenNull = CLSGlobals.HzGenNull = false;
					    CLSGlobals.Ende = CLSGlobals.AktGen = false;
					    }
				    else
					    {
					    CLSGlobals.AktGen = BGlobals.Pause = false;
					    CLSGlobals.GenNull = true;
					    CLSGlobals.HzGenNull = true;
                        CLifeS.Gestalten_Neu = 0;
					    CLSGlobals.ZPGrvar = true;
					    CLSGlobals.Ausgabezwang = true;
                        if (AktJT != null)
                            {
	                        if (AktJT.TheaterGlobals.CLS_Darstellung_Dialog != null)
	                            {
	                            if (AktJT.TheaterGlobals.CLS_Darstellung_Dialog.Owner == this)
	                                {
	                                AktJT.TheaterGlobals.CLS_Darstellung_Dialog.
		                                Grafik_Init(true, false);
		                            }
	                            }
                            }
					    }
                    break;
				    }

                case 4: // Ablaufdialog
				    {
				    // A dialog already registered in the theater is only activated, whoever owns
				    // it. Otherwise this form creates its own dialog once, registers it in the
				    // theater if there is one, and on later clicks only activates it.
				    if (AktJT != null && AktJT.TheaterGlobals.CLS_Ablauf_Dialog != null)
		                {
			            AktJT.TheaterGlobals.CLS_Ablauf_Dialog.Activate();
			            }
			        else
			            {
			            if (Ablauf_Dialog == null)
				            {
				            Ablauf_Dialog = new ABLAUF_DIALOG(CLSGlobals, BGlobals);
				            Ablauf_Dialog.Owner = this;

				            if (AktJT != null)
                                {
                                AktJT.TheaterGlobals.CLS_Ablauf_Dialog = Ablauf_Dialog;
                                }

				            Ablauf_Dialog.Show();
				            }
			            else
				            {
				            Ablauf_Dialog.Activate();
				            }
				        }
				    break;
				    }
                case 5: // Darstellungsdialog
				    {
				    if (AktJT != null && AktJT.TheaterGlobals.CLS_Darstellung_Dialog != null)
		                {
			            AktJT.TheaterGlobals.CLS_Darstellung_Dialog.Activate();
			            }
			        else
			            {
			            if (Darstellung_Dialog == null)
				            {
				            Darstellung_Dialog = new DARSTELLUNG_DIALOG(CLSGlobals, BGlobals);
				            Darstellung_Dialog.Owner = this;

				            if (AktJT != null)
                                {
                                AktJT.TheaterGlobals.CLS_Darstellung_Dialog = Darstellung_Dialog;
                                }

				            Darstellung_Dialog.Show();
				            }
			            else
				            {
				            Darstellung_Dialog.Activate();
				            }
				        }
				    break;
				    }
                case 6: // Ende
				    {
                    // Close runs OnFormClosing, which also handles the owned dialogs.
                    Close();
				    break;
				    }

                default:
				    {
				    break;
				    }
                }
            ThreadSynchroEnde();
            }
        }
    catch (Exception ex)
        {
        Ausnahmeprotokollierung(ex, true);
        }
    }

/// <summary>
/// Hovering an own item shows index 1 of its text row in the status bar; with 10 base items,
/// ImageIndex 12 shows the hint for row 2.
/// </summary>
protected override void 
ProgrammMenueOnSelect(object menue, EventArgs e)
    {
    ToolStripMenuItem MI = (ToolStripMenuItem)menue;

    int NUMPI = BGlobals.ProgrammMenueItems.Length;
    if (MI.ImageIndex < NUMPI)
        {
        base.ProgrammMenueOnSelect(menue, e);
        }
    else
        {
        BGlobals.StBar.Items[0].Text = 
            CLIFES_MENUE_TEXTE.CLifeSMenueTexte[BGlobals.User_Language - 1, MI.ImageIndex - NUMPI, 1];
        }
    }

/// <summary>
/// Same actions as the program menu, here under context indices 4 to 8, with no exit entry and no
/// marshalling to the UI thread. The Gestaltung entry differs: it switches layout mode off whenever
/// the mode is on, whether or not the program is paused.
/// </summary>
protected override void 
KontextMenueOnClick(object menue, EventArgs e)
    {
    try
        {
        if (BGlobals.TESTVERSION)
            {
            CLSGlobals.Dezimaler_Z_d = CLSGlobals.Gestalten = false;
            CLSGlobals.WindowsFarbendialog = false;
            CLSGlobals.Farbmischung = 0;
            if (CLSGlobals.PalettenListenIndex > 8) 
                {
                CLSGlobals.PalettenListenIndex = 0;
                }
            CLSGlobals.ClKlangthema = 1;
            CLSGlobals.Klanggrafik = false;
            }

        TheaterPrj.ALMEZO_THEATER AktJT = MdiParent as TheaterPrj.ALMEZO_THEATER;

        int PI = ((ToolStripMenuItem)menue).ImageIndex;
        if (PI < BGlobals.KontextMenueItems.Length)
            {
            base.KontextMenueOnClick(menue, e);
            }
        else
            {
            ThreadSynchroStart();

            // Cases are matched against the item's ImageIndex itself.
            switch (PI)
                {
                case 4: // Voreinstellung_Schritt
				    {
				    if ((CLSGlobals.Zellen_d - (int)CLSGlobals.Zellen_d) > 0.001f)
                        {
                        BGlobals.Pause = true;
                        MessageBox.Show(CLIFES_TEXTE.MessageBoxTexte[BGlobals.User_Language- 1, 1],
                                        CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 0],
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk,
                                        MessageBoxDefaultButton.Button1);
                        }
                    else if (CLSGlobals.AktGen || CLSGlobals.GenNull)
                        {
					    CLSGlobals.GenNull = CLSGlobals.HzGenNull = false;
					    CLSGlobals.AktGen = CLSGlobals.Ende = false;
                        }
                    else
                        {
					    CLSGlobals.GenNull = false;
					    CLSGlobals.HzGenNull = BGlobals.Pause = false;
					    CLSGlobals.AktGen = true;
                        }
				    break;
				    }
                case 5: // Klanggrafik
				    {
				    if (CLSGlobals.DSound.DS_Ausg)
				        {
					    if (CLSGlobals.DS_Art == 0)
					        {
					        CLSGlobals.DS_Art = CLSGlobals.ClKlangthema;
					        }
					    else
					        {
					        CLSGlobals.DS_Art = 0;
					        CLSGlobals.ColorLIFESound.CLifeS.ClKlangausgabe = true;
					        }
					    CLSGlobals.Ausgabezwang = true;
					    }
                    else
                        {
                        SystemSounds.Question.Play();
                        }
				    break;
				    }

                case 6: // Gestaltung
				    {
				    if (CLSGlobals.GenNull)
				        {
					    CLSGlobals.GenNull = CLSGlobals.HzGenNull = false;
					    CLSGlobals.Ende = CLSGlobals.AktGen = false;
					    }
				    else
					    {
					    CLSGlobals.AktGen = BGlobals.Pause = false;
					    CLSGlobals.GenNull = true;
					    CLSGlobals.HzGenNull = true;
                        CLifeS.Gestalten_Neu = 0;
					    CLSGlobals.ZPGrvar = true;
					    CLSGlobals.Ausgabezwang = true;
                        if (AktJT != null)
                            {
	                        if (AktJT.TheaterGlobals.CLS_Darstellung_Dialog != null)
	                            {
	                            if (AktJT.TheaterGlobals.CLS_Darstellung_Dialog.Owner == this)
	                                {
	                                AktJT.TheaterGlobals.CLS_Darstellung_Dialog.
		                                Grafik_Init(true, false);
		                            }
	                            }
                            }
					    }
                    break;
				    }

                case 7: // Ablaufdialog
				    {
				    if (AktJT != null && AktJT.TheaterGlobals.CLS_Ablauf_Dialog != null)
		                {
			            AktJT.TheaterGlobals.CLS_Ablauf_Dialog.Activate();
			            }
			        else
			            {
			            if (Ablauf_Dialog == null)
				            {
				            Ablauf_Dialog = new ABLAUF_DIALOG(CLSGlobals, BGlobals);
				            Ablauf_Dialog.Owner = this;

				            if (AktJT != null)
                                {
                                AktJT.TheaterGlobals.CLS_Ablauf_Dialog = Ablauf_Dialog;
                                }

				            Ablauf_Dialog.Show();
				            }
			            else
				            {
				            Ablauf_Dialog.Activate();
				            }
				        }
				    break;
				    }
                case 8: // Darstellungsdialog
				    {
				    if (AktJT != null && AktJT.TheaterGlobals.CLS_Darstellung_Dialog != null)
		                {
			            AktJT.TheaterGlobals.CLS_Darstellung_Dialog.Activate();
			            }
			        else
			            {
			            if (Darstellung_Dialog == null)
				            {
				            Darstellung_Dialog = new DARSTELLUNG_DIALOG(CLSGlobals, BGlobals);
				            Darstellung_Dialog.Owner = this;

				            if (AktJT != null)
                                {
                                AktJT.TheaterGlobals.CLS_Darstellung_Dialog = Darstellung_Dialog;
                                }

				            Darstellung_Dialog.Show();
				            }
			            else
				            {
				            Darstellung_Dialog.Activate();
				            }
				        }
				    break;
				    }

                default:
				    {
				    break;
				    }
                }
            ThreadSynchroEnde();
            }
        }
    catch (Exception ex)
        {
        Ausnahmeprotokollierung(ex, true);
        }
    }

/// <summary>
/// Hint text as in ProgrammMenueOnSelect, offset by the number of base context items.
/// </summary>
protected override void 
KontextMenueOnSelect(object menue, EventArgs e)
    {
    ToolStripMenuItem MI = (ToolStripMenuItem)menue;

    int NUMPI = BGlobals.KontextMenueItems.Length;
    if (MI.ImageIndex < NUMPI)
        {
        base.KontextMenueOnSelect(menue, e);
        }
    else
        {
        BGlobals.StBar.Items[0].Text = 
            CLIFES_MENUE_TEXTE.CLifeSMenueTexte[BGlobals.User_Language - 1, MI.ImageIndex - NUMPI, 1];
        }
    }

/////////////////////////////////////////////////////////
protected override void 
HilfeMenueOnClick(Object menue, EventArgs e)
    {
	// Each help language maps to its own compiled help file, and an unknown language does nothing.
	switch (((ToolStripMenuItem)menue).ImageIndex)
	    {
		case (int) BASE_MENUENUM.HILFE:
		    {
		    // ShowHelp(this, Datei) öffnet wie unter .NET das Inhaltsverzeichnis; die Überladung mit
		    // HelpNavigator ist unter Mono leer, diese startet den Hilfebetrachter (MONO_HELP_VIEWER).
		    switch (BGlobals.Help_Language)
		        {
		        case (int)HELP_LANGUAGE.DEUTSCH:    //Deutsch
			        {
			        Help.ShowHelp(this, @"CLifeS_7_0_Deutsch.chm");
			        break;
			        }
		        case (int)HELP_LANGUAGE.ENGLISH:    //English
                    {
                    Help.ShowHelp(this, @"CLifeS_7_0_English.chm");
                    break;
                    }
		        case (int)HELP_LANGUAGE.ESPANA:    //Spanish
			        {
			        Help.ShowHelp(this, @"CLifeS_7_0_Spanish.chm");
			        break;
			        }
	                case (int)HELP_LANGUAGE.BRASIL:    //Portuguese
			        {
			        Help.ShowHelp(this, @"CLifeS_7_0_Portuguese.chm");
			        break;
			        }
	                case (int)HELP_LANGUAGE.ITALIA:    //Italian
			        {
			        Help.ShowHelp(this, @"CLifeS_7_0_Italian.chm");
			        break;
			        }
	                case (int)HELP_LANGUAGE.FRENCH:    //French
			        {
			        Help.ShowHelp(this, @"CLifeS_7_0_French.chm");
			        break;
			        }
	                case (int)HELP_LANGUAGE.WORLD:    //other
			        {
			        Help.ShowHelp(this, @"CLifeS_7_0_other.chm");
			        break;
			        }
		        default:
			        {
			        break;
			        }
            }
		    break;
		    }
		case (int) BASE_MENUENUM.LIESMICH_TXT:
		    {
		    switch (BGlobals.Help_Language)
		        {
		        case (int)HELP_LANGUAGE.DEUTSCH:    //Deutsch
			        {
			        // Opens the readme topic page inside the same help file.
			        Help.ShowHelp(this, @"CLifeS_7_0_Deutsch.chm", @"html/clif7011.htm");
			        break;
			        }
		        case (int)HELP_LANGUAGE.ENGLISH:    //English
			        {
			        Help.ShowHelp(this, @"CLifeS_7_0_English.chm", @"html/clif7011.htm");
			        break;
 			        }
                case (int)HELP_LANGUAGE.ESPANA:    //Spanish
			        {
			        Help.ShowHelp(this, @"CLifeS_7_0_Spanish.chm", @"html/clif7011.htm");
			        break;
                    }
                case (int)HELP_LANGUAGE.BRASIL:    //Portuguese
			        {
			        Help.ShowHelp(this, @"CLifeS_7_0_Portuguese.chm", @"html/clif7011.htm");
			        break;
			        }
                case (int)HELP_LANGUAGE.ITALIA:    //Italian
			        {
			        Help.ShowHelp(this, @"CLifeS_7_0_Italian.chm", @"html/clif7011.htm");
			        break;
			        }
                case (int)HELP_LANGUAGE.FRENCH:    //French
			        {
			        Help.ShowHelp(this, @"CLifeS_7_0_French.chm", @"html/clif7011.htm");
			        break;
			        }
                case (int)HELP_LANGUAGE.WORLD:    //other
			        {
			        Help.ShowHelp(this, @"CLifeS_7_0_other.chm", @"html/clif7011.htm");
			        break;
			        }
				default:
			        {
			        break;
			        }
            }
		    break;
		    }
		case (int) BASE_MENUENUM.ABOUT:
		    {
		    // The about box takes the form's caption as its title and product name, and its logo
		    // comes from this form's resources.
		    ABOUTBOX AB = new ABOUTBOX();
		    AB.Text = AB.labelProductName.Text = Text;
		    System.ComponentModel.ComponentResourceManager resources = 
		    new System.ComponentModel.ComponentResourceManager(typeof(COLORLIFESOUND));
		    AB.logoPictureBox.Image = resources.GetObject("Fuzzy-Text-Logo") as Image;
		    AB.textBoxDescription.Text = "";
		    #region -Technikbeschreibung-
		    // A LinkLabel docked over the description box replaces the plain text, so that parts
		    // of it can be clicked.
		    LinkLabel MyLinkLabel = new LinkLabel();
		    MyLinkLabel.Parent = AB.textBoxDescription;
		    MyLinkLabel.Dock = DockStyle.Fill;
		    MyLinkLabel.Text = CLIFES_TEXTE.ProjektTexte[BGlobals.User_Language - 1, 1];
		    // Oben zentriert: vertikal mittig gesetzte LinkLabel-Zeilen zeichnet Mono versetzt oder gar nicht.
		    MyLinkLabel.TextAlign = ContentAlignment.TopCenter;
		    //subscribe to the LinkClicked event
		    MyLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.WebLinkLabel_LinkClicked);

		    //cause a link to be created for the specified part of the text
		    string S = "www.maker.example";
		    // Each link is placed by finding its word in the translated text, so each language
		    // case searches for its own words.
		    int N = MyLinkLabel.Text.IndexOf(S);
		    MyLinkLabel.Links.Add(N, 
		        S.Length, "http://www.maker.example");

		    switch (BGlobals.User_Language)
		        {
                case 1:   //Deutsch
			        {
			        S = "Download-Shop";
				    N = MyLinkLabel.Text.IndexOf(S);
                    MyLinkLabel.Links.Add(N, S.Length, 
                        "https://www.maker.example/PC-Spiele-NetV7");
                    S = "Entwickler";
			        N = MyLinkLabel.Text.IndexOf(S);
                    MyLinkLabel.Links.Add(N, S.Length, 
                        "https://www.maker.example/Entwicklung");
			        break;
			        }
                case 2:   //English
			        {
			        S = "Download-Shop";
				    N = MyLinkLabel.Text.IndexOf(S);
                    MyLinkLabel.Links.Add(N, S.Length, 
                        "https://www.maker.example/PC-Games-NetV7");
			        S = "developers";
				    N = MyLinkLabel.Text.IndexOf(S);
                    MyLinkLabel.Links.Add(N, S.Length, 
                        "https://www.maker.example/Development");
			        break;
 			        }
                case 3:   //Spanish
			        {
			        S = "Descargar-tienda";
				    N = MyLinkLabel.Text.IndexOf(S);
                    MyLinkLabel.Links.Add(N, S.Length, 
                        "https://www.maker.example/PC-Games-NetV7");
                    S = "diseñadores";
				    N = MyLinkLabel.Text.IndexOf(S);
                    MyLinkLabel.Links.Add(N, S.Length, 
                        "https://www.maker.example/Development");
			        break;
                    }
                case 4:    //Portuguese
			        {
			        S = "Baixar-loja";
				    N = MyLinkLabel.Text.IndexOf(S);
                    MyLinkLabel.Links.Add(N, S.Length, 
                        "https://www.maker.example/PC-Games-NetV7");
			        S = "fomentador";
				    N = MyLinkLabel.Text.IndexOf(S);
                    MyLinkLabel.Links.Add(N, S.Length, 
                        "https://www.maker.example/Development");
			        break;
			        }
                case 5:    //Italian
			        {
			        S = "Scarica-negozio";
				    N = MyLinkLabel.Text.IndexOf(S);
                    MyLinkLabel.Links.Add(N, S.Length, 
                        "https://www.maker.example/PC-Games-NetV7");
			        S = "sviluppatore";
				    N = MyLinkLabel.Text.IndexOf(S);
                    MyLinkLabel.Links.Add(N, S.Length, 
                        "https://www.maker.example/Development");
			        break;
			        }
		        case 6:    //French
			        {
			        S = "Téléchargez le magasin";
				    N = MyLinkLabel.Text.IndexOf(S);
                    MyLinkLabel.Links.Add(N, S.Length, 
                        "https://www.maker.example/PC-Games-NetV7");
			        S = "développeurs";
				    N = MyLinkLabel.Text.IndexOf(S);
                    MyLinkLabel.Links.Add(N, S.Length, 
                        "https://www.maker.example/Development");
			        break;
			        }
				default:
			        {
			        break;
			        }
            }
		    // The font is disposed when the using block ends, which is after the modal ShowDialog
		    // has returned. AB is disposed explicitly because a form shown with ShowDialog is not
		    // disposed when it closes.
		    using (Font xfont = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Pixel))
		        {
			    MyLinkLabel.Font = xfont;
			    AB.textBoxDescription.Font = xfont;
		        AB.Owner = this;
                AB.ShowDialog();
                AB.Dispose();
		        }
		    #endregion
		    break;
		    }
		default:
		    {
		    break;
		    }
	    }
	}

#endregion

private void 
WebLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs ea)
    {
    // Determine which link was clicked within the LinkLabel.
    // Pass the URL (contained in the Link.LinkData property) to Process.Start
    System.Diagnostics.Process.Start(ea.Link.LinkData as string);
    }

private readonly static string[] Passwort = 
    {
      "<password-de>",  // Deutsch
       "<password-en>",   // English
       "<password-es>",     // Spanish
       "<password-pt>",   // Portuguese
       "<password-it>",     // Italian
       "<password-fr>"      // French
    };

/// <summary>
/// Delegates matching the handlers that re-post themselves with BeginInvoke when called from
/// outside the UI thread.
/// </summary>
private delegate void BlinkerTimerDelegate(Object obj, ElapsedEventArgs eea);
private delegate void ErzeugeFormMenuesDelegate(ref MenuStrip BasisHauptMenue, ref ContextMenuStrip BasisKontextMenue, int User_Language);
private delegate void ProgrammMenueOnClickDelegate(Object obj, EventArgs ea);
}
}
