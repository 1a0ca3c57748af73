using System;
using System.Drawing;
using System.Text;

namespace CLS
{
	public partial class CLIFES_PROCS
	{
		/// <summary>
		/// GetPPString erwartet exakt ApplicationName=KeyName
		/// Funktioniert, liefert immer KeyString (String); im Fehlerfall DefString (string)
		/// </summary>
		/// <param name="p_ApplicationName"></param>
		/// <param name="p_KeyName"></param>
		/// <param name="p_DefString"></param>
		/// <param name="p_KeyString"></param>
		/// <param name="p_Buffersize"></param>
		/// <param name="p_Filename"></param>
		/// <returns></returns>
		private int GetPPString
			(string p_ApplicationName,
			string p_KeyName,
			string p_DefString,
			StringBuilder p_KeyString,
			int p_Buffersize,
			string p_Filename)
		{
			System.IO.StreamReader fp = null;
			int i = 0;
			int j = 0;
			int t = 0;

			try {
				// A null file name skips the read and searches the content still held in
				// Datei_Buffer from the last call. Callers pass the real name only for the first
				// key of a file.
				if (p_Filename != null) {
					fp = new System.IO.StreamReader(p_Filename);
					Datei_Buffer = fp.ReadToEnd();
				}
				// An empty buffer throws so that the catch below returns the default string.
				// Missing or empty files then behave like a missing key.
				if (String.IsNullOrEmpty(Datei_Buffer)) {
					throw new NotSupportedException("Datei_Buffer in GetPPString");
				}
				bool bFlagApplicationIdentifier = false;
				bool bFlagKeyIdentifier = false;
				// Zeile nach [Applicationname suchen
				// Ggf. vorhandene Leerzeichen ignorieren
				i = Datei_Buffer.IndexOf("[" + p_ApplicationName + "]");
				if (i >= 0) {
					bFlagApplicationIdentifier = true;
				}
				if (bFlagApplicationIdentifier) {
					// nach Keyname in diesem Bereich suchen
					// Zeile nach [ für Anfang nächster Applicationname suchen
					// Ggf. vorhandene Leerzeichen ignorieren
					// Only a whole line "KeyName=" counts, so neither a longer key that contains
					// the name nor the header nor a value is taken for it.
					j = Datei_Buffer.IndexOf("[", i + 1);
					if (j > i) {
						t = Datei_Buffer.IndexOf("\n" + p_KeyName + "=", i, j - i);
					} else {
						t = Datei_Buffer.IndexOf("\n" + p_KeyName + "=", i);
					}
					// Only a match after position 0 counts as found. A key can never sit at offset
					// 0 because the section header precedes it.
					if (t > 0) {
						bFlagKeyIdentifier = true;
					}
				}
				p_KeyString.Clear(); //Inhalt der Stringdaten löschen
				if (bFlagApplicationIdentifier & bFlagKeyIdentifier) {
					//Applicationname wie auch Keyname gefunden. Jetzt KeyString erzeugen.
					t = t + p_KeyName.Length + 2;
					// Zeichen aus Datei_Buffer in p_KeyString packen so lange bis Zeilenende, p_Buffersize
					// oder Ende von Datei_Buffer erreicht ist.
					for (i = 0; i < p_Buffersize && t < Datei_Buffer.Length && Datei_Buffer[t] != '\n' && Datei_Buffer[t] != '\r'; i++, t++) {
						p_KeyString.Insert(i, Datei_Buffer[t].ToString());
					}
				} else {
					p_KeyString.Insert(0, p_DefString);
				}
				// The return value is the length of the value written into p_KeyString, not a
				// success flag. A found key with an empty value returns 0.
				return p_KeyString.Length;
			} catch {
				p_KeyString.Clear();
				p_KeyString.Insert(0, p_DefString);
				return p_DefString.Length;
			} finally {
				if (fp != null) {
					fp.Close();
					fp = null;
				}
			}
		} // Ende von private sub GetPPString

		/// <summary>
		/// GetPPInt holt p_KeyName als int aus p_ApplicationName in Datei p_Filename
		/// </summary>
		/// <param name="p_ApplicationName"></param>
		/// <param name="p_KeyName"></param>
		/// <param name="p_DefRetVal"></param>
		/// <param name="p_FileName"></param>
		/// <returns></returns>
		private int GetPPInt(String p_ApplicationName, String p_KeyName, int p_DefRetVal, String p_FileName)
		{
			// This marker string is the default handed to GetPPString. Getting it back means the
			// key was missing, which is told apart from a value that cannot be converted.
			string p_DefString = "IntDef:85609tz8hr";
			StringBuilder KeyString = new StringBuilder(102);
			try {
				// The limit of 20 characters is enough for any Int32 text plus surrounding spaces.
				GetPPString(p_ApplicationName, p_KeyName, p_DefString, KeyString, 20, p_FileName);
				if (KeyString.ToString() == p_DefString) {
					return p_DefRetVal;
				} else {
					// Non-numeric or overflowing text throws here, and the catch returns
					// p_DefRetVal instead.
					return Convert.ToInt32(KeyString.ToString().Trim());
				}
			} catch {
				return p_DefRetVal;
			}
		} //Ende Private Sub

