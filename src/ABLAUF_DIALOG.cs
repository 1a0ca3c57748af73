/*
 * Declares a Windows Forms dialog with six tab pages and many value controls: scroll bars paired
 * with text boxes, check boxes, radio-button groups, track bars and twenty-four numbered sound
 * check boxes. The constructor stores the two global objects and creates the dialog text object.
 * It then copies the current sound theme to a second field, builds the controls, and only after
 * that attaches the Load, FormClosed and FormClosing handlers. That order means the snapshot and
 * the text object already exist before any control is built or any handler can run.
 */
using System;
using System.Resources;
using System.Windows.Forms;

namespace CLS
{
[System.CLSCompliant(true)]
public partial class ABLAUF_DIALOG : Form
// Form erstellt die Dialogoberfläche mit allen Elementen
{
   /// <summary>
   /// Both global objects come from the constructor's arguments and are public, so code that holds
   /// the form can reach them through it.
   /// </summary>
   public zenraTra.BASIS_GLOBALS BGlobals;
   public CLIFES_GLOBALS       CLSGlobals;

   /// <summary>
   /// Readonly, so the constructor is the only place it is assigned; it is created before
   /// InitializeComponent and so is never null once component setup starts.
   /// </summary>
   private readonly ABLAUF_DIALOG_TEXTE AD_Texte;

   /// <summary>
   /// The constructor does not set the two language values, so both start at 0 on every new dialog.
   /// </summary>
   private int userlang;
   private int helplang;

   /// <summary>
   /// One flag per tab page, together with KlangInit and SoundsInit below; all six start false
   /// because the constructor never assigns them.
   /// </summary>
   private bool ProgrammInit;
   private bool GenerationenInit;
   private bool GestaltenInit;
   private bool SuchenInit;

   /// <summary>
   /// Neither component is assigned in the constructor; any setup happens in InitializeComponent.
   /// </summary>
   private ToolTip    DialogToolTip;
   private HelpProvider DialogHilfe;

   private Button OK;
   private Button Abbrechen;
   private Button Hilfe;
   /// <summary>
   /// Holds the six tab pages declared below it.
   /// </summary>
   private TabControl tabControl1;
   private TabPage Programm_TabPage;
   private TabPage Generationen_TabPage;
   private TabPage Gestalten_TabPage;
   private TabPage Suchen_TabPage;
   private TabPage Klang_TabPage;
   private TabPage Sounds_TabPage;

   private bool KlangInit;
   private bool SoundsInit;

   private Button          PauseButton;
   private GroupBox        AufrufeGroupBox;
   /// <summary>
   /// Public, unlike most controls here, so code outside the dialog can set its text directly; the
   /// other public labels and the rule combo box follow the same pattern.
   /// </summary>
   public Label          AufrufeLabel;
   private Button          InfoButton;
   private GroupBox        Rechenregel_GroupBox;
   private GroupBox        Schrittweite_GroupBox;
   private GroupBox        Mindestzeit_GroupBox;
   public ComboBox       Rechenregel_ComboBox;
   private Label           RRLeben_Label;
   private Label           RRNeue_Label;
   private Label           RRKommentar_Label;
   private TextBox         RRLeben_TextBox;
   private TextBox         RRNeue_TextBox;
   private TextBox         RRKommentar_TextBox;
   public Label          RRDateiname_Label;
   private Button          RR_Laden_Button;
   private Button          RR_Speichern_Button;
   private TextBox         Schrittweite_TextBox;
   private TextBox         Mindestzeit_TextBox;
   private VScrollBar      Schrittweite_ScrollBar;
   private VScrollBar      Mindestzeit_ScrollBar;
   private CheckBox        Gest_aktivieren_CheckBox;
   private CheckBox        Gest_RR_Liste_CheckBox;
   private CheckBox        Gest_Gen_Ordner_CheckBox;
   private CheckBox        Gest_zufaellig_CheckBox;
   private CheckBox        Gest_Nachfrage_CheckBox;
   private Button          Gest_Speichern_Button;
   private Button          Gest_Laden_Button;
   private GroupBox        Schrittweiten_GroupBox;
   private GroupBox        Gest_Neue_GroupBox;
   private VScrollBar      Gest_Neue_ScrollBar;
   private TextBox         Gest_Neue_TextBox;
   private GroupBox        Generation_GroupBox;
   private GroupBox        Gest_Wechsel_GroupBox;
   private VScrollBar      Gest_Wechsel_ScrollBar;
   private TextBox         Gest_Wechsel_TextBox;
   private GroupBox        Gest_Ende_GroupBox;
   private VScrollBar      Gest_Ende_ScrollBar;
   private GroupBox        Gest_Leben_GroupBox;
   private VScrollBar      Gest_Leben_ScrollBar;
   private TextBox         Gest_Leben_TextBox;
   private TextBox         Gest_Ende_TextBox;
   private GroupBox        Farbtiefe_Suchen_GroupBox;
   public Label          Farbtiefe_Suchen_Label;
   private TextBox         Farbtiefe_Suchen_TextBox;
   private VScrollBar      Farbtiefe_Suchen_ScrollBar;
   private CheckBox        Speichern_GenDatei_CheckBox;
   private Button          Speichern_Suchen_Button;
   private CheckBox        Speichern_Suchen_CheckBox;
   private GroupBox        Gen0_Eingabe_GroupBox;
   private CheckBox        Gen0_manuell_CheckBox;
   private CheckBox        Gen0_automatisch_CheckBox;
   private TextBox         Gen0_Durchlauf_TextBox;
   private VScrollBar      Gen0_Durchlauf_ScrollBar;
   public Label          Gen0_Koord_Label;
   private Button          Gen0_Eingabedaten_Button;
   private CheckBox        Klang_CheckBox;
   private GroupBox        Klangtakt_GroupBox;
   private TrackBar        Klangtakt_TrackBar;
   private GroupBox        Klangmodus_GroupBox;
   /// <summary>
   /// Windows Forms makes radio buttons that share a parent container mutually exclusive, so the
   /// group box each button is added to decides which choices cancel each other.
   /// </summary>
   private RadioButton     von_oben_RadioButton;
   private RadioButton     von_links_RadioButton;
   private RadioButton     von_aussen_RadioButton;
   private RadioButton     von_unten_RadioButton;
   private RadioButton     von_rechts_RadioButton;
   private RadioButton     von_innen_RadioButton;
   private CheckBox        nur_Muster_CheckBox;
   private GroupBox        Raumgroesse_GroupBox;
   private VScrollBar      Raumgroesse_ScrollBar;
   private TextBox         Raumgroesse_TextBox;
   private GroupBox        Leerfeldpos_GroupBox;
   private RadioButton     LFP_Mitte_RadioButton;
   private RadioButton     LFP_Zufall_RadioButton;
   private RadioButton     LFP_vorne_RadioButton;
   private RadioButton     LFP_hinten_RadioButton;
   private RadioButton     LFP_Halten_RadioButton;
   public Label          Zellen_s_Textlabel;
   public Label          Zellen_s_Ausgabelabel;
   private Button          Klang_Laden_Button;
   private Button          Klang_Speichern_Button;
   private GroupBox        Lautstaerke_GroupBox;
   private TrackBar        Lautstaerke_TrackBar;
   private GroupBox        Klangthema_GroupBox;
   private RadioButton     Klangthema_4_RadioButton;
   private RadioButton     Klangthema_1_RadioButton;
   private RadioButton     Klangthema_2_RadioButton;
   private RadioButton     Klangthema_3_RadioButton;
   private GroupBox        Sounds_GroupBox;
   /// <summary>
   /// Twenty-four numbered check boxes, declared from 24 down to 1.
   /// </summary>
   private CheckBox        Sound_24_CheckBox;
   private CheckBox        Sound_23_CheckBox;
   private CheckBox        Sound_22_CheckBox;
   private CheckBox        Sound_21_CheckBox;
   private CheckBox        Sound_20_CheckBox;
   private CheckBox        Sound_19_CheckBox;
   private CheckBox        Sound_18_CheckBox;
   private CheckBox        Sound_17_CheckBox;
   private CheckBox        Sound_16_CheckBox;
   private CheckBox        Sound_15_CheckBox;
   private CheckBox        Sound_14_CheckBox;
   private CheckBox        Sound_13_CheckBox;
   private CheckBox        Sound_12_CheckBox;
   private CheckBox        Sound_11_CheckBox;
   private CheckBox        Sound_10_CheckBox;
   private CheckBox        Sound_9_CheckBox;
   private CheckBox        Sound_8_CheckBox;
   private CheckBox        Sound_7_CheckBox;
   private CheckBox        Sound_6_CheckBox;
   private CheckBox        Sound_5_CheckBox;
   private CheckBox        Sound_4_CheckBox;
   private CheckBox        Sound_3_CheckBox;
   private CheckBox        Sound_2_CheckBox;
   private CheckBox        Sound_1_CheckBox;

   /// <summary>
   /// Both arguments are used at once without a null check, so a null CLifeSGlobals throws before
   /// the form is built.
   /// </summary>
   public ABLAUF_DIALOG (CLIFES_GLOBALS


CLifeSGlobals, zenraTra.BASIS_GLOBALS BasisGlobals)
   {

      CLSGlobals = CLifeSGlobals;
      BGlobals   = BasisGlobals;

      // Created before InitializeComponent runs, so that setup can rely on the text object being
      // present.
      AD_Texte   = new ABLAUF_DIALOG_TEXTE( );

      // Copies the current theme before InitializeComponent and before any handler is attached, so
      // the copy holds the value from the moment the dialog opens, whatever the controls later
      // change.
      CLSGlobals.ClKlangthema_Alt = CLSGlobals.ClKlangthema;      

      // Builds every control; the handlers are attached only after this call returns, so none of
      // them can fire while the controls are still being created.
      InitializeComponent( );
      // Load is raised when the form is first shown, after the constructor has returned, so the
      // handler finds all controls and fields already set.
      Load        += LoadHandler;
      FormClosed  += ABLAUF_DIALOG_FormClosed;
      // FormClosing is raised before FormClosed, and closing can still be cancelled at that stage;
      // once FormClosed runs, the form is already closed.
      FormClosing += ABLAUF_DIALOG_FormClosing;

      // Keine Objekte anfügen nach InitializeComponent( )!

   } // public ABLAUF_DIALOG
} // CLass ABLAUF_DIALOG
} // namespace CLS
