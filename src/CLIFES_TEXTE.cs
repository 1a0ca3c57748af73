/*
 * Holds the program's fixed user texts for six languages as public static tables. Lookups use a
 * language row and an entry number. Every table puts the language first, with rows in the order
 * German, English, Spanish, Portuguese, Italian, French, so the row index equals User_Language
 * minus one and matches the MO constants. The project, message box and second message box tables
 * are rectangular arrays with four, twelve and eight entries per row. Empty strings fill unused
 * numbers so that later entries keep their index. A rectangular initializer needs equal row
 * lengths, so an entry added to one language must be added to all six or the code does not
 * compile. The fields are public and not readonly, so any code can read or replace them.
 */
using System;

namespace CLS
{
	/// <summary>
	/// Texte von Color LIFE Sound, [Sprache 0..5 = User_Language - 1, Eintrag]:
	/// Deutsch, English, Español, Português, Italiano, Français.
	/// </summary>
	[CLSCompliant(true)]
	public static class CLIFES_TEXTE
	{
		// 0 Programmname, 1 Beschreibung im Info-Fenster (mit den Linkwörtern),
		// 2 Statuszeile, 3 Programmname der Testversion
		public static string[,] ProjektTexte =
		{
			{ "Color LIFE Sound",
			  "Color LIFE Sound: farbiges Leben nach Conways Regeln, mit Klang.\n\nProgramme und Neuigkeiten unter www.maker.example, im Download-Shop und bei den Entwicklern.",
			  "Color LIFE Sound", "Color LIFE Sound (Testversion)" },
			{ "Color LIFE Sound",
			  "Color LIFE Sound: coloured life after Conway's rules, with sound.\n\nPrograms and news at www.maker.example, in the Download-Shop and from the developers.",
			  "Color LIFE Sound", "Color LIFE Sound (test version)" },
			{ "Color LIFE Sound",
			  "Color LIFE Sound: vida en color según las reglas de Conway, con sonido.\n\nProgramas y novedades en www.maker.example, en la Descargar-tienda y con los diseñadores.",
			  "Color LIFE Sound", "Color LIFE Sound (versión de prueba)" },
			{ "Color LIFE Sound",
			  "Color LIFE Sound: vida colorida segundo as regras de Conway, com som.\n\nProgramas e novidades em www.maker.example, na Baixar-loja e com o fomentador.",
			  "Color LIFE Sound", "Color LIFE Sound (versão de teste)" },
			{ "Color LIFE Sound",
			  "Color LIFE Sound: vita a colori secondo le regole di Conway, con suono.\n\nProgrammi e novità su www.maker.example, nel Scarica-negozio e dallo sviluppatore.",
			  "Color LIFE Sound", "Color LIFE Sound (versione di prova)" },
			{ "Color LIFE Sound",
			  "Color LIFE Sound : la vie en couleurs selon les règles de Conway, avec du son.\n\nProgrammes et nouveautés sur www.maker.example, dans Téléchargez le magasin et chez les développeurs.",
			  "Color LIFE Sound", "Color LIFE Sound (version d'essai)" }
		};

