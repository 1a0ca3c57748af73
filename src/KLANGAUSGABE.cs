// *****************************************************************************************
//
//     Name:        KLANGAUSGABE.cs
//
//     Funktion:    Klangausgabe der sichtbaren Zellenfelder
//
// *****************************************************************************************

namespace CLS
{
	using System;
	using Microsoft.DirectX;
	using zenraTra;

	[CLSCompliant(true)]
	public class KLANGAUSGABE : SPVW
	{
		// private Felder
		private readonly BASIS_GLOBALS BGlobals;
		private readonly CLIFES_GLOBALS CLSGlobals;

		// Öffentliche Felder
		public CLIFES CLifeS_KLANGAUSG;
		public bool ClKlangausgabe;            // alle Klänge einmal anhalten
		public bool Neuer_Klangtakt, Neue_Positionen;
		public int Klangtakt;                  // Zellenfelder je Sekunde
		public Vector3 SoundPos, ZuhoererPos;

		public KLANGAUSGABE(BASIS_GLOBALS BasisGlobals, CLIFES_GLOBALS CLifeSGlobals) : base(BasisGlobals, CLifeSGlobals)
		{
			BGlobals = BasisGlobals; CLSGlobals = CLifeSGlobals;
		}

		public void Klangausgabe()
		{
		}
	} // public KLANGAUSGABE
} // namespace CLS
