using System;

namespace zenraTra
{
	/// <summary>
	/// Texte des Basisfensters, [Sprache 0..5 = User_Language - 1, Eintrag]:
	/// Deutsch, English, Español, Português, Italiano, Français.
	/// </summary>
	[CLSCompliant(true)]
	public static class BASIS_TEXTE
	{
		// 0 Grafikspeicher fehlt, 1 frei, 2 Init-Datei nicht lesbar, 3 Init-Datei nicht schreibbar
		public static string[,] MessageBoxTexte =
		{
			{ "Für die Grafikausgabe ist nicht genügend Speicher vorhanden.", "",
			  "Die Einstellungsdatei ist beschädigt und wurde nur teilweise gelesen.",
			  "Die Einstellungsdatei konnte nicht geschrieben werden." },
			{ "There is not enough memory for the graphics output.", "",
			  "The settings file is damaged and was read only in part.",
			  "The settings file could not be written." },
			{ "No hay memoria suficiente para la salida gráfica.", "",
			  "El archivo de configuración está dañado y solo se leyó en parte.",
			  "No se pudo escribir el archivo de configuración." },
			{ "Não há memória suficiente para a saída gráfica.", "",
			  "O arquivo de configurações está danificado e foi lido só em parte.",
			  "Não foi possível gravar o arquivo de configurações." },
			{ "Memoria insufficiente per l'output grafico.", "",
			  "Il file delle impostazioni è danneggiato ed è stato letto solo in parte.",
			  "Impossibile scrivere il file delle impostazioni." },
			{ "La mémoire est insuffisante pour l'affichage graphique.", "",
			  "Le fichier de paramètres est endommagé et n'a été lu qu'en partie.",
			  "Le fichier de paramètres n'a pas pu être écrit." }
		};

		// 0 Titel der Meldungen, 1 und 2 frei, 3 Tooltip der Statusleiste
		public static string[,] BasisTexte =
		{
			{ "Hinweis", "", "", "Menüpunkte zeigen hier ihre Beschreibung." },
			{ "Note", "", "", "Menu items show their description here." },
			{ "Aviso", "", "", "Las opciones del menú muestran aquí su descripción." },
			{ "Aviso", "", "", "Os itens do menu mostram aqui a sua descrição." },
			{ "Avviso", "", "", "Le voci di menu mostrano qui la loro descrizione." },
			{ "Avis", "", "", "Les éléments du menu affichent ici leur description." }
		};

		// [Sprache, 0 Pause/Start, 1 Hilfe, 2 Liesmich, 3 Über, 0 Text / 1 Statuszeile]
		public static string[,,] MenueTexte =
		{
			{ { "&Pause/Start", "hält das Programm an oder setzt es fort" }, { "&Hilfe", "öffnet die Hilfe" },
			  { "&Liesmich", "zeigt die Liesmich-Seite der Hilfe" }, { "Ü&ber", "zeigt Version und Hersteller" } },
			{ { "&Pause/Start", "pauses or resumes the program" }, { "&Help", "opens the help" },
			  { "&Readme", "shows the readme page of the help" }, { "&About", "shows version and maker" } },
			{ { "&Pausa/Inicio", "detiene o reanuda el programa" }, { "&Ayuda", "abre la ayuda" },
			  { "&Léame", "muestra la página Léame de la ayuda" }, { "A&cerca de", "muestra versión y fabricante" } },
			{ { "&Pausa/Iniciar", "pausa ou continua o programa" }, { "A&juda", "abre a ajuda" },
			  { "&Leia-me", "mostra a página Leia-me da ajuda" }, { "&Sobre", "mostra versão e fabricante" } },
			{ { "&Pausa/Avvio", "sospende o riprende il programma" }, { "&Guida", "apre la guida" },
			  { "&Leggimi", "mostra la pagina Leggimi della guida" }, { "&Informazioni", "mostra versione e produttore" } },
			{ { "&Pause/Démarrer", "suspend ou reprend le programme" }, { "&Aide", "ouvre l'aide" },
			  { "&Lisez-moi", "affiche la page Lisez-moi de l'aide" }, { "À &propos", "affiche version et fabricant" } }
		};
	}
}
