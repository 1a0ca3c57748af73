using System;
using System.Windows.Forms;

namespace CLS
{
	[CLSCompliant(true)]
	public class DARSTELLUNG_DIALOG : Form
	{
		public CLIFES_GLOBALS CLSGlobals;
		public zenraTra.BASIS_GLOBALS BGlobals;
		public Label Palette_Label = new Label();
		public Label Sounds_X_Label = new Label(), Sounds_Y_Label = new Label(), Sounds_Z_Label = new Label();
		public Label Zuhörer_X_Label = new Label(), Zuhörer_Y_Label = new Label(), Zuhörer_Z_Label = new Label();

		public DARSTELLUNG_DIALOG(CLIFES_GLOBALS CLifeSGlobals, zenraTra.BASIS_GLOBALS BasisGlobals)
		{
			CLSGlobals = CLifeSGlobals;
			BGlobals = BasisGlobals;
		}

		public void LoadHandler(object sender, EventArgs e)
		{
		}

		public void Grafik_Init(bool Kontrollen_Init, bool Text_Init)
		{
		}

		public void Farben_Init(bool Kontrollen_Init, bool Text_Init)
		{
		}
	}
}
