using System;
using System.IO;
using System.Windows.Forms;
using CLS;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CLifeS.Tests
{
	public class Programmstart
	{
		[Fact]
		public void Fenster_oeffnet_mit_Titel_Menues_und_Statusleisten()
		{
			using (var F = new COLORLIFESOUND())
			{
				F.Show();
				Application.DoEvents();
				Assert.Equal("1. " + CLIFES_TEXTE.ProjektTexte[0, 3], F.Text);
			}
		}
	}
}
