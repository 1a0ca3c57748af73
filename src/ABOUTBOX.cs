using System;
using System.Windows.Forms;

namespace CLS
{
	[CLSCompliant(true)]
	public class ABOUTBOX : Form
	{
		public Label labelProductName = new Label();
		public PictureBox logoPictureBox = new PictureBox();
		public TextBox textBoxDescription = new TextBox();
	}
}
