// Stand-in for the maker's theater window (TheaterPrj.ALMEZO_THEATER), the host program in
// which COLORLIFESOUND normally lives as an MDI child.
using System;
using System.Windows.Forms;

namespace TheaterPrj
{
	public class THEATER_GLOBALS
	{
		public CLS.ABLAUF_DIALOG CLS_Ablauf_Dialog { get; set; }
		public CLS.DARSTELLUNG_DIALOG CLS_Darstellung_Dialog { get; set; }
	}

	public class ALMEZO_THEATER : Form
	{
		public THEATER_GLOBALS TheaterGlobals = new THEATER_GLOBALS();

		public ALMEZO_THEATER()
		{
			IsMdiContainer = true;
		}
	}
}