		// 0 Tooltip der Statuszeile im Gestaltungsablauf, 1 Schritt nur mit ganzer Zellengröße,
		// 3 Nachfrage vor dem Ende des Gestaltungsablaufes, 5 Muster passt nicht ins Fenster,
		// 6 Palette nicht gespeichert, 7 Palette unvollständig, 8 Rechenregel ungültig,
		// 10 keine Rechenregeldatei, 11 Ablauf blockiert
		public static string[,] MessageBoxTexte =
		{
			{ "Gestaltungsablauf: Datei, Nummer und Text der Rechenregel",
			  "Voreinstellung und Schritt sind nur mit einer ganzzahligen Zellengröße möglich.", "",
			  "Der Gestaltungsablauf erreicht mit der nächsten Generation sein Ende.", "",
			  "Das Muster der Generation 0 passt nicht in das Fenster. Das Laden wurde abgebrochen.",
			  "Die Palette konnte nicht gespeichert werden.",
			  "Die Palettendatei ist unvollständig; fehlende Farben bleiben erhalten.",
			  "Die Rechenregel konnte nicht umgewandelt werden.", "",
			  "Es wurde keine Rechenregeldatei gefunden. Es gilt die Regel Leben2,3 Neue3.",
			  "Der Ablauf ist blockiert. Bitte das Fenster wiederherstellen." },
			{ "Design run: file, number and text of the rule",
			  "Preset and step need a whole-number cell size.", "",
			  "The design run ends with the next generation.", "",
			  "The pattern of generation 0 does not fit into the window. Loading was cancelled.",
			  "The palette could not be saved.",
			  "The palette file is incomplete; missing colours are kept.",
			  "The rule could not be converted.", "",
			  "No rule file was found. The rule Leben2,3 Neue3 applies.",
			  "The run is blocked. Please restore the window." },
			{ "Diseño: archivo, número y texto de la regla",
			  "Preajuste y paso necesitan un tamaño de célula entero.", "",
			  "El diseño termina con la próxima generación.", "",
			  "El patrón de la generación 0 no cabe en la ventana. Se canceló la carga.",
			  "No se pudo guardar la paleta.",
			  "El archivo de paleta está incompleto; se conservan los colores que faltan.",
			  "No se pudo convertir la regla.", "",
			  "No se encontró ningún archivo de reglas. Se aplica la regla Leben2,3 Neue3.",
			  "El proceso está bloqueado. Restaure la ventana." },
			{ "Desenho: arquivo, número e texto da regra",
			  "Predefinição e passo precisam de um tamanho de célula inteiro.", "",
			  "O desenho termina com a próxima geração.", "",
			  "O padrão da geração 0 não cabe na janela. O carregamento foi cancelado.",
			  "Não foi possível gravar a paleta.",
			  "O arquivo da paleta está incompleto; as cores em falta são mantidas.",
			  "Não foi possível converter a regra.", "",
			  "Nenhum arquivo de regras foi encontrado. Vale a regra Leben2,3 Neue3.",
			  "O processo está bloqueado. Restaure a janela." },
			{ "Progettazione: file, numero e testo della regola",
			  "Preimpostazione e passo richiedono una dimensione di cella intera.", "",
			  "La progettazione termina con la prossima generazione.", "",
			  "Il modello della generazione 0 non entra nella finestra. Caricamento annullato.",
			  "Impossibile salvare la tavolozza.",
			  "Il file della tavolozza è incompleto; i colori mancanti restano.",
			  "Impossibile convertire la regola.", "",
			  "Nessun file di regole trovato. Vale la regola Leben2,3 Neue3.",
			  "Il processo è bloccato. Ripristinare la finestra." },
			{ "Conception : fichier, numéro et texte de la règle",
			  "Préréglage et pas exigent une taille de cellule entière.", "",
			  "La conception se termine avec la prochaine génération.", "",
			  "Le motif de la génération 0 ne tient pas dans la fenêtre. Chargement annulé.",
			  "La palette n'a pas pu être enregistrée.",
			  "Le fichier de palette est incomplet ; les couleurs manquantes sont conservées.",
			  "La règle n'a pas pu être convertie.", "",
			  "Aucun fichier de règles trouvé. La règle Leben2,3 Neue3 s'applique.",
			  "Le déroulement est bloqué. Veuillez restaurer la fenêtre." }
		};

