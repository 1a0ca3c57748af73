using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CLS;

namespace CLifeS.Tests
{
	/// <summary>
	/// Startet das Programmfenster wie CLIFESMAINCLASS und treibt den Ablauf selbst: der
	/// Arbeitsthread ruht (Pause), die Durchläufe laufen unter der Synchronisation des Fensters.
	/// </summary>
	public sealed class Programm : IDisposable
	{
		public readonly COLORLIFESOUND F;

		public static string Ordner => Path.GetDirectoryName(typeof(COLORLIFESOUND).Assembly.Location);

		public Programm(bool Init_loeschen = true)
		{
			if (Init_loeschen && Directory.Exists(Path.Combine(Ordner, "Init_Daten")))
				Directory.Delete(Path.Combine(Ordner, "Init_Daten"), true);
			File.Delete(Path.Combine(Ordner, "Fehlerprotokoll.txt"));
			F = new COLORLIFESOUND();
			F.Show();
			Application.DoEvents();
			F.BGlobals.Pause = true;
		}

		public CLIFES_GLOBALS G => F.CLSGlobals;

		/// <summary>Durchläufe wie der Arbeitsthread, bis die Bedingung gilt; ohne Laufen wie in der Pause.</summary>
		public void Durchlaeufe(Func<bool> Bis, int max = 100000, bool Laufen = true)
		{
			F.ThreadSynchroStart();
			try
			{
				bool P = F.BGlobals.Pause;
				int M = F.CLSGlobals.Mindestzeit;
				F.BGlobals.Pause = !Laufen;
				F.CLSGlobals.Mindestzeit = 0;
				for (int i = 0; i < max && !Bis(); i++) F.CLifeS.CLifeS();
				F.BGlobals.Pause = P;
				F.CLSGlobals.Mindestzeit = M;
			}
			finally { F.ThreadSynchroEnde(); }
			Application.DoEvents();
		}

		/// <summary>Rechnet n Generationen, jede bis ihre Ausgabe fertig ist.</summary>
		public void Generationen(int n)
		{
			for (int k = 0; k < n && !G.Ende; k++)
			{
				bool Ausgabe = false;
				Durchlaeufe(() => { if (G.Aktion == 2) Ausgabe = true; return Ausgabe && G.Aktion != 2 || G.Ende || G.GenNull; });
			}
		}

		/// <summary>Setzt Zellen der Generation 0 mit Mausklicks wie in der Gestaltung.</summary>
		public void Gestalten(params Point[] Zellen)
		{
			G.GenNull = G.HzGenNull = true;
			Durchlaeufe(() => !G.HzGenNull, 10);
			Durchlaeufe(() => G.Aktion == 4, 10);
			foreach (Point Z in Zellen)
			{
				G.CursorPos = new Point(Z.X * G.ZPGr + 1, Z.Y * G.ZPGr + 1);
				G.LMTaste = true;
				Durchlaeufe(() => !G.LMTaste, 10);
			}
			G.GenNull = G.HzGenNull = G.Ende = false;
			Durchlaeufe(() => G.Aktion != 4, 10);
		}

		/// <summary>Lebende Zellen in Fensterkoordinaten (Zellen).</summary>
		public Point[] Lebende()
		{
			var L = new System.Collections.Generic.List<Point>();
			var C = F.CLifeS;
			for (int y = 0; y < C.MatrixZeilen; y++)
				for (int x = 0; x < C.MatrixSpalten; x++)
					if ((C.MatrixX[y * C.MatrixSpalten + x] & 128) != 0)
						L.Add(new Point(x - (G.MatrAusgNp.X - 1), y - (G.MatrAusgNp.Y - 1)));
			return L.ToArray();
		}

		/// <summary>Taste wie vom Fenster empfangen.</summary>
		public void Taste(Keys k)
		{
			typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
				.Invoke(F, new object[] { new KeyEventArgs(k) });
		}

		/// <summary>Pumpt die Nachrichten, bis die Bedingung gilt oder die Zeit um ist.</summary>
		public static bool Warten(Func<bool> Bis, int ms = 3000)
		{
			var Uhr = System.Diagnostics.Stopwatch.StartNew();
			while (!Bis() && Uhr.ElapsedMilliseconds < ms) { Application.DoEvents(); System.Threading.Thread.Sleep(5); }
			return Bis();
		}

		public string Fehlerprotokoll()
		{
			string P = Path.Combine(Ordner, "Fehlerprotokoll.txt");
			return File.Exists(P) ? File.ReadAllText(P) : "";
		}

		public void Dispose()
		{
			if (!F.IsDisposed) F.Close();
			F.Dispose();
			Application.DoEvents();
		}
	}
}
