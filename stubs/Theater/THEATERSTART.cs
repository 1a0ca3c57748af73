// Start of the theater stand-in: runs TheaterPrj.ALMEZO_THEATER (stubs/ALMEZO_THEATER.cs),
// which opens a COLORLIFESOUND window as its MDI child.
using System;
using System.Windows.Forms;

namespace TheaterPrj
{
	[CLSCompliant(true)]
	public static class THEATERSTART
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new ALMEZO_THEATER());
		}
	}
}
