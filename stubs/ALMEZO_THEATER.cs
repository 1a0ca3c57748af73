// Stand-in for the maker's theater window (TheaterPrj.ALMEZO_THEATER), the host program in
// which COLORLIFESOUND normally lives as an MDI child. Started by stubs/Theater (Theater.exe).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TheaterPrj
{
	/// <summary>
	/// Gemeinsame Daten des Theaters: die Dialoge, die alle COLORLIFESOUND-Fenster teilen.
	/// </summary>
	[CLSCompliant(true)]
	public class THEATER_GLOBALS
	{
		public CLS.ABLAUF_DIALOG CLS_Ablauf_Dialog { get; set; }
		public CLS.DARSTELLUNG_DIALOG CLS_Darstellung_Dialog { get; set; }
	}

	/// <summary>
	/// MDI-Fenster des Theaters; öffnet beim Laden ein COLORLIFESOUND-Fenster als MDI-Kind.
	/// </summary>
	[CLSCompliant(true)]
	public class ALMEZO_THEATER : Form
	{
		public THEATER_GLOBALS TheaterGlobals = new THEATER_GLOBALS();

		public ALMEZO_THEATER()
		{
			IsMdiContainer = true;
			ClientSize = new Size(800, 600);
			Text = "Theater";
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			new CLS.COLORLIFESOUND { MdiParent = this }.Show();
		}
	}
}