		// 1 Datei nicht geschrieben, 2 ungültige Regeln durch Notregel ersetzt, 3 ungültige Regeln
		// nicht gespeichert, 5 kein DirectSound, 6 Regel der Datei ungültig, 7 Regelliste fehlt
		public static string[,] MessageBoxTexte2 =
		{
			{ "", "Die Datei konnte nicht geschrieben werden.",
			  "Ungültige Rechenregeln der Datei wurden durch \"Leben Neue\" ersetzt.",
			  "Ungültige Rechenregeln wurden nicht gespeichert.", "",
			  "DirectSound ist nicht verfügbar. Die Klanggrafik bleibt ausgeschaltet.",
			  "Die Rechenregel der Datei ist ungültig. Es gilt Leben2,3 Neue3.",
			  "Die Rechenregelliste der Datei wurde nicht gefunden." },
			{ "", "The file could not be written.",
			  "Invalid rules of the file were replaced by \"Leben Neue\".",
			  "Invalid rules were not saved.", "",
			  "DirectSound is not available. Sound graphics stay switched off.",
			  "The rule in the file is invalid. Leben2,3 Neue3 applies.",
			  "The rule list named in the file was not found." },
			{ "", "No se pudo escribir el archivo.",
			  "Las reglas no válidas del archivo se sustituyeron por \"Leben Neue\".",
			  "Las reglas no válidas no se guardaron.", "",
			  "DirectSound no está disponible. El sonido gráfico queda desactivado.",
			  "La regla del archivo no es válida. Se aplica Leben2,3 Neue3.",
			  "No se encontró la lista de reglas del archivo." },
			{ "", "Não foi possível gravar o arquivo.",
			  "Regras inválidas do arquivo foram substituídas por \"Leben Neue\".",
			  "Regras inválidas não foram gravadas.", "",
			  "DirectSound não está disponível. O som gráfico fica desligado.",
			  "A regra do arquivo é inválida. Vale Leben2,3 Neue3.",
			  "A lista de regras do arquivo não foi encontrada." },
			{ "", "Impossibile scrivere il file.",
			  "Le regole non valide del file sono state sostituite da \"Leben Neue\".",
			  "Le regole non valide non sono state salvate.", "",
			  "DirectSound non è disponibile. Il suono grafico resta spento.",
			  "La regola del file non è valida. Vale Leben2,3 Neue3.",
			  "L'elenco delle regole del file non è stato trovato." },
			{ "", "Le fichier n'a pas pu être écrit.",
			  "Les règles non valides du fichier ont été remplacées par \"Leben Neue\".",
			  "Les règles non valides n'ont pas été enregistrées.", "",
			  "DirectSound n'est pas disponible. Le son graphique reste désactivé.",
			  "La règle du fichier n'est pas valide. Leben2,3 Neue3 s'applique.",
			  "La liste de règles du fichier est introuvable." }
		};
	}

