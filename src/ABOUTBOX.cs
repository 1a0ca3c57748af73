/*
 * Builds a fixed-size, centred dialog with no icon or taskbar entry. OK is both AcceptButton and
 * CancelButton, so Enter and Escape both close it with DialogResult.OK. The public controls are
 * left for the caller to fill.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CLS
{
	/// <summary>
	/// Infofenster nach der Vorlage „Infofeld“: Logo links, rechts Produktname und Beschreibung,
	/// darunter OK. COLORLIFESOUND.HilfeMenueOnClick füllt Titel, Produktname, Logo und die
	/// Beschreibung (ein LinkLabel im Textfeld) und zeigt es modal.
	/// </summary>
	[CLSCompliant(true)]
	public class ABOUTBOX : Form
	{
		public Label labelProductName;
		public PictureBox logoPictureBox;
		public TextBox textBoxDescription;
		private Button okButton;

		public ABOUTBOX()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			logoPictureBox = new PictureBox();
			labelProductName = new Label();
			textBoxDescription = new TextBox();
			okButton = new Button();
			((System.ComponentModel.ISupportInitialize)logoPictureBox).BeginInit();
			SuspendLayout();
			//
			// logoPictureBox
			//
			logoPictureBox.Location = new Point(12, 12);
			logoPictureBox.Name = "logoPictureBox";
			logoPictureBox.Size = new Size(131, 230);
			logoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
			logoPictureBox.TabStop = false;
			//
			// labelProductName
			//
			labelProductName.Location = new Point(155, 12);
			labelProductName.MaximumSize = new Size(0, 17);
			labelProductName.Name = "labelProductName";
			labelProductName.Size = new Size(271, 17);
			labelProductName.Text = "Color LIFE Sound";
			labelProductName.TextAlign = ContentAlignment.MiddleLeft;
			//
			// textBoxDescription
			//
			textBoxDescription.Location = new Point(155, 38);
			textBoxDescription.Multiline = true;
			textBoxDescription.Name = "textBoxDescription";
			textBoxDescription.ReadOnly = true;
			textBoxDescription.ScrollBars = ScrollBars.Both;
			textBoxDescription.Size = new Size(271, 204);
			textBoxDescription.TabStop = false;
			//
			// okButton
			//
			okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			okButton.DialogResult = DialogResult.OK;
			okButton.Location = new Point(351, 251);
			okButton.Name = "okButton";
			okButton.Size = new Size(75, 23);
			okButton.TabIndex = 0;
			okButton.Text = "&OK";
			//
			// ABOUTBOX
			//
			AcceptButton = okButton;
			CancelButton = okButton;
			AutoScaleBaseSize = new Size(5, 13);
			ClientSize = new Size(438, 286);
			Controls.Add(logoPictureBox);
			Controls.Add(labelProductName);
			Controls.Add(textBoxDescription);
			Controls.Add(okButton);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ABOUTBOX";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)logoPictureBox).EndInit();
			ResumeLayout(false);
		}
	}
}
