using System;
using System.Drawing;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

namespace CLifeS.Tests
{
	public class Simulation
	{
		readonly ITestOutputHelper Aus;
		public Simulation(ITestOutputHelper o) { Aus = o; }

		[Fact]
		public void Gleiter_zieht_alle_vier_Generationen_eine_Zelle_diagonal()
		{
			using (var P = new Programm())
			{
				P.Gestalten(new Point(6, 5), new Point(7, 6), new Point(5, 7), new Point(6, 7), new Point(7, 7));
				var Start = P.Lebende();
				Aus.WriteLine(string.Join(" ", Start) + " Np " + P.G.MatrAusgNp + " FG " + P.G.FensterGr + " M " + P.F.CLifeS.MatrixSpalten + "x" + P.F.CLifeS.MatrixZeilen);
				P.Generationen(4);
				var Ende = P.Lebende();
				Aus.WriteLine(string.Join(" ", Ende) + " Gen " + P.G.Generation + " Np " + P.G.MatrAusgNp);
				Assert.Equal(Start.Select(p => new Point(p.X + 1, p.Y + 1)).OrderBy(p => p.X * 1000 + p.Y), Ende.OrderBy(p => p.X * 1000 + p.Y));
				Aus.WriteLine(P.Fehlerprotokoll());
				Assert.Equal("", P.Fehlerprotokoll());
			}
		}
	}
}