		/// <summary>
		/// WritePPString schreibt den String p_KeyString in den Abschnitt p_ApplicationName in
		/// der Datei p_Filename. Der Parameter p_KeyName wird übergeben damit der Abschnitt p_KeyName
		/// gesucht werden kann und KeyString eingefügt, oder geändert wird.
		/// </summary>
		/// <param name="p_Filename"></param>
		private bool WritePPString(string p_ApplicationName, string p_KeyName, StringBuilder p_KeyString, string p_Filename)
		{
			System.IO.StreamReader fp = null;
			System.IO.StreamWriter fp2 = null;
			int i = 0;
			int j = 0;
			int t = 0;
			string Datei_IO = string.Empty;
			bool bFlagApplicationIdentifier = false;
			bool bFlagKeyIdentifier = false;
			string ApplicationZeile = "[" + p_ApplicationName + "]";
			// The new "key=value" line starts with a line break so it never joins the line it is
			// inserted after.
			string KeyZeile = System.Environment.NewLine + p_KeyName + "=" + p_KeyString;
			try {
				fp = new System.IO.StreamReader(p_Filename);
				Datei_IO = fp.ReadToEnd();
				if (Datei_IO == null) {
					throw new NotSupportedException("Datei_Buffer in WritePPString");
				}
				// Applicationname Identifizieren
				i = Datei_IO.IndexOf(ApplicationZeile);
				if (i >= 0) {
					bFlagApplicationIdentifier = true;
				}
				if (bFlagApplicationIdentifier) {
					// [ suchen sagt wo applicationname ende ist oder Dateiende
					j = Datei_IO.IndexOf("[", i + 1);
					// Falls [ da ---> dieses suchen. Falls nicht  ist Section
					// am Dateiende oder einzige Section
					// KeyName im Abschnitt suchen
					// Only a whole line "KeyName=" counts, as in GetPPString.
					if (j > i) {
						t = Datei_IO.IndexOf("\n" + p_KeyName + "=", i, j - i);
					} else {
						t = Datei_IO.IndexOf("\n" + p_KeyName + "=", i);
					}
					if (t > 0) {
						bFlagKeyIdentifier = true;
					}
				}
				if (bFlagApplicationIdentifier & bFlagKeyIdentifier) {
					// Wenn gefunden Patchposition setzen
					t = t + p_KeyName.Length + 2;
				} else if (bFlagApplicationIdentifier && !bFlagKeyIdentifier) {
					// Wenn Appl gefunden aber nicht Key
					// dann einfügen am Ende der Section
					// falls [ da ---> davor einfügen
					// falls nicht [ ---> Einfügen am Ende
					if (j > i) {
						// When the section exists but the key does not, the new line goes just
						// before the next section's '['. Without a next section it goes at the end
						// of the file.
						t = j - 1;
					} else {
						t = Datei_IO.Length;
					}
				} else {
					// Nichts gefunden dann am Dateiende anhängen
					t = Datei_IO.Length;
				}
			} catch {
			} finally {
				if (fp != null) {
					fp.Close();
					fp = null;
				}
			}
			try {
				if (!bFlagApplicationIdentifier) {
					// Neither section nor key exists, so the header and the key line are written
					// together.
					Datei_IO = Datei_IO.Insert(t, System.Environment.NewLine + ApplicationZeile + KeyZeile);
					//Name eingefügt
				} else if (!bFlagKeyIdentifier) {
					// Name Value eingefügt am Patchpunkt t
					Datei_IO = Datei_IO.Insert(t, KeyZeile);
				} else {
					int lenOldKeyString = 0;
					// The old value length is counted up to the first CR or LF, so only that value
					// is swapped and the line break stays.
					for (i = t; i < Datei_IO.Length; i++) {
						if (Datei_IO[i] == '\r' || Datei_IO[i] == '\n') break;
						lenOldKeyString++;
					}
					Datei_IO = Datei_IO.Remove(t, lenOldKeyString).Insert(t, p_KeyString.ToString());
				}
				// The whole file is rewritten on every key. Saving N keys reads and writes the
				// file N times.
				fp2 = new System.IO.StreamWriter(p_Filename);
				fp2.Write(Datei_IO);
				return true;
			} catch {
				return false;
			} finally {
				if (fp2 != null) {
					fp2.Close();
					fp2 = null;
				}
			}
		}

