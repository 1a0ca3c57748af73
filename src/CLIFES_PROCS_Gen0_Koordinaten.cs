using System;
using System.IO;
using System.Text;

namespace CLS
{
	public partial class CLIFES_PROCS
	{
		/// <summary>
		/// Eingabemuster der Generation 0 für den Suchablauf. Die Muster stehen in der Textdatei
		/// Generation_0_Koordinaten im Programmordner, je Durchlauf ein Abschnitt [Koord_n] mit
		/// X1/Y1 usw. wie der Abschnitt [Koord] einer Gen-Datei.
		/// Generieren = true holt das Muster des Durchlaufes in Gen_0_Koord, false speichert
		/// Gen_0_Koord unter diesem Durchlauf. Fehler = true, wenn das nicht gelang.
		/// </summary>
		public void Gen0_Koordinaten(bool Generieren, int Gen_0_Koord_Index, ref bool Fehler)
		{
			string Dateiname = CLSGlobals.ProgOrdnerpfad + @"\Generation_0_Koordinaten.txt";
			string SectionName = "Koord_" + Gen_0_Koord_Index.ToString();
			StringBuilder TempBuilder = new StringBuilder(10);
			int Index = 0;
			Fehler = false;
			try {
				if (Generieren) {
					do {
						CLSGlobals.Gen_0_Koord[Index].X = GetPPInt(SectionName, "X" + (Index + 1).ToString(), -1, Dateiname);
						CLSGlobals.Gen_0_Koord[Index].Y = GetPPInt(SectionName, "Y" + (Index + 1).ToString(), -1, Dateiname);
						Index++;
					} while (CLSGlobals.Gen_0_Koord[Index - 1].X != -1 && Index < 100);
					CLSGlobals.Gen_0_Koord[Index].X = CLSGlobals.Gen_0_Koord[Index].Y = -1;
					// Ein fehlender Abschnitt ergibt ein leeres Muster.
					Fehler = (CLSGlobals.Gen_0_Koord[0].X == -1);
				} else {
					if (!File.Exists(Dateiname)) {
						File.Create(Dateiname).Close();
					}
					do {
						TempBuilder.Clear();
						TempBuilder.Insert(0, CLSGlobals.Gen_0_Koord[Index].X.ToString());
						if (WritePPString(SectionName, "X" + (Index + 1).ToString(), TempBuilder, Dateiname) == false) {
							Fehler = true;
						}
						TempBuilder.Clear();
						TempBuilder.Insert(0, CLSGlobals.Gen_0_Koord[Index].Y.ToString());
						if (WritePPString(SectionName, "Y" + (Index + 1).ToString(), TempBuilder, Dateiname) == false) {
							Fehler = true;
						}
						Index++;
					} while (CLSGlobals.Gen_0_Koord[Index - 1].X != -1 && Index < 100 && !Fehler);
				}
			} catch (Exception ex) {
				Fehler = true;
				BPrj.Ausnahmeprotokollierung(ex, false);
			}
		}
	}
}
