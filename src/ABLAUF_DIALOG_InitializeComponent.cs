/*
 * Builds the six-tab settings dialog and connects each control's click, value and focus-loss
 * events to the form's handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace CLS
{
  /// <summary>
  /// Dient zur Einstellung der verschiedenen Ablaufparameter und Zustände
  /// </summary>
  public partial class ABLAUF_DIALOG: Form
  {
    /// <summary>
    /// Layout stays suspended on every container until all controls are configured, so nothing is
    /// laid out half-built.
    /// </summary>
    private void InitializeComponent()
    {
      OK = new Button();
      Abbrechen = new Button();
      Hilfe = new Button();
      tabControl1 = new TabControl();
      Programm_TabPage = new TabPage();
      AufrufeLabel = new Label();
      PauseButton = new Button();
      InfoButton = new Button();
      AufrufeGroupBox = new GroupBox();
      Generationen_TabPage = new TabPage();
      Rechenregel_GroupBox = new GroupBox();
      RRNeue_TextBox = new TextBox();
      RRKommentar_TextBox = new TextBox();
      RRLeben_TextBox = new TextBox();
      RRNeue_Label = new Label();
      RRKommentar_Label = new Label();
      RRLeben_Label = new Label();
      RRDateiname_Label = new Label();
      RR_Laden_Button = new Button();
      RR_Speichern_Button = new Button();
      Rechenregel_ComboBox = new ComboBox();
      Schrittweite_GroupBox = new GroupBox();
      Schrittweite_ScrollBar = new VScrollBar();
      Schrittweite_TextBox = new TextBox();
      Mindestzeit_GroupBox = new GroupBox();
      Mindestzeit_ScrollBar = new VScrollBar();
      Mindestzeit_TextBox = new TextBox();
      Gestalten_TabPage = new TabPage();
      Generation_GroupBox = new GroupBox();
      Gest_Nachfrage_CheckBox = new CheckBox();
      Gest_Ende_GroupBox = new GroupBox();
      Gest_Ende_ScrollBar = new VScrollBar();
      Gest_Ende_TextBox = new TextBox();
      Gest_Wechsel_GroupBox = new GroupBox();
      Gest_Wechsel_ScrollBar = new VScrollBar();
      Gest_Wechsel_TextBox = new TextBox();
      Schrittweiten_GroupBox = new GroupBox();
      Gest_zufaellig_CheckBox = new CheckBox();
      Gest_Neue_GroupBox = new GroupBox();
      Gest_Neue_ScrollBar = new VScrollBar();
      Gest_Neue_TextBox = new TextBox();
      Gest_Leben_GroupBox = new GroupBox();
      Gest_Leben_ScrollBar = new VScrollBar();
      Gest_Leben_TextBox = new TextBox();
      Gest_Speichern_Button = new Button();
      Gest_Laden_Button = new Button();
      Gest_Gen_Ordner_CheckBox = new CheckBox();
      Gest_RR_Liste_CheckBox = new CheckBox();
      Gest_aktivieren_CheckBox = new CheckBox();
      Suchen_TabPage = new TabPage();
      Gen0_Eingabe_GroupBox = new GroupBox();
      Gen0_manuell_CheckBox = new CheckBox();
      Gen0_Eingabedaten_Button = new Button();
      Gen0_Koord_Label = new Label();
      Gen0_automatisch_CheckBox = new CheckBox();
      Gen0_Durchlauf_ScrollBar = new VScrollBar();
      Gen0_Durchlauf_TextBox = new TextBox();
      Farbtiefe_Suchen_GroupBox = new GroupBox();
      Speichern_GenDatei_CheckBox = new CheckBox();
      Speichern_Suchen_Button = new Button();
      Farbtiefe_Suchen_Label = new Label();
      Speichern_Suchen_CheckBox = new CheckBox();
      Farbtiefe_Suchen_ScrollBar = new VScrollBar();
      Farbtiefe_Suchen_TextBox = new TextBox();
      Klang_TabPage = new TabPage();
      Klang_CheckBox = new CheckBox();
      Klangtakt_GroupBox = new GroupBox();
      Zellen_s_Textlabel = new Label();
      Zellen_s_Ausgabelabel = new Label();
      Klangtakt_TrackBar = new TrackBar();
      Raumgroesse_GroupBox = new GroupBox();
      Raumgroesse_ScrollBar = new VScrollBar();
      Raumgroesse_TextBox = new TextBox();
      Leerfeldpos_GroupBox = new GroupBox();
      LFP_Mitte_RadioButton = new RadioButton();
      LFP_Zufall_RadioButton = new RadioButton();
      LFP_vorne_RadioButton = new RadioButton();
      LFP_hinten_RadioButton = new RadioButton();
      LFP_Halten_RadioButton = new RadioButton();
      Klangmodus_GroupBox = new GroupBox();
      nur_Muster_CheckBox = new CheckBox();
      von_unten_RadioButton = new RadioButton();
      von_rechts_RadioButton = new RadioButton();
      von_oben_RadioButton = new RadioButton();
      von_innen_RadioButton = new RadioButton();
      von_links_RadioButton = new RadioButton();
      von_aussen_RadioButton = new RadioButton();
      Sounds_TabPage = new TabPage();
      Klangthema_GroupBox = new GroupBox();
      Klangthema_4_RadioButton = new RadioButton();
      Klangthema_1_RadioButton = new RadioButton();
      Klangthema_2_RadioButton = new RadioButton();
      Klangthema_3_RadioButton = new RadioButton();
      Klang_Laden_Button = new Button();
      Klang_Speichern_Button = new Button();
      Lautstaerke_GroupBox = new GroupBox();
      Lautstaerke_TrackBar = new TrackBar();
      Sounds_GroupBox = new GroupBox();
      Sound_24_CheckBox = new CheckBox();
      Sound_16_CheckBox = new CheckBox();
      Sound_23_CheckBox = new CheckBox();
      Sound_15_CheckBox = new CheckBox();
      Sound_22_CheckBox = new CheckBox();
      Sound_14_CheckBox = new CheckBox();
      Sound_21_CheckBox = new CheckBox();
      Sound_13_CheckBox = new CheckBox();
      Sound_20_CheckBox = new CheckBox();
      Sound_12_CheckBox = new CheckBox();
      Sound_19_CheckBox = new CheckBox();
      Sound_11_CheckBox = new CheckBox();
      Sound_18_CheckBox = new CheckBox();
      Sound_10_CheckBox = new CheckBox();
      Sound_17_CheckBox = new CheckBox();
      Sound_9_CheckBox = new CheckBox();
      Sound_8_CheckBox = new CheckBox();
      Sound_7_CheckBox = new CheckBox();
      Sound_6_CheckBox = new CheckBox();
      Sound_5_CheckBox = new CheckBox();
      Sound_4_CheckBox = new CheckBox();
      Sound_3_CheckBox = new CheckBox();
      Sound_2_CheckBox = new CheckBox();
      Sound_1_CheckBox = new CheckBox();
      tabControl1.SuspendLayout();
      Programm_TabPage.SuspendLayout();
      Generationen_TabPage.SuspendLayout();
      Rechenregel_GroupBox.SuspendLayout();
      Schrittweite_GroupBox.SuspendLayout();
      Mindestzeit_GroupBox.SuspendLayout();
      Gestalten_TabPage.SuspendLayout();
      Generation_GroupBox.SuspendLayout();
      Gest_Ende_GroupBox.SuspendLayout();
      Gest_Wechsel_GroupBox.SuspendLayout();
      Schrittweiten_GroupBox.SuspendLayout();
      Gest_Neue_GroupBox.SuspendLayout();
      Gest_Leben_GroupBox.SuspendLayout();
      Suchen_TabPage.SuspendLayout();
      Gen0_Eingabe_GroupBox.SuspendLayout();
      Farbtiefe_Suchen_GroupBox.SuspendLayout();
      Klang_TabPage.SuspendLayout();
      Klangtakt_GroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)Klangtakt_TrackBar).BeginInit();
      Raumgroesse_GroupBox.SuspendLayout();
      Leerfeldpos_GroupBox.SuspendLayout();
      Klangmodus_GroupBox.SuspendLayout();
      Sounds_TabPage.SuspendLayout();
      Klangthema_GroupBox.SuspendLayout();
      Lautstaerke_GroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)Lautstaerke_TrackBar).BeginInit();
      Sounds_GroupBox.SuspendLayout();
      this.SuspendLayout();
      // 
      // OK
      // 
      OK.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      OK.DialogResult = DialogResult.OK;
      OK.FlatStyle = FlatStyle.System;
      OK.Location = new Point(39, 264);
      OK.Name = "OK";
      OK.Size = new Size(75, 23);
      OK.TabIndex = 20;
      OK.Text = "OK";
      OK.Click += new EventHandler(OKButton_Click);
      // 
      // Abbrechen
      // 
      Abbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      Abbrechen.DialogResult = DialogResult.Cancel;
      Abbrechen.FlatStyle = FlatStyle.System;
      Abbrechen.Location = new Point(131, 264);
      Abbrechen.Name = "Abbrechen";
      Abbrechen.Size = new Size(75, 23);
      Abbrechen.TabIndex = 21;
      Abbrechen.Text = "Abbrechen";
      Abbrechen.Click += new EventHandler(AbbrechenButton_Click);
      // 
      // Hilfe
      // 
      Hilfe.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      Hilfe.FlatStyle = FlatStyle.System;
      Hilfe.Location = new Point(221, 264);
      Hilfe.Name = "Hilfe";
      Hilfe.Size = new Size(75, 23);
      Hilfe.TabIndex = 22;
      Hilfe.Text = "Hilfe";
      Hilfe.Click += new EventHandler(HilfeButton_Click);
      // 
      // tabControl1
      // 
      tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      tabControl1.Controls.Add(Programm_TabPage);
      tabControl1.Controls.Add(Generationen_TabPage);
      tabControl1.Controls.Add(Gestalten_TabPage);
      tabControl1.Controls.Add(Suchen_TabPage);
      tabControl1.Controls.Add(Klang_TabPage);
      tabControl1.Controls.Add(Sounds_TabPage);
      tabControl1.ItemSize = new Size(45, 18);
      tabControl1.Location = new Point(0, 0);
      tabControl1.Name = "tabControl1";
      tabControl1.SelectedIndex = 0;
      tabControl1.Size = new Size(341, 256);
      tabControl1.TabIndex = 23;
      // 
      // Programm_TabPage
      // 
      Programm_TabPage.Controls.Add(AufrufeLabel);
      Programm_TabPage.Controls.Add(PauseButton);
      Programm_TabPage.Controls.Add(InfoButton);
      Programm_TabPage.Controls.Add(AufrufeGroupBox);
      Programm_TabPage.Location = new Point(4, 22);
      Programm_TabPage.Name = "Programm_TabPage";
      Programm_TabPage.Size = new Size(333, 230);
      Programm_TabPage.TabIndex = 0;
      Programm_TabPage.Text = "Programm";
      Programm_TabPage.UseVisualStyleBackColor = true;
      // 
      // AufrufeLabel
      // 
      AufrufeLabel.Location = new Point(32, 80);
      AufrufeLabel.Name = "AufrufeLabel";
      AufrufeLabel.Size = new Size(88, 24);
      AufrufeLabel.TabIndex = 12;
      AufrufeLabel.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // PauseButton
      // 
      PauseButton.Location = new Point(32, 24);
      PauseButton.Name = "PauseButton";
      PauseButton.Size = new Size(88, 23);
      PauseButton.TabIndex = 0;
      PauseButton.Text = "Pause / Start";
      PauseButton.Click += new EventHandler(PauseButton_Click);
      // 
      // InfoButton
      // 
      // Rechts verankert schiebt Mono den Knopf beim Skalieren der Seite aus ihr heraus.
      InfoButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      InfoButton.Location = new Point(243, 194);
      InfoButton.Name = "InfoButton";
      InfoButton.Size = new Size(75, 23);
      InfoButton.TabIndex = 10;
      InfoButton.Text = "über...";
      InfoButton.Click += new EventHandler(InfoButton_Click);
      // 
      // AufrufeGroupBox
      // 
      AufrufeGroupBox.Location = new Point(24, 64);
      AufrufeGroupBox.Name = "AufrufeGroupBox";
      AufrufeGroupBox.Size = new Size(104, 48);
      AufrufeGroupBox.TabIndex = 11;
      AufrufeGroupBox.TabStop = false;
      AufrufeGroupBox.Text = "Aufrufe / s";
      // 
      // Generationen_TabPage
      // 
      Generationen_TabPage.Controls.Add(Rechenregel_GroupBox);
      Generationen_TabPage.Controls.Add(Schrittweite_GroupBox);
      Generationen_TabPage.Controls.Add(Mindestzeit_GroupBox);
      Generationen_TabPage.Location = new Point(4, 22);
      Generationen_TabPage.Name = "Generationen_TabPage";
      Generationen_TabPage.Size = new Size(333, 230);
      Generationen_TabPage.TabIndex = 1;
      Generationen_TabPage.Text = "Generationen";
      Generationen_TabPage.UseVisualStyleBackColor = true;
      // 
      // Rechenregel_GroupBox
      // 
      Rechenregel_GroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      Rechenregel_GroupBox.Controls.Add(RRNeue_TextBox);
      Rechenregel_GroupBox.Controls.Add(RRKommentar_TextBox);
      Rechenregel_GroupBox.Controls.Add(RRLeben_TextBox);
      Rechenregel_GroupBox.Controls.Add(RRNeue_Label);
      Rechenregel_GroupBox.Controls.Add(RRKommentar_Label);
      Rechenregel_GroupBox.Controls.Add(RRLeben_Label);
      Rechenregel_GroupBox.Controls.Add(RRDateiname_Label);
      Rechenregel_GroupBox.Controls.Add(RR_Laden_Button);
      Rechenregel_GroupBox.Controls.Add(RR_Speichern_Button);
      Rechenregel_GroupBox.Controls.Add(Rechenregel_ComboBox);
      Rechenregel_GroupBox.Location = new Point(12, 6);
      Rechenregel_GroupBox.Name = "Rechenregel_GroupBox";
      Rechenregel_GroupBox.Size = new Size(313, 155);
      Rechenregel_GroupBox.TabIndex = 5;
      Rechenregel_GroupBox.TabStop = false;
      Rechenregel_GroupBox.Text = "Rechenregel";
      // 
      // RRNeue_TextBox
      // 
      RRNeue_TextBox.Location = new Point(197, 48);
      RRNeue_TextBox.Name = "RRNeue_TextBox";
      RRNeue_TextBox.Size = new Size(110, 20);
      RRNeue_TextBox.TabIndex = 4;
      RRNeue_TextBox.Text = "lmnopqrstu";
      // +++ Neue Bedingungen ist eingegeben worden
      RRNeue_TextBox.Leave += new EventHandler(RRNeue_TextBox_LostFocus);
      // 
      // RRKommentar_TextBox
      // 
      RRKommentar_TextBox.Location = new Point(82, 74);
      RRKommentar_TextBox.Name = "RRKommentar_TextBox";
      RRKommentar_TextBox.Size = new Size(225, 20);
      RRKommentar_TextBox.TabIndex = 6;
      RRKommentar_TextBox.Text = "Achteckball";
      // +++ Name der RR ist geändert worden, dann Änderung in Titelleiste beim Auswahlfeld übernehmen
      RRKommentar_TextBox.Leave += new EventHandler(RRKommentar_TextBox_LostFocus);
      // 
      // RRLeben_TextBox
      // 
      RRLeben_TextBox.Location = new Point(44, 48);
      RRLeben_TextBox.Name = "RRLeben_TextBox";
      RRLeben_TextBox.Size = new Size(110, 20);
      RRLeben_TextBox.TabIndex = 2;
      RRLeben_TextBox.Text = "abcdefghijk";
      // +++ Regeln für das Leben ist eingegeben worden
      RRLeben_TextBox.Leave += new EventHandler(RRLeben_TextBox_LostFocus);
      // 
      // RRNeue_Label
      // 
      RRNeue_Label.Location = new Point(158, 45);
      RRNeue_Label.Name = "RRNeue_Label";
      RRNeue_Label.Size = new Size(40, 24);
      RRNeue_Label.TabIndex = 3;
      RRNeue_Label.Text = "Neue";
      RRNeue_Label.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // RRKommentar_Label
      // 
      RRKommentar_Label.Location = new Point(7, 71);
      RRKommentar_Label.Name = "RRKommentar_Label";
      RRKommentar_Label.Size = new Size(75, 24);
      RRKommentar_Label.TabIndex = 5;
      RRKommentar_Label.Text = "Beschreibung";
      RRKommentar_Label.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // RRLeben_Label
      // 
      RRLeben_Label.Location = new Point(7, 45);
      RRLeben_Label.Name = "RRLeben_Label";
      RRLeben_Label.Size = new Size(39, 24);
      RRLeben_Label.TabIndex = 1;
      RRLeben_Label.Text = "Leben";
      RRLeben_Label.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // RRDateiname_Label
      // 
      RRDateiname_Label.Location = new Point(7, 130);
      RRDateiname_Label.Name = "RRDateiname_Label";
      RRDateiname_Label.Size = new Size(300, 20);
      RRDateiname_Label.TabIndex = 12;
      RRDateiname_Label.Text = "Start.RR";
      RRDateiname_Label.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // RR_Laden_Button
      // 
      RR_Laden_Button.Location = new Point(178, 105);
      RR_Laden_Button.Name = "RR_Laden_Button";
      RR_Laden_Button.Size = new Size(95, 23);
      RR_Laden_Button.TabIndex = 11;
      RR_Laden_Button.Text = "Laden...";
      RR_Laden_Button.UseVisualStyleBackColor = true;
      RR_Laden_Button.Click += new EventHandler(RR_Laden_Button_Click);
      // 
      // RR_Speichern_Button
      // 
      RR_Speichern_Button.Location = new Point(40, 105);
      RR_Speichern_Button.Name = "RR_Speichern_Button";
      RR_Speichern_Button.Size = new Size(95, 23);
      RR_Speichern_Button.TabIndex = 10;
      RR_Speichern_Button.Text = "Speichern...";
      RR_Speichern_Button.UseVisualStyleBackColor = true;
      RR_Speichern_Button.Click += new EventHandler(RR_Speichern_Button_Click);
      // 
      // Rechenregel_ComboBox
      // 
      Rechenregel_ComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      Rechenregel_ComboBox.DropDownHeight = 110;
      Rechenregel_ComboBox.FormattingEnabled = true;
      Rechenregel_ComboBox.IntegralHeight = false;
      Rechenregel_ComboBox.Location = new Point(7, 20);
      Rechenregel_ComboBox.MaxDropDownItems = 25;
      Rechenregel_ComboBox.MaxLength = 125;
      Rechenregel_ComboBox.Name = "Rechenregel_ComboBox";
      Rechenregel_ComboBox.Size = new Size(300, 21);
      Rechenregel_ComboBox.TabIndex = 0;
      Rechenregel_ComboBox.SelectedIndexChanged += new EventHandler(Rechenregel_ComboBox_SelectedIndexChanged);
      // +++ Eingabe in RR_Compobox ist abgeschloseen
      Rechenregel_ComboBox.Leave += new EventHandler(Rechenregel_ComboBox_LostFocus);
      // 
      // Schrittweite_GroupBox
      // 
      Schrittweite_GroupBox.Controls.Add(Schrittweite_ScrollBar);
      Schrittweite_GroupBox.Controls.Add(Schrittweite_TextBox);
      Schrittweite_GroupBox.Location = new Point(190, 167);
      Schrittweite_GroupBox.Name = "Schrittweite_GroupBox";
      Schrittweite_GroupBox.Size = new Size(135, 50);
      Schrittweite_GroupBox.TabIndex = 2;
      Schrittweite_GroupBox.TabStop = false;
      Schrittweite_GroupBox.Text = "Schrittweite";
      // 
      // Schrittweite_ScrollBar
      // 
      Schrittweite_ScrollBar.LargeChange = 1;
      Schrittweite_ScrollBar.Location = new Point(86, 20);
      Schrittweite_ScrollBar.Name = "Schrittweite_ScrollBar";
      Schrittweite_ScrollBar.Size = new Size(18, 18);
      Schrittweite_ScrollBar.TabIndex = 1;
      Schrittweite_ScrollBar.Value = 1;
      // +++ Schrittweite erhöhen (oder verringern) Manuell
      Schrittweite_ScrollBar.ValueChanged += new EventHandler(Schrittweite_ScrollBar_ValueChanged);
      // 
      // Schrittweite_TextBox
      // 
      Schrittweite_TextBox.Location = new Point(35, 19);
      Schrittweite_TextBox.MaxLength = 5;
      Schrittweite_TextBox.Name = "Schrittweite_TextBox";
      Schrittweite_TextBox.Size = new Size(70, 20);
      Schrittweite_TextBox.TabIndex = 4;
      // +++ eingabe ist abgeschlossen
      Schrittweite_TextBox.LostFocus += new EventHandler(Schrittweite_TextBox_LostFocus);
      // 
      // Mindestzeit_GroupBox
      // 
      Mindestzeit_GroupBox.Controls.Add(Mindestzeit_ScrollBar);
      Mindestzeit_GroupBox.Controls.Add(Mindestzeit_TextBox);
      Mindestzeit_GroupBox.Location = new Point(12, 167);
      Mindestzeit_GroupBox.Name = "Mindestzeit_GroupBox";
      Mindestzeit_GroupBox.RightToLeft = RightToLeft.No;
      Mindestzeit_GroupBox.Size = new Size(135, 50);
      Mindestzeit_GroupBox.TabIndex = 1;
      Mindestzeit_GroupBox.TabStop = false;
      Mindestzeit_GroupBox.Text = "Mindestzeit";
      // 
      // Mindestzeit_ScrollBar
      // 
      Mindestzeit_ScrollBar.LargeChange = 1;
      Mindestzeit_ScrollBar.Location = new Point(86, 20);
      Mindestzeit_ScrollBar.Maximum = 1000;
      Mindestzeit_ScrollBar.Name = "Mindestzeit_ScrollBar";
      Mindestzeit_ScrollBar.Size = new Size(18, 18);
      Mindestzeit_ScrollBar.TabIndex = 1;
      Mindestzeit_ScrollBar.Value = 5;
      // +++ Mindestzeit erhöhen (oder verringern) Manuell
      Mindestzeit_ScrollBar.ValueChanged += new EventHandler(Mindestzeit_ScrollBar_ValueChanged);
      // 
      // Mindestzeit_TextBox
      // 
      Mindestzeit_TextBox.Location = new Point(35, 19);
      Mindestzeit_TextBox.MaxLength = 5;
      Mindestzeit_TextBox.Name = "Mindestzeit_TextBox";
      Mindestzeit_TextBox.Size = new Size(70, 20);
      Mindestzeit_TextBox.TabIndex = 3;
      // +++ Eingabe ist abgeschlossen
      Mindestzeit_TextBox.LostFocus += new EventHandler(Mindestzeit_TextBox_LostFocus);
      // 
      // Gestalten_TabPage
      // 
      Gestalten_TabPage.Controls.Add(Generation_GroupBox);
      Gestalten_TabPage.Controls.Add(Schrittweiten_GroupBox);
      Gestalten_TabPage.Controls.Add(Gest_Speichern_Button);
      Gestalten_TabPage.Controls.Add(Gest_Laden_Button);
      Gestalten_TabPage.Controls.Add(Gest_Gen_Ordner_CheckBox);
      Gestalten_TabPage.Controls.Add(Gest_RR_Liste_CheckBox);
      Gestalten_TabPage.Controls.Add(Gest_aktivieren_CheckBox);
      Gestalten_TabPage.Location = new Point(4, 22);
      Gestalten_TabPage.Name = "Gestalten_TabPage";
      Gestalten_TabPage.Size = new Size(333, 230);
      Gestalten_TabPage.TabIndex = 2;
      Gestalten_TabPage.Text = "Gestalten";
      Gestalten_TabPage.UseVisualStyleBackColor = true;
      // 
      // Generation_GroupBox
      // 
      Generation_GroupBox.Controls.Add(Gest_Nachfrage_CheckBox);
      Generation_GroupBox.Controls.Add(Gest_Ende_GroupBox);
      Generation_GroupBox.Controls.Add(Gest_Wechsel_GroupBox);
      Generation_GroupBox.Location = new Point(125, 116);
      Generation_GroupBox.Name = "Generation_GroupBox";
      Generation_GroupBox.Size = new Size(190, 100);
      Generation_GroupBox.TabIndex = 20;
      Generation_GroupBox.TabStop = false;
      Generation_GroupBox.Text = "Generation";
      // 
      // Gest_Nachfrage_CheckBox
      // 
      Gest_Nachfrage_CheckBox.Location = new Point(10, 72);
      Gest_Nachfrage_CheckBox.Name = "Gest_Nachfrage_CheckBox";
      Gest_Nachfrage_CheckBox.Size = new Size(170, 24);
      Gest_Nachfrage_CheckBox.TabIndex = 18;
      Gest_Nachfrage_CheckBox.Text = "Nachfrage vor Generation 0";
      Gest_Nachfrage_CheckBox.UseVisualStyleBackColor = true;
      // +++ manuellen wurde Generationenanzahl für die Schritte geSperrt oder freigegeben
      Gest_Nachfrage_CheckBox.Click += new EventHandler(GestaltenDialogseite_CheckBox_Click);
      // 
      // Gest_Ende_GroupBox
      // 
      Gest_Ende_GroupBox.Controls.Add(Gest_Ende_ScrollBar);
      Gest_Ende_GroupBox.Controls.Add(Gest_Ende_TextBox);
      Gest_Ende_GroupBox.Location = new Point(100, 20);
      Gest_Ende_GroupBox.Name = "Gest_Ende_GroupBox";
      Gest_Ende_GroupBox.Size = new Size(80, 47);
      Gest_Ende_GroupBox.TabIndex = 15;
      Gest_Ende_GroupBox.TabStop = false;
      Gest_Ende_GroupBox.Text = "Ende";
      // 
      // Gest_Ende_ScrollBar
      // 
      Gest_Ende_ScrollBar.LargeChange = 1;
      Gest_Ende_ScrollBar.Location = new Point(46, 19);
      Gest_Ende_ScrollBar.Maximum = 1001;
      Gest_Ende_ScrollBar.Name = "Gest_Ende_ScrollBar";
      Gest_Ende_ScrollBar.Size = new Size(18, 18);
      Gest_Ende_ScrollBar.TabIndex = 17;
      Gest_Ende_ScrollBar.Value = 320;
      // +++ Generation für Abbruch ändern
      Gest_Ende_ScrollBar.ValueChanged += new EventHandler(Gest_Ende_ScrollBar_ValueChanged);
      // 
      // Gest_Ende_TextBox
      // 
      Gest_Ende_TextBox.Location = new Point(12, 18);
      Gest_Ende_TextBox.MaxLength = 5;
      Gest_Ende_TextBox.Name = "Gest_Ende_TextBox";
      Gest_Ende_TextBox.Size = new Size(52, 20);
      Gest_Ende_TextBox.TabIndex = 16;
      // +++ Eingabe ist abgeschlossen
      Gest_Ende_TextBox.LostFocus += new EventHandler(Gest_Ende_TextBox_LostFocus);
      // 
      // Gest_Wechsel_GroupBox
      // 
      Gest_Wechsel_GroupBox.Controls.Add(Gest_Wechsel_ScrollBar);
      Gest_Wechsel_GroupBox.Controls.Add(Gest_Wechsel_TextBox);
      Gest_Wechsel_GroupBox.Location = new Point(10, 20);
      Gest_Wechsel_GroupBox.Name = "Gest_Wechsel_GroupBox";
      Gest_Wechsel_GroupBox.Size = new Size(80, 47);
      Gest_Wechsel_GroupBox.TabIndex = 11;
      Gest_Wechsel_GroupBox.TabStop = false;
      Gest_Wechsel_GroupBox.Text = "Wechsel";
      // 
      // Gest_Wechsel_ScrollBar
      // 
      Gest_Wechsel_ScrollBar.LargeChange = 1;
      Gest_Wechsel_ScrollBar.Location = new Point(46, 19);
      Gest_Wechsel_ScrollBar.Maximum = 1001;
      Gest_Wechsel_ScrollBar.Name = "Gest_Wechsel_ScrollBar";
      Gest_Wechsel_ScrollBar.Size = new Size(18, 18);
      Gest_Wechsel_ScrollBar.TabIndex = 13;
      Gest_Wechsel_ScrollBar.Value = 32;
      // +++ Generation für Miitelung ändern
      Gest_Wechsel_ScrollBar.ValueChanged += new EventHandler(Gest_Wechsel_ScrollBar_ValueChanged);
      // 
      // Gest_Wechsel_TextBox
      // 
      Gest_Wechsel_TextBox.Location = new Point(12, 18);
      Gest_Wechsel_TextBox.MaxLength = 5;
      Gest_Wechsel_TextBox.Name = "Gest_Wechsel_TextBox";
      Gest_Wechsel_TextBox.Size = new Size(52, 20);
      Gest_Wechsel_TextBox.TabIndex = 12;
      // +++ Eingabe ist abgeschlossen
      Gest_Wechsel_TextBox.LostFocus += new EventHandler(Gest_Wechsel_TextBox_LostFocus);
      // 
      // Schrittweiten_GroupBox
      // 
      Schrittweiten_GroupBox.Controls.Add(Gest_zufaellig_CheckBox);
      Schrittweiten_GroupBox.Controls.Add(Gest_Neue_GroupBox);
      Schrittweiten_GroupBox.Controls.Add(Gest_Leben_GroupBox);
      Schrittweiten_GroupBox.Location = new Point(125, 10);
      Schrittweiten_GroupBox.Name = "Schrittweiten_GroupBox";
      Schrittweiten_GroupBox.Size = new Size(190, 100);
      Schrittweiten_GroupBox.TabIndex = 10;
      Schrittweiten_GroupBox.TabStop = false;
      Schrittweiten_GroupBox.Text = "Schrittweiten";
      // 
      // Gest_zufaellig_CheckBox
      // 
      Gest_zufaellig_CheckBox.Location = new Point(10, 72);
      Gest_zufaellig_CheckBox.Name = "Gest_zufaellig_CheckBox";
      Gest_zufaellig_CheckBox.Size = new Size(170, 24);
      Gest_zufaellig_CheckBox.TabIndex = 18;
      Gest_zufaellig_CheckBox.Text = "zufällig in diesem Bereich";
      Gest_zufaellig_CheckBox.UseVisualStyleBackColor = true;
      // +++ manuellen Schritte vor- oder zurückstellen wurde ein- bzw. ausgeschaltet
      Gest_zufaellig_CheckBox.Click += new EventHandler(GestaltenDialogseite_CheckBox_Click);
      // 
      // Gest_Neue_GroupBox
      // 
      Gest_Neue_GroupBox.Controls.Add(Gest_Neue_ScrollBar);
      Gest_Neue_GroupBox.Controls.Add(Gest_Neue_TextBox);
      Gest_Neue_GroupBox.Location = new Point(100, 20);
      Gest_Neue_GroupBox.Name = "Gest_Neue_GroupBox";
      Gest_Neue_GroupBox.Size = new Size(80, 47);
      Gest_Neue_GroupBox.TabIndex = 15;
      Gest_Neue_GroupBox.TabStop = false;
      Gest_Neue_GroupBox.Text = "Neue";
      // 
      // Gest_Neue_ScrollBar
      // 
      Gest_Neue_ScrollBar.LargeChange = 1;
      Gest_Neue_ScrollBar.Location = new Point(46, 19);
      Gest_Neue_ScrollBar.Maximum = 256;
      Gest_Neue_ScrollBar.Minimum = -1;
      Gest_Neue_ScrollBar.Name = "Gest_Neue_ScrollBar";
      Gest_Neue_ScrollBar.Size = new Size(18, 18);
      Gest_Neue_ScrollBar.TabIndex = 17;
      Gest_Neue_ScrollBar.Value = 2;
      // +++ Schritte vor- bzw- zurückstellen
      Gest_Neue_ScrollBar.ValueChanged += new EventHandler(Gest_Neue_ScrollBar_ValueChanged);
      // 
      // Gest_Neue_TextBox
      // 
      Gest_Neue_TextBox.Location = new Point(12, 18);
      Gest_Neue_TextBox.MaxLength = 3;
      Gest_Neue_TextBox.Name = "Gest_Neue_TextBox";
      Gest_Neue_TextBox.Size = new Size(52, 20);
      Gest_Neue_TextBox.TabIndex = 16;
      // +++ Eingabe ist abgeschlossen
      Gest_Neue_TextBox.LostFocus += new EventHandler(Gest_Neue_TextBox_LostFocus);
      // 
      // Gest_Leben_GroupBox
      // 
      Gest_Leben_GroupBox.Controls.Add(Gest_Leben_ScrollBar);
      Gest_Leben_GroupBox.Controls.Add(Gest_Leben_TextBox);
      Gest_Leben_GroupBox.Location = new Point(10, 20);
      Gest_Leben_GroupBox.Name = "Gest_Leben_GroupBox";
      Gest_Leben_GroupBox.Size = new Size(80, 47);
      Gest_Leben_GroupBox.TabIndex = 11;
      Gest_Leben_GroupBox.TabStop = false;
      Gest_Leben_GroupBox.Text = "Leben";
      // 
      // Gest_Leben_ScrollBar
      // 
      Gest_Leben_ScrollBar.LargeChange = 1;
      Gest_Leben_ScrollBar.Location = new Point(46, 19);
      Gest_Leben_ScrollBar.Maximum = 512;
      Gest_Leben_ScrollBar.Minimum = -1;
      Gest_Leben_ScrollBar.Name = "Gest_Leben_ScrollBar";
      Gest_Leben_ScrollBar.Size = new Size(18, 18);
      Gest_Leben_ScrollBar.TabIndex = 13;
      Gest_Leben_ScrollBar.Value = 1;
      // +++ Schritte vor- bzw- zurückstellen
      Gest_Leben_ScrollBar.ValueChanged += new EventHandler(Gest_Leben_ScrollBar_ValueChanged);
      // 
      // Gest_Leben_TextBox
      // 
      Gest_Leben_TextBox.Location = new Point(12, 18);
      Gest_Leben_TextBox.MaxLength = 3;
      Gest_Leben_TextBox.Name = "Gest_Leben_TextBox";
      Gest_Leben_TextBox.Size = new Size(52, 20);
      Gest_Leben_TextBox.TabIndex = 12;
      // +++ Eingabe ist abgeschlossen
      Gest_Leben_TextBox.LostFocus += new EventHandler(Gest_Leben_TextBox_LostFocus);
      // 
      // Gest_Speichern_Button
      // 
      Gest_Speichern_Button.Location = new Point(8, 172);
      Gest_Speichern_Button.Name = "Gest_Speichern_Button";
      Gest_Speichern_Button.Size = new Size(86, 23);
      Gest_Speichern_Button.TabIndex = 6;
      Gest_Speichern_Button.Text = "Speichern...";
      Gest_Speichern_Button.UseVisualStyleBackColor = true;
      Gest_Speichern_Button.Click += new EventHandler(Gest_Speichern_Button_Click);
      // 
      // Gest_Laden_Button
      // 
      Gest_Laden_Button.Location = new Point(8, 126);
      Gest_Laden_Button.Name = "Gest_Laden_Button";
      Gest_Laden_Button.Size = new Size(86, 23);
      Gest_Laden_Button.TabIndex = 5;
      Gest_Laden_Button.Text = "Laden...";
      Gest_Laden_Button.UseVisualStyleBackColor = true;
      Gest_Laden_Button.Click += new EventHandler(Gest_Laden_Button_Click);
      // 
      // Gest_Gen_Ordner_CheckBox
      // 
      Gest_Gen_Ordner_CheckBox.Location = new Point(10, 90);
      Gest_Gen_Ordner_CheckBox.Name = "Gest_Gen_Ordner_CheckBox";
      Gest_Gen_Ordner_CheckBox.Size = new Size(119, 17);
      Gest_Gen_Ordner_CheckBox.TabIndex = 2;
      Gest_Gen_Ordner_CheckBox.Text = "aus Gen-Ordner";
      Gest_Gen_Ordner_CheckBox.UseVisualStyleBackColor = true;
      // +++ Gentstart aus Gen-Ordner wurde an- oder ausgeschaltet
      Gest_Gen_Ordner_CheckBox.Click += new EventHandler(GestaltenDialogseite_CheckBox_Click);
      // 
      // Gest_RR_Liste_CheckBox
      // 
      Gest_RR_Liste_CheckBox.Location = new Point(10, 60);
      Gest_RR_Liste_CheckBox.Name = "Gest_RR_Liste_CheckBox";
      Gest_RR_Liste_CheckBox.Size = new Size(109, 17);
      Gest_RR_Liste_CheckBox.TabIndex = 1;
      Gest_RR_Liste_CheckBox.Text = "aus RR-Liste";
      Gest_RR_Liste_CheckBox.UseVisualStyleBackColor = true;
      // +++ RR Gentstart aus RR-Liste wurde an- oder ausgeschaltet
      Gest_RR_Liste_CheckBox.Click += new EventHandler(GestaltenDialogseite_CheckBox_Click);
      // 
      // Gest_aktivieren_CheckBox
      // 
      Gest_aktivieren_CheckBox.Location = new Point(10, 20);
      Gest_aktivieren_CheckBox.Name = "Gest_aktivieren_CheckBox";
      Gest_aktivieren_CheckBox.Size = new Size(109, 17);
      Gest_aktivieren_CheckBox.TabIndex = 0;
      Gest_aktivieren_CheckBox.Text = "aktivieren";
      Gest_aktivieren_CheckBox.UseVisualStyleBackColor = true;
      // +++ Gestaltungsmodus wurde an- oder ausgeschaltet
      Gest_aktivieren_CheckBox.Click += new EventHandler(GestaltenDialogseite_CheckBox_Click);
      // 
      // Suchen_TabPage
      // 
      Suchen_TabPage.Controls.Add(Gen0_Eingabe_GroupBox);
      Suchen_TabPage.Controls.Add(Farbtiefe_Suchen_GroupBox);
      Suchen_TabPage.Location = new Point(4, 22);
      Suchen_TabPage.Name = "Suchen_TabPage";
      Suchen_TabPage.Padding = new Padding(3);
      Suchen_TabPage.Size = new Size(333, 230);
      Suchen_TabPage.TabIndex = 5;
      Suchen_TabPage.Text = "Suchen";
      Suchen_TabPage.UseVisualStyleBackColor = true;
      // 
      // Gen0_Eingabe_GroupBox
      // 
      Gen0_Eingabe_GroupBox.Controls.Add(Gen0_manuell_CheckBox);
      Gen0_Eingabe_GroupBox.Controls.Add(Gen0_Eingabedaten_Button);
      Gen0_Eingabe_GroupBox.Controls.Add(Gen0_Koord_Label);
      Gen0_Eingabe_GroupBox.Controls.Add(Gen0_automatisch_CheckBox);
      Gen0_Eingabe_GroupBox.Controls.Add(Gen0_Durchlauf_ScrollBar);
      Gen0_Eingabe_GroupBox.Controls.Add(Gen0_Durchlauf_TextBox);
      Gen0_Eingabe_GroupBox.Location = new Point(15, 20);
      Gen0_Eingabe_GroupBox.Name = "Gen0_Eingabe_GroupBox";
      Gen0_Eingabe_GroupBox.Size = new Size(140, 180);
      Gen0_Eingabe_GroupBox.TabIndex = 1;
      Gen0_Eingabe_GroupBox.TabStop = false;
      Gen0_Eingabe_GroupBox.Text = "Eingabe Generation 0";
      // 
      // Gen0_manuell_CheckBox
      // 
      Gen0_manuell_CheckBox.Location = new Point(12, 20);
      Gen0_manuell_CheckBox.Name = "Gen0_manuell_CheckBox";
      Gen0_manuell_CheckBox.Size = new Size(121, 23);
      Gen0_manuell_CheckBox.TabIndex = 2;
      Gen0_manuell_CheckBox.Text = "manuell";
      Gen0_manuell_CheckBox.UseVisualStyleBackColor = true;
      // +++ Manuelle Eingabe von Generation 0 wurde ein - bzw. ausgeschaltet
      Gen0_manuell_CheckBox.Click += new EventHandler(SuchenDialogseite_CheckBox_Click);
      // 
      // Gen0_Eingabedaten_Button
      // 
      Gen0_Eingabedaten_Button.Location = new Point(12, 149);
      Gen0_Eingabedaten_Button.Name = "Gen0_Eingabedaten_Button";
      Gen0_Eingabedaten_Button.Size = new Size(86, 23);
      Gen0_Eingabedaten_Button.TabIndex = 6;
      Gen0_Eingabedaten_Button.Text = "Speichern";
      Gen0_Eingabedaten_Button.UseVisualStyleBackColor = true;
      // +++ Momentane Eingabe in generation 0 wird als Gen-Datei gespeichert
      Gen0_Eingabedaten_Button.Click += new EventHandler(Gen_0_Koord_Speichern_Button_Click);
      // 
      // Gen0_Koord_Label
      // 
      Gen0_Koord_Label.AutoSize = true;
      Gen0_Koord_Label.Location = new Point(27, 125);
      Gen0_Koord_Label.Name = "Gen0_Koord_Label";
      Gen0_Koord_Label.Size = new Size(47, 13);
      Gen0_Koord_Label.TabIndex = 6;
      Gen0_Koord_Label.Text = "Koord_1";
      Gen0_Koord_Label.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // Gen0_automatisch_CheckBox
      // 
      Gen0_automatisch_CheckBox.Location = new Point(12, 50);
      Gen0_automatisch_CheckBox.Name = "Gen0_automatisch_CheckBox";
      Gen0_automatisch_CheckBox.Size = new Size(121, 23);
      Gen0_automatisch_CheckBox.TabIndex = 3;
      Gen0_automatisch_CheckBox.Text = "automatisch";
      Gen0_automatisch_CheckBox.UseVisualStyleBackColor = true;
      // +++ Automatische Eingabe bis zur temporären Farbtiefe, die für Generation 0 genutzt wird
      Gen0_automatisch_CheckBox.Click += new EventHandler(SuchenDialogseite_CheckBox_Click);
      // 
      // Gen0_Durchlauf_ScrollBar
      // 
      Gen0_Durchlauf_ScrollBar.LargeChange = 1;
      Gen0_Durchlauf_ScrollBar.Location = new Point(62, 91);
      Gen0_Durchlauf_ScrollBar.Minimum = 1;
      Gen0_Durchlauf_ScrollBar.Name = "Gen0_Durchlauf_ScrollBar";
      Gen0_Durchlauf_ScrollBar.Size = new Size(18, 18);
      Gen0_Durchlauf_ScrollBar.TabIndex = 5;
      Gen0_Durchlauf_ScrollBar.Value = 9;
      // +++ Durchlauf erhöhen (oder verringern) Manuell
      Gen0_Durchlauf_ScrollBar.ValueChanged += new EventHandler(Gen0_Durchlauf_ScrollBar_ValueChanged);
      // 
      // Gen0_Durchlauf_TextBox
      // 
      Gen0_Durchlauf_TextBox.Location = new Point(12, 90);
      Gen0_Durchlauf_TextBox.MaxLength = 3;
      Gen0_Durchlauf_TextBox.Name = "Gen0_Durchlauf_TextBox";
      Gen0_Durchlauf_TextBox.Size = new Size(70, 20);
      Gen0_Durchlauf_TextBox.TabIndex = 4;
      Gen0_Durchlauf_TextBox.Text = "9";
      Gen0_Durchlauf_TextBox.TextAlign = HorizontalAlignment.Center;
      // +++ Eingabe ist abgeschlossen
      Gen0_Durchlauf_TextBox.Leave += new EventHandler(Gen0_Durchlauf_TextBox_LostFocus);
      // 
      // Farbtiefe_Suchen_GroupBox
      // 
      Farbtiefe_Suchen_GroupBox.Controls.Add(Speichern_GenDatei_CheckBox);
      Farbtiefe_Suchen_GroupBox.Controls.Add(Speichern_Suchen_Button);
      Farbtiefe_Suchen_GroupBox.Controls.Add(Farbtiefe_Suchen_Label);
      Farbtiefe_Suchen_GroupBox.Controls.Add(Speichern_Suchen_CheckBox);
      Farbtiefe_Suchen_GroupBox.Controls.Add(Farbtiefe_Suchen_ScrollBar);
      Farbtiefe_Suchen_GroupBox.Controls.Add(Farbtiefe_Suchen_TextBox);
      Farbtiefe_Suchen_GroupBox.Location = new Point(175, 20);
      Farbtiefe_Suchen_GroupBox.Name = "Farbtiefe_Suchen_GroupBox";
      Farbtiefe_Suchen_GroupBox.Size = new Size(140, 180);
      Farbtiefe_Suchen_GroupBox.TabIndex = 11;
      Farbtiefe_Suchen_GroupBox.TabStop = false;
      Farbtiefe_Suchen_GroupBox.Text = "Farbtiefe";
      // 
      // Speichern_GenDatei_CheckBox
      // 
      Speichern_GenDatei_CheckBox.Location = new Point(12, 120);
      Speichern_GenDatei_CheckBox.Name = "Speichern_GenDatei_CheckBox";
      Speichern_GenDatei_CheckBox.Size = new Size(121, 23);
      Speichern_GenDatei_CheckBox.TabIndex = 16;
      Speichern_GenDatei_CheckBox.Text = "Gen-Datei";
      Speichern_GenDatei_CheckBox.UseVisualStyleBackColor = true;
      // +++ Beim Überschreiten der temporären Farbtiefe Start-Generation als GEN-Datei speichern wurde di- bzw. aktiviert
      Speichern_GenDatei_CheckBox.Click += new EventHandler(SuchenDialogseite_CheckBox_Click);
      // 
      // Speichern_Suchen_Button
      // 
      Speichern_Suchen_Button.Location = new Point(12, 90);
      Speichern_Suchen_Button.Name = "Speichern_Suchen_Button";
      Speichern_Suchen_Button.Size = new Size(86, 23);
      Speichern_Suchen_Button.TabIndex = 14;
      Speichern_Suchen_Button.Text = "Speichern";
      Speichern_Suchen_Button.UseVisualStyleBackColor = true;
      // +++ Momentane Generation als Start-Generation überprüft und ggf. unter bestimmtem Namen abgespeichert
      Speichern_Suchen_Button.Click += new EventHandler(Suchen_Speichern_Button_Click);
      // 
      // Farbtiefe_Suchen_Label
      // 
      Farbtiefe_Suchen_Label.AutoSize = true;
      Farbtiefe_Suchen_Label.Location = new Point(32, 25);
      Farbtiefe_Suchen_Label.Name = "Farbtiefe_Suchen_Label";
      Farbtiefe_Suchen_Label.Size = new Size(36, 13);
      Farbtiefe_Suchen_Label.TabIndex = 11;
      Farbtiefe_Suchen_Label.Text = "100 %";
      Farbtiefe_Suchen_Label.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // Speichern_Suchen_CheckBox
      // 
      Speichern_Suchen_CheckBox.Location = new Point(12, 150);
      Speichern_Suchen_CheckBox.Name = "Speichern_Suchen_CheckBox";
      Speichern_Suchen_CheckBox.Size = new Size(121, 23);
      Speichern_Suchen_CheckBox.TabIndex = 17;
      Speichern_Suchen_CheckBox.Text = "automatisch";
      Speichern_Suchen_CheckBox.UseVisualStyleBackColor = true;
      // +++ Automatische Abspeicherung und ggf. unter bestimmtem Namen wurde aktiviert
      Speichern_Suchen_CheckBox.Click += new EventHandler(SuchenDialogseite_CheckBox_Click);
      // 
      // Farbtiefe_Suchen_ScrollBar
      // 
      Farbtiefe_Suchen_ScrollBar.LargeChange = 1;
      Farbtiefe_Suchen_ScrollBar.Location = new Point(63, 56);
      Farbtiefe_Suchen_ScrollBar.Minimum = 1;
      Farbtiefe_Suchen_ScrollBar.Name = "Farbtiefe_Suchen_ScrollBar";
      Farbtiefe_Suchen_ScrollBar.Size = new Size(18, 18);
      Farbtiefe_Suchen_ScrollBar.TabIndex = 13;
      Farbtiefe_Suchen_ScrollBar.Value = 10;
      // +++ temporäre Farbtiefe erhöhen (oder verringern)
      Farbtiefe_Suchen_ScrollBar.ValueChanged += new EventHandler(Suchen_Farbtiefe_ScrollBar_ValueChanged);
      // 
      // Farbtiefe_Suchen_TextBox
      // 
      Farbtiefe_Suchen_TextBox.Location = new Point(12, 55);
      Farbtiefe_Suchen_TextBox.MaxLength = 3;
      Farbtiefe_Suchen_TextBox.Name = "Farbtiefe_Suchen_TextBox";
      Farbtiefe_Suchen_TextBox.Size = new Size(70, 20);
      Farbtiefe_Suchen_TextBox.TabIndex = 12;
      Farbtiefe_Suchen_TextBox.Text = "90";
      Farbtiefe_Suchen_TextBox.TextAlign = HorizontalAlignment.Center;
      // +++ Eingabe ist abgeschlossen
      Farbtiefe_Suchen_TextBox.Leave += new EventHandler(Suchen_Farbtiefe_TextBox_LostFocus);
      // 
      // Klang_TabPage
      // 
      Klang_TabPage.Controls.Add(Klang_CheckBox);
      Klang_TabPage.Controls.Add(Klangtakt_GroupBox);
      Klang_TabPage.Controls.Add(Raumgroesse_GroupBox);
      Klang_TabPage.Controls.Add(Leerfeldpos_GroupBox);
      Klang_TabPage.Controls.Add(Klangmodus_GroupBox);
      Klang_TabPage.Location = new Point(4, 22);
      Klang_TabPage.Name = "Klang_TabPage";
      Klang_TabPage.Size = new Size(333, 230);
      Klang_TabPage.TabIndex = 3;
      Klang_TabPage.Text = "Klang";
      Klang_TabPage.UseVisualStyleBackColor = true;
      // 
      // Klang_CheckBox
      // 
      Klang_CheckBox.Appearance = Appearance.Button;
      Klang_CheckBox.Location = new Point(53, 12);
      Klang_CheckBox.Name = "Klang_CheckBox";
      Klang_CheckBox.Size = new Size(100, 24);
      Klang_CheckBox.TabIndex = 1;
      Klang_CheckBox.Text = "Start / Stopp";
      Klang_CheckBox.TextAlign = ContentAlignment.MiddleCenter;
      Klang_CheckBox.UseVisualStyleBackColor = true;
      // +++ Klang starten bzw. anhalten
      Klang_CheckBox.Click += new EventHandler(KlangDialogseite_CheckBox_Click);
      // 
      // Klangtakt_GroupBox
      // 
      Klangtakt_GroupBox.Controls.Add(Zellen_s_Textlabel);
      Klangtakt_GroupBox.Controls.Add(Zellen_s_Ausgabelabel);
      Klangtakt_GroupBox.Controls.Add(Klangtakt_TrackBar);
      Klangtakt_GroupBox.Location = new Point(8, 40);
      Klangtakt_GroupBox.Name = "Klangtakt_GroupBox";
      Klangtakt_GroupBox.RightToLeft = RightToLeft.No;
      Klangtakt_GroupBox.Size = new Size(190, 98);
      Klangtakt_GroupBox.TabIndex = 2;
      Klangtakt_GroupBox.TabStop = false;
      Klangtakt_GroupBox.Text = "Takt";
      // 
      // Zellen_s_Textlabel
      // 
      Zellen_s_Textlabel.Location = new Point(104, 68);
      Zellen_s_Textlabel.Name = "Zellen_s_Textlabel";
      Zellen_s_Textlabel.Size = new Size(80, 24);
      Zellen_s_Textlabel.TabIndex = 23;
      Zellen_s_Textlabel.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // Zellen_s_Ausgabelabel
      // 
      Zellen_s_Ausgabelabel.Location = new Point(10, 68);
      Zellen_s_Ausgabelabel.Name = "Zellen_s_Ausgabelabel";
      Zellen_s_Ausgabelabel.Size = new Size(88, 24);
      Zellen_s_Ausgabelabel.TabIndex = 22;
      Zellen_s_Ausgabelabel.TextAlign = ContentAlignment.MiddleRight;
      // 
      // Klangtakt_TrackBar
      // 
      Klangtakt_TrackBar.LargeChange = 100;
      Klangtakt_TrackBar.Location = new Point(8, 20);
      Klangtakt_TrackBar.Name = "Klangtakt_TrackBar";
      Klangtakt_TrackBar.RightToLeft = RightToLeft.Yes;
      Klangtakt_TrackBar.Size = new Size(174, 45);
      Klangtakt_TrackBar.TabIndex = 21;
      Klangtakt_TrackBar.TickStyle = TickStyle.Both;
      // +++ Klangverhalten kurz vor Generation verändert, Geschwindigkeiten 10 ms bis 23 min 20 pro Zelle
      Klangtakt_TrackBar.ValueChanged += new EventHandler(Klangtakt_TrackBar_ValueChanged);
      // 
      // Raumgroesse_GroupBox
      // 
      Raumgroesse_GroupBox.Controls.Add(Raumgroesse_ScrollBar);
      Raumgroesse_GroupBox.Controls.Add(Raumgroesse_TextBox);
      Raumgroesse_GroupBox.Location = new Point(205, 177);
      Raumgroesse_GroupBox.Name = "Raumgroesse_GroupBox";
      Raumgroesse_GroupBox.Size = new Size(121, 50);
      Raumgroesse_GroupBox.TabIndex = 6;
      Raumgroesse_GroupBox.TabStop = false;
      Raumgroesse_GroupBox.Text = "Raumgröße";
      // 
      // Raumgroesse_ScrollBar
      // 
      Raumgroesse_ScrollBar.LargeChange = 1;
      Raumgroesse_ScrollBar.Location = new Point(67, 20);
      Raumgroesse_ScrollBar.Minimum = -1;
      Raumgroesse_ScrollBar.Name = "Raumgroesse_ScrollBar";
      Raumgroesse_ScrollBar.Size = new Size(18, 18);
      Raumgroesse_ScrollBar.TabIndex = 62;
      Raumgroesse_ScrollBar.Value = 1;
      // +++ Raumvegrößerung bzw. Raumverkleinerung
      Raumgroesse_ScrollBar.ValueChanged += new EventHandler(Raumgroesse_ScrollBar_ValueChanged);
      // 
      // Raumgroesse_TextBox
      // 
      Raumgroesse_TextBox.Location = new Point(16, 19);
      Raumgroesse_TextBox.MaxLength = 2;
      Raumgroesse_TextBox.Name = "Raumgroesse_TextBox";
      Raumgroesse_TextBox.Size = new Size(70, 20);
      Raumgroesse_TextBox.TabIndex = 61;
      // +++ Eingabe ist abgeschlossen
      Raumgroesse_TextBox.Leave += new EventHandler(Raumgroesse_TextBox_LostFocus);
      // 
      // Leerfeldpos_GroupBox
      // 
      Leerfeldpos_GroupBox.Controls.Add(LFP_Mitte_RadioButton);
      Leerfeldpos_GroupBox.Controls.Add(LFP_Zufall_RadioButton);
      Leerfeldpos_GroupBox.Controls.Add(LFP_vorne_RadioButton);
      Leerfeldpos_GroupBox.Controls.Add(LFP_hinten_RadioButton);
      Leerfeldpos_GroupBox.Controls.Add(LFP_Halten_RadioButton);
      Leerfeldpos_GroupBox.Location = new Point(8, 146);
      Leerfeldpos_GroupBox.Name = "Leerfeldpos_GroupBox";
      Leerfeldpos_GroupBox.Size = new Size(190, 81);
      Leerfeldpos_GroupBox.TabIndex = 3;
      Leerfeldpos_GroupBox.TabStop = false;
      Leerfeldpos_GroupBox.Text = "Leerfeldposition";
      // 
      // LFP_Mitte_RadioButton
      // 
      LFP_Mitte_RadioButton.Location = new Point(10, 34);
      LFP_Mitte_RadioButton.Name = "LFP_Mitte_RadioButton";
      LFP_Mitte_RadioButton.Size = new Size(90, 24);
      LFP_Mitte_RadioButton.TabIndex = 33;
      LFP_Mitte_RadioButton.Text = "&Mitte";
      LFP_Mitte_RadioButton.Click += new EventHandler(LeerfeldposRadioButton_Click);
      // 
      // LFP_Zufall_RadioButton
      // 
      LFP_Zufall_RadioButton.Location = new Point(10, 54);
      LFP_Zufall_RadioButton.Name = "LFP_Zufall_RadioButton";
      LFP_Zufall_RadioButton.Size = new Size(115, 24);
      LFP_Zufall_RadioButton.TabIndex = 35;
      LFP_Zufall_RadioButton.Text = "&zufällig";
      LFP_Zufall_RadioButton.Click += new EventHandler(LeerfeldposRadioButton_Click);
      // 
      // LFP_vorne_RadioButton
      // 
      LFP_vorne_RadioButton.Location = new Point(102, 14);
      LFP_vorne_RadioButton.Name = "LFP_vorne_RadioButton";
      LFP_vorne_RadioButton.Size = new Size(84, 24);
      LFP_vorne_RadioButton.TabIndex = 32;
      LFP_vorne_RadioButton.Text = "&vorne";
      LFP_vorne_RadioButton.Click += new EventHandler(LeerfeldposRadioButton_Click);
      // 
      // LFP_hinten_RadioButton
      // 
      LFP_hinten_RadioButton.Location = new Point(102, 34);
      LFP_hinten_RadioButton.Name = "LFP_hinten_RadioButton";
      LFP_hinten_RadioButton.Size = new Size(84, 24);
      LFP_hinten_RadioButton.TabIndex = 34;
      LFP_hinten_RadioButton.Text = "&hinten";
      LFP_hinten_RadioButton.Click += new EventHandler(LeerfeldposRadioButton_Click);
      // 
      // LFP_Halten_RadioButton
      // 
      LFP_Halten_RadioButton.Location = new Point(10, 14);
      LFP_Halten_RadioButton.Name = "LFP_Halten_RadioButton";
      LFP_Halten_RadioButton.Size = new Size(90, 24);
      LFP_Halten_RadioButton.TabIndex = 31;
      LFP_Halten_RadioButton.TabStop = true;
      LFP_Halten_RadioButton.Text = "&unverändert";
      LFP_Halten_RadioButton.Click += new EventHandler(LeerfeldposRadioButton_Click);
      // 
      // Klangmodus_GroupBox
      // 
      Klangmodus_GroupBox.Controls.Add(nur_Muster_CheckBox);
      Klangmodus_GroupBox.Controls.Add(von_unten_RadioButton);
      Klangmodus_GroupBox.Controls.Add(von_rechts_RadioButton);
      Klangmodus_GroupBox.Controls.Add(von_oben_RadioButton);
      Klangmodus_GroupBox.Controls.Add(von_innen_RadioButton);
      Klangmodus_GroupBox.Controls.Add(von_links_RadioButton);
      Klangmodus_GroupBox.Controls.Add(von_aussen_RadioButton);
      Klangmodus_GroupBox.Location = new Point(205, 8);
      Klangmodus_GroupBox.Name = "Klangmodus_GroupBox";
      Klangmodus_GroupBox.Size = new Size(120, 163);
      Klangmodus_GroupBox.TabIndex = 4;
      Klangmodus_GroupBox.TabStop = false;
      Klangmodus_GroupBox.Text = "Modus";
      // 
      // nur_Muster_CheckBox
      // 
      nur_Muster_CheckBox.Location = new Point(12, 140);
      nur_Muster_CheckBox.Name = "nur_Muster_CheckBox";
      nur_Muster_CheckBox.Size = new Size(102, 17);
      nur_Muster_CheckBox.TabIndex = 47;
      nur_Muster_CheckBox.Text = "&nur Muster";
      nur_Muster_CheckBox.UseVisualStyleBackColor = true;
      // +++ Jede Zelle mit Leben oder trotzdem nur für einsetzende, erhaltende und auslöschende Zellen den Klang ausgeben
      nur_Muster_CheckBox.Click += new EventHandler(KlangDialogseite_CheckBox_Click);
      // 
      // von_unten_RadioButton
      // 
      von_unten_RadioButton.Location = new Point(12, 74);
      von_unten_RadioButton.Name = "von_unten_RadioButton";
      von_unten_RadioButton.Size = new Size(102, 24);
      von_unten_RadioButton.TabIndex = 44;
      von_unten_RadioButton.Text = "von &unten";
      von_unten_RadioButton.Click += new EventHandler(KlangmodusRadioButton_Click);
      // 
      // von_rechts_RadioButton
      // 
      von_rechts_RadioButton.Location = new Point(12, 94);
      von_rechts_RadioButton.Name = "von_rechts_RadioButton";
      von_rechts_RadioButton.Size = new Size(102, 24);
      von_rechts_RadioButton.TabIndex = 45;
      von_rechts_RadioButton.Text = "von &rechts";
      von_rechts_RadioButton.Click += new EventHandler(KlangmodusRadioButton_Click);
      // 
      // von_oben_RadioButton
      // 
      von_oben_RadioButton.Location = new Point(12, 14);
      von_oben_RadioButton.Name = "von_oben_RadioButton";
      von_oben_RadioButton.Size = new Size(102, 24);
      von_oben_RadioButton.TabIndex = 41;
      von_oben_RadioButton.TabStop = true;
      von_oben_RadioButton.Text = "von &oben";
      von_oben_RadioButton.Click += new EventHandler(KlangmodusRadioButton_Click);
      // 
      // von_innen_RadioButton
      // 
      von_innen_RadioButton.Location = new Point(12, 114);
      von_innen_RadioButton.Name = "von_innen_RadioButton";
      von_innen_RadioButton.Size = new Size(102, 24);
      von_innen_RadioButton.TabIndex = 46;
      von_innen_RadioButton.Text = "von &innen";
      von_innen_RadioButton.Click += new EventHandler(KlangmodusRadioButton_Click);
      // 
      // von_links_RadioButton
      // 
      von_links_RadioButton.Location = new Point(12, 34);
      von_links_RadioButton.Name = "von_links_RadioButton";
      von_links_RadioButton.Size = new Size(102, 24);
      von_links_RadioButton.TabIndex = 42;
      von_links_RadioButton.Text = "von &links";
      von_links_RadioButton.Click += new EventHandler(KlangmodusRadioButton_Click);
      // 
      // von_aussen_RadioButton
      // 
      von_aussen_RadioButton.Location = new Point(12, 54);
      von_aussen_RadioButton.Name = "von_aussen_RadioButton";
      von_aussen_RadioButton.Size = new Size(102, 24);
      von_aussen_RadioButton.TabIndex = 43;
      von_aussen_RadioButton.Text = "von &aussen";
      von_aussen_RadioButton.Click += new EventHandler(KlangmodusRadioButton_Click);
      // 
      // Sounds_TabPage
      // 
      Sounds_TabPage.Controls.Add(Klangthema_GroupBox);
      Sounds_TabPage.Controls.Add(Klang_Laden_Button);
      Sounds_TabPage.Controls.Add(Klang_Speichern_Button);
      Sounds_TabPage.Controls.Add(Lautstaerke_GroupBox);
      Sounds_TabPage.Controls.Add(Sounds_GroupBox);
      Sounds_TabPage.Location = new Point(4, 22);
      Sounds_TabPage.Name = "Sounds_TabPage";
      Sounds_TabPage.Size = new Size(333, 230);
      Sounds_TabPage.TabIndex = 4;
      Sounds_TabPage.Text = "Sounds";
      Sounds_TabPage.UseVisualStyleBackColor = true;
      // 
      // Klangthema_GroupBox
      // 
      Klangthema_GroupBox.Controls.Add(Klangthema_4_RadioButton);
      Klangthema_GroupBox.Controls.Add(Klangthema_1_RadioButton);
      Klangthema_GroupBox.Controls.Add(Klangthema_2_RadioButton);
      Klangthema_GroupBox.Controls.Add(Klangthema_3_RadioButton);
      Klangthema_GroupBox.Location = new Point(205, 116);
      Klangthema_GroupBox.Name = "Klangthema_GroupBox";
      Klangthema_GroupBox.Size = new Size(120, 101);
      Klangthema_GroupBox.TabIndex = 4;
      Klangthema_GroupBox.TabStop = false;
      Klangthema_GroupBox.Text = "Klangthema";
      // 
      // Klangthema_4_RadioButton
      // 
      Klangthema_4_RadioButton.Location = new Point(12, 74);
      Klangthema_4_RadioButton.Name = "Klangthema_4_RadioButton";
      Klangthema_4_RadioButton.Size = new Size(102, 24);
      Klangthema_4_RadioButton.TabIndex = 44;
      Klangthema_4_RadioButton.Text = "Verschiedenes";
      Klangthema_4_RadioButton.Click += new EventHandler(KlangthemaRadioButton_Click);
      // 
      // Klangthema_1_RadioButton
      // 
      Klangthema_1_RadioButton.Location = new Point(12, 14);
      Klangthema_1_RadioButton.Name = "Klangthema_1_RadioButton";
      Klangthema_1_RadioButton.Size = new Size(102, 24);
      Klangthema_1_RadioButton.TabIndex = 41;
      Klangthema_1_RadioButton.Text = "Color LIFE";
      Klangthema_1_RadioButton.Click += new EventHandler(KlangthemaRadioButton_Click);
      // 
      // Klangthema_2_RadioButton
      // 
      Klangthema_2_RadioButton.Location = new Point(12, 34);
      Klangthema_2_RadioButton.Name = "Klangthema_2_RadioButton";
      Klangthema_2_RadioButton.Size = new Size(102, 24);
      Klangthema_2_RadioButton.TabIndex = 42;
      Klangthema_2_RadioButton.Text = "Musik";
      Klangthema_2_RadioButton.Click += new EventHandler(KlangthemaRadioButton_Click);
      // 
      // Klangthema_3_RadioButton
      // 
      Klangthema_3_RadioButton.Location = new Point(12, 54);
      Klangthema_3_RadioButton.Name = "Klangthema_3_RadioButton";
      Klangthema_3_RadioButton.Size = new Size(102, 24);
      Klangthema_3_RadioButton.TabIndex = 43;
      Klangthema_3_RadioButton.Text = "Orchester";
      Klangthema_3_RadioButton.Click += new EventHandler(KlangthemaRadioButton_Click);
      // 
      // Klang_Laden_Button
      // 
      Klang_Laden_Button.Location = new Point(108, 194);
      Klang_Laden_Button.Name = "Klang_Laden_Button";
      Klang_Laden_Button.Size = new Size(90, 23);
      Klang_Laden_Button.TabIndex = 6;
      Klang_Laden_Button.Text = "Laden...";
      Klang_Laden_Button.UseVisualStyleBackColor = true;
      Klang_Laden_Button.Click += new EventHandler(Klang_Laden_Button_Click);
      // 
      // Klang_Speichern_Button
      // 
      Klang_Speichern_Button.Location = new Point(8, 194);
      Klang_Speichern_Button.Name = "Klang_Speichern_Button";
      Klang_Speichern_Button.Size = new Size(90, 23);
      Klang_Speichern_Button.TabIndex = 5;
      Klang_Speichern_Button.Text = "Speichern...";
      Klang_Speichern_Button.UseVisualStyleBackColor = true;
      Klang_Speichern_Button.Click += new EventHandler(Klang_Speichern_Button_Click);
      // 
      // Lautstaerke_GroupBox
      // 
      Lautstaerke_GroupBox.Controls.Add(Lautstaerke_TrackBar);
      Lautstaerke_GroupBox.Location = new Point(8, 116);
      Lautstaerke_GroupBox.Name = "Lautstaerke_GroupBox";
      Lautstaerke_GroupBox.RightToLeft = RightToLeft.No;
      Lautstaerke_GroupBox.Size = new Size(190, 70);
      Lautstaerke_GroupBox.TabIndex = 3;
      Lautstaerke_GroupBox.TabStop = false;
      Lautstaerke_GroupBox.Text = "Lautstaerke";
      // 
      // Lautstaerke_TrackBar
      // 
      Lautstaerke_TrackBar.LargeChange = 10;
      Lautstaerke_TrackBar.Location = new Point(8, 18);
      Lautstaerke_TrackBar.Name = "Lautstaerke_TrackBar";
      Lautstaerke_TrackBar.RightToLeft = RightToLeft.No;
      Lautstaerke_TrackBar.Size = new Size(174, 45);
      Lautstaerke_TrackBar.TabIndex = 31;
      Lautstaerke_TrackBar.TickStyle = TickStyle.Both;
      // +++ Lautstärke für Klänge von 0 bis 100 ist geändert worden
      Lautstaerke_TrackBar.ValueChanged += new EventHandler(Lautstaerke_TrackBar_ValueChanged);
      // 
      // Sounds_GroupBox
      // 
      Sounds_GroupBox.Controls.Add(Sound_24_CheckBox);
      Sounds_GroupBox.Controls.Add(Sound_16_CheckBox);
      Sounds_GroupBox.Controls.Add(Sound_23_CheckBox);
      Sounds_GroupBox.Controls.Add(Sound_15_CheckBox);
      Sounds_GroupBox.Controls.Add(Sound_22_CheckBox);
      Sounds_GroupBox.Controls.Add(Sound_14_CheckBox);
      Sounds_GroupBox.Controls.Add(Sound_21_CheckBox);
      Sounds_GroupBox.Controls.Add(Sound_13_CheckBox);
      Sounds_GroupBox.Controls.Add(Sound_20_CheckBox);
      Sounds_GroupBox.Controls.Add(Sound_12_CheckBox);
      Sounds_GroupBox.Controls.Add(Sound_19_CheckBox);
      Sounds_GroupBox.Controls.Add(Sound_11_CheckBox);
      Sounds_GroupBox.Controls.Add(Sound_18_CheckBox);
      Sounds_GroupBox.Controls.Add(Sound_10_CheckBox);
      Sounds_GroupBox.Controls.Add(Sound_17_CheckBox);
      Sounds_GroupBox.Controls.Add(Sound_9_CheckBox);
      Sounds_GroupBox.Controls.Add(Sound_8_CheckBox);
      Sounds_GroupBox.Controls.Add(Sound_7_CheckBox);
      Sounds_GroupBox.Controls.Add(Sound_6_CheckBox);
      Sounds_GroupBox.Controls.Add(Sound_5_CheckBox);
      Sounds_GroupBox.Controls.Add(Sound_4_CheckBox);
      Sounds_GroupBox.Controls.Add(Sound_3_CheckBox);
      Sounds_GroupBox.Controls.Add(Sound_2_CheckBox);
      Sounds_GroupBox.Controls.Add(Sound_1_CheckBox);
      Sounds_GroupBox.Location = new Point(8, 8);
      Sounds_GroupBox.Name = "Sounds_GroupBox";
      Sounds_GroupBox.Size = new Size(317, 104);
      Sounds_GroupBox.TabIndex = 1;
      Sounds_GroupBox.TabStop = false;
      Sounds_GroupBox.Text = "Sounds";
      // 
      // Sound_24_CheckBox
      // 
      Sound_24_CheckBox.AutoSize = true;
      Sound_24_CheckBox.Location = new Point(265, 80);
      Sound_24_CheckBox.Name = "Sound_24_CheckBox";
      Sound_24_CheckBox.Size = new Size(38, 17);
      Sound_24_CheckBox.TabIndex = 34;
      Sound_24_CheckBox.TabStop = false;
      Sound_24_CheckBox.Text = "24";
      Sound_24_CheckBox.UseVisualStyleBackColor = true;
      // +++ Sound 1 bis 60 wurden an- oder ausgeschaltet
      Sound_24_CheckBox.Click += new EventHandler(SoundsDialogseite_CheckBox_Click);
      // wenn sound 1 bis 60 den Tastaturfokus erhält, dann Klang anhalten
      Sound_24_CheckBox.Enter += new EventHandler(SoundsDialogseite_CheckBox_Enter);
      // 
      // Sound_16_CheckBox
      // 
      Sound_16_CheckBox.AutoSize = true;
      Sound_16_CheckBox.Location = new Point(165, 80);
      Sound_16_CheckBox.Name = "Sound_16_CheckBox";
      Sound_16_CheckBox.Size = new Size(38, 17);
      Sound_16_CheckBox.TabIndex = 26;
      Sound_16_CheckBox.TabStop = false;
      Sound_16_CheckBox.Text = "16";
      Sound_16_CheckBox.UseVisualStyleBackColor = true;
      // +++ Sound 1 bis 60 wurden an- oder ausgeschaltet
      Sound_16_CheckBox.Click += new EventHandler(SoundsDialogseite_CheckBox_Click);
      // wenn sound 1 bis 60 den Tastaturfokus erhält, dann Klang anhalten
      Sound_16_CheckBox.Enter += new EventHandler(SoundsDialogseite_CheckBox_Enter);
      // 
      // Sound_23_CheckBox
      // 
      Sound_23_CheckBox.AutoSize = true;
      Sound_23_CheckBox.Location = new Point(265, 60);
      Sound_23_CheckBox.Name = "Sound_23_CheckBox";
      Sound_23_CheckBox.Size = new Size(38, 17);
      Sound_23_CheckBox.TabIndex = 33;
      Sound_23_CheckBox.TabStop = false;
      Sound_23_CheckBox.Text = "23";
      Sound_23_CheckBox.UseVisualStyleBackColor = true;
      // +++ Sound 1 bis 60 wurden an- oder ausgeschaltet
      Sound_23_CheckBox.Click += new EventHandler(SoundsDialogseite_CheckBox_Click);
      // wenn sound 1 bis 60 den Tastaturfokus erhält, dann Klang anhalten
      Sound_23_CheckBox.Enter += new EventHandler(SoundsDialogseite_CheckBox_Enter);
      // 
      // Sound_15_CheckBox
      // 
      Sound_15_CheckBox.AutoSize = true;
      Sound_15_CheckBox.Location = new Point(165, 60);
      Sound_15_CheckBox.Name = "Sound_15_CheckBox";
      Sound_15_CheckBox.Size = new Size(38, 17);
      Sound_15_CheckBox.TabIndex = 25;
      Sound_15_CheckBox.TabStop = false;
      Sound_15_CheckBox.Text = "15";
      Sound_15_CheckBox.UseVisualStyleBackColor = true;
      // +++ Sound 1 bis 60 wurden an- oder ausgeschaltet
      Sound_15_CheckBox.Click += new EventHandler(SoundsDialogseite_CheckBox_Click);
      // wenn sound 1 bis 60 den Tastaturfokus erhält, dann Klang anhalten
      Sound_15_CheckBox.Enter += new EventHandler(SoundsDialogseite_CheckBox_Enter);
      // 
      // Sound_22_CheckBox
      // 
      Sound_22_CheckBox.AutoSize = true;
      Sound_22_CheckBox.Location = new Point(265, 40);
      Sound_22_CheckBox.Name = "Sound_22_CheckBox";
      Sound_22_CheckBox.Size = new Size(38, 17);
      Sound_22_CheckBox.TabIndex = 32;
      Sound_22_CheckBox.TabStop = false;
      Sound_22_CheckBox.Text = "22";
      Sound_22_CheckBox.UseVisualStyleBackColor = true;
      // +++ Sound 1 bis 60 wurden an- oder ausgeschaltet
      Sound_22_CheckBox.Click += new EventHandler(SoundsDialogseite_CheckBox_Click);
      // wenn sound 1 bis 60 den Tastaturfokus erhält, dann Klang anhalten
      Sound_22_CheckBox.Enter += new EventHandler(SoundsDialogseite_CheckBox_Enter);
      // 
      // Sound_14_CheckBox
      // 
      Sound_14_CheckBox.AutoSize = true;
      Sound_14_CheckBox.Location = new Point(165, 40);
      Sound_14_CheckBox.Name = "Sound_14_CheckBox";
      Sound_14_CheckBox.Size = new Size(38, 17);
      Sound_14_CheckBox.TabIndex = 24;
      Sound_14_CheckBox.TabStop = false;
      Sound_14_CheckBox.Text = "14";
      Sound_14_CheckBox.UseVisualStyleBackColor = true;
      // +++ Sound 1 bis 60 wurden an- oder ausgeschaltet
      Sound_14_CheckBox.Click += new EventHandler(SoundsDialogseite_CheckBox_Click);
      // wenn sound 1 bis 60 den Tastaturfokus erhält, dann Klang anhalten
      Sound_14_CheckBox.Enter += new EventHandler(SoundsDialogseite_CheckBox_Enter);
      // 
      // Sound_21_CheckBox
      // 
      Sound_21_CheckBox.AutoSize = true;
      Sound_21_CheckBox.Location = new Point(265, 20);
      Sound_21_CheckBox.Name = "Sound_21_CheckBox";
      Sound_21_CheckBox.Size = new Size(38, 17);
      Sound_21_CheckBox.TabIndex = 31;
      Sound_21_CheckBox.TabStop = false;
      Sound_21_CheckBox.Text = "21";
      Sound_21_CheckBox.UseVisualStyleBackColor = true;
      // +++ Sound 1 bis 60 wurden an- oder ausgeschaltet
      Sound_21_CheckBox.Click += new EventHandler(SoundsDialogseite_CheckBox_Click);
      // wenn sound 1 bis 60 den Tastaturfokus erhält, dann Klang anhalten
      Sound_21_CheckBox.Enter += new EventHandler(SoundsDialogseite_CheckBox_Enter);
      // 
      // Sound_13_CheckBox
      // 
      Sound_13_CheckBox.AutoSize = true;
      Sound_13_CheckBox.Location = new Point(165, 20);
      Sound_13_CheckBox.Name = "Sound_13_CheckBox";
      Sound_13_CheckBox.Size = new Size(38, 17);
      Sound_13_CheckBox.TabIndex = 23;
      Sound_13_CheckBox.TabStop = false;
      Sound_13_CheckBox.Text = "13";
      Sound_13_CheckBox.UseVisualStyleBackColor = true;
      // +++ Sound 1 bis 60 wurden an- oder ausgeschaltet
      Sound_13_CheckBox.Click += new EventHandler(SoundsDialogseite_CheckBox_Click);
      // wenn sound 1 bis 60 den Tastaturfokus erhält, dann Klang anhalten
      Sound_13_CheckBox.Enter += new EventHandler(SoundsDialogseite_CheckBox_Enter);
      // 
      // Sound_20_CheckBox
      // 
      Sound_20_CheckBox.AutoSize = true;
      Sound_20_CheckBox.Location = new Point(215, 80);
      Sound_20_CheckBox.Name = "Sound_20_CheckBox";
      Sound_20_CheckBox.Size = new Size(38, 17);
      Sound_20_CheckBox.TabIndex = 30;
      Sound_20_CheckBox.TabStop = false;
      Sound_20_CheckBox.Text = "20";
      Sound_20_CheckBox.UseVisualStyleBackColor = true;
      // +++ Sound 1 bis 60 wurden an- oder ausgeschaltet
      Sound_20_CheckBox.Click += new EventHandler(SoundsDialogseite_CheckBox_Click);
      // wenn sound 1 bis 60 den Tastaturfokus erhält, dann Klang anhalten
      Sound_20_CheckBox.Enter += new EventHandler(SoundsDialogseite_CheckBox_Enter);
      // 
      // Sound_12_CheckBox
      // 
      Sound_12_CheckBox.AutoSize = true;
      Sound_12_CheckBox.Location = new Point(115, 80);
      Sound_12_CheckBox.Name = "Sound_12_CheckBox";
      Sound_12_CheckBox.Size = new Size(38, 17);
      Sound_12_CheckBox.TabIndex = 22;
      Sound_12_CheckBox.TabStop = false;
      Sound_12_CheckBox.Text = "12";
      Sound_12_CheckBox.UseVisualStyleBackColor = true;
      // +++ Sound 1 bis 60 wurden an- oder ausgeschaltet
      Sound_12_CheckBox.Click += new EventHandler(SoundsDialogseite_CheckBox_Click);
      // wenn sound 1 bis 60 den Tastaturfokus erhält, dann Klang anhalten
      Sound_12_CheckBox.Enter += new EventHandler(SoundsDialogseite_CheckBox_Enter);
      // 
      // Sound_19_CheckBox
      // 
      Sound_19_CheckBox.AutoSize = true;
      Sound_19_CheckBox.Location = new Point(215, 60);
      Sound_19_CheckBox.Name = "Sound_19_CheckBox";
      Sound_19_CheckBox.Size = new Size(38, 17);
      Sound_19_CheckBox.TabIndex = 29;
      Sound_19_CheckBox.TabStop = false;
      Sound_19_CheckBox.Text = "19";
      Sound_19_CheckBox.UseVisualStyleBackColor = true;
      // +++ Sound 1 bis 60 wurden an- oder ausgeschaltet
      Sound_19_CheckBox.Click += new EventHandler(SoundsDialogseite_CheckBox_Click);
      // wenn sound 1 bis 60 den Tastaturfokus erhält, dann Klang anhalten
      Sound_19_CheckBox.Enter += new EventHandler(SoundsDialogseite_CheckBox_Enter);
      // 
      // Sound_11_CheckBox
      // 
      Sound_11_CheckBox.AutoSize = true;
      Sound_11_CheckBox.Location = new Point(115, 60);
      Sound_11_CheckBox.Name = "Sound_11_CheckBox";
      Sound_11_CheckBox.Size = new Size(38, 17);
      Sound_11_CheckBox.TabIndex = 21;
      Sound_11_CheckBox.TabStop = false;
      Sound_11_CheckBox.Text = "11";
      Sound_11_CheckBox.UseVisualStyleBackColor = true;
      // +++ Sound 1 bis 60 wurden an- oder ausgeschaltet
      Sound_11_CheckBox.Click += new EventHandler(SoundsDialogseite_CheckBox_Click);
      // wenn sound 1 bis 60 den Tastaturfokus erhält, dann Klang anhalten
      Sound_11_CheckBox.Enter += new EventHandler(SoundsDialogseite_CheckBox_Enter);
      // 
      // Sound_18_CheckBox
      // 
      Sound_18_CheckBox.AutoSize = true;
      Sound_18_CheckBox.Location = new Point(215, 40);
      Sound_18_CheckBox.Name = "Sound_18_CheckBox";
      Sound_18_CheckBox.Size = new Size(38, 17);
      Sound_18_CheckBox.TabIndex = 28;
      Sound_18_CheckBox.TabStop = false;
      Sound_18_CheckBox.Text = "18";
      Sound_18_CheckBox.UseVisualStyleBackColor = true;
      // +++ Sound 1 bis 60 wurden an- oder ausgeschaltet
      Sound_18_CheckBox.Click += new EventHandler(SoundsDialogseite_CheckBox_Click);
      // wenn sound 1 bis 60 den Tastaturfokus erhält, dann Klang anhalten
      Sound_18_CheckBox.Enter += new EventHandler(SoundsDialogseite_CheckBox_Enter);
      // 
      // Sound_10_CheckBox
      // 
      Sound_10_CheckBox.AutoSize = true;
      Sound_10_CheckBox.Location = new Point(115, 40);
      Sound_10_CheckBox.Name = "Sound_10_CheckBox";
      Sound_10_CheckBox.Size = new Size(38, 17);
      Sound_10_CheckBox.TabIndex = 20;
      Sound_10_CheckBox.TabStop = false;
      Sound_10_CheckBox.Text = "10";
      Sound_10_CheckBox.UseVisualStyleBackColor = true;
      // +++ Sound 1 bis 60 wurden an- oder ausgeschaltet
      Sound_10_CheckBox.Click += new EventHandler(SoundsDialogseite_CheckBox_Click);
      // wenn sound 1 bis 60 den Tastaturfokus erhält, dann Klang anhalten
      Sound_10_CheckBox.Enter += new EventHandler(SoundsDialogseite_CheckBox_Enter);
      // 
      // Sound_17_CheckBox
      // 
      Sound_17_CheckBox.AutoSize = true;
      Sound_17_CheckBox.Location = new Point(215, 20);
      Sound_17_CheckBox.Name = "Sound_17_CheckBox";
      Sound_17_CheckBox.Size = new Size(38, 17);
      Sound_17_CheckBox.TabIndex = 27;
      Sound_17_CheckBox.TabStop = false;
      Sound_17_CheckBox.Text = "17";
      Sound_17_CheckBox.UseVisualStyleBackColor = true;
      // +++ Sound 1 bis 60 wurden an- oder ausgeschaltet
      Sound_17_CheckBox.Click += new EventHandler(SoundsDialogseite_CheckBox_Click);
      // wenn sound 1 bis 60 den Tastaturfokus erhält, dann Klang anhalten
      Sound_17_CheckBox.Enter += new EventHandler(SoundsDialogseite_CheckBox_Enter);
      // 
      // Sound_9_CheckBox
      // 
      Sound_9_CheckBox.AutoSize = true;
      Sound_9_CheckBox.Location = new Point(115, 20);
      Sound_9_CheckBox.Name = "Sound_9_CheckBox";
      Sound_9_CheckBox.Size = new Size(38, 17);
      Sound_9_CheckBox.TabIndex = 19;
      Sound_9_CheckBox.TabStop = false;
      Sound_9_CheckBox.Text = "  9";
      Sound_9_CheckBox.UseVisualStyleBackColor = true;
      // +++ Sound 1 bis 60 wurden an- oder ausgeschaltet
      Sound_9_CheckBox.Click += new EventHandler(SoundsDialogseite_CheckBox_Click);
      // wenn sound 1 bis 60 den Tastaturfokus erhält, dann Klang anhalten
      Sound_9_CheckBox.Enter += new EventHandler(SoundsDialogseite_CheckBox_Enter);
      // 
      // Sound_8_CheckBox
      // 
      Sound_8_CheckBox.AutoSize = true;
      Sound_8_CheckBox.Location = new Point(65, 80);
      Sound_8_CheckBox.Name = "Sound_8_CheckBox";
      Sound_8_CheckBox.Size = new Size(35, 17);
      Sound_8_CheckBox.TabIndex = 18;
      Sound_8_CheckBox.TabStop = false;
      Sound_8_CheckBox.Text = " 8";
      Sound_8_CheckBox.UseVisualStyleBackColor = true;
      // +++ Sound 1 bis 60 wurden an- oder ausgeschaltet
      Sound_8_CheckBox.Click += new EventHandler(SoundsDialogseite_CheckBox_Click);
      // wenn sound 1 bis 60 den Tastaturfokus erhält, dann Klang anhalten
      Sound_8_CheckBox.Enter += new EventHandler(SoundsDialogseite_CheckBox_Enter);
      // 
      // Sound_7_CheckBox
      // 
      Sound_7_CheckBox.AutoSize = true;
      Sound_7_CheckBox.Location = new Point(65, 60);
      Sound_7_CheckBox.Name = "Sound_7_CheckBox";
      Sound_7_CheckBox.Size = new Size(35, 17);
      Sound_7_CheckBox.TabIndex = 17;
      Sound_7_CheckBox.TabStop = false;
      Sound_7_CheckBox.Text = " 7";
      Sound_7_CheckBox.UseVisualStyleBackColor = true;
      // +++ Sound 1 bis 60 wurden an- oder ausgeschaltet
      Sound_7_CheckBox.Click += new EventHandler(SoundsDialogseite_CheckBox_Click);
      // wenn sound 1 bis 60 den Tastaturfokus erhält, dann Klang anhalten
      Sound_7_CheckBox.Enter += new EventHandler(SoundsDialogseite_CheckBox_Enter);
      // 
      // Sound_6_CheckBox
      // 
      Sound_6_CheckBox.AutoSize = true;
      Sound_6_CheckBox.Location = new Point(65, 40);
      Sound_6_CheckBox.Name = "Sound_6_CheckBox";
      Sound_6_CheckBox.Size = new Size(35, 17);
      Sound_6_CheckBox.TabIndex = 16;
      Sound_6_CheckBox.TabStop = false;
      Sound_6_CheckBox.Text = " 6";
      Sound_6_CheckBox.UseVisualStyleBackColor = true;
      // +++ Sound 1 bis 60 wurden an- oder ausgeschaltet
      Sound_6_CheckBox.Click += new EventHandler(SoundsDialogseite_CheckBox_Click);
      // wenn sound 1 bis 60 den Tastaturfokus erhält, dann Klang anhalten
      Sound_6_CheckBox.Enter += new EventHandler(SoundsDialogseite_CheckBox_Enter);
      // 
      // Sound_5_CheckBox
      // 
      Sound_5_CheckBox.AutoSize = true;
      Sound_5_CheckBox.Location = new Point(65, 20);
      Sound_5_CheckBox.Name = "Sound_5_CheckBox";
      Sound_5_CheckBox.Size = new Size(35, 17);
      Sound_5_CheckBox.TabIndex = 15;
      Sound_5_CheckBox.TabStop = false;
      Sound_5_CheckBox.Text = " 5";
      Sound_5_CheckBox.UseVisualStyleBackColor = true;
      // +++ Sound 1 bis 60 wurden an- oder ausgeschaltet
      Sound_5_CheckBox.Click += new EventHandler(SoundsDialogseite_CheckBox_Click);
      // wenn sound 1 bis 60 den Tastaturfokus erhält, dann Klang anhalten
      Sound_5_CheckBox.Enter += new EventHandler(SoundsDialogseite_CheckBox_Enter);
      // 
      // Sound_4_CheckBox
      // 
      Sound_4_CheckBox.AutoSize = true;
      Sound_4_CheckBox.Location = new Point(15, 80);
      Sound_4_CheckBox.Name = "Sound_4_CheckBox";
      Sound_4_CheckBox.Size = new Size(35, 17);
      Sound_4_CheckBox.TabIndex = 14;
      Sound_4_CheckBox.TabStop = false;
      Sound_4_CheckBox.Text = " 4";
      Sound_4_CheckBox.UseVisualStyleBackColor = true;
      // +++ Sound 1 bis 60 wurden an- oder ausgeschaltet
      Sound_4_CheckBox.Click += new EventHandler(SoundsDialogseite_CheckBox_Click);
      // wenn sound 1 bis 60 den Tastaturfokus erhält, dann Klang anhalten
      Sound_4_CheckBox.Enter += new EventHandler(SoundsDialogseite_CheckBox_Enter);
      // 
      // Sound_3_CheckBox
      // 
      Sound_3_CheckBox.AutoSize = true;
      Sound_3_CheckBox.Location = new Point(15, 60);
      Sound_3_CheckBox.Name = "Sound_3_CheckBox";
      Sound_3_CheckBox.Size = new Size(35, 17);
      Sound_3_CheckBox.TabIndex = 13;
      Sound_3_CheckBox.TabStop = false;
      Sound_3_CheckBox.Text = " 3";
      Sound_3_CheckBox.UseVisualStyleBackColor = true;
      // +++ Sound 1 bis 60 wurden an- oder ausgeschaltet
      Sound_3_CheckBox.Click += new EventHandler(SoundsDialogseite_CheckBox_Click);
      // wenn sound 1 bis 60 den Tastaturfokus erhält, dann Klang anhalten
      Sound_3_CheckBox.Enter += new EventHandler(SoundsDialogseite_CheckBox_Enter);
      // 
      // Sound_2_CheckBox
      // 
      Sound_2_CheckBox.AutoSize = true;
      Sound_2_CheckBox.Location = new Point(15, 40);
      Sound_2_CheckBox.Name = "Sound_2_CheckBox";
      Sound_2_CheckBox.Size = new Size(35, 17);
      Sound_2_CheckBox.TabIndex = 12;
      Sound_2_CheckBox.TabStop = false;
      Sound_2_CheckBox.Text = " 2";
      Sound_2_CheckBox.UseVisualStyleBackColor = true;
      // +++ Sound 1 bis 60 wurden an- oder ausgeschaltet
      Sound_2_CheckBox.Click += new EventHandler(SoundsDialogseite_CheckBox_Click);
      // wenn sound 1 bis 60 den Tastaturfokus erhält, dann Klang anhalten
      Sound_2_CheckBox.Enter += new EventHandler(SoundsDialogseite_CheckBox_Enter);
      // 
      // Sound_1_CheckBox
      // 
      Sound_1_CheckBox.AutoSize = true;
      Sound_1_CheckBox.Location = new Point(15, 20);
      Sound_1_CheckBox.Name = "Sound_1_CheckBox";
      Sound_1_CheckBox.Size = new Size(35, 17);
      Sound_1_CheckBox.TabIndex = 11;
      Sound_1_CheckBox.Text = " 1";
      Sound_1_CheckBox.UseVisualStyleBackColor = true;
      // +++ Sound 1 bis 60 wurden an- oder ausgeschaltet
      Sound_1_CheckBox.Click += new EventHandler(SoundsDialogseite_CheckBox_Click);
      // wenn sound 1 bis 60 den Tastaturfokus erhält, dann Klang anhalten
      Sound_1_CheckBox.Enter += new EventHandler(SoundsDialogseite_CheckBox_Enter);
      // 
      // ABLAUF_DIALOG
      // 
      AcceptButton = OK;
      AutoScaleBaseSize = new Size(5, 13);
      CancelButton = Abbrechen;
      ClientSize = new Size(341, 297);
      Controls.Add(tabControl1);
      Controls.Add(OK);
      Controls.Add(Hilfe);
      Controls.Add(Abbrechen);
      HelpButton = true;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "ABLAUF_DIALOG";
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterScreen;
      Text = "Ablauf Color LIFE Sound";
      HelpRequested += new HelpEventHandler(ABLAUF_DIALOG_HelpRequested);
      tabControl1.ResumeLayout(false);
      Programm_TabPage.ResumeLayout(false);
      Generationen_TabPage.ResumeLayout(false);
      Rechenregel_GroupBox.ResumeLayout(false);
      Rechenregel_GroupBox.PerformLayout();
      Schrittweite_GroupBox.ResumeLayout(false);
      Schrittweite_GroupBox.PerformLayout();
      Mindestzeit_GroupBox.ResumeLayout(false);
      Mindestzeit_GroupBox.PerformLayout();
      Gestalten_TabPage.ResumeLayout(false);
      Generation_GroupBox.ResumeLayout(false);
      Gest_Ende_GroupBox.ResumeLayout(false);
      Gest_Ende_GroupBox.PerformLayout();
      Gest_Wechsel_GroupBox.ResumeLayout(false);
      Gest_Wechsel_GroupBox.PerformLayout();
      Schrittweiten_GroupBox.ResumeLayout(false);
      Gest_Neue_GroupBox.ResumeLayout(false);
      Gest_Neue_GroupBox.PerformLayout();
      Gest_Leben_GroupBox.ResumeLayout(false);
      Gest_Leben_GroupBox.PerformLayout();
      Suchen_TabPage.ResumeLayout(false);
      Gen0_Eingabe_GroupBox.ResumeLayout(false);
      Gen0_Eingabe_GroupBox.PerformLayout();
      Farbtiefe_Suchen_GroupBox.ResumeLayout(false);
      Farbtiefe_Suchen_GroupBox.PerformLayout();
      Klang_TabPage.ResumeLayout(false);
      Klangtakt_GroupBox.ResumeLayout(false);
      Klangtakt_GroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)Klangtakt_TrackBar).EndInit();
      Raumgroesse_GroupBox.ResumeLayout(false);
      Raumgroesse_GroupBox.PerformLayout();
      Leerfeldpos_GroupBox.ResumeLayout(false);
      Klangmodus_GroupBox.ResumeLayout(false);
      Sounds_TabPage.ResumeLayout(false);
      Klangthema_GroupBox.ResumeLayout(false);
      Lautstaerke_GroupBox.ResumeLayout(false);
      Lautstaerke_GroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)Lautstaerke_TrackBar).EndInit();
      Sounds_GroupBox.ResumeLayout(false);
      Sounds_GroupBox.PerformLayout();
      ResumeLayout(false);
    }
  }
}
