/*
 * Shows a small localized dialog with the owner window's cell size, colour count, palette title
 * and sound and listener positions, and forwards palette saving and loading to the owner. A
 * separate text class builds a [language, entry, caption/tooltip] table once. The form builds its
 * controls in code. On Load, and whenever called again, LoadHandler sets the language row, fills
 * texts and positions, and calls Grafik_Init and Farben_Init, which can refresh texts, values or
 * both. Every public refresh method re-posts itself to the UI thread when called from another
 * thread. When its owner closes, the dialog moves to another window of the same kind in the
 * theater if there is one. Otherwise all references to it are cleared, and FormClosed disposes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TheaterPrj;

namespace CLS
{
	#region Texte des Darstellungsdialoges
	/// <summary>
	/// Beschriftungen und Tooltips des Darstellungsdialoges in sechs Sprachen, wie
	/// ABLAUF_DIALOG_TEXTE: [Sprache MO.dtDEU..MO.dtFRA, Eintrag, 0 Beschriftung / 1 Tooltip].
	/// Eintrag 0 Dialogtitel, 1 OK, 2 Grafik, 3 Zellengröße, 4 Farben, 5 Farbanzahl, 6 Palette,
	/// 7 Palette speichern, 8 Palette laden, 9 Klangpositionen, 10 Sounds, 11 Zuhörer.
	/// </summary>
	[CLSCompliant(true)]
	public class DARSTELLUNG_DIALOG_TEXTE
	{
		/// <summary>
		/// Sized [6 languages, 12 entries, 2 parts]. Cells stay null until the constructor assigns
		/// them, so a new entry needs its 12 raised and an assignment in all six language blocks.
		/// </summary>
		public string[,,] DarstellungDlg_Texte = new string[MO.Txl, 12, 2];

		/// <summary>
		/// Fills all 6 × 12 × 2 cells, one block per language. Entries with no tooltip of their own
		/// get an empty string.
		/// </summary>
		public DARSTELLUNG_DIALOG_TEXTE()
		{
			// Deutsch
			DarstellungDlg_Texte[MO.dtDEU, 0, 0] = "Darstellung";
			// The title entry has no tooltip. LoadHandler uses only part 0 and appends ": " and
			// the project window's text.
			DarstellungDlg_Texte[MO.dtDEU, 0, 1] = "";
			DarstellungDlg_Texte[MO.dtDEU, 1, 0] = "OK";
			DarstellungDlg_Texte[MO.dtDEU, 1, 1] = "schließt den Dialog";
			DarstellungDlg_Texte[MO.dtDEU, 2, 0] = "Grafik";
			DarstellungDlg_Texte[MO.dtDEU, 2, 1] = "";
			DarstellungDlg_Texte[MO.dtDEU, 3, 0] = "Zellengröße:";
			DarstellungDlg_Texte[MO.dtDEU, 3, 1] = "Breite einer Zelle in Bildpunkten";
			DarstellungDlg_Texte[MO.dtDEU, 4, 0] = "Farben";
			DarstellungDlg_Texte[MO.dtDEU, 4, 1] = "";
			DarstellungDlg_Texte[MO.dtDEU, 5, 0] = "Farbanzahl:";
			DarstellungDlg_Texte[MO.dtDEU, 5, 1] = "Anzahl der Zellenfarben";
			DarstellungDlg_Texte[MO.dtDEU, 6, 0] = "Palette:";
			DarstellungDlg_Texte[MO.dtDEU, 6, 1] = "Titel der zuletzt geladenen oder gespeicherten Palettendatei";
			DarstellungDlg_Texte[MO.dtDEU, 7, 0] = "Speichern...";
			DarstellungDlg_Texte[MO.dtDEU, 7, 1] = "speichert die Anwenderpalette in eine Datei (*.PAL)";
			DarstellungDlg_Texte[MO.dtDEU, 8, 0] = "Laden...";
			DarstellungDlg_Texte[MO.dtDEU, 8, 1] = "lädt die Anwenderpalette aus einer Datei (*.PAL)";
			DarstellungDlg_Texte[MO.dtDEU, 9, 0] = "Klangpositionen";
			DarstellungDlg_Texte[MO.dtDEU, 9, 1] = "";
			DarstellungDlg_Texte[MO.dtDEU, 10, 0] = "Sounds:";
			DarstellungDlg_Texte[MO.dtDEU, 10, 1] = "Position der Klänge im Raum";
			DarstellungDlg_Texte[MO.dtDEU, 11, 0] = "Zuhörer:";
			DarstellungDlg_Texte[MO.dtDEU, 11, 1] = "Position des Zuhörers im Raum";

			// English
			DarstellungDlg_Texte[MO.dtENG, 0, 0] = "Display";
			DarstellungDlg_Texte[MO.dtENG, 0, 1] = "";
			DarstellungDlg_Texte[MO.dtENG, 1, 0] = "OK";
			DarstellungDlg_Texte[MO.dtENG, 1, 1] = "closes the dialog";
			DarstellungDlg_Texte[MO.dtENG, 2, 0] = "Graphics";
			DarstellungDlg_Texte[MO.dtENG, 2, 1] = "";
			DarstellungDlg_Texte[MO.dtENG, 3, 0] = "Cell size:";
			DarstellungDlg_Texte[MO.dtENG, 3, 1] = "width of a cell in pixels";
			DarstellungDlg_Texte[MO.dtENG, 4, 0] = "Colours";
			DarstellungDlg_Texte[MO.dtENG, 4, 1] = "";
			DarstellungDlg_Texte[MO.dtENG, 5, 0] = "Colours used:";
			DarstellungDlg_Texte[MO.dtENG, 5, 1] = "number of cell colours";
			DarstellungDlg_Texte[MO.dtENG, 6, 0] = "Palette:";
			DarstellungDlg_Texte[MO.dtENG, 6, 1] = "title of the palette file last loaded or saved";
			DarstellungDlg_Texte[MO.dtENG, 7, 0] = "Save...";
			DarstellungDlg_Texte[MO.dtENG, 7, 1] = "saves the user palette to a file (*.PAL)";
			DarstellungDlg_Texte[MO.dtENG, 8, 0] = "Load...";
			DarstellungDlg_Texte[MO.dtENG, 8, 1] = "loads the user palette from a file (*.PAL)";
			DarstellungDlg_Texte[MO.dtENG, 9, 0] = "Sound positions";
			DarstellungDlg_Texte[MO.dtENG, 9, 1] = "";
			DarstellungDlg_Texte[MO.dtENG, 10, 0] = "Sounds:";
			DarstellungDlg_Texte[MO.dtENG, 10, 1] = "position of the sounds in the room";
			DarstellungDlg_Texte[MO.dtENG, 11, 0] = "Listener:";
			DarstellungDlg_Texte[MO.dtENG, 11, 1] = "position of the listener in the room";

			// Español
			DarstellungDlg_Texte[MO.dtSPA, 0, 0] = "Presentación";
			DarstellungDlg_Texte[MO.dtSPA, 0, 1] = "";
			DarstellungDlg_Texte[MO.dtSPA, 1, 0] = "OK";
			DarstellungDlg_Texte[MO.dtSPA, 1, 1] = "cierra el diálogo";
			DarstellungDlg_Texte[MO.dtSPA, 2, 0] = "Gráficos";
			DarstellungDlg_Texte[MO.dtSPA, 2, 1] = "";
			DarstellungDlg_Texte[MO.dtSPA, 3, 0] = "Tamaño de celda:";
			DarstellungDlg_Texte[MO.dtSPA, 3, 1] = "anchura de una celda en píxeles";
			DarstellungDlg_Texte[MO.dtSPA, 4, 0] = "Colores";
			DarstellungDlg_Texte[MO.dtSPA, 4, 1] = "";
			DarstellungDlg_Texte[MO.dtSPA, 5, 0] = "Número de colores:";
			DarstellungDlg_Texte[MO.dtSPA, 5, 1] = "número de colores de las celdas";
			DarstellungDlg_Texte[MO.dtSPA, 6, 0] = "Paleta:";
			DarstellungDlg_Texte[MO.dtSPA, 6, 1] = "título del archivo de paleta cargado o guardado por última vez";
			DarstellungDlg_Texte[MO.dtSPA, 7, 0] = "Guardar...";
			DarstellungDlg_Texte[MO.dtSPA, 7, 1] = "guarda la paleta del usuario en un archivo (*.PAL)";
			DarstellungDlg_Texte[MO.dtSPA, 8, 0] = "Cargar...";
			DarstellungDlg_Texte[MO.dtSPA, 8, 1] = "carga la paleta del usuario desde un archivo (*.PAL)";
			DarstellungDlg_Texte[MO.dtSPA, 9, 0] = "Posiciones del sonido";
			DarstellungDlg_Texte[MO.dtSPA, 9, 1] = "";
			DarstellungDlg_Texte[MO.dtSPA, 10, 0] = "Sonidos:";
			DarstellungDlg_Texte[MO.dtSPA, 10, 1] = "posición de los sonidos en el espacio";
			DarstellungDlg_Texte[MO.dtSPA, 11, 0] = "Oyente:";
			DarstellungDlg_Texte[MO.dtSPA, 11, 1] = "posición del oyente en el espacio";

			// Português
			DarstellungDlg_Texte[MO.dtPOR, 0, 0] = "Apresentação";
			DarstellungDlg_Texte[MO.dtPOR, 0, 1] = "";
			DarstellungDlg_Texte[MO.dtPOR, 1, 0] = "OK";
			DarstellungDlg_Texte[MO.dtPOR, 1, 1] = "fecha o diálogo";
			DarstellungDlg_Texte[MO.dtPOR, 2, 0] = "Gráficos";
			DarstellungDlg_Texte[MO.dtPOR, 2, 1] = "";
			DarstellungDlg_Texte[MO.dtPOR, 3, 0] = "Tamanho da célula:";
			DarstellungDlg_Texte[MO.dtPOR, 3, 1] = "largura de uma célula em pixels";
			DarstellungDlg_Texte[MO.dtPOR, 4, 0] = "Cores";
			DarstellungDlg_Texte[MO.dtPOR, 4, 1] = "";
			DarstellungDlg_Texte[MO.dtPOR, 5, 0] = "Número de cores:";
			DarstellungDlg_Texte[MO.dtPOR, 5, 1] = "número de cores das células";
			DarstellungDlg_Texte[MO.dtPOR, 6, 0] = "Paleta:";
			DarstellungDlg_Texte[MO.dtPOR, 6, 1] = "título do arquivo de paleta carregado ou salvo por último";
			DarstellungDlg_Texte[MO.dtPOR, 7, 0] = "Salvar...";
			DarstellungDlg_Texte[MO.dtPOR, 7, 1] = "salva a paleta do usuário num arquivo (*.PAL)";
			DarstellungDlg_Texte[MO.dtPOR, 8, 0] = "Carregar...";
			DarstellungDlg_Texte[MO.dtPOR, 8, 1] = "carrega a paleta do usuário de um arquivo (*.PAL)";
			DarstellungDlg_Texte[MO.dtPOR, 9, 0] = "Posições do som";
			DarstellungDlg_Texte[MO.dtPOR, 9, 1] = "";
			DarstellungDlg_Texte[MO.dtPOR, 10, 0] = "Sons:";
			DarstellungDlg_Texte[MO.dtPOR, 10, 1] = "posição dos sons no espaço";
			DarstellungDlg_Texte[MO.dtPOR, 11, 0] = "Ouvinte:";
			DarstellungDlg_Texte[MO.dtPOR, 11, 1] = "posição do ouvinte no espaço";

			// Italiano
			DarstellungDlg_Texte[MO.dtITA, 0, 0] = "Visualizzazione";
			DarstellungDlg_Texte[MO.dtITA, 0, 1] = "";
			DarstellungDlg_Texte[MO.dtITA, 1, 0] = "OK";
			DarstellungDlg_Texte[MO.dtITA, 1, 1] = "chiude il dialogo";
			DarstellungDlg_Texte[MO.dtITA, 2, 0] = "Grafica";
			DarstellungDlg_Texte[MO.dtITA, 2, 1] = "";
			DarstellungDlg_Texte[MO.dtITA, 3, 0] = "Dimensione cella:";
			DarstellungDlg_Texte[MO.dtITA, 3, 1] = "larghezza di una cella in pixel";
			DarstellungDlg_Texte[MO.dtITA, 4, 0] = "Colori";
			DarstellungDlg_Texte[MO.dtITA, 4, 1] = "";
			DarstellungDlg_Texte[MO.dtITA, 5, 0] = "Numero di colori:";
			DarstellungDlg_Texte[MO.dtITA, 5, 1] = "numero dei colori delle celle";
			DarstellungDlg_Texte[MO.dtITA, 6, 0] = "Tavolozza:";
			DarstellungDlg_Texte[MO.dtITA, 6, 1] = "titolo del file di tavolozza caricato o salvato per ultimo";
			DarstellungDlg_Texte[MO.dtITA, 7, 0] = "Salva...";
			DarstellungDlg_Texte[MO.dtITA, 7, 1] = "salva la tavolozza dell'utente in un file (*.PAL)";
			DarstellungDlg_Texte[MO.dtITA, 8, 0] = "Carica...";
			DarstellungDlg_Texte[MO.dtITA, 8, 1] = "carica la tavolozza dell'utente da un file (*.PAL)";
			DarstellungDlg_Texte[MO.dtITA, 9, 0] = "Posizioni del suono";
			DarstellungDlg_Texte[MO.dtITA, 9, 1] = "";
			DarstellungDlg_Texte[MO.dtITA, 10, 0] = "Suoni:";
			DarstellungDlg_Texte[MO.dtITA, 10, 1] = "posizione dei suoni nello spazio";
			DarstellungDlg_Texte[MO.dtITA, 11, 0] = "Ascoltatore:";
			DarstellungDlg_Texte[MO.dtITA, 11, 1] = "posizione dell'ascoltatore nello spazio";

			// Français
			DarstellungDlg_Texte[MO.dtFRA, 0, 0] = "Affichage";
			DarstellungDlg_Texte[MO.dtFRA, 0, 1] = "";
			DarstellungDlg_Texte[MO.dtFRA, 1, 0] = "OK";
			DarstellungDlg_Texte[MO.dtFRA, 1, 1] = "ferme le dialogue";
			DarstellungDlg_Texte[MO.dtFRA, 2, 0] = "Graphique";
			DarstellungDlg_Texte[MO.dtFRA, 2, 1] = "";
			DarstellungDlg_Texte[MO.dtFRA, 3, 0] = "Taille de cellule :";
			DarstellungDlg_Texte[MO.dtFRA, 3, 1] = "largeur d'une cellule en pixels";
			DarstellungDlg_Texte[MO.dtFRA, 4, 0] = "Couleurs";
			DarstellungDlg_Texte[MO.dtFRA, 4, 1] = "";
			DarstellungDlg_Texte[MO.dtFRA, 5, 0] = "Nombre de couleurs :";
			DarstellungDlg_Texte[MO.dtFRA, 5, 1] = "nombre de couleurs des cellules";
			DarstellungDlg_Texte[MO.dtFRA, 6, 0] = "Palette :";
			DarstellungDlg_Texte[MO.dtFRA, 6, 1] = "titre du dernier fichier de palette chargé ou enregistré";
			DarstellungDlg_Texte[MO.dtFRA, 7, 0] = "Enregistrer...";
			DarstellungDlg_Texte[MO.dtFRA, 7, 1] = "enregistre la palette de l'utilisateur dans un fichier (*.PAL)";
			DarstellungDlg_Texte[MO.dtFRA, 8, 0] = "Charger...";
			DarstellungDlg_Texte[MO.dtFRA, 8, 1] = "charge la palette de l'utilisateur depuis un fichier (*.PAL)";
			DarstellungDlg_Texte[MO.dtFRA, 9, 0] = "Positions du son";
			DarstellungDlg_Texte[MO.dtFRA, 9, 1] = "";
			DarstellungDlg_Texte[MO.dtFRA, 10, 0] = "Sons :";
			DarstellungDlg_Texte[MO.dtFRA, 10, 1] = "position des sons dans l'espace";
			DarstellungDlg_Texte[MO.dtFRA, 11, 0] = "Auditeur :";
			DarstellungDlg_Texte[MO.dtFRA, 11, 1] = "position de l'auditeur dans l'espace";
		}
	}
	#endregion

	/// <summary>
	/// Darstellungsdialog: zeigt Zellengröße, Farben mit Palettentitel und die Klangpositionen
	/// des Besitzerfensters; die Anwenderpalette wird hier geladen und gespeichert. Wie der
	/// Ablaufdialog teilen ihn alle COLORLIFESOUND-Fenster des Theaters.
	/// </summary>
	[CLSCompliant(true)]
	public class DARSTELLUNG_DIALOG : Form
	{
		/// <summary>
		/// Not readonly: FormClosing replaces it with the new owner's globals when the dialog
		/// changes owner.
		/// </summary>
		public CLIFES_GLOBALS CLSGlobals;
		/// <summary>
		/// Supplies User_Language, the project window used for the title and the exception logging.
		/// It is swapped together with CLSGlobals.
		/// </summary>
		public zenraTra.BASIS_GLOBALS BGlobals;

		private readonly DARSTELLUNG_DIALOG_TEXTE DD_Texte;
		/// <summary>
		/// Row index set by LoadHandler. Grafik_Init and Farben_Init read it, so they rely on
		/// LoadHandler having run first; before that the row is 0, German.
		/// </summary>
		private int userlang;
		/// <summary>
		/// Created only on the first LoadHandler run. Calling Grafik_Init or Farben_Init with
		/// Text_Init before that meets a null tooltip, and the resulting exception is logged.
		/// Disposed in FormClosed.
		/// </summary>
		private ToolTip DialogToolTip;

		private Button OK;
		private GroupBox Grafik_GroupBox;
		private Label Zellengroesse_Textlabel;
		private Label Zellengroesse_Label;
		private GroupBox Farben_GroupBox;
		private Label Farbanzahl_Textlabel;
		private Label Farbanzahl_Label;
		private Label Palette_Textlabel;
		/// <summary>
		/// Public, so code outside the class can set the palette title directly.
		/// </summary>
		public Label Palette_Label;
		private Button Pal_Speichern_Button;
		private Button Pal_Laden_Button;
		private GroupBox Positionen_GroupBox;
		private Label X_Label, Y_Label, Z_Label;
		private Label Sounds_Textlabel;
		private Label Zuhörer_Textlabel;
		/// <summary>
		/// Public so the owner can write the current positions while the dialog is open.
		/// </summary>
		public Label Sounds_X_Label, Sounds_Y_Label, Sounds_Z_Label;
		public Label Zuhörer_X_Label, Zuhörer_Y_Label, Zuhörer_Z_Label;

		/// <summary>
		/// Signatures matching LoadHandler and the two Init methods, so BeginInvoke can repeat a
		/// call on the UI thread.
		/// </summary>
		private delegate void LoadHandlerDelegate(object obj, EventArgs ea);
		private delegate void DialogDelegate(bool Kontrollen_Init, bool Text_Init);

		/// <summary>
		/// Baut den Dialog um die gemeinsamen Daten des Besitzerfensters.
		/// </summary>
		public DARSTELLUNG_DIALOG(CLIFES_GLOBALS CLifeSGlobals, zenraTra.BASIS_GLOBALS BasisGlobals)
		{
			CLSGlobals = CLifeSGlobals;
			BGlobals = BasisGlobals;
			DD_Texte = new DARSTELLUNG_DIALOG_TEXTE();

			// Controls must exist before the handlers below are attached, since LoadHandler writes
			// to them.
			InitializeComponent();
			// Load kommt erst beim ersten Anzeigen, dann stehen alle Kontrollen.
			Load += LoadHandler;
			// Handles the owner change or the release of all references.
			FormClosing += DARSTELLUNG_DIALOG_FormClosing;
			// Disposes the tooltip and the form once it is closed.
			FormClosed += DARSTELLUNG_DIALOG_FormClosed;
		}

		/// <summary>
		/// Places all controls at fixed pixel positions between SuspendLayout and ResumeLayout, so
		/// layout runs once at the end. The position table is a 3 × 3 grid at x = 98 + (i % 3) * 60
		/// and y = 18 + (i / 3) * 20. For example, i = 4 (Sounds_Y_Label) lands at (158, 38), level
		/// with Sounds_Textlabel at y 38, and i = 8 (Zuhörer_Z_Label) lands at (218, 58). OK is
		/// both AcceptButton and CancelButton, so Enter and Esc both click it, and its handler
		/// closes the form.
		/// </summary>
		private void InitializeComponent()
		{
			OK = new Button();
			Grafik_GroupBox = new GroupBox();
			Zellengroesse_Textlabel = new Label();
			Zellengroesse_Label = new Label();
			Farben_GroupBox = new GroupBox();
			Farbanzahl_Textlabel = new Label();
			Farbanzahl_Label = new Label();
			Palette_Textlabel = new Label();
			Palette_Label = new Label();
			Pal_Speichern_Button = new Button();
			Pal_Laden_Button = new Button();
			Positionen_GroupBox = new GroupBox();
			X_Label = new Label();
			Y_Label = new Label();
			Z_Label = new Label();
			Sounds_Textlabel = new Label();
			Zuhörer_Textlabel = new Label();
			Sounds_X_Label = new Label();
			Sounds_Y_Label = new Label();
			Sounds_Z_Label = new Label();
			Zuhörer_X_Label = new Label();
			Zuhörer_Y_Label = new Label();
			Zuhörer_Z_Label = new Label();
			Grafik_GroupBox.SuspendLayout();
			Farben_GroupBox.SuspendLayout();
			Positionen_GroupBox.SuspendLayout();
			SuspendLayout();
			//
			// Grafik_GroupBox: Zellengröße
			//
			Grafik_GroupBox.Location = new Point(8, 8);
			Grafik_GroupBox.Size = new Size(284, 48);
			Grafik_GroupBox.Name = "Grafik_GroupBox";
			Grafik_GroupBox.Controls.Add(Zellengroesse_Textlabel);
			Grafik_GroupBox.Controls.Add(Zellengroesse_Label);
			Zellengroesse_Textlabel.Location = new Point(8, 20);
			Zellengroesse_Textlabel.Size = new Size(130, 18);
			Zellengroesse_Label.Location = new Point(144, 20);
			Zellengroesse_Label.Size = new Size(130, 18);
			Zellengroesse_Label.Name = "Zellengroesse_Label";
			//
			// Farben_GroupBox: Farbanzahl, Palettentitel, Palette speichern und laden
			//
			Farben_GroupBox.Location = new Point(8, 62);
			Farben_GroupBox.Size = new Size(284, 104);
			Farben_GroupBox.Name = "Farben_GroupBox";
			Farben_GroupBox.Controls.Add(Farbanzahl_Textlabel);
			Farben_GroupBox.Controls.Add(Farbanzahl_Label);
			Farben_GroupBox.Controls.Add(Palette_Textlabel);
			Farben_GroupBox.Controls.Add(Palette_Label);
			Farben_GroupBox.Controls.Add(Pal_Speichern_Button);
			Farben_GroupBox.Controls.Add(Pal_Laden_Button);
			Farbanzahl_Textlabel.Location = new Point(8, 20);
			Farbanzahl_Textlabel.Size = new Size(130, 18);
			Farbanzahl_Label.Location = new Point(144, 20);
			Farbanzahl_Label.Size = new Size(130, 18);
			Farbanzahl_Label.Name = "Farbanzahl_Label";
			Palette_Textlabel.Location = new Point(8, 44);
			Palette_Textlabel.Size = new Size(80, 18);
			Palette_Label.BorderStyle = BorderStyle.Fixed3D;
			Palette_Label.TextAlign = ContentAlignment.MiddleCenter;
			Palette_Label.Location = new Point(88, 42);
			Palette_Label.Size = new Size(186, 20);
			Palette_Label.Name = "Palette_Label";
			Pal_Speichern_Button.Location = new Point(8, 72);
			Pal_Speichern_Button.Size = new Size(90, 23);
			Pal_Speichern_Button.Name = "Pal_Speichern_Button";
			Pal_Speichern_Button.TabIndex = 1;
			Pal_Speichern_Button.UseVisualStyleBackColor = true;
			Pal_Speichern_Button.Click += new EventHandler(Pal_Speichern_Button_Click);
			Pal_Laden_Button.Location = new Point(108, 72);
			Pal_Laden_Button.Size = new Size(90, 23);
			Pal_Laden_Button.Name = "Pal_Laden_Button";
			Pal_Laden_Button.TabIndex = 2;
			Pal_Laden_Button.UseVisualStyleBackColor = true;
			Pal_Laden_Button.Click += new EventHandler(Pal_Laden_Button_Click);
			//
			// Positionen_GroupBox: X, Y und Z der Sounds und des Zuhörers
			//
			Positionen_GroupBox.Location = new Point(8, 172);
			Positionen_GroupBox.Size = new Size(284, 80);
			Positionen_GroupBox.Name = "Positionen_GroupBox";
			Label[] Zelle = { X_Label, Y_Label, Z_Label, Sounds_X_Label, Sounds_Y_Label, Sounds_Z_Label,
			                  Zuhörer_X_Label, Zuhörer_Y_Label, Zuhörer_Z_Label };
			string[] Name_Zelle = { "X_Label", "Y_Label", "Z_Label", "Sounds_X_Label", "Sounds_Y_Label", "Sounds_Z_Label",
			                        "Zuhörer_X_Label", "Zuhörer_Y_Label", "Zuhörer_Z_Label" };
			// Tabelle aus drei Zeilen (Kopf, Sounds, Zuhörer) und den Spalten X, Y, Z
			for (int i = 0; i < Zelle.Length; i++)
			{
				Zelle[i].Location = new Point(98 + (i % 3) * 60, 18 + (i / 3) * 20);
				Zelle[i].Size = new Size(56, 18);
				Zelle[i].TextAlign = ContentAlignment.MiddleRight;
				Zelle[i].Name = Name_Zelle[i];
				Positionen_GroupBox.Controls.Add(Zelle[i]);
			}
			X_Label.Text = "X";
			Y_Label.Text = "Y";
			Z_Label.Text = "Z";
			Sounds_Textlabel.Location = new Point(8, 38);
			Sounds_Textlabel.Size = new Size(88, 18);
			Zuhörer_Textlabel.Location = new Point(8, 58);
			Zuhörer_Textlabel.Size = new Size(88, 18);
			Positionen_GroupBox.Controls.Add(Sounds_Textlabel);
			Positionen_GroupBox.Controls.Add(Zuhörer_Textlabel);
			//
			// OK
			//
			OK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			OK.DialogResult = DialogResult.OK;
			OK.FlatStyle = FlatStyle.System;
			OK.Location = new Point(217, 262);
			OK.Name = "OK";
			OK.Size = new Size(75, 23);
			OK.TabIndex = 0;
			OK.Text = "OK";
			OK.Click += new EventHandler(OKButton_Click);
			//
			// DARSTELLUNG_DIALOG
			//
			AcceptButton = OK;
			CancelButton = OK;
			AutoScaleBaseSize = new Size(5, 13);
			ClientSize = new Size(300, 293);
			Controls.Add(Grafik_GroupBox);
			Controls.Add(Farben_GroupBox);
			Controls.Add(Positionen_GroupBox);
			Controls.Add(OK);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "DARSTELLUNG_DIALOG";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Darstellung Color LIFE Sound";
			Grafik_GroupBox.ResumeLayout(false);
			Farben_GroupBox.ResumeLayout(false);
			Positionen_GroupBox.ResumeLayout(false);
			ResumeLayout(false);
		}

		/// <summary>
		/// Füllt Texte und Werte aus CLSGlobals; aus jedem Thread und mehrfach aufrufbar.
		/// </summary>
		public void LoadHandler(object sender, EventArgs e)
		{
			// Any exception here is logged through the project window and not rethrown, so a
			// failed refresh leaves the dialog partly filled.
			try
			{
				if (InvokeRequired)
				{
					// Posts the same call with the same arguments to the UI thread and returns at
					// once; the caller does not wait for the texts to be set.
					BeginInvoke(new LoadHandlerDelegate(LoadHandler), new object[] { sender, e });
					return;
				}

				// Read on every call, so calling LoadHandler again applies a changed language. A
				// User_Language of 3, for example, gives row 2, Spanish.
				userlang = BGlobals.User_Language - 1;
				// Nur beim ersten Laden: Symbol des Besitzers und Tooltip anlegen.
				if (DialogToolTip == null)
				{
					// Owner must already be set when the dialog is first shown, because its icon
					// is copied here.
					Icon = Owner.Icon;
					// Times in milliseconds: a tip stays 5 s and appears after 0.5 s. ShowAlways
					// shows tips even while the dialog is not the active form.
					DialogToolTip = new ToolTip { AutoPopDelay = 5000, InitialDelay = 500, ReshowDelay = 500, ShowAlways = true };
				}

				// With English, for example, the title reads "Display: " followed by the project
				// window's text.
				Text = DD_Texte.DarstellungDlg_Texte[userlang, 0, 0] + ": " + BGlobals.BPrj.Text;
				OK.Text = DD_Texte.DarstellungDlg_Texte[userlang, 1, 0];
				DialogToolTip.SetToolTip(OK, DD_Texte.DarstellungDlg_Texte[userlang, 1, 1]);
				Positionen_GroupBox.Text = DD_Texte.DarstellungDlg_Texte[userlang, 9, 0];
				Sounds_Textlabel.Text = DD_Texte.DarstellungDlg_Texte[userlang, 10, 0];
				DialogToolTip.SetToolTip(Sounds_Textlabel, DD_Texte.DarstellungDlg_Texte[userlang, 10, 1]);
				Zuhörer_Textlabel.Text = DD_Texte.DarstellungDlg_Texte[userlang, 11, 0];
				DialogToolTip.SetToolTip(Zuhörer_Textlabel, DD_Texte.DarstellungDlg_Texte[userlang, 11, 1]);

				// Letzte bekannte Positionen; danach schreibt sie der 10-Hz-Zeitgeber des Besitzers.
				COLORLIFESOUND CLifeSFenster = CLSGlobals.ColorLIFESound;
				// The positions come from the window stored in CLSGlobals, which FormClosing
				// switches to the new owner.
				Sounds_X_Label.Text = CLifeSFenster.CLifeS.SoundPos.X.ToString();
				Sounds_Y_Label.Text = CLifeSFenster.CLifeS.SoundPos.Y.ToString();
				Sounds_Z_Label.Text = CLifeSFenster.CLifeS.SoundPos.Z.ToString();
				Zuhörer_X_Label.Text = CLifeSFenster.CLifeS.ZuhoererPos.X.ToString();
				Zuhörer_Y_Label.Text = CLifeSFenster.CLifeS.ZuhoererPos.Y.ToString();
				Zuhörer_Z_Label.Text = CLifeSFenster.CLifeS.ZuhoererPos.Z.ToString();

				// Both flags true: set texts and current values. Other callers can pass false for
				// either part to refresh only the values or only the texts.
				Grafik_Init(true, true);
				Farben_Init(true, true);
			}
			catch (Exception ex)
			{
				BGlobals.BPrj.Ausnahmeprotokollierung(ex, true);
			}
		}

		/// <summary>
		/// Grafikseite: Zellengröße in Bildpunkten.
		/// </summary>
		public void Grafik_Init(bool Kontrollen_Init, bool Text_Init)
		{
			try
			{
				if (InvokeRequired)
				{
					BeginInvoke(new DialogDelegate(Grafik_Init), new object[] { Kontrollen_Init, Text_Init });
					return;
				}
				if (Text_Init)
				{
					Grafik_GroupBox.Text = DD_Texte.DarstellungDlg_Texte[userlang, 2, 0];
					Zellengroesse_Textlabel.Text = DD_Texte.DarstellungDlg_Texte[userlang, 3, 0];
					// The tooltip sits on the value label, not on its caption, so it appears when
					// hovering over the number.
					DialogToolTip.SetToolTip(Zellengroesse_Label, DD_Texte.DarstellungDlg_Texte[userlang, 3, 1]);
				}
				if (Kontrollen_Init)
				{
					// The custom format keeps up to three decimals and drops trailing zeros, using
					// the current culture's decimal separator. For example, 4 shows as 4, 2.5 as
					// 2.5 and 1.23456 as 1.235.
					Zellengroesse_Label.Text = CLSGlobals.Zellen_d.ToString("0.###");
				}
			}
			catch (Exception ex)
			{
				BGlobals.BPrj.Ausnahmeprotokollierung(ex, true);
			}
		}

		/// <summary>
		/// Farbenseite: Farbanzahl und Titel der Palettendatei.
		/// </summary>
		public void Farben_Init(bool Kontrollen_Init, bool Text_Init)
		{
			try
			{
				if (InvokeRequired)
				{
					BeginInvoke(new DialogDelegate(Farben_Init), new object[] { Kontrollen_Init, Text_Init });
					return;
				}
				if (Text_Init)
				{
					Farben_GroupBox.Text = DD_Texte.DarstellungDlg_Texte[userlang, 4, 0];
					Farbanzahl_Textlabel.Text = DD_Texte.DarstellungDlg_Texte[userlang, 5, 0];
					DialogToolTip.SetToolTip(Farbanzahl_Label, DD_Texte.DarstellungDlg_Texte[userlang, 5, 1]);
					Palette_Textlabel.Text = DD_Texte.DarstellungDlg_Texte[userlang, 6, 0];
					DialogToolTip.SetToolTip(Palette_Label, DD_Texte.DarstellungDlg_Texte[userlang, 6, 1]);
					Pal_Speichern_Button.Text = DD_Texte.DarstellungDlg_Texte[userlang, 7, 0];
					DialogToolTip.SetToolTip(Pal_Speichern_Button, DD_Texte.DarstellungDlg_Texte[userlang, 7, 1]);
					Pal_Laden_Button.Text = DD_Texte.DarstellungDlg_Texte[userlang, 8, 0];
					DialogToolTip.SetToolTip(Pal_Laden_Button, DD_Texte.DarstellungDlg_Texte[userlang, 8, 1]);
				}
				if (Kontrollen_Init)
				{
					Farbanzahl_Label.Text = CLSGlobals.Farbanzahl.ToString();
					// Shows the title of the palette file last loaded or saved, as the tooltip
					// states.
					Palette_Label.Text = CLSGlobals.Pal_Dateititel.ToString();
				}
			}
			catch (Exception ex)
			{
				BGlobals.BPrj.Ausnahmeprotokollierung(ex, true);
			}
		}

		private void OKButton_Click(object sender, EventArgs e)
		{
			// A close through the button has CloseReason UserClosing. FormClosing therefore takes
			// no owner change: it clears the references, and FormClosed then disposes the dialog.
			Close();
		}

		private void Pal_Speichern_Button_Click(object sender, EventArgs e)
		{
			// A ref argument must be assigned before the call, so the flag starts as true.
			bool PalDateiFehler = true;
			// false speichert, true lädt, wie Klangdatei im Ablaufdialog.
			CLSGlobals.ColorLIFESound.CLSProcs.Pal_Datei(false, ref PalDateiFehler);
		}

		private void Pal_Laden_Button_Click(object sender, EventArgs e)
		{
			bool PalDateiFehler = true;
			// true asks the owner's procedures to load a palette file; the save button passes
			// false.
			CLSGlobals.ColorLIFESound.CLSProcs.Pal_Datei(true, ref PalDateiFehler);
		}

		/// <summary>
		/// Wie im Ablaufdialog: schließt das Besitzerfenster und gibt es ein anderes
		/// COLORLIFESOUND-Fenster im Theater, geht der Dialog an dieses; sonst lassen das Theater
		/// und alle Fenster ihn los, weil FormClosed ihn freigibt.
		/// </summary>
		internal void DARSTELLUNG_DIALOG_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// o is the window the dialog currently belongs to; the dialog itself is kept only
				// through window and theater references.
				COLORLIFESOUND o = Owner as COLORLIFESOUND;
				COLORLIFESOUND clOwner = null;
				ALMEZO_THEATER theater = Owner.MdiParent as ALMEZO_THEATER;
				// Only a close caused by the owner closing looks for a successor. If several
				// windows qualify, the last one in MdiChildren wins.
				if (e.CloseReason == CloseReason.FormOwnerClosing && theater != null)
				{
					foreach (Form Kind in theater.MdiChildren)
					{
						if (Kind is COLORLIFESOUND clChild && clChild != o)
							clOwner = clChild;
					}
				}

				if (clOwner != null)
				{
					// Cancelling keeps the dialog open. It also stops the owner's pending close,
					// which is why o is closed again at the end, once the dialog no longer belongs
					// to it.
					e.Cancel = true;
					o.Darstellung_Dialog = null;
					clOwner.Darstellung_Dialog = this;
					CLSGlobals = clOwner.CLSGlobals;
					BGlobals = clOwner.BGlobals;
					Owner = clOwner;
					// Refills texts, values and positions from the new owner's globals.
					LoadHandler(null, EventArgs.Empty);
					Owner.Activate();
					o.Close();
				}
				else if (theater != null)
				{
					// No other window is left, so the theater and every window drop the dialog
					// before FormClosed disposes it.
					theater.TheaterGlobals.CLS_Darstellung_Dialog = null;
					foreach (Form Kind in theater.MdiChildren)
					{
						if (Kind is COLORLIFESOUND clChild)
							clChild.Darstellung_Dialog = null;
					}
				}
				// ohne Theater lässt nur das eigene Fenster den Dialog los
				else
					o.Darstellung_Dialog = null;
			}
			catch (Exception ex)
			{
				BGlobals.BPrj.Ausnahmeprotokollierung(ex, true);
			}
		}

		private void DARSTELLUNG_DIALOG_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				// Null when the dialog was closed before its first Load.
				if (DialogToolTip != null)
					DialogToolTip.Dispose();
				// Ein geschlossener Dialog wird nicht wieder angezeigt.
				Dispose();
			}
			catch (Exception ex)
			{
				// Errors during cleanup are only logged, so closing continues.
				BGlobals.BPrj.Ausnahmeprotokollierung(ex, true);
			}
		}
	}
}
