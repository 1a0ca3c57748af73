using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace zenraTra
{
	/// <summary>
	/// Menüpunkte des Hilfemenüs, als ImageIndex der Menüpunkte und Index in HilfeMenueItems.
	/// </summary>
	public enum BASE_MENUENUM
	{
		HILFE = 1,
		LIESMICH_TXT = 2,
		ABOUT = 3
	}

	/// <summary>
	/// Sprache der Hilfedateien, wie BASIS_GLOBALS.Help_Language.
	/// </summary>
	public enum HELP_LANGUAGE
	{
		DEUTSCH = 1,
		ENGLISH = 2,
		ESPANA = 3,
		BRASIL = 4,
		ITALIA = 5,
		FRENCH = 6,
		WORLD = 7
	}

	/// <summary>
	/// Basisfenster der Programme: Zeichenfläche, Menüs, Statusleiste, Arbeitsthread und
	/// Init-Datei. Die abgeleiteten Programme überschreiben die virtuellen Methoden.
	/// </summary>
	[CLSCompliant(true)]
	public class BASISPROJEKT : Form
	{
		public BASIS_GLOBALS BGlobals;
		// Programmordner ohne abschließenden Trenner
		protected string DirectoryPath;

		private readonly object Synchro = new object();
		private Thread Arbeitsthread;
		private volatile bool Programmende;
		private int Pausenzeit;
		private MenuStrip BasisHauptMenue;

		public BASISPROJEKT()
		{
			BGlobals = new BASIS_GLOBALS(this);
			DirectoryPath = Path.GetDirectoryName(typeof(BASISPROJEKT).Assembly.Location);
			KeyPreview = true;
			InitializeComponent();
		}

		protected virtual void InitializeComponent()
		{
		}

		protected override void OnLoad(EventArgs e)
		{
			// Zeichenfläche mit Rollbalken
			BGlobals.FormPanel = new ZEICHENFLAECHE { Dock = DockStyle.Fill, Parent = this, BackColor = Color.Black };
			// Die Rollbalken liegen auf der Zeichenfläche, damit ihr Ein- und Ausblenden die Fläche
			// nicht verkleinert.
			BGlobals.VSProps = new VScrollBar { Dock = DockStyle.Right, Visible = false, Parent = BGlobals.FormPanel, Cursor = Cursors.Arrow };
			BGlobals.HSProps = new HScrollBar { Dock = DockStyle.Bottom, Visible = false, Parent = BGlobals.FormPanel, Cursor = Cursors.Arrow };
			BGlobals.VSProps.Scroll += Rollbalken_Scroll;
			BGlobals.HSProps.Scroll += Rollbalken_Scroll;
			BGlobals.FormPanel.Resize += PanelOnResize;
			BGlobals.FormPanel.Paint += Zeichenflaeche_Paint;
			BGlobals.FormPanel.MouseDown += PanelOnMouseDown;
			BGlobals.FormPanel.MouseMove += PanelOnMouseMove;

			BGlobals.StBar = new StatusStrip { Parent = this, Dock = DockStyle.Bottom };
			BGlobals.StBar.Items.Add(new ToolStripStatusLabel());

			Programm_Init(1, @"\Init_Daten\Basis_Daten.bin");

			BasisHauptMenue = new MenuStrip();
			ContextMenuStrip Kontextmenue = new ContextMenuStrip();
			ErzeugeFormMenues(ref BasisHauptMenue, ref Kontextmenue, BGlobals.User_Language);
			BasisHauptMenue.Parent = this;
			BGlobals.SymbolSize = WindowState == FormWindowState.Minimized;
			PanelOnResize(BGlobals.FormPanel, EventArgs.Empty);
			Titeltext();

			base.OnLoad(e);

			Arbeitsthread = new Thread(Arbeitsthread_Ablauf) { IsBackground = true, Name = "Arbeitsthread" };
			Arbeitsthread.Start();
		}

		/// <summary>
		/// Der Arbeitsthread ruft Programm() auf, solange das Programm läuft oder ein Einzelschritt
		/// (Pause_Aussetzen) angefordert ist.
		/// </summary>
		private void Arbeitsthread_Ablauf()
		{
			while (!Programmende)
			{
				if (!BGlobals.Pause || BGlobals.Pause_Aussetzen)
				{
					ThreadSynchroStart();
					try
					{
						if (!Programmende) Programm();
					}
					finally
					{
						ThreadSynchroEnde();
					}
					Thread.Sleep(0);
				}
				else Thread.Sleep(20);
				int ms = Interlocked.Exchange(ref Pausenzeit, 0);
				if (ms > 0) Thread.Sleep(ms);
			}
		}

		/// <summary>
		/// Der Arbeitsthread schläft nach dem laufenden Programm()-Aufruf die angegebene Zeit,
		/// ohne dabei die Synchronisation zu halten.
		/// </summary>
		public void Arbeitsthread_pausieren(int ms)
		{
			Pausenzeit = ms;
		}

		public void ThreadSynchroStart()
		{
			Monitor.Enter(Synchro);
		}

		public void ThreadSynchroEnde()
		{
			if (Monitor.IsEntered(Synchro)) Monitor.Exit(Synchro);
		}

		/// <summary>
		/// Schreibt die Ausnahme in das Fehlerprotokoll im Programmordner und zeigt sie auf Wunsch an.
		/// </summary>
		public void Ausnahmeprotokollierung(Exception ex, bool anzeigen)
		{
			try
			{
				string Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " +
					(ex == null ? "unbekannte Ausnahme" : ex.ToString());
				File.AppendAllText(Path.Combine(DirectoryPath, "Fehlerprotokoll.txt"), Text + Environment.NewLine);
				if (anzeigen)
				{
					MessageBox.Show(Text, BASIS_TEXTE.BasisTexte[BGlobals.User_Language - 1, 0],
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Aktion 1 liest den Basisblock der Init-Datei, Aktion 2 legt die Datei neu an und schreibt
		/// ihn. Danach steht BGlobals.FileStreamPos hinter dem Basisblock. Ein Name, der mit '\'
		/// beginnt, gilt im Programmordner; zurück kommt der vollständige Name.
		/// </summary>
		public virtual string Programm_Init(int Aktion, string FileName)
		{
			if (FileName.StartsWith(@"\")) FileName = DirectoryPath + FileName;
			try
			{
				if (Aktion == 1)
				{
					BGlobals.FileStreamPos = 0;
					if (!File.Exists(FileName)) return FileName;
					using (BinaryReader sr = new BinaryReader(File.OpenRead(FileName)))
					{
						int UL = sr.ReadInt32();
						int HL = sr.ReadInt32();
						if (UL >= 1 && UL <= 6) BGlobals.User_Language = UL;
						if (HL >= (int)HELP_LANGUAGE.DEUTSCH && HL <= (int)HELP_LANGUAGE.WORLD) BGlobals.Help_Language = HL;
						BGlobals.FileStreamPos = sr.BaseStream.Position;
					}
				}
				else if (Aktion == 2)
				{
					Directory.CreateDirectory(Path.GetDirectoryName(FileName));
					using (BinaryWriter sw = new BinaryWriter(File.Create(FileName)))
					{
						sw.Write(BGlobals.User_Language);
						sw.Write(BGlobals.Help_Language);
						BGlobals.FileStreamPos = sw.BaseStream.Position;
					}
				}
			}
			catch
			{
				// Ein zu kurzer Basisblock bleibt bei den Vorgaben.
			}
			return FileName;
		}

		protected virtual void Titeltext()
		{
		}

		public void Titeltext(string Text, bool Symbol)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new Action<string, bool>(Titeltext), Text, Symbol);
				return;
			}
			this.Text = Text;
		}

		protected virtual void Programm()
		{
		}

		/// <summary>
		/// Hauptmenü mit Programm- und Hilfemenü; ruft ErzeugeKontextMenue auf.
		/// </summary>
		public virtual void ErzeugeFormMenues(ref MenuStrip BasisHauptMenue, ref ContextMenuStrip BasisKontextMenue, int User_Language)
		{
			int UL = User_Language - 1;
			BasisHauptMenue.Items.Clear();
			BasisHauptMenue.MenuDeactivate += MenuCompleteHandler;

			ToolStripMenuItem PauseStart = new ToolStripMenuItem(BASIS_TEXTE.MenueTexte[UL, 0, 0], null, ProgrammMenueOnClick)
			{ ImageIndex = 0 };
			PauseStart.MouseHover += ProgrammMenueOnSelect;
			BGlobals.ProgrammMenueItems = new ToolStripMenuItem[] { PauseStart };

			ToolStripMenuItem Programmmenue = new ToolStripMenuItem();
			Programmmenue.DropDownItems.Add(PauseStart);
			Programmmenue.DropDownItems.Add(new ToolStripSeparator());

			ToolStripMenuItem Hilfemenue = new ToolStripMenuItem("&?");
			BGlobals.HilfeMenueItems = new ToolStripMenuItem[] { Hilfemenue, null, null, null };
			for (int i = (int)BASE_MENUENUM.HILFE; i <= (int)BASE_MENUENUM.ABOUT; i++)
			{
				BGlobals.HilfeMenueItems[i] = new ToolStripMenuItem(BASIS_TEXTE.MenueTexte[UL, i, 0], null, HilfeMenueOnClick)
				{ ImageIndex = i };
				Hilfemenue.DropDownItems.Add(BGlobals.HilfeMenueItems[i]);
			}

			BGlobals.HauptMenueItems = new ToolStripMenuItem[] { Programmmenue, Hilfemenue };
			BasisHauptMenue.Items.AddRange(BGlobals.HauptMenueItems);

			BGlobals.BasisKontextMenue = BasisKontextMenue;
			BasisKontextMenue.Closed += (s, ea) => MenuCompleteHandler(s, ea);
			ErzeugeKontextMenue(ref BasisKontextMenue, User_Language);
		}

		/// <summary>
		/// Kontextmenü mit Pause/Start und den Hilfepunkten.
		/// </summary>
		public virtual void ErzeugeKontextMenue(ref ContextMenuStrip BasisKontextMenue, int User_Language)
		{
			int UL = User_Language - 1;
			BasisKontextMenue.Items.Clear();
			BGlobals.KontextMenueItems = new ToolStripMenuItem[4];
			for (int i = 0; i < 4; i++)
			{
				BGlobals.KontextMenueItems[i] = new ToolStripMenuItem(BASIS_TEXTE.MenueTexte[UL, i, 0], null, KontextMenueOnClick)
				{ ImageIndex = i };
				BGlobals.KontextMenueItems[i].MouseHover += KontextMenueOnSelect;
			}
			BasisKontextMenue.Items.AddRange(BGlobals.KontextMenueItems);
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			// Vor OnLoad fehlen noch die Daten, mit denen die Programme auf eine neue Größe reagieren.
			if (BGlobals.FormPanel != null) base.OnSizeChanged(e);
		}

		protected override void OnResize(EventArgs e)
		{
			if (BGlobals.FormPanel != null) BGlobals.SymbolSize = WindowState == FormWindowState.Minimized;
			base.OnResize(e);
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			// Ohne Fenster ruft der Arbeitsthread Programm() nicht mehr auf; ein Fenster, das nur neu
			// erzeugt wird (etwa beim Setzen von MdiParent), bleibt.
			if (!RecreatingHandle) Programmende = true;
			base.OnHandleDestroyed(e);
		}

		protected override void OnClosed(EventArgs e)
		{
			Programmende = true;
			ThreadSynchroStart();
			try
			{
				Programm_Init(2, @"\Init_Daten\Basis_Daten.bin");
			}
			finally
			{
				ThreadSynchroEnde();
			}
			base.OnClosed(e);
		}

		/// <summary>
		/// Passt Zeichenfläche und Grafikobjekt an die neue Größe an.
		/// </summary>
		protected virtual void PanelOnResize(object panel, EventArgs e)
		{
			if (BGlobals.FormPanel == null || BGlobals.FormPanel.ClientSize.Width <= 0 || BGlobals.FormPanel.ClientSize.Height <= 0) return;
			BGlobals.GDIPlusClientSize = BGlobals.FormPanel.ClientSize;
			if (BGlobals.GDIPlus != null) BGlobals.GDIPlus.Dispose();
			BGlobals.GDIPlus = BGlobals.FormPanel.CreateGraphics();
		}

		/// <summary>
		/// In der Pause zeichnet das Programm nicht; freigelegte Stellen der Zeichenfläche werden
		/// dann nur gelöscht, damit keine Reste darüberliegender Fenster stehen bleiben.
		/// </summary>
		private void Zeichenflaeche_Paint(object panel, PaintEventArgs pea)
		{
			if (BGlobals.Pause && !BGlobals.Pause_Aussetzen)
			{
				using (SolidBrush Pinsel = new SolidBrush(BGlobals.FormPanel.BackColor))
					pea.Graphics.FillRectangle(Pinsel, pea.ClipRectangle);
			}
			PanelOnPaint(panel, pea);
		}

		// Die Zeichen-, Maus-, Rollbalken- und Tastenroutinen des Basisfensters dienen nur der
		// Multimedia-Anzeige.
		protected virtual void PanelOnPaint(object panel, PaintEventArgs pea)
		{
		}

		protected virtual void PanelOnMouseDown(object panel, MouseEventArgs e)
		{
		}

		protected virtual void PanelOnMouseMove(object panel, MouseEventArgs e)
		{
		}

		protected virtual void PanelOnScroll(object panel, ScrollEventArgs sea)
		{
		}

		/// <summary>
		/// Reicht das Rollen an PanelOnScroll weiter; der Rollbalken übernimmt den Wert, den das
		/// Programm ihm dabei gibt.
		/// </summary>
		private void Rollbalken_Scroll(object Rollbalken, ScrollEventArgs e)
		{
			PanelOnScroll(BGlobals.FormPanel, new ScrollEventArgs(e.Type, e.OldValue, e.NewValue,
				Rollbalken == BGlobals.VSProps ? ScrollOrientation.VerticalScroll : ScrollOrientation.HorizontalScroll));
			e.NewValue = ((ScrollBar)Rollbalken).Value;
		}

		public virtual void MenuCompleteHandler(object menue, EventArgs e)
		{
			BGlobals.StBar.Items[0].Text = string.Empty;
		}

		/// <summary>
		/// Pause/Start schaltet die Pause um.
		/// </summary>
		public virtual void ProgrammMenueOnClick(object menue, EventArgs e)
		{
			if (((ToolStripMenuItem)menue).ImageIndex == 0)
			{
				BGlobals.Pause = !BGlobals.Pause;
			}
		}

		protected virtual void ProgrammMenueOnSelect(object menue, EventArgs e)
		{
			BGlobals.StBar.Items[0].Text = BASIS_TEXTE.MenueTexte[BGlobals.User_Language - 1, 0, 1];
		}

		/// <summary>
		/// Die Kontextpunkte lösen den gleichnamigen Punkt des Programm- oder Hilfemenüs aus.
		/// </summary>
		protected virtual void KontextMenueOnClick(object menue, EventArgs e)
		{
			int PI = ((ToolStripMenuItem)menue).ImageIndex;
			if (PI == 0) BGlobals.ProgrammMenueItems[0].PerformClick();
			else BGlobals.HilfeMenueItems[PI].PerformClick();
		}

		protected virtual void KontextMenueOnSelect(object menue, EventArgs e)
		{
			BGlobals.StBar.Items[0].Text = BASIS_TEXTE.MenueTexte[BGlobals.User_Language - 1, ((ToolStripMenuItem)menue).ImageIndex, 1];
		}

		protected virtual void HilfeMenueOnClick(object menue, EventArgs e)
		{
		}

		/// <summary>
		/// Zeichenfläche ohne eigenen Hintergrund: das Programm zeichnet sie ganz selbst, und ein
		/// nachträglich gelöschter Hintergrund würde sein Bild überdecken.
		/// </summary>
		private class ZEICHENFLAECHE : Panel
		{
			public ZEICHENFLAECHE()
			{
				SetStyle(ControlStyles.Opaque, true);
			}
		}
	}
}
