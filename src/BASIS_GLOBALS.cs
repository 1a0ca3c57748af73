using System;
using System.Drawing;
using System.Windows.Forms;

namespace zenraTra
{
	/// <summary>
	/// Gemeinsame Daten des Basisfensters. Das Basisfenster legt das Objekt an und reicht es an
	/// alle Klassen des Programms weiter.
	/// </summary>
	[CLSCompliant(true)]
	public class BASIS_GLOBALS
	{
		public BASISPROJEKT BPrj;
		// Testversion: bleibt in jedem Start gesetzt.
		public bool TESTVERSION = true;
		// 1 Deutsch, 2 English, 3 Español, 4 Português, 5 Italiano, 6 Français
		public int User_Language = 1;
		// wie User_Language, 7 für alle anderen Sprachen
		public int Help_Language = 1;
		public int ProgrammNr = 1;
		public bool Pause;
		// ein Schritt trotz Pause, bis die nächste Ausgabe fertig ist
		public bool Pause_Aussetzen;
		// Fenster ist zum Symbol verkleinert
		public bool SymbolSize = true;
		public bool Multimedia_Anzeige;
		public bool BasisHauptMenueAnzeige = true;
		public bool Grafik_Anzeige;
		public Random rand = new Random();
		// Ende des Basisblockes in der Init-Datei
		public long FileStreamPos;

		// Zeichenfläche
		public Panel FormPanel;
		public Graphics GDIPlus;
		public Size GDIPlusClientSize;
		public Bitmap BasisBitmap;
		public Graphics BitmapGrafik;
		public HScrollBar HSProps;
		public VScrollBar VSProps;

		// Menüs und Statusleiste
		public ContextMenuStrip BasisKontextMenue;
		public ToolStripMenuItem[] HauptMenueItems;
		public ToolStripMenuItem[] ProgrammMenueItems;
		public ToolStripMenuItem[] HilfeMenueItems;
		public ToolStripMenuItem[] KontextMenueItems;
		public StatusStrip StBar;

		public BASIS_GLOBALS(BASISPROJEKT Basisprojekt)
		{
			BPrj = Basisprojekt;
		}
	}
}