		/// <summary>
		/// Konvertiert das Farbformat von Windows-Darstellung in System-Darstellung:(Windows: 0x00FF0000 Rot; \
		/// Sys: 0xFF0000) und umgekehrt
		/// </summary>
		/// <param name="Farbwert"></param>
		public void Farbwert_Format_Umwandlung(ref int Farbwert, bool RGBzuBGR)
		{
			int R, G, B;
			if (RGBzuBGR) { //RGB zu BGR
				R = (Farbwert & 0xFF0000) >> 16;
				G = (Farbwert & 0xFF00);
				B = (Farbwert & 0x00FF) << 16;
				Farbwert = B | G | R;
				Farbwert = Farbwert & 0x00FFFFFF;
			} else { // BGR zu RGB
				R = (Farbwert & 0x00FF) << 16;
				G = (Farbwert & 0xFF00);
				B = (Farbwert & 0xFF0000) >> 16;
				Farbwert = R | G | B;
				Farbwert = Farbwert | unchecked((int)0xFF000000);
			}
		}

		/// <summary>
		/// Farben werden addiert
		/// </summary>
		/// <param name="Color1"></param>
		/// <param name="Color2"></param>
		/// <returns></returns>
		public Color Color_Add(Color Color1, Color Color2)
		{
			// Each channel is the integer mean of both inputs, truncated. Example: R 255 and 0
			// give 127.
			int AV = ((Color1.A + Color2.A) / 2) << 24;
			int RV = ((Color1.R + Color2.R) / 2) << 16;
			int GV = ((Color1.G + Color2.G) / 2) << 8;
			int BV = ((Color1.B + Color2.B) / 2);
			return Color.FromArgb(AV | RV | GV | BV);
		}

		/// <summary>
		/// RGB-Komponenten von Color1 werden mit Faktor multipliziert
		/// </summary>
		/// <param name="Color1"></param>
		/// <param name="Faktor"></param>
		/// <returns></returns>
		public Color Color_RGBMul(Color Color1, float Faktor)
		{
			int AV = Color1.A << 24;
			int RV = Color1.R;
			int GV = Color1.G;
			int BV = Color1.B;
			// A factor above 1 saturates at 255. Example: 200 * 2 = 400 ends up as 255.
			RV = (Math.Min((int)(RV * Faktor), 255) << 16) & 0x00FF0000;
			GV = (Math.Min((int)(GV * Faktor), 255) << 8) & 0x0000FF00;
			BV = (Math.Min((int)(BV * Faktor), 255)) & 0x000000FF;
			return Color.FromArgb(AV | RV | GV | BV);
		}

		/// <summary>
		/// RGB-Komponenten von Color1 werden durch Divisor dividiert
		/// </summary>
		/// <param name="Color1"></param>
		/// <param name="Divisor"></param>
		/// <returns></returns>
		public Color Color_RGBDiv(Color Color1, float Divisor)
		{
			// Division by zero returns the colour unchanged instead of producing infinite values.
			if (Divisor == 0f)return Color1;
			int AV = Color1.A << 24;
			int RV = Color1.R;
			int GV = Color1.G;
			int BV = Color1.B;
			RV = (((int)(RV / Divisor)) << 16) & 0x00FF0000;
			GV = (((int)(GV / Divisor)) << 8) & 0x0000FF00;
			BV = (((int)(BV / Divisor))) & 0x000000FF;
			return Color.FromArgb(AV | RV | GV | BV);
		}

		/// <summary>
		/// Alpha-Komponente von Color1 wird mit Faktor multipliziert
		/// </summary>
		/// <param name="Color1"></param>
		/// <param name="Faktor"></param>
		/// <returns></returns>
		public Color Color_AMul(Color Color1, float Faktor)
		{
			// The alpha result is shifted into the top byte without a mask. Faktor must keep A *
			// Faktor within 0..255.
			int AV = ((int)(Color1.A * Faktor)) << 24;
			int RV = Color1.R << 16;
			int GV = Color1.G << 8;
			int BV = Color1.B;
			return Color.FromArgb(AV | RV | GV | BV);
		}

		/// <summary>
		/// Alpha-Komponente von Color1 wird durch Divisor dividiert
		/// </summary>
		/// <param name="Color1"></param>
		/// <param name="Divisor"></param>
		/// <returns></returns>
		public Color Color_ADiv(Color Color1, float Divisor)
		{
			if (Divisor == 0f)return Color1;
			// A divisor between 0 and 1 would push the alpha above 255, so it saturates at 255.
			int AV = Math.Min((int)(Color1.A / Divisor), 255) << 24;
			int RV = Color1.R << 16;
			int GV = Color1.G << 8;
			int BV = Color1.B;
			return Color.FromArgb(AV | RV | GV | BV);
		}
	}
} //Ende namespace