	/// <summary>
	/// Menütexte, [Sprache, Menüpunkt, 0 Text / 1 Statuszeile]. Punkte: Voreinstellung/Schritt,
	/// Klanggrafik, Gestaltung, Ablaufdialog, Darstellungsdialog, Ende.
	/// </summary>
	[CLSCompliant(true)]
	public static class CLIFES_MENUE_TEXTE
	{
		/// <summary>
		/// Indexed as [language, item, part]. The array is 6 by 6 by 2: item 0 to 5 follows the
		/// menu order in the summary, part 0 is the caption and part 1 is the status line help. An
		/// ampersand in a caption marks the next letter as the access key that a Windows Forms menu
		/// shows underlined. Each language picks its own letter; English E&amp;xit, for example,
		/// uses x. A literal ampersand would need a doubled &amp;&amp;. Items must keep the same
		/// position in all six rows, because code that reads item 3 expects the run dialog caption
		/// in every language.
		/// </summary>
		public static string[,,] CLifeSMenueTexte =
		{
			{ { "&Voreinstellung/Schritt", "bearbeitet die aktuelle Generation und setzt fort" },
			  { "&Klanggrafik", "schaltet die Klangausgabe ein oder aus" },
			  { "&Gestaltung", "Generation 0 mit der Maus gestalten" },
			  { "&Ablaufdialog...", "Rechenregeln, Gestalten, Suchen und Klang einstellen" },
			  { "&Darstellungsdialog...", "Palette und Klangpositionen anzeigen" },
			  { "&Ende", "beendet das Programm" } },
			{ { "&Preset/Step", "edits the current generation and continues" },
			  { "&Sound graphics", "switches the sound output on or off" },
			  { "&Design", "draw generation 0 with the mouse" },
			  { "&Run dialog...", "set rules, design, search and sound" },
			  { "&Display dialog...", "show palette and sound positions" },
			  { "E&xit", "ends the program" } },
			{ { "&Preajuste/Paso", "edita la generación actual y continúa" },
			  { "&Sonido gráfico", "activa o desactiva la salida de sonido" },
			  { "&Diseño", "dibujar la generación 0 con el ratón" },
			  { "Diálogo de &proceso...", "ajustar reglas, diseño, búsqueda y sonido" },
			  { "Diálogo de &vista...", "mostrar paleta y posiciones de sonido" },
			  { "&Salir", "termina el programa" } },
			{ { "&Predefinição/Passo", "edita a geração atual e continua" },
			  { "&Som gráfico", "liga ou desliga a saída de som" },
			  { "&Desenho", "desenhar a geração 0 com o mouse" },
			  { "Diálogo de &processo...", "ajustar regras, desenho, busca e som" },
			  { "Diálogo de &exibição...", "mostrar paleta e posições do som" },
			  { "Sai&r", "encerra o programa" } },
			{ { "&Preimpostazione/Passo", "modifica la generazione attuale e continua" },
			  { "&Suono grafico", "attiva o disattiva l'uscita audio" },
			  { "&Progettazione", "disegnare la generazione 0 con il mouse" },
			  { "Dialogo di p&rocesso...", "impostare regole, progettazione, ricerca e suono" },
			  { "Dialogo di &visualizzazione...", "mostrare tavolozza e posizioni del suono" },
			  { "&Esci", "termina il programma" } },
			{ { "&Préréglage/Pas", "modifie la génération actuelle et continue" },
			  { "Son &graphique", "active ou désactive la sortie du son" },
			  { "&Conception", "dessiner la génération 0 avec la souris" },
			  { "Dialogue de dé&roulement...", "régler règles, conception, recherche et son" },
			  { "Dialogue d'&affichage...", "afficher la palette et les positions du son" },
			  { "&Quitter", "termine le programme" } }
		};
	}

	/// <summary>
	/// Sprachzeilen der Dialogtexte: Zeile = User_Language - 1.
	/// </summary>
	public static class MO
	{
		/// <summary>
		/// Row indices of every text table. User_Language counts from 1, so a user language of 2
		/// reads row 1 (dtENG) and 6 reads row 5 (dtFRA). The order of these constants must match
		/// the row order of all tables. Swapping two constants without swapping the rows shows the
		/// wrong language.
		/// </summary>
		public const int dtDEU = 0, dtENG = 1, dtSPA = 2, dtPOR = 3, dtITA = 4, dtFRA = 5;
		/// <summary>
		/// Number of language rows, one more than dtFRA. It sizes the first dimension of the dialog
		/// text table. A User_Language outside 1 to 6 gives a row outside 0 to Txl - 1, and the
		/// lookup throws IndexOutOfRangeException. A new language needs Txl raised and a row added
		/// to every table.
		/// </summary>
		public const int Txl = 6;
	}

	/// <summary>
	/// Aufzählungen der Zellenausgabe.
	/// </summary>
	public static class CLifeS
	{
		/// <summary>
		/// The enum values are set explicitly, so the numbers other code receives stay fixed when
		/// members are added or reordered. Changing a value changes what callers pass. The two flag
		/// enums below each hold a single bit: 16 is 1 &lt;&lt; 4 and 2 is 1 &lt;&lt; 1. They can
		/// be combined with other bits of the same integer by OR and tested with (value &amp;
		/// (int)flag) != 0 without disturbing the rest.
		/// </summary>
		public enum GRAFIK_MODUS { CompLIFE = 203, CompLIFE_DiKo = 204 }
		// Bit in Gr_Init: Rollbalken normalisieren
		public enum GROESSEN_INIT { Normalisierung = 16 }
		// Bit in Transfer und NeueEingabe: ganze Fensterfläche ausgeben
		public enum Parameter { InFStr = 2 }
	}
}
