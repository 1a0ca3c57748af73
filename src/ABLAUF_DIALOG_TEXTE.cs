/*
 * Holds every visible text of a multi-page settings dialog in six languages: the page titles, the
 * OK, Cancel and Help buttons, and for each page a caption, a one-line description and often a
 * longer help text per control. The constructor writes all of it once through plain indexed
 * assignments. The class has no other methods, and other code reads the public arrays afterwards,
 * so an instance must be built before any lookup. Every array takes a language slot first
 * (MO.dtDEU, MO.dtENG, MO.dtSPA, MO.dtPOR, MO.dtITA or MO.dtFRA as used here), then an entry
 * number. The page arrays add a part number: 0 caption, 1 description, 2 extended help. Any cell
 * the constructor skips reads as null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.DirectX;
using Microsoft.DirectX.DirectSound;

namespace CLS
{
    #region Texte für die jeweiligen Dialoge
    /// <summary>
    /// CLSCompliant(true) asserts that the public surface can be used from any CLS language. That
    /// holds here because every public member is a zero-based string array, so no member needs its
    /// own CLSCompliant(false) exception. Adding a public member of a non-compliant type, such as
    /// an unsigned integer, would have to respect this attribute.
    /// </summary>
    [System.CLSCompliant(true)]
    public class ABLAUF_DIALOG_TEXTE
    {

        /// <summary>
        /// Page-level strings, indexed [language, entry]. Entry 0 is a heading word, entries 1 to 6
        /// are the six page names, and entry 7 is a message saying that no extended help exists for
        /// the selected page. The second dimension is 8, so valid entries are 0 to 7; index 8
        /// throws IndexOutOfRangeException.
        /// </summary>
        public string[,] Dialogtexte = new string[MO.Txl, 8];
        /// <summary>
        /// Shared button texts, indexed [language, button, part]. Button 0 is OK, 1 is Cancel and 2
        /// is Help. Part 0 is the caption and part 1 the sentence saying what the button does.
        /// There are only two parts, so asking for an extended help text here (part 2) throws
        /// IndexOutOfRangeException instead of returning null as the page arrays would.
        /// </summary>
        public string[,,] Basistexte = new string[MO.Txl, 3, 2];

        /// <summary>
        /// Texts for the first page, indexed [language, control, part], with six controls and three
        /// parts. Part 2 is assigned only for control 0 in each language, so the cells for controls
        /// 1 to 5 in part 2 stay null. Code that shows part 2 for any control of this page has to
        /// test for null before using the string.
        /// </summary>
        public string[,,] ProgrammDlg_Texte = new string[MO.Txl, 6, 3];
        /// <summary>
        /// Nine controls of the generations page. All 27 cells are assigned in each of the six
        /// filled language rows, with an empty string where there is nothing to say, so a lookup
        /// there never yields null.
        /// </summary>
        public string[,,] GenerationenDlg_Texte = new string[MO.Txl, 9, 3];
        /// <summary>
        /// Fifteen controls of the page that drives a series of rule and pattern changes. As on the
        /// generations page, every cell of each filled language row is assigned, and empty parts
        /// hold an empty string rather than null.
        /// </summary>
        public string[,,] GestaltenDlg_Texte = new string[MO.Txl, 15, 3];
        /// <summary>
        /// Ten controls of the search page. Entries 1 and 9 have an empty caption in every language
        /// and carry only a description. This matters if captions are used to find, label or count
        /// controls.
        /// </summary>
        public string[,,] SuchenDlg_Texte = new string[MO.Txl, 10, 3];
        /// <summary>
        /// Eighteen entries of the sound output page: start, clock, speed, the empty-field z
        /// position with its five options, the processing mode with its six options, the
        /// pattern-only switch and the room size. Every cell of the six filled language rows is
        /// assigned.
        /// </summary>
        public string[,,] KlangDlg_Texte = new string[MO.Txl, 18, 3];
        /// <summary>
        /// Twelve entries of the sound selection page. Entry 1 has a single space as its caption,
        /// not an empty string. Entries 10 and 11 are empty in all three parts in every language.
        /// Code that skips blank captions by comparing with an empty string therefore treats entry
        /// 1 differently from entries 10 and 11.
        /// </summary>
        public string[,,] SoundsDlg_Texte = new string[MO.Txl, 12, 3];

        /// <summary>
        /// Fills all eight arrays by direct assignment, one section at a time, each section in the
        /// language order German, English, Spanish, Portuguese, Italian, French. Nothing is read
        /// from disk or computed. The only error the code itself can raise is
        /// IndexOutOfRangeException, if a MO language index is not below MO.Txl. If two language
        /// indices were equal, the later block would overwrite the earlier one without any error.
        /// </summary>
        public ABLAUF_DIALOG_TEXTE()
        {
            // Entry 0 ends in a space in all six languages. If it is placed in front of another
            // word, that space is the only separator, so trimming it would join the two words.
            Dialogtexte[MO.dtDEU, 0] = "Ablauf ";
            // Entries 1 to 6 follow the order of the page arrays declared above: program,
            // generations, shaping, search, sound, sounds. Every language keeps this order, so one
            // page number selects matching titles in all six rows.
            Dialogtexte[MO.dtDEU, 1] = "Programm";
            Dialogtexte[MO.dtDEU, 2] = "Generationen";
            Dialogtexte[MO.dtDEU, 3] = "Gestalten";
            Dialogtexte[MO.dtDEU, 4] = "Suchen";
            Dialogtexte[MO.dtDEU, 5] = "Klang";
            Dialogtexte[MO.dtDEU, 6] = "Sounds";
            // Each \n starts a new line, and \n\n leaves a blank line between the statement and
            // the hint to use the context help with the mouse pointer. The + only splits the
            // source text; the stored value is one string.
            Dialogtexte[MO.dtDEU, 7] = "für diese Dialogauswahl steht kein" + "\n" +
                "erweiterter Hilfetext zur Verfügung.\n\nBitte verwenden Sie die Kontexthilfe\nmit dem Mauszeiger.";

            // The English row mirrors the German one entry for entry. Index 5, for example, holds
            // "Tone" here and the sound page title in every other language as well.
            Dialogtexte[MO.dtENG, 0] = "Course ";
            Dialogtexte[MO.dtENG, 1] = "Program";
            Dialogtexte[MO.dtENG, 2] = "Generations";
            Dialogtexte[MO.dtENG, 3] = "Shapes";
            Dialogtexte[MO.dtENG, 4] = "Search";
            Dialogtexte[MO.dtENG, 5] = "Tone";
            Dialogtexte[MO.dtENG, 6] = "Sounds";
            Dialogtexte[MO.dtENG, 7] = "no extended help-text is available" + "\n" +
                "for this dialog-selection.\n\nPlease use the context-help\nwith the mouse-pointer.";

            // Spanish and Portuguese share identical strings for entries 0, 1 and 4 ("Curso ",
            // "Programa", "Buscar"). The text alone therefore cannot tell which of the two
            // language rows it came from.
            Dialogtexte[MO.dtSPA, 0] = "Curso ";
            Dialogtexte[MO.dtSPA, 1] = "Programa";
            Dialogtexte[MO.dtSPA, 2] = "Generaciones";
            Dialogtexte[MO.dtSPA, 3] = "Formas";
            Dialogtexte[MO.dtSPA, 4] = "Buscar";
            Dialogtexte[MO.dtSPA, 5] = "Tono";
            Dialogtexte[MO.dtSPA, 6] = "Sonidos";
            Dialogtexte[MO.dtSPA, 7] = "ningún ayuda-texto extendido está disponible" + "\n" +
                "para este diálogo-selección.\n\nPor favor use el contexto-ayuda\ncon el ratón-indicador.";

            Dialogtexte[MO.dtPOR, 0] = "Curso ";
            Dialogtexte[MO.dtPOR, 1] = "Programa";
            Dialogtexte[MO.dtPOR, 2] = "Gerações";
            Dialogtexte[MO.dtPOR, 3] = "Formas";
            Dialogtexte[MO.dtPOR, 4] = "Buscar";
            Dialogtexte[MO.dtPOR, 5] = "Tom";
            Dialogtexte[MO.dtPOR, 6] = "Sons";
            // The Portuguese message is built from three literals instead of two. The line breaks
            // still come only from the embedded \n sequences, not from how the source is split.
            Dialogtexte[MO.dtPOR, 7] = "nenhum ajuda-texto estendido está disponível" + "\n" +
                "para esta diálogo-seleção.\n\nPor favor use o contexto-ajuda" + "\n" +
                "com o rato-ponteiro.";

            Dialogtexte[MO.dtITA, 0] = "Corso ";
            Dialogtexte[MO.dtITA, 1] = "Programma";
            Dialogtexte[MO.dtITA, 2] = "Generazioni";
            Dialogtexte[MO.dtITA, 3] = "Formare";
            Dialogtexte[MO.dtITA, 4] = "Cerca";
            Dialogtexte[MO.dtITA, 5] = "Tono";
            Dialogtexte[MO.dtITA, 6] = "Suoni";
            Dialogtexte[MO.dtITA, 7] = "nessun aiutare-testo steso è disponibile" + "\n" +
                "per questa dialogo-selezione.\n\n" + "Per favore usi la contesto-aiuto\ncon la topo-cursore.";

            // Accented letters such as the é in "Déroulement " are stored literally. The source
            // file has to stay in an encoding the build reads correctly, such as UTF-8 with a byte
            // order mark. Re-saving it in another code page would silently change these texts.
            Dialogtexte[MO.dtFRA, 0] = "Déroulement ";
            Dialogtexte[MO.dtFRA, 1] = "Programme";
            Dialogtexte[MO.dtFRA, 2] = "Générations";
            Dialogtexte[MO.dtFRA, 3] = "Formes";
            Dialogtexte[MO.dtFRA, 4] = "Chercher";
            Dialogtexte[MO.dtFRA, 5] = "Ton";
            Dialogtexte[MO.dtFRA, 6] = "Sons";
            Dialogtexte[MO.dtFRA, 7] = "aucun aide texte étendu n'est disponible" + "\n" +
                "pour cette dialogue sélection.\n\nS'il vous plaît utilisez la contexte aide" + "\n" +
                "avec le souris chien d'arrêt.";

            // The caption "OK" is the same in all six languages. Only the Cancel and Help captions
            // and the three descriptions are translated.
            Basistexte[MO.dtDEU, 0, 0] = "OK";
            Basistexte[MO.dtDEU, 0, 1] = "schließt den Dialog und behält alle Änderungen";
            // The descriptions of OK and Cancel differ only in keeping versus discarding the
            // changes. The same contrast is kept in every language below.
            Basistexte[MO.dtDEU, 1, 0] = "Abbrechen";
            Basistexte[MO.dtDEU, 1, 1] = "schließt den Dialog und verwirft alle Änderungen";
            // The Help description refers to the help text of the current dialog page. Dialogtexte
            // entry 7 is worded for the case where a page has no such text.
            Basistexte[MO.dtDEU, 2, 0] = "Hilfe";
            Basistexte[MO.dtDEU, 2, 1] = "aktiviert den Hilfetext für diese Dialogseite";

            // English button row: the same three buttons in the same order, so button index 1 is
            // Cancel and index 2 is Help in every language.
            Basistexte[MO.dtENG, 0, 0] = "OK";
            Basistexte[MO.dtENG, 0, 1] = "closes the dialog and keeps all alterations";
            Basistexte[MO.dtENG, 1, 0] = "Cancel";
            Basistexte[MO.dtENG, 1, 1] = "closes the dialog and discards all alterations";
            Basistexte[MO.dtENG, 2, 0] = "Help";
            Basistexte[MO.dtENG, 2, 1] = "activates the help-text for this dialog-side";

            // The button captions carry no access-key ampersand in any language, unlike most page
            // captions. Spanish uses "Cancelación", Portuguese "Cancelar", Italian "Annulli" and
            // French "Annulez" for button 1.
            Basistexte[MO.dtSPA, 0, 0] = "OK";
            Basistexte[MO.dtSPA, 0, 1] = "los cierres el diálogo y guarda todas las alteraciones";
            Basistexte[MO.dtSPA, 1, 0] = "Cancelación";
            Basistexte[MO.dtSPA, 1, 1] = "los cierres el diálogo y desechos todas las alteraciones";
            Basistexte[MO.dtSPA, 2, 0] = "Ayuda";
            Basistexte[MO.dtSPA, 2, 1] = "activa el ayuda-texto para este diálogo-lado";

            Basistexte[MO.dtPOR, 0, 0] = "OK";
            Basistexte[MO.dtPOR, 0, 1] = "fins o diálogo e guardar todas as alterações";
            Basistexte[MO.dtPOR, 1, 0] = "Cancelar";
            Basistexte[MO.dtPOR, 1, 1] = "fins o diálogo e descarta todas as alterações";
            Basistexte[MO.dtPOR, 2, 0] = "Ajuda";
            Basistexte[MO.dtPOR, 2, 1] = "ativa o ajuda-texto para este diálogo-lado";

            Basistexte[MO.dtITA, 0, 0] = "OK";
            Basistexte[MO.dtITA, 0, 1] = "chiude il dialogo e tiene tutte le modifiche";
            Basistexte[MO.dtITA, 1, 0] = "Annulli";
            Basistexte[MO.dtITA, 1, 1] = "chiude il dialogo e scarta tutte le modifiche";
            Basistexte[MO.dtITA, 2, 0] = "Aiuto";
            Basistexte[MO.dtITA, 2, 1] = "attiva l'aiutare-testo per questo dialogo-lato";

            Basistexte[MO.dtFRA, 0, 0] = "OK";
            Basistexte[MO.dtFRA, 0, 1] = "les fins le dialogue et conserver toutes les modifications";
            Basistexte[MO.dtFRA, 1, 0] = "Annulez";
            Basistexte[MO.dtFRA, 1, 1] = "les fins le dialogue et abandonne toutes les modifications";
            Basistexte[MO.dtFRA, 2, 0] = "Aide";
            Basistexte[MO.dtFRA, 2, 1] = "active l'aide texte pour ce dialogue côté";

            // === - - - - === - - - - === - - - - === - - - - === - - - - === - - - - === - - - -  Hilfetexte... Programm

            #region ProgrammDlg_Texte

            ProgrammDlg_Texte[MO.dtDEU, 0, 0] = "&Pause / Start";
            // Part 1 ends with "(-> ?-Hilfe)", which points the reader to the extended text. For
            // this control that text is part 2, which explains single-stepping with the space key.
            ProgrammDlg_Texte[MO.dtDEU, 0, 1] = "unterbricht oder startet den Ablauf der Anwendung (-> ?-Hilfe)";
            // This is the only extended help on the first page. The same cell is filled for
            // control 0 in every language and left unassigned for controls 1 to 5.
            ProgrammDlg_Texte[MO.dtDEU, 0, 2] = "eine Betätigung der Leertaste berechnet die " +
                "Generationen im Einzelschritt.";

            // Control 1 reports a value rather than naming a command. Its description says it
            // shows how many generations are computed within one second, and its caption has no
            // access-key ampersand.
            ProgrammDlg_Texte[MO.dtDEU, 1, 0] = "Generationen / s";
            ProgrammDlg_Texte[MO.dtDEU, 1, 1] = "zeigt die Anzahl der berechneten Generationen innerhalb einer Sekunde.";

            // Controls 2, 3 and 4 carry just "&" as caption and "-" as description in every
            // language. A lone ampersand has no following letter, so it defines no access key.
            ProgrammDlg_Texte[MO.dtDEU, 2, 0] = "&";
            ProgrammDlg_Texte[MO.dtDEU, 2, 1] = "-";

            ProgrammDlg_Texte[MO.dtDEU, 3, 0] = "&";
            ProgrammDlg_Texte[MO.dtDEU, 3, 1] = "-";

            ProgrammDlg_Texte[MO.dtDEU, 4, 0] = "&";
            ProgrammDlg_Texte[MO.dtDEU, 4, 1] = "-";

            // In a Windows Forms caption the & makes the next letter, here ü, the access key and
            // is not drawn itself. The trailing "..." is the usual sign that the command opens
            // another window.
            ProgrammDlg_Texte[MO.dtDEU, 5, 0] = "&über...";
            ProgrammDlg_Texte[MO.dtDEU, 5, 1] = "zeigt Informationen über Color LIFE Sound";

            // The English caption repeats the German "&Pause / Start" unchanged. Only the
            // descriptions differ between the two rows.
            ProgrammDlg_Texte[MO.dtENG, 0, 0] = "&Pause / Start";
            ProgrammDlg_Texte[MO.dtENG, 0, 1] = "interrupts or starts the course of the application (-> ?-Help)";
            ProgrammDlg_Texte[MO.dtENG, 0, 2] = "an activity of the space key calculates the " +
                "generations in the single step.";

            ProgrammDlg_Texte[MO.dtENG, 1, 0] = "Generations / s";
            ProgrammDlg_Texte[MO.dtENG, 1, 1] = "shows the number of the calculated generations within a second.";

            ProgrammDlg_Texte[MO.dtENG, 2, 0] = "&";
            ProgrammDlg_Texte[MO.dtENG, 2, 1] = "-";

            ProgrammDlg_Texte[MO.dtENG, 3, 0] = "&";
            ProgrammDlg_Texte[MO.dtENG, 3, 1] = "-";

            ProgrammDlg_Texte[MO.dtENG, 4, 0] = "&";
            ProgrammDlg_Texte[MO.dtENG, 4, 1] = "-";

            // The English about entry starts in lowercase, matching the German "&über...". Its
            // access key is a.
            ProgrammDlg_Texte[MO.dtENG, 5, 0] = "&about...";
            ProgrammDlg_Texte[MO.dtENG, 5, 1] = "displays informations about Color LIFE Sound";

            // All six rows put the access key of control 0 on the P of Pausa or Pause. Spanish
            // renders Start as "Salida".
            ProgrammDlg_Texte[MO.dtSPA, 0, 0] = "&Pausa / Salida";
            ProgrammDlg_Texte[MO.dtSPA, 0, 1] = "interrupciones o salidas el curso de la aplicación (-> ?-Ayuda)";
            ProgrammDlg_Texte[MO.dtSPA, 0, 2] = "una actividad de la tecla espacial calcula las" +
                " generaciones en el solo paso.";

            ProgrammDlg_Texte[MO.dtSPA, 1, 0] = "Generaciones/s";
            ProgrammDlg_Texte[MO.dtSPA, 1, 1] = "las vistas el número de las generaciones calculadas dentro de un segundo.";

            ProgrammDlg_Texte[MO.dtSPA, 2, 0] = "&";
            ProgrammDlg_Texte[MO.dtSPA, 2, 1] = "-";

            ProgrammDlg_Texte[MO.dtSPA, 3, 0] = "&";
            ProgrammDlg_Texte[MO.dtSPA, 3, 1] = "-";

            ProgrammDlg_Texte[MO.dtSPA, 4, 0] = "&";
            ProgrammDlg_Texte[MO.dtSPA, 4, 1] = "-";

            // Spanish and Portuguese both use "&sobre..." for control 5, so its access key is s in
            // both rows.
            ProgrammDlg_Texte[MO.dtSPA, 5, 0] = "&sobre...";
            ProgrammDlg_Texte[MO.dtSPA, 5, 1] = "las informaciones de los despliegues sobre Color LIFE Sound";

            ProgrammDlg_Texte[MO.dtPOR, 0, 0] = "&Pausa / Começo";
            ProgrammDlg_Texte[MO.dtPOR, 0, 1] = "interrompe ou começa o curso da aplicação (-> ?-Ajuda)";
            ProgrammDlg_Texte[MO.dtPOR, 0, 2] = "uma actividade da tecla espacial calcula as" +
                " gerações no único passo.";

            ProgrammDlg_Texte[MO.dtPOR, 1, 0] = "Gerações / s";
            ProgrammDlg_Texte[MO.dtPOR, 1, 1] = "visões o número  das gerações calculadas dentro de um segundo.";

            ProgrammDlg_Texte[MO.dtPOR, 2, 0] = "&";
            ProgrammDlg_Texte[MO.dtPOR, 2, 1] = "-";

            ProgrammDlg_Texte[MO.dtPOR, 3, 0] = "&";
            ProgrammDlg_Texte[MO.dtPOR, 3, 1] = "-";

            ProgrammDlg_Texte[MO.dtPOR, 4, 0] = "&";
            ProgrammDlg_Texte[MO.dtPOR, 4, 1] = "-";

            ProgrammDlg_Texte[MO.dtPOR, 5, 0] = "&sobre...";
            ProgrammDlg_Texte[MO.dtPOR, 5, 1] = "informations de exibições sobre Color LIFE Sound";

            // Italian keeps the English word "Start" in "&Pausa / Start". Its about caption
            // "&circa..." puts the access key on c.
            ProgrammDlg_Texte[MO.dtITA, 0, 0] = "&Pausa / Start";
            ProgrammDlg_Texte[MO.dtITA, 0, 1] = "interruzioni o avvia il corso della Applicazione (-> ?-Aiuto)";
            ProgrammDlg_Texte[MO.dtITA, 0, 2] = "un'attività della tasto spaziale calcola le" +
                " generazioni nel solo passo.";

            ProgrammDlg_Texte[MO.dtITA, 1, 0] = "Generazioni / s";
            ProgrammDlg_Texte[MO.dtITA, 1, 1] = "viste il numero delle generazioni calcolate all'interno di un secondo.";

            ProgrammDlg_Texte[MO.dtITA, 2, 0] = "&";
            ProgrammDlg_Texte[MO.dtITA, 2, 1] = "-";

            ProgrammDlg_Texte[MO.dtITA, 3, 0] = "&";
            ProgrammDlg_Texte[MO.dtITA, 3, 1] = "-";

            ProgrammDlg_Texte[MO.dtITA, 4, 0] = "&";
            ProgrammDlg_Texte[MO.dtITA, 4, 1] = "-";

            ProgrammDlg_Texte[MO.dtITA, 5, 0] = "&circa...";
            ProgrammDlg_Texte[MO.dtITA, 5, 1] = "informations delle mostre sulla Color LIFE Sound";

            // The French about caption "&au sujet de..." contains spaces. Its access key is the a
            // right after the ampersand, as in English.
            ProgrammDlg_Texte[MO.dtFRA, 0, 0] = "&Pause / Départ";
            ProgrammDlg_Texte[MO.dtFRA, 0, 1] = "interruptions ou débuts le cours de la application (-> ?-Aide)";
            ProgrammDlg_Texte[MO.dtFRA, 0, 2] = "une activité de la touche de l'espace calcule" +
                " les générations dans le pas seul.";

            ProgrammDlg_Texte[MO.dtFRA, 1, 0] = "Générations / s";
            ProgrammDlg_Texte[MO.dtFRA, 1, 1] = "les vues le nombre des générations calculées dans une seconde.";

            ProgrammDlg_Texte[MO.dtFRA, 2, 0] = "&";
            ProgrammDlg_Texte[MO.dtFRA, 2, 1] = "-";

            ProgrammDlg_Texte[MO.dtFRA, 3, 0] = "&";
            ProgrammDlg_Texte[MO.dtFRA, 3, 1] = "-";

            ProgrammDlg_Texte[MO.dtFRA, 4, 0] = "&";
            ProgrammDlg_Texte[MO.dtFRA, 4, 1] = "-";

            ProgrammDlg_Texte[MO.dtFRA, 5, 0] = "&au sujet de...";
            ProgrammDlg_Texte[MO.dtFRA, 5, 1] = "informations des expositions au sujet de Color LIFE Sound";

            #endregion
            // === - - - - === - - - - === - - - - === - - - - === - - - - === - - - - === - - - - === - - - - === - - - - === - - - -   Generationen...

            #region GenerationenDlg_Texte

            GenerationenDlg_Texte[MO.dtDEU, 0, 0] = "Rechenregel";
            // Part 1 of control 0 asks the user to pick the calculation rule here and points to
            // the extended help in part 2.
            GenerationenDlg_Texte[MO.dtDEU, 0, 1] = "wählen Sie hier die Vorschrift zur Berechnung der Generationen aus. (-> ?-Hilfe)";
            // Part 2 explains the rule notation with "Leben2,3 Neue3": living cells survive with 2
            // or 3 neighbours, and empty fields with exactly 3 neighbours get a new cell. This is
            // the classic Game of Life rule, often written B3/S23. A hyphen between two digits
            // selects the whole range, so "2-4" means 2, 3 and 4, and text after ';' is a free
            // comment.
            GenerationenDlg_Texte[MO.dtDEU, 0, 2] = "Die Standard-Rechenregel ist Leben2,3 Neue3:" + "\n" +
                "Hierdurch überleben bereits existierende Mikroorganismen mit 2 oder 3 Nachbarn " +
                "und in Leerfeldern mit 3 Nachbarn werden neue geboren.\n Alle anderen Mikroorganismen sterben " +
                "und weitere Leerfelder bleiben unverändert.\n\nAchten Sie bei Ihrer Eingabe " +
                "auf die vorgegebene Eingabeschablone:\n" +
                "Werden zwei Ziffern mit einem Bindestrich '-' verbunden, sind auch alle zwischen beiden Ziffern" +
                " liegenden Zahlen ausgewählt. Hierdurch ersparen Sie sich Eingabearbeit.\n" +
                "Nach einem Semikolon ';' können Sie die Rechenregeln mit einem charakteristischen Kommentar versehen." +
                " Üblicherweise wird hier das spezielle Aussehen der Generationen beschrieben.";

            // Step width. Part 2 works an example in which a value of 5 displays generations 5,
            // 10, 15 and so on, so every fifth generation is shown and the ones in between are
            // not.
            GenerationenDlg_Texte[MO.dtDEU, 1, 0] = "Schrittweite";
            GenerationenDlg_Texte[MO.dtDEU, 1, 1] = "geben Sie hier den Abstand der an zu zeigenden Generationen an. (-> ?-Hilfe)";
            // The note on a step of 0 ties this page to the palette page. The same generation is
            // redrawn with a running palette only while that page's 'fortlaufend' box is checked.
            GenerationenDlg_Texte[MO.dtDEU, 1, 2] = "eine Schrittweite von 5 zeigt die Generationen 5,10,15... nacheinander an." + "\n\n" +
                "Hinweis: Für eine Schrittweite von 0 wird die gleiche Generation mit einer fortlaufenden " +
                "Farbpalette dargestellt, wenn die Auswahlbox 'fortlaufend' auf der 'Palette'-Dialogseite markiert ist.";

            GenerationenDlg_Texte[MO.dtDEU, 2, 0] = "Mindestzeit";
            // The second literal begins with \n, so the description breaks after "der" and
            // continues on a new line.
            GenerationenDlg_Texte[MO.dtDEU, 2, 1] = "hier können Sie den Zeitabstand eingeben, der zwischen der " +
                "\nAnzeige zweier Generationen mindestens vergeht. (-> ?-Hilfe)";
            // Minimum time is counted in units of 10 ms, so 100 means 100 × 10 ms = 1 s and 25
            // means 250 ms. The time to compute the generations comes on top. The text says this
            // shows most with a large step width, because the next generations are only computed
            // after the minimum time has passed.
            GenerationenDlg_Texte[MO.dtDEU, 2, 2] = "Die Zeiteinheit ist 10 ms, d.h. ein Eintrag von 100 entspricht einer Sekunde Zeitabstand.\n\nAnm.: " +
                "Die Zeit für das Errechnen der Generationen ist hierin nicht enthalten.\nDieses macht sich stärker bei einer großen Schrittweite " +
                "bemerkbar, weil die nächsten Generationen erst nach Ablauf der ausgewählten Mindestzeit " +
                "berechnet werden.\nHierdurch haben Sie aber den Vorteil solange wie möglich Änderungen an der aktuell dargestellten Generation " +
                "vornehmen zu können.";

            // Save and Load, controls 3 and 4, both name the file type '.RR'. The extension
            // appears as literal text in every language and is not translated.
            GenerationenDlg_Texte[MO.dtDEU, 3, 0] = "&Speichern...";
            GenerationenDlg_Texte[MO.dtDEU, 3, 1] = "hierdurch wird zusätzlich die Dialogform 'Datei Speichern unter' aufgerufen, mit der" + "\n" +
                "die aktuellen Rechenregeln in eine Datei abspeichert werden können. (-> ?-Hilfe)";
            GenerationenDlg_Texte[MO.dtDEU, 3, 2] = "Geben Sie hierzu den Pfad und Namen der Datei ein.\n" +
                "Die Dateierweiterung ist standardmäßig '.RR' für Rechenregel.";

            GenerationenDlg_Texte[MO.dtDEU, 4, 0] = "&Laden...";
            // This description is a single literal with an embedded \n instead of two joined
            // literals. The stored string has the same form either way.
            GenerationenDlg_Texte[MO.dtDEU, 4, 1] = "hierdurch wird zusätzlich die Dialogform 'Datei Öffnen' aufgerufen, mit der die\nRechenregeln aus einer vorher abgespeicherten Datei wieder eingeholt werden können. (-> ?-Hilfe)";
            GenerationenDlg_Texte[MO.dtDEU, 4, 2] = "Wählen Sie hierzu den Pfad und Namen der Datei aus.\n" +
                "Die Dateierweiterung ist standardmäßig '.RR' für Rechenregel.";

            // Leben and Neue, controls 5 and 6, are the survival and birth halves of the rule
            // shown in control 0's help text.
            GenerationenDlg_Texte[MO.dtDEU, 5, 0] = "Leben";
            GenerationenDlg_Texte[MO.dtDEU, 5, 1] = "hier wird die alphabetische Rechenregel für überlebende\nZellen angezeigt und eingegeben. (-> ?-Hilfe)";
            // Part 2 states that a survival count of zero is written as the digit '0'.
            GenerationenDlg_Texte[MO.dtDEU, 5, 2] = "für 'Leben 0' wird die '0' verwendet";

            // Part 2 here is an empty string rather than null. The same holds for control 7 and
            // for all of control 8 below, in every language.
            GenerationenDlg_Texte[MO.dtDEU, 6, 0] = "Neue";
            GenerationenDlg_Texte[MO.dtDEU, 6, 1] = "hier wird die alphabetische Rechenregel für\nneugeborene Zellen angezeigt und eingegeben";
            GenerationenDlg_Texte[MO.dtDEU, 6, 2] = "";

            GenerationenDlg_Texte[MO.dtDEU, 7, 0] = "Beschreibung";
            GenerationenDlg_Texte[MO.dtDEU, 7, 1] = "beschreibt die Form und weitere Besonderheiten des Mikroorganismus";
            GenerationenDlg_Texte[MO.dtDEU, 7, 2] = "";

            // Control 8 has the caption "frei" in all six languages, untranslated, and both of its
            // other parts are empty.
            GenerationenDlg_Texte[MO.dtDEU, 8, 0] = "frei";
            GenerationenDlg_Texte[MO.dtDEU, 8, 1] = "";
            GenerationenDlg_Texte[MO.dtDEU, 8, 2] = "";


            // English block of the generations page. Captions and descriptions follow the German
            // ones index for index.
            GenerationenDlg_Texte[MO.dtENG, 0, 0] = "Arithmetic rule";
            GenerationenDlg_Texte[MO.dtENG, 0, 1] = "select the rule for the calculation of the generations here. (-> ?-Help)";
            // The English help keeps the rule written as "Leben2,3 Neue3". The keywords stay
            // German in every translation, so changing the notation means editing all six texts.
            GenerationenDlg_Texte[MO.dtENG, 0, 2] = "The standard-arithmetic-rule is Leben2,3 Neue3:" + "\n" +
                "Hereby, already existing micro organisms survive with 2 or 3neighbors " +
                "and in empty-fields with 3 neighbors becomes new born.\nAll other micro organisms die " +
                "and further empty-fields remain unchanged.\n\nKeep an eye with your input " +
                "on the pre-determined input-pattern:\n" +
                "when two digits become connected with a hyphen '-', also all ciphers lying between both digits " +
                "are selected. Hereby, you spare yourself input-work.\n" +
                "After a semicolon ';' you can equip the arithmetic-rules with a characteristic commentary. " +
                "Usually, the particular look of the generations is described here.";

            GenerationenDlg_Texte[MO.dtENG, 1, 0] = "Incremental width";
            GenerationenDlg_Texte[MO.dtENG, 1, 1] = "declare the distance between the showing generations here. (-> ?-Help)";
            // The English step-width example uses the same figures (5 gives generations 5, 10, 15)
            // and the same special case for 0. Here the palette checkbox is called 'continuously'.
            GenerationenDlg_Texte[MO.dtENG, 1, 2] = "an incremental width of 5 shows the generations 5,10,15... one after the other." + "\n\n" +
                "Hint: For an incremental width of 0 is represented the same generation " +
                "with a consecutive color-palette, if the selection-box 'continuously' on the 'palette' dialog-side is marked.";

            GenerationenDlg_Texte[MO.dtENG, 2, 0] = "Minimum time";
            GenerationenDlg_Texte[MO.dtENG, 2, 1] = "here, you can input the interval, that passes between " +
                "\nthe show of two generations at least. (-> ?-Help)";
            // The English text keeps the 10 ms unit and the example of 100 for one second, so the
            // numbers match across translations.
            GenerationenDlg_Texte[MO.dtENG, 2, 2] = "The time-unit is 10 ms, i.e. an entry of 100 corresponds to a " +
                "time-distance of a second.\n\nComment: The time for calculating the generations " +
                "is not contained here.\nThis is noticeable more strongly with a big incremental width, " +
                "since the next generations are only calculated after course of the selected minimum-time.\n" +
                "Hereby however you have the advantage as long as to be able to perform alterations " +
                "at the currently represented generation.";

            GenerationenDlg_Texte[MO.dtENG, 3, 0] = "&Save...";
            GenerationenDlg_Texte[MO.dtENG, 3, 1] = "hereby, the dialog-form 'Save file as …' becomes additionally called " + "\n" +
                "with it the current arithmetic-rules can be stored into a file. (-> ?-Help)";
            // The English Save and Load help gives the same '.RR' extension as the German text.
            GenerationenDlg_Texte[MO.dtENG, 3, 2] = "Input the path and name of the file to this. \nThe file-type is " +
                "standard '.RR' for arithmetic-rule.";

            GenerationenDlg_Texte[MO.dtENG, 4, 0] = "&Load...";
            GenerationenDlg_Texte[MO.dtENG, 4, 1] = "hereby, the dialog-form 'Open file …' is called additionally, with it the " + "\n" +
                "arithmetic-rules from a previously stored file can be caught up again. (-> ?-Help)";
            GenerationenDlg_Texte[MO.dtENG, 4, 2] = "Select the path and name of the file to this. \nThe file-type is " +
                "standard '.RR' for arithmetic-rule.";

            // The English caption is "Life", while the rule notation in the help above stays
            // "Leben". Caption and rule keyword differ in every non-German row.
            GenerationenDlg_Texte[MO.dtENG, 5, 0] = "Life";
            GenerationenDlg_Texte[MO.dtENG, 5, 1] = "Here, the alphabetical arithmetic rule for surviving\ncells is displayed and entered. (-> ?-Help)";
            GenerationenDlg_Texte[MO.dtENG, 5, 2] = "for 'Life 0', the '0' is used";

            GenerationenDlg_Texte[MO.dtENG, 6, 0] = "New";
            GenerationenDlg_Texte[MO.dtENG, 6, 1] = "Here, the alphabetical arithmetic rule for\nnewborn cells is displayed and entered";
            GenerationenDlg_Texte[MO.dtENG, 6, 2] = "";

            GenerationenDlg_Texte[MO.dtENG, 7, 0] = "Description";
            GenerationenDlg_Texte[MO.dtENG, 7, 1] = "describes the shape and other special features of the microorganism";
            GenerationenDlg_Texte[MO.dtENG, 7, 2] = "";

            GenerationenDlg_Texte[MO.dtENG, 8, 0] = "frei";
            GenerationenDlg_Texte[MO.dtENG, 8, 1] = "";
            GenerationenDlg_Texte[MO.dtENG, 8, 2] = "";


            // Spanish block. The rule example in part 2 again keeps "Leben2,3 Neue3".
            GenerationenDlg_Texte[MO.dtSPA, 0, 0] = "Aritmética regla";
            GenerationenDlg_Texte[MO.dtSPA, 0, 1] = "seleccione la regla para el cálculo de las generaciones aquí. (-> ?-Ayuda)";
            GenerationenDlg_Texte[MO.dtSPA, 0, 2] = "El normal-aritmética-regla es Leben2,3 Neue3:" + "\n" +
                "Por la presente, ya los microorganismos existentes sobreviven con 2 o 3 vecinos " +
                "y en los vacío-campos con 3 vecinos se pone nuevo nacido.\nTodo el otro dado " +
                "de los microorganismos y los vacío-campos extensos permanecen inalterados.\n\nGuarde un ojo " +
                "con su introducir en el modelo pre-determinado:\n" +
                "Cuando se conectan dos dedos con un guión '-', también se seleccionan todos los ceros" +
                " que quedan entre ambos dedos. Por la presente, usted se memorizar el entrada-trabajo.\n" +
                "Después de un punto y coma ';' usted puede equipar los aritmética-regla con un comentario " +
                "característico. Normalmente, la mirada particular de las generaciones se describe aquí.";

            GenerationenDlg_Texte[MO.dtSPA, 1, 0] = "Anchura incremental";
            GenerationenDlg_Texte[MO.dtSPA, 1, 1] = "declare la distancia del a mostrar las generaciones aquí. (-> ?-Ayuda)";
            // Spanish part 2 of the step width is built from four literals. The \n\n between the
            // example and the hint leaves a blank line.
            GenerationenDlg_Texte[MO.dtSPA, 1, 2] = "una anchura incremental de 5 muestras las generaciones 5,10,15... " +
                "uno después del otro." + "\n\n" +
                "Pista: porque un ancho incremental de 0 lo es representar la misma generación " +
                "con una color-paleta consecutiva, si la selección-caja 'continuo' sobre la 'Paleta'" +
                " el diálogo-lado es notable.";

            GenerationenDlg_Texte[MO.dtSPA, 2, 0] = "Mínimo-tiempo";
            GenerationenDlg_Texte[MO.dtSPA, 2, 1] = "Aquí, usted puede introducir el intervalo, eso intercambia" + "\n" +
                "la función de dos generaciones en el menos. (-> ?-Ayuda)";
            GenerationenDlg_Texte[MO.dtSPA, 2, 2] = "El tiempo-unidad es 10 ms, es decir una entrada de 100 corresponde a una " +
                "tiempo-distancia de un segundo.\n\nComentario: El tiempo para calcular las generaciones" +
                " no es contenido aquí.\n" +
                "Esto es perceptible más enérgicamente con un ancho incremental grande, " +
                "ya que las próximas generaciones son calculadas solamente después del curso del " +
                "mínimo - tiempo seleccionado.\nPor la presente sin embargo usted tiene la ventaja " +
                "tan larga como poder llevar a cabo las alteraciones a la generación actualmente representada.";

            // The Spanish Save and Load captions "&Memorizar..." and "&Cargar..." put their access
            // keys on M and C.
            GenerationenDlg_Texte[MO.dtSPA, 3, 0] = "&Memorizar...";
            GenerationenDlg_Texte[MO.dtSPA, 3, 1] = "por la presente, el diálogo-forma 'Memorizar como…'" +
                " se llama adicionalmente" + "\n" +
                "con él los aritmética-regla actuales pueden guardarse en un archivo. (-> ?-Ayuda)";
            GenerationenDlg_Texte[MO.dtSPA, 3, 2] = "Introducir el camino y nombre del archivo a esto." +
                "\nEl archivo-tipo es '.RR' normal para el aritmética-regla";

            GenerationenDlg_Texte[MO.dtSPA, 4, 0] = "&Cargar...";
            GenerationenDlg_Texte[MO.dtSPA, 4, 1] = "por la presente, el diálogo-forma 'Archivo abierto…' se llama adicionalmente previamente" + "\n" +
                "con él los aritmética-regla de un archivo guardado puede ponerse al día de nuevo. (-> ?-Ayuda)";
            GenerationenDlg_Texte[MO.dtSPA, 4, 2] = "Seleccione el camino y nombre del archivo a esto." +
                "\nEl archivo-tipo es '.RR' normal para el aritmética-regla.";

            GenerationenDlg_Texte[MO.dtSPA, 5, 0] = "Vida";
            GenerationenDlg_Texte[MO.dtSPA, 5, 1] = "Aquí, la regla de aritmética alfabético para las celdas\nsupervivientes se muestra e ingresa. (-> ?-Ayuda)";
            GenerationenDlg_Texte[MO.dtSPA, 5, 2] = "para 'Vida 0', se usa el '0'";

            GenerationenDlg_Texte[MO.dtSPA, 6, 0] = "Nuevo";
            GenerationenDlg_Texte[MO.dtSPA, 6, 1] = "Aquí se muestra e ingresa la regla de aritmética\n" +
                "alfabético para las células recién nacidas";
            GenerationenDlg_Texte[MO.dtSPA, 6, 2] = "";

            GenerationenDlg_Texte[MO.dtSPA, 7, 0] = "Descripción";
            GenerationenDlg_Texte[MO.dtSPA, 7, 1] = "describe la forma y otras características especiales del microorganismo";
            GenerationenDlg_Texte[MO.dtSPA, 7, 2] = "";

            GenerationenDlg_Texte[MO.dtSPA, 8, 0] = "frei";
            GenerationenDlg_Texte[MO.dtSPA, 8, 1] = "";
            GenerationenDlg_Texte[MO.dtSPA, 8, 2] = "";


            // Portuguese block. "Aritmética regra" is the caption of control 0.
            GenerationenDlg_Texte[MO.dtPOR, 0, 0] = "Aritmética regra";
            GenerationenDlg_Texte[MO.dtPOR, 0, 1] = "seleccione a regra para o cálculo das gerações aqui. (-> ?-Ajuda)";
            GenerationenDlg_Texte[MO.dtPOR, 0, 2] = "A padrão aritmética regra é Leben2,3 Neue3:" + "\n" +
                "Por este meio, já microorganismos existentes sobrevivem com 2 ou 3 vizinhos" +
                " e em vazio campos com 3 vizinhos fica novo nascido.\nTodo o outro dado " +
                "de microorganismos e vazio campos adicionais permanecem inalterados." + "\n\n" +
                "Mantenha um olho com sua introduzir no introduzir-padrão predeterminado:\n" +
                "quando são conectados dois dígitos com um hífen '-', também são selecionadas todas as cifras" +
                " que mentem entre ambos dígitos. Por este meio, você poupa você introduzir-trabalha.\n" +
                "Depois de um ponto-e-vírgula ';' você pode equipar as aritmética-regras com " +
                "um comentário característico. Normalmente, o olhar particular das gerações é descrito aqui.";

            GenerationenDlg_Texte[MO.dtPOR, 1, 0] = "Largura de incremento";
            GenerationenDlg_Texte[MO.dtPOR, 1, 1] = "declare a distância do para mostrar gerações aqui. (-> ?-Ajuda)";
            GenerationenDlg_Texte[MO.dtPOR, 1, 2] = "uma largura de incremento de 5 espectáculos as gerações 5,10,15... " +
                "um depois do outro." + "\n\n" +
                "Sugestão: Para uma largura com incremento de 0 é representado a mesma geração " +
                "com uma cor-paleta sucessiva, se o seleção-caixa é 'seguido' no diálogo-lado " +
                "de 'paleta' marcado.";

            GenerationenDlg_Texte[MO.dtPOR, 2, 0] = "Mínimo-tempo";
            GenerationenDlg_Texte[MO.dtPOR, 2, 1] = "aqui, você pode introduzir o intervalo que passa pelo\n" +
                "menos entre o espectáculo de duas gerações. (-> ?-Ajuda)";
            GenerationenDlg_Texte[MO.dtPOR, 2, 2] = "O tempo-unidade é 10 ms, i.e. uma entrada de 100 corresponde a uma " +
                "tempo-distância de um segundo.\n\nComentário: O tempo por calcular as gerações" +
                " não é contido aqui.\n" +
                "Isto é mais fortemente notável com uma largura com incremento grande, " +
                "desde que as próximas gerações só são calculadas depois de curso do mínimo-tempo " +
                "seleccionado.\nPor este meio porém você tem a vantagem contanto que poder executar " +
                "alterações à geração actualmente representada.";

            // Portuguese Save is "&Armazenar..." and Load is "&Carregar...", with access keys A
            // and C.
            GenerationenDlg_Texte[MO.dtPOR, 3, 0] = "&Armazenar...";
            GenerationenDlg_Texte[MO.dtPOR, 3, 1] = "por este meio, o diálogo-forma 'Armazenar arquivo como…' é chamado adicionalmente\n" +
                "com isto as aritmética regras actual podem ser armazenadas em um arquivo. (-> ?-Ayuda)";
            GenerationenDlg_Texte[MO.dtPOR, 3, 2] = "Introduzir o caminho e nome do arquivo a isto.\n" +
                "O arquivo tipo é '.RR' standard para aritmética regra.";

            GenerationenDlg_Texte[MO.dtPOR, 4, 0] = "&Carregar...";
            GenerationenDlg_Texte[MO.dtPOR, 4, 1] = "por este meio, o diálogo-forma 'Arquivo aberto…' é chamado adicionalmente previamente com isto" + "\n" +
                "as aritmética regras de um arquivo armazenado pode ser se pôr-se em dia novamente. (-> ?-Ayuda)";
            GenerationenDlg_Texte[MO.dtPOR, 4, 2] = "Seleccione o caminho e nome do arquivo a isto.\n" +
                "O arquivo tipo é '.RR' standard para aritmética-regra.";

            GenerationenDlg_Texte[MO.dtPOR, 5, 0] = "Vida";
            GenerationenDlg_Texte[MO.dtPOR, 5, 1] = "Aqui, a regra de aritmética alfabético para células\n" +
                "sobreviventes é exibida e inserida. (-> ?-Ajuda)";
            GenerationenDlg_Texte[MO.dtPOR, 5, 2] = "para 'Vida 0', o '0' é usado";

            GenerationenDlg_Texte[MO.dtPOR, 6, 0] = "Novo";
            GenerationenDlg_Texte[MO.dtPOR, 6, 1] = "Aqui, a regra aritmética alfabética das células\n" +
                "recém-nascidas é exibida e inserida";
            GenerationenDlg_Texte[MO.dtPOR, 6, 2] = "";

            GenerationenDlg_Texte[MO.dtPOR, 7, 0] = "Descrição";
            GenerationenDlg_Texte[MO.dtPOR, 7, 1] = "descreve a forma e outras características especiais do microrganismo";
            GenerationenDlg_Texte[MO.dtPOR, 7, 2] = "";

            GenerationenDlg_Texte[MO.dtPOR, 8, 0] = "frei";
            GenerationenDlg_Texte[MO.dtPOR, 8, 1] = "";
            GenerationenDlg_Texte[MO.dtPOR, 8, 2] = "";


            // Italian block. The captions "&Memorizzare..." and "&Carricare..." below put the
            // access keys on M and C.
            GenerationenDlg_Texte[MO.dtITA, 0, 0] = "Aritmetica regola";
            GenerationenDlg_Texte[MO.dtITA, 0, 1] = "selezioni la regola per il calcolo delle generazioni qui. (-> ?-Aiuto)";
            GenerationenDlg_Texte[MO.dtITA, 0, 2] = "La standard aritmetica regola è Leben2,3 Neue3:" + "\n" +
                "Microrganismi esistenti già sopravvivono col presente, con 2 o 3 vicini " +
                "\ndi casa ed in vuoto-campo con 3 vicini di casa diviene nuovo nato.\nOgni altro dado " +
                "di microrganismi e le ulteriori vuoto-campo rimangono immutate.\n\n" +
                "Tenga un occhio col Suo contributo sull'entrata-modello predeterminato:\n" +
                "Quando due cifre sono connesse con un trattino '-', anche tutte le cifre che" +
                " giacciono tra ambo le cifre sono selezionate. Col presente, Lei si risparmia" +
                " immissione dati-lavoro.\n" +
                "Dopo un punto e virgola ' ; ' Lei può dotare le aritmetica regole di" +
                " un commentario di caratteristica. Di solito, la particolare occhiata delle generazioni" +
                " è descritta qui.";

            GenerationenDlg_Texte[MO.dtITA, 1, 0] = "Passo-ampiezza";
            GenerationenDlg_Texte[MO.dtITA, 1, 1] = "dichiari la distanza dell'a mostrando generazioni qui. (-> ?-Aiuto)";
            GenerationenDlg_Texte[MO.dtITA, 1, 2] = "un'ampiezza in aumento di 5 show le generazioni 5,10,15... uno dopo l'altro." + "\n\n" +
                "Suggerimento: Per un'ampiezza in aumento di 0 è rappresentato la stessa generazione " +
                "con una colore-tavolozza consecutiva, se la selezione-scatola è marcata 'continuo'" +
                " sul dialogo-lato di 'tavolozza'.";

            GenerationenDlg_Texte[MO.dtITA, 2, 0] = "Minimo-tempo";
            GenerationenDlg_Texte[MO.dtITA, 2, 1] = "qui, Lei digitare l'intervallo che passa almeno tra lo show" +
                " di due generazioni. (-> ?-Aiuto)";
            GenerationenDlg_Texte[MO.dtITA, 2, 2] = "La tempo-unità è 10 ms, i.e. un'entrata di 100 corrisponde ad una " +
                "tempo-distanza di un secondo.\n\nCommento: Il tempo per calcolare le generazioni non è contenuto " +
                "qui.\nQuesto è più fortemente ben visibile con una grande passo-ampiezza, " +
                "siccome le prossime generazioni sono calcolate solamente dopo corso della minimo-tempo " +
                "selezionata.\nCol presente nondimeno Lei ha il vantaggio finché essere capace di compiere " +
                "le modifiche alla generazione attualmente rappresentata.";

            GenerationenDlg_Texte[MO.dtITA, 3, 0] = "&Memorizzare...";
            GenerationenDlg_Texte[MO.dtITA, 3, 1] = "col presente, la forma di dialogo 'Salvare archivio come…' è chiamato inoltre con lui" + "\n" +
                "le aritmetica regole correnti possono essere immagazzinate in un archivio. (-> ?-Aiuto)";
            GenerationenDlg_Texte[MO.dtITA, 3, 2] = "Digitare il percorso e nome dell'archivio a questo.\n" +
                "L'archivio-tipo è standard '.RR' per aritmetica regola.";

            GenerationenDlg_Texte[MO.dtITA, 4, 0] = "&Carricare...";
            GenerationenDlg_Texte[MO.dtITA, 4, 1] = "col presente, la forma di dialogo 'Archivio aperto…' è chiamato inoltre prima con lui" + "\n" +
                "le aritmetica-regole da un archivio immagazzinato può essere preso su di nuovo. (-> ?-Aiuto)";
            GenerationenDlg_Texte[MO.dtITA, 4, 2] = "Selezioni il percorso e nome dell'archivio a questo.\n" +
                "L'archivio-tipo è standard '.RR' per aritmetica regola.";

            GenerationenDlg_Texte[MO.dtITA, 5, 0] = "Vita";
            GenerationenDlg_Texte[MO.dtITA, 5, 1] = "Qui viene visualizzata ed inserita la regola di aritmetica\nalfabetico per le celle sopravvissute. (-> ?-Aiuto)";
            GenerationenDlg_Texte[MO.dtITA, 5, 2] = "per 'Vita 0', viene utilizzato lo '0'";

            GenerationenDlg_Texte[MO.dtITA, 6, 0] = "Nuovo";
            GenerationenDlg_Texte[MO.dtITA, 6, 1] = "Qui viene visualizzata ed inserita la regola di\naritmetica alfabetico per le cellule neonate";
            GenerationenDlg_Texte[MO.dtITA, 6, 2] = "";

            GenerationenDlg_Texte[MO.dtITA, 7, 0] = "Descrizione";
            GenerationenDlg_Texte[MO.dtITA, 7, 1] = "descrive la forma ed altre peculiarità del microrganismo";
            GenerationenDlg_Texte[MO.dtITA, 7, 2] = "";

            GenerationenDlg_Texte[MO.dtITA, 8, 0] = "frei";
            GenerationenDlg_Texte[MO.dtITA, 8, 1] = "";
            GenerationenDlg_Texte[MO.dtITA, 8, 2] = "";


            // French block. "Règle de calcul" names control 0.
            GenerationenDlg_Texte[MO.dtFRA, 0, 0] = "Règle de calcul";
            GenerationenDlg_Texte[MO.dtFRA, 0, 1] = "sélectionnez la règle pour le calcul des générations ici. (-> ?-Aide)";
            GenerationenDlg_Texte[MO.dtFRA, 0, 2] = "La règle de calcul de standard est Leben2,3 Neue3" + "\n" +
                "Par ceci, les micro-organismes existants survivent déjà avec 2 ou 3 voisins " +
                "et dans champs vides avec 3 voisins devient nouveau né." +
                "\nTous les autres micro-organismes meurent et des champs vides plus vastes restent inchangés." +
                "\n\nFaites attention à votre donnée au modèle de donnée prétendu:\n" +
                "Deux chiffres deviennent avec un trait d'union ',' connecté, aussi tous sont des nombres couchés" +
                " choisi entre deux chiffres. Par ici vous vous épargnez travail de donnée.\n" +
                "Après un point-virgule ';' peut vous exercer les règles de calcul avec un" +
                " commentaire caractéristique. Normalement l'apparence spéciale des générations est décrite ici.";

            GenerationenDlg_Texte[MO.dtFRA, 1, 0] = "Largeur incrémentielle";
            GenerationenDlg_Texte[MO.dtFRA, 1, 1] = "donnez l'espacement de ceci aux générations montrant ici à. (-> ?-Aide)";
            GenerationenDlg_Texte[MO.dtFRA, 1, 2] = "une largeur incrémentielle de 5 montre les générations 5,10,15... l'un après l'autre à." + "\n\n" +
                "Allusion: Pour une largeur croissante de 0 est représenté la même génération avec une" +
                " couleur-palette consécutive, si le sélection-boîte est marqué de façon 'continue' sur le" +
                " dialogue-côté de la 'palette'.";

            GenerationenDlg_Texte[MO.dtFRA, 2, 0] = "Temps moindre";
            GenerationenDlg_Texte[MO.dtFRA, 2, 1] = "ici, vous pouvez entrer l'intervalle qui passe au moins" + "\n" +
                "entre le spectacle de deux générations. (-> ?-Aide)";
            GenerationenDlg_Texte[MO.dtFRA, 2, 2] = "L'unité de temps est 10 ms, c.-à.-d. une inscription de 100 correspond à une" +
                " seconde d'espacement de temps." +
                "\n\nRemarque: Le temps pour calculer les générations n'est pas contenu ici." +
                "\nC'est plus fortement notable avec une grande largeur incrémentielle," +
                " depuis que les prochaines générations sont calculées seulement après cours du minimum-temps " +
                "sélectionné.\nPar ceci de quelque manière que vous ayez l'avantage aussi long qu'être capable " +
                "d'exécuter des modifications à la génération représentée actuellement.";

            // French Save is "&Sauvegarde..." and Load is "&Ramène...", so their access keys are S
            // and R.
            GenerationenDlg_Texte[MO.dtFRA, 3, 0] = "&Sauvegarde...";
            GenerationenDlg_Texte[MO.dtFRA, 3, 1] = "par ici la forme de dialogue devient en plus à des 'Sauvegarde le fichier sous...' appelé" + "\n" +
                "les règles de calcul actuelles sur ceci dans un fichier sauvegarde peut devenir. (-> ?-Aide)";
            GenerationenDlg_Texte[MO.dtFRA, 3, 2] = "Entrer à cela le sentier et noms du fichier.\nLa terminaison de fichier est conformément" +
                " au standard '.RR' pour la règle de calcul.";

            GenerationenDlg_Texte[MO.dtFRA, 4, 0] = "&Ramène...";
            GenerationenDlg_Texte[MO.dtFRA, 4, 1] = "par ici la forme de dialogue appellera en plus 'Fichier ouvre…' sur que les" + "\n" +
                "règles de calcul peuvent encore être halées d'un fichier sauvegardé avant. (-> ?-Aide)";
            GenerationenDlg_Texte[MO.dtFRA, 4, 2] = "Choisissez à cela le sentier et noms du fichier.\nLa terminaison de" +
                " fichier est conformément au standard '.RR' pour la règle de calcul.";

            GenerationenDlg_Texte[MO.dtFRA, 5, 0] = "Vie";
            GenerationenDlg_Texte[MO.dtFRA, 5, 1] = "Ici, la règle de calcul alphabétique pour les cellules\nsurvivantes est affichée et entrée. (-> ?-Aide)";
            GenerationenDlg_Texte[MO.dtFRA, 5, 2] = "pour 'Vie 0', le '0' est utilisé";

            // The French caption for control 6 is abbreviated to "Nouv.".
            GenerationenDlg_Texte[MO.dtFRA, 6, 0] = "Nouv.";
            GenerationenDlg_Texte[MO.dtFRA, 6, 1] = "Ici, la règle arithmétique alphabétique pour les\ncellules nouveau-nées est affichée et entrée";
            GenerationenDlg_Texte[MO.dtFRA, 6, 2] = "";

            GenerationenDlg_Texte[MO.dtFRA, 7, 0] = "Description";
            GenerationenDlg_Texte[MO.dtFRA, 7, 1] = "décrit la forme et les autres caractéristiques du microorganisme";
            GenerationenDlg_Texte[MO.dtFRA, 7, 2] = "";

            // The untranslated "frei" with empty parts closes each of the six language blocks of
            // this page.
            GenerationenDlg_Texte[MO.dtFRA, 8, 0] = "frei";
            GenerationenDlg_Texte[MO.dtFRA, 8, 1] = "";
            GenerationenDlg_Texte[MO.dtFRA, 8, 2] = "";

            #endregion

            // === - - - - === - - - - === - - - - === - - - - === - - - - === - - - - === - - - - === - - - - === - - - - === - - - -   Gestalten...

            #region GestaltenDlg_Texte

            GestaltenDlg_Texte[MO.dtDEU, 0, 0] = "&aktivieren";
            // Control 0 is the checkbox that switches the shaping run on. Part 1 adds that an
            // interrupted run continues after a program restart.
            GestaltenDlg_Texte[MO.dtDEU, 0, 1] = "ist diese Checkbox markiert, wird Color LIFE Sound mit dem " +
                "Gestaltungsablauf fortgesetzt." + "\n" +
                "Nach dem Programmstart wird ein unterbrochener Ablauf fortgeführt. (-> ?-Hilfe)";
            // Part 2 lists six setup steps: pick the start rule on the generations page, choose to
            // enter generation 0, draw the start pattern, make the settings on this page, activate
            // and leave input mode with the right mouse button or F2, then save. The ” and “ marks
            // are typographic quotes, not ASCII double quotes, so they sit inside the literal
            // without escaping. Plain double quotes would need \" escapes.
            GestaltenDlg_Texte[MO.dtDEU, 0, 2] = "Für einen neuen Gestaltungsablauf gehen Sie bitte wie folgt vor:" + "\n" +
                "am einfachsten ist das Laden einer gespeicherten Einstellung aus einer Datei über den " +
                "Laden-Schalter in der Gestalten-Dialogform oder nachfolgende Punkte 1. bis 6." + "\n\n" +
                "1. zuerst die Ausgangsrechenregel von der Comboboxliste der Generationen-Dialogform auswählen.\n" +
                "2. Den Menüpunkt ”Generation 0 eingeben” aus dem Color LIFE-Menü markieren.\n" +
                "3. Das Ausgangsmuster für alle Abläufe eingeben. Die Zelleneingaben hierfür sind nur bei " +
                "Generation 0 mit einem unveränderten Eingabedurchmesser gültig.\n" +
                "4. Die weiteren Einstellungen in der Gestalten-Dialogform vornehmen.\n" +
                "5. Den Gestaltungsablauf über die ”aktivieren”-Checkbox in der Gestalten-Dialogform " +
                "gültig geben und den Eingabemodus über die rechte Maustaste (F2-Taste) verlassen.\n" +
                "6. Die Einstellungen können über den Speichern-Schalter in eine Datei abspeichert werden.\n" +
                "(-> Hilfetext)";

            // The & in "aus &RR-Liste" puts the access key on R. "RR" is the abbreviation also
            // used as the rule file extension; the other languages write AR or RC.
            GestaltenDlg_Texte[MO.dtDEU, 1, 0] = "aus &RR-Liste";
            GestaltenDlg_Texte[MO.dtDEU, 1, 1] = "wenn markiert, wird die neue Rechenvorschrift der Comboboxliste" + "\n" +
                "der Generationen-Dialogform entnommen. (-> ?-Hilfe)";
            // Part 2 covers three points. The start and end values pick rules from the combo-box
            // list, and the setting only counts while the activation box is checked. The rule file
            // must also lie in the 'Rechnen' folder under the program folder to be found after a
            // restart. That folder name stays German in every translation.
            GestaltenDlg_Texte[MO.dtDEU, 1, 2] = "Hierzu geben die Werte für Start- und Ende-RR die bedeutenden Rechenregeln in " +
                "der Comboboxliste an.\n\nAnm.: dieser Ablauf wird nur bei einer markierten Checkbox ”aktivieren”" +
                " gültig und wird zusammen mit der aktuellen Rechenregeldatei in eine Gestaltungsdatei abgespeichert." +
                "\n\nWichtig: zum Auffinden der Rechenregeldatei auch nach dem Programmstart, muss diese im " +
                "'Rechnen'-Ordner unterhalb des Programmordners abgelegt sein.";

            GestaltenDlg_Texte[MO.dtDEU, 2, 0] = "&Speichern...";
            GestaltenDlg_Texte[MO.dtDEU, 2, 1] = "hierdurch wird zusätzlich die Dialogform ”Datei Speichern unter” aufgerufen, mit der die aktuellen" + "\n" +
                "Einstellungen für den Gestaltungsablauf in eine Datei abspeichert werden können. (-> ?-Hilfe)";
            // The shaping settings use the extension '.Gen', which, like '.RR', appears literally
            // in each language.
            GestaltenDlg_Texte[MO.dtDEU, 2, 2] = "Wählen Sie hierzu den Pfad und Namen der Datei aus.\n" +
                "Die Dateiendung ist standardmäßig ”.Gen” für Gestalten.";

            // Part 2 of Load is an empty string in every language, while Save has a filled part 2.
            GestaltenDlg_Texte[MO.dtDEU, 3, 0] = "&Laden...";
            GestaltenDlg_Texte[MO.dtDEU, 3, 1] = "hierdurch wird die Dialogform ”Datei Öffnen” aufgerufen, mit der die Gestaltungsvorgaben" + "\n" +
                "aus einer abgespeicherten Datei wieder eingeholt werden können. (-> ?-Hilfe)";
            GestaltenDlg_Texte[MO.dtDEU, 3, 2] = "";

            // Control 4 is a heading for the two step widths that follow. Its description and help
            // are both empty.
            GestaltenDlg_Texte[MO.dtDEU, 4, 0] = "Schrittweiten";
            GestaltenDlg_Texte[MO.dtDEU, 4, 1] = "";
            GestaltenDlg_Texte[MO.dtDEU, 4, 2] = "";

            GestaltenDlg_Texte[MO.dtDEU, 5, 0] = "Leben";
            // The allowed ranges are stated in the text: 0 to 511 for Leben here, and 0 to 255 for
            // Neue in control 6.
            GestaltenDlg_Texte[MO.dtDEU, 5, 1] = "tragen Sie für ”Leben” bitte einen Wert von 0 bis 511 ein. (-> ?-Hilfe)";
            // Part 2 says these step widths are added to the current Leben and Neue values when a
            // new rule is set up. It suggests 0 to 4 for shaping and 1 to 4 for searching, and
            // says the random box (control 7) should be cleared when searching.
            GestaltenDlg_Texte[MO.dtDEU, 5, 2] = "Diese Werte werden bei der Angabe einer neuen " +
                "Rechenregel zu den bestehenden Werten von Leben und Neue addiert.\n\n" +
                "Sinnvolle Leben-Werte für das Gestalten von Mikroorganismen sollten in dem Bereich von " +
                "0 bis 4 und für das Suchen nach neuen, markanten Rechenregeln zwischen 1 und 4 liegen.\n" +
                "Für das Suchen ist die Checkmarke ”zufällig in diesem Bereich” zu entfernen.\nDer Wert unter Neue kann größer sein und " +
                "wird für die Angabe der neuen Rechenregel zuerst verwendet, wenn die Checkbox ”zufällig in diesem Bereich” " +
                "demarkiert ist.";

            GestaltenDlg_Texte[MO.dtDEU, 6, 0] = "Neue";
            GestaltenDlg_Texte[MO.dtDEU, 6, 1] = "geben Sie für ”Neue” bitte einen Wert von 0 bis 255 ein. (-> ?-Hilfe)";
            GestaltenDlg_Texte[MO.dtDEU, 6, 2] = "";

            // "&zufällig in diesem Bereich" puts the access key on z.
            GestaltenDlg_Texte[MO.dtDEU, 7, 0] = "&zufällig in diesem Bereich";
            GestaltenDlg_Texte[MO.dtDEU, 7, 1] = "wenn markiert, werden in dem Bereich der Schrittweiten von " +
                "Leben und Neue zufällige Werte" + "\n" +
                "gebildet, die immer zu der gewählten Ausgangsrechenregel addiert werden. (-> ?-Hilfe)";
            // Parts 1 and 2 contrast the two modes. When checked, a random value within the step
            // widths is added each time to the chosen base rule. When unchecked, the step widths
            // themselves are added to the existing rule. With rules from the list, the next rule
            // is picked between start and end, either randomly or in sequence.
            GestaltenDlg_Texte[MO.dtDEU, 7, 2] = "Wenn nicht markiert, werden die Werte von Leben und Neue zu der bestehenden " +
                "Rechenregel addiert, wodurch die neue Rechenvorschrift entsteht.\n\n" +
                "Für den Ablauf mit Rechenregeln wird im Bereich des Start- und Endwertes eine neue Rechenregel" +
                " zufällig oder fortlaufend ausgewählt.";

            // "Generation" is another heading with empty parts. It stands above the Wechsel and
            // Ende values.
            GestaltenDlg_Texte[MO.dtDEU, 8, 0] = "Generation";
            GestaltenDlg_Texte[MO.dtDEU, 8, 1] = "";
            GestaltenDlg_Texte[MO.dtDEU, 8, 2] = "";

            GestaltenDlg_Texte[MO.dtDEU, 9, 0] = "Wechsel";
            GestaltenDlg_Texte[MO.dtDEU, 9, 1] = "der Wert unter Wechsel bestimmt die Schrittweite der Generationen," +
                "\nnach der zu einer neuen Rechenregel gewechselt werden soll. (-> ?-Hilfe)";
            // Worked example from the text: with Wechsel 50, a new rule is used from generations
            // 51, 101, 151 and 201, that is from each 50·k + 1. At the Ende generation the shaping
            // of the organism ends, and the run starts again from the initial pattern with a new
            // rule. For searching, Ende is to be set equal to Wechsel.
            GestaltenDlg_Texte[MO.dtDEU, 9, 2] = "Für einen Wechsel-Wert von 50 wird für die Berechnung der Generationen ab 51, 101, 151, 201,... " +
                "eine neue Rechenregel verwendet.\n\n" +
                "Mit der Generation unter Ende wird die Gestaltung des Mikroorganismus abgeschlossen und der Ablauf mit " +
                "dem Ausgangsmuster und einer neuen Rechenregel fortgesetzt.\n\n" +
                "Für das Suchen nach neuen Rechenregeln ist der Wert von Ende gleich dem von Wechsel zu setzen.";

            GestaltenDlg_Texte[MO.dtDEU, 10, 0] = "Ende";
            GestaltenDlg_Texte[MO.dtDEU, 10, 1] = "Mit der Generation unter Ende wird die Gestaltung des Mikroorganismus abgeschlossen" +
                "\nund der Ablauf mit dem Ausgangsmuster und einer neuen Rechenregel fortgesetzt.";
            GestaltenDlg_Texte[MO.dtDEU, 10, 2] = "";

            // When this box is checked, a notification window interrupts the program before the
            // last organism of the run is shown. This control has no extended help.
            GestaltenDlg_Texte[MO.dtDEU, 11, 0] = "&Nachfrage vor Generation 0";
            GestaltenDlg_Texte[MO.dtDEU, 11, 1] = "wenn markiert, wird der Programmablauf durch die Ausgabe einer Benachrichtigungsform" +
                "\nunterbrochen, bevor der letzte Mikroorganismus des Gestaltungsablaufes angezeigt wird.";
            GestaltenDlg_Texte[MO.dtDEU, 11, 2] = "";

            GestaltenDlg_Texte[MO.dtDEU, 12, 0] = "Start-RR";
            GestaltenDlg_Texte[MO.dtDEU, 12, 1] = "geben Sie hier bitte die Nummer der Start-Rechenregel aus" + "\n" +
                "der Combobox-Liste der Generationen-Dialogseite ein. (-> ?-Hilfe)";
            // According to part 2, Start-RR accepts 1 to 25 and wrong entries are corrected. The
            // same range appears in each language's text.
            GestaltenDlg_Texte[MO.dtDEU, 12, 2] = "Der erlaubte Eingabewert ist 1 bis 25\nFehlerhafte Eingabewerte werden korrigiert.";

            GestaltenDlg_Texte[MO.dtDEU, 13, 0] = "Ende-RR";
            GestaltenDlg_Texte[MO.dtDEU, 13, 1] = "tragen Sie hier bitte die Nummer der Endrechenregel aus" + "\n" +
                "der Comboboxliste der Generationen-Dialogseite ein. (-> ?-Hilfe)";
            GestaltenDlg_Texte[MO.dtDEU, 13, 2] = "";

            // The German and English captions of this control have no ampersand. The Spanish,
            // Portuguese, Italian and French captions each carry one.
            GestaltenDlg_Texte[MO.dtDEU, 14, 0] = "aus Gen-Ordner";
            GestaltenDlg_Texte[MO.dtDEU, 14, 1] = "wenn markiert, wird ein neuer Gestaltungsablauf" + "\n" +
                "automatisch gestartet. (-> ?-Hilfe)";
            // Part 2 explains that shaping files are taken one after another from the last chosen
            // folder when no run from the rule list is active.
            GestaltenDlg_Texte[MO.dtDEU, 14, 2] = "Die Gestaltungsdateien werden fortlaufend dem letzten ausgewählten Ordner entnommen, wenn kein" +
                " Gestaltungsablauf aus der Liste der Rechenregeln aktiviert ist.";


            // English block. The checkbox caption "&activates" keeps the access key on a, like the
            // German "&aktivieren".
            GestaltenDlg_Texte[MO.dtENG, 0, 0] = "&activates";
            GestaltenDlg_Texte[MO.dtENG, 0, 1] = "if this Checkbox is marked, Color LIFE Sound is continued with the formation course." + "\n" +
                "After the program start, an interrupted course is continued. (-> ?-Help)";
            // The English step list mirrors the German one, including the right mouse button and
            // the F2 key for leaving input mode.
            GestaltenDlg_Texte[MO.dtENG, 0, 2] = "For a new formation course, please proceed as follows:" + "\n" +
                "The simplest is the input of a stored attitude from a file with the “Load”-Button in the shapes " +
                "dialog page or following points 1. until 6." + "\n\n" +
                "1. first choose the basis arithmetic-rule from the Combo box list of the arithmetic dialog page.\n" +
                "2. select the menu-point ”Generation 0 input !” from the Color LIFE-Menu.\n" +
                "3. input the start-pattern for all courses. The cell-inputs for this are valid only" +
                " for generation 0 with an unchanged cell-diameter.\n" +
                "4. plan the further attitudes in the shape dialog page.\n" +
                "5. valid the formation course with the ”activates”-Checkbox and leave the input-mode with the right " +
                "mouse-button (F2-key).\n" +
                "6. The attitudes can be saved with the “Save”-button into a file.\n(-> Help text)";

            // English writes the list as "AR-List", so its abbreviation differs from the German
            // "RR". The access key is f.
            GestaltenDlg_Texte[MO.dtENG, 1, 0] = "&from AR-List";
            GestaltenDlg_Texte[MO.dtENG, 1, 1] = "if marked, the new arithmetic-rule is taken from the Combo box list" + "\n" +
                "of the generations dialog page. (-> ?-Help)";
            GestaltenDlg_Texte[MO.dtENG, 1, 2] = "To this, the values for start- and end-AR declare the important arithmetic-rules" +
                " in the combo-box list.\n\nComment: this course becomes only with a marked Checkbox ”activates”" +
                " validly and is stored together with the current arithmetic-rule-file into a formation file." +
                "\n\nImportant: to find again the file with the arithmetic-rules also after the program-start, " +
                "it must be castoff in the ”Rechnen”-directory below the directory of the program !";

            GestaltenDlg_Texte[MO.dtENG, 2, 0] = "&Save...";
            GestaltenDlg_Texte[MO.dtENG, 2, 1] = "hereby, the dialog-form ”Save file as …” becomes additionally called with it the current" + "\n" +
                "attitudes for the formation-course can be stored into a file. (-> ?-Help)";
            // The English help explains the '.Gen' extension by the German word it is taken from.
            GestaltenDlg_Texte[MO.dtENG, 2, 2] = "Select the path and name of the file to this.\n" +
                "The file-type is standard ”.Gen” for German Gestalten.";

            GestaltenDlg_Texte[MO.dtENG, 3, 0] = "&Load...";
            GestaltenDlg_Texte[MO.dtENG, 3, 1] = "hereby, the dialog-form ”Open file …” is called additionally with it the formation-attitudes" + "\n" +
                "from a file previously stored can be caught up again. (-> ?-Help)";
            GestaltenDlg_Texte[MO.dtENG, 3, 2] = "";

            GestaltenDlg_Texte[MO.dtENG, 4, 0] = "Incremental-widths";
            GestaltenDlg_Texte[MO.dtENG, 4, 1] = "";
            GestaltenDlg_Texte[MO.dtENG, 4, 2] = "";

            GestaltenDlg_Texte[MO.dtENG, 5, 0] = "Lives";
            // English uses „ and “ as quote marks. Like the other typographic quotes here, they
            // need no escaping inside the literal.
            GestaltenDlg_Texte[MO.dtENG, 5, 1] = "write down a value from 0 to 511 for „Lives“ please. (-> ?-Help)";
            GestaltenDlg_Texte[MO.dtENG, 5, 2] = "These values are added with the statement of a new arithmetic-rule to the existing " +
                "values of lives and new.\n\nMeaningful „Lives“-values for the figure of microorganisms " +
                "should lie in the area from 0 to 4 and for the quest after new, prominent " +
                "arithmetic-rules between 1 and 4.\nFor searches, the Checkmark ”random in this area”, is to be removed.\nThe value under „New“ can be bigger and is first used for the statement " +
                "of the new arithmetic-rule, if the Checkbox ”random in this area” is ummarked.";

            GestaltenDlg_Texte[MO.dtENG, 6, 0] = "New";
            GestaltenDlg_Texte[MO.dtENG, 6, 1] = "input for „New“ a value from 0 to 255 please. (-> ?-Help)";
            GestaltenDlg_Texte[MO.dtENG, 6, 2] = "";

            GestaltenDlg_Texte[MO.dtENG, 7, 0] = "&random in this area";
            GestaltenDlg_Texte[MO.dtENG, 7, 1] = "if marked, new random values in the area of the incremental widths of „Lives”" +
                " and „New”" + "\n" +
                "are generated, which are always added to the chosen basis arithmetic-rule. (-> ?-Help)";
            GestaltenDlg_Texte[MO.dtENG, 7, 2] = "If unmarked, the values of lives and new become added to the existing arithmetic-rule," +
                " through what the new arithmetic-rule originates.\n\nFor the course with arithmetic-rules," +
                " a new arithmetic-rule becomes in the area of the start- and end-value by chance or" +
                " continuously selected.";

            GestaltenDlg_Texte[MO.dtENG, 8, 0] = "Generation";
            GestaltenDlg_Texte[MO.dtENG, 8, 1] = "";
            GestaltenDlg_Texte[MO.dtENG, 8, 2] = "";

            GestaltenDlg_Texte[MO.dtENG, 9, 0] = "Changes";
            GestaltenDlg_Texte[MO.dtENG, 9, 1] = "the value under “Changes” determines the incremental width of the generations," +
                "\nafter which is changed to a new arithmetic-rule. (-> ?-Help)";
            // English keeps the same numbers as the German example: Wechsel 50 gives new rules
            // from generations 51, 101, 151 and 201.
            GestaltenDlg_Texte[MO.dtENG, 9, 2] = "For a “Changes”-value of 50 for the calculation of the generations from 51, 101, 151, 201,... is used a new arithmetic-rule." +
                "\n\nWith the generation under “End”, the formation of the microorganism is finished and the course is continued with the start-pattern and a new arithmetic-rule." +
                "\n\nFor the quest after new arithmetic-rules, the value of “End” is to be put down like it of “Changes”.";

            GestaltenDlg_Texte[MO.dtENG, 10, 0] = "End";
            GestaltenDlg_Texte[MO.dtENG, 10, 1] = "With the generation under “End”, the formation of the microorganism is finished" +
                "\nand the course is continued with the start-pattern and a new arithmetic-rule.";
            GestaltenDlg_Texte[MO.dtENG, 10, 2] = "";

            GestaltenDlg_Texte[MO.dtENG, 11, 0] = "&demand before generation 0";
            GestaltenDlg_Texte[MO.dtENG, 11, 1] = "if marked, the program-course is interrupted by output of a notification-form" +
                "\nbefore the last microorganism of the formation-course is shown.";
            GestaltenDlg_Texte[MO.dtENG, 11, 2] = "";

            GestaltenDlg_Texte[MO.dtENG, 12, 0] = "Start-AR";
            GestaltenDlg_Texte[MO.dtENG, 12, 1] = "input the number of the start arithmetic rule from the combobox-list" + "\n" +
                "of the arithmetic dialog-side here please. (-> ?-Help)";
            // The English text repeats the range of 1 to 25 for the start rule.
            GestaltenDlg_Texte[MO.dtENG, 12, 2] = "The allowed input-value is 1 to 25.\nFaulty input-values becomes corrected.";

            GestaltenDlg_Texte[MO.dtENG, 13, 0] = "End-AR";
            GestaltenDlg_Texte[MO.dtENG, 13, 1] = "input the number of the end arithmetic rule from the combobox-list" + "\n" +
                "of the arithmetic dialog-side here please. (-> ?-Help)";
            GestaltenDlg_Texte[MO.dtENG, 13, 2] = "";

            GestaltenDlg_Texte[MO.dtENG, 14, 0] = "from Gen-Folder";
            GestaltenDlg_Texte[MO.dtENG, 14, 1] = "if marked, a new formation course is" + "\n" +
                "started automatically. (-> ?-Help)";
            GestaltenDlg_Texte[MO.dtENG, 14, 2] = "The shape files are taken continuously from the last selected folder, if no formation course is activated from the list of arithmetic rules.";


            // Spanish block. "&activa" takes the access key a.
            GestaltenDlg_Texte[MO.dtSPA, 0, 0] = "&activa";
            GestaltenDlg_Texte[MO.dtSPA, 0, 1] = "si este cheque-caja es que el marcado, Color LIFE Sound es continuado " +
                "con el formación-curso." + "\n" +
                "Después del programa-salida, un curso interrumpido es continuado. (-> ?-Ayuda)";
            GestaltenDlg_Texte[MO.dtSPA, 0, 2] = "Por un nuevo formación-curso, usted va por favor como sigue:" + "\n" +
                "el más simple es la entrada de una actitud guardada de un archivo con el " +
                "“Cargar”-botón en el formas diálogo-forma o siguiente apunta 1. hasta las 6." +
                "\n\n1. primero escoja el base-aritmética-regla de la lista de Combo box del aritmética diálogo-forma.\n" +
                "2. seleccione el menú-punto ”Generación 0 entrada !” del Colorido Vida-menú.\n" +
                "3. entre el salida-modelo para todos los cursos. Los célula-entrada para esto sólo son válidos " +
                "para generación 0 con un célula-diámetro inalterado.\n" +
                "4.planee las actitudes extensas en el formas diálogo-forma.\n" +
                "5. válido el formación-curso con el ”activa”-cheque-caja en el formas " +
                "diálogo-forma y deja el entrada-modo con el ratón-botón correcto (F2-tecla).\n" +
                "6. Las actitudes pueden memorizar con el “Memorizar”-botón en un archivo.\n" +
                "(-> Ayuda-texto)";

            GestaltenDlg_Texte[MO.dtSPA, 1, 0] = "del &AR-Lista";
            GestaltenDlg_Texte[MO.dtSPA, 1, 1] = "si la marca, el nuevo aritmética-regla se toma del combo-caja" + "\n" +
                "lista del generaciones diálogo-forma. (-> ?-Ayuda)";
            GestaltenDlg_Texte[MO.dtSPA, 1, 2] = "A esto, los valores para la salida - y extremo-AR declare " +
                "los aritmética-regla importantes en la lista del combo-caja.\n\nComentario: " +
                "este curso sólo se vuelve con uno marcado cheque-caja ”activa” " +
                "válidamente y se guarda junto con el aritmética-regla-archivo " +
                "actual en un formación-archivo.\n\n¡Importante: encontrar de nuevo también el aritmética-regla-archivo " +
                "después del programa-salida, debe estar descartado en el „Rechnen”-directorio " +
                "debajo del directorio del programa!";

            GestaltenDlg_Texte[MO.dtSPA, 2, 0] = "&Memorizar...";
            GestaltenDlg_Texte[MO.dtSPA, 2, 1] = "por la presente, el diálogo-forma „Memorizar como…” se llama adicionalmente con él las" + "\n" +
                "actitudes actuales para el formación-curso puede guardarse en un archivo. (-> ?-Ayuda)";
            GestaltenDlg_Texte[MO.dtSPA, 2, 2] = "Seleccione el camino y nombre del archivo a esto.\n" +
                "El archivo-tipo es normal „.Gen” para „Gestalten“ alemán.";

            GestaltenDlg_Texte[MO.dtSPA, 3, 0] = "&Cargar...";
            GestaltenDlg_Texte[MO.dtSPA, 3, 1] = "por la presente, el diálogo-forma „Archivo abierto…” se llama adicionalmente previamente con" + "\n" +
                "él las formación-actitudes de un archivo guardado puede ponerse al día de nuevo. (-> ?-Ayuda)";
            GestaltenDlg_Texte[MO.dtSPA, 3, 2] = "";

            GestaltenDlg_Texte[MO.dtSPA, 4, 0] = "Incremental-anchura";
            GestaltenDlg_Texte[MO.dtSPA, 4, 1] = "";
            GestaltenDlg_Texte[MO.dtSPA, 4, 2] = "";

            GestaltenDlg_Texte[MO.dtSPA, 5, 0] = "Vidas";
            GestaltenDlg_Texte[MO.dtSPA, 5, 1] = "Escriba abajo un valor de 0 a 511 para „Vidas“ por favor. (-> ?-Ayuda)";
            GestaltenDlg_Texte[MO.dtSPA, 5, 2] = "Estos valores se agregan con la declaración de un nuevo aritmética-regla " +
                "a los valores existentes de vidas y nuevo.\n\n" +
                "Los vida-valores significantes para la figura de microorganismos " +
                "deben quedar en el área de 0 a 4 y para la demanda después de los nuevos, prominentes aritmética-regla " +
                "entre 1 y 4.\nPara las búsquedas, el Checkmark „casual en este área”, será quitado.\n" +
                "El valor bajo „Nuevo” puede ser más grande y puede usar primero para la declaración del nuevo aritmética-regla, si el cheque-caja " +
                "„casual en este área” se demarca.";

            GestaltenDlg_Texte[MO.dtSPA, 6, 0] = "Nuevo";
            GestaltenDlg_Texte[MO.dtSPA, 6, 1] = "introducir para „Nuevo“ un valor de 0 a 255 por favor. (-> ?-Ayuda)";
            GestaltenDlg_Texte[MO.dtSPA, 6, 2] = "";

            // "ca&sual en este área" puts the access key on s, not on the first letter.
            GestaltenDlg_Texte[MO.dtSPA, 7, 0] = "ca&sual en este área";
            GestaltenDlg_Texte[MO.dtSPA, 7, 1] = "si la marca, el nuevo casual valora en el área " +
                "de las anchuras incrementales de „Vidas” y" + "\n" +
                "„Nuevo” se genera, qué siempre se agrega al base-aritmética-regla escogido. (-> ?-Ayuda)";
            GestaltenDlg_Texte[MO.dtSPA, 7, 2] = "Si demarca, los valores de Vidas y Nuevo se agrega al aritmética-regla " +
                "existente a través de lo que el nuevo aritmética-regla origina.\n\n" +
                "Para el curso con los aritmética-regla, un nuevo aritmética-regla se vuelve " +
                "en el área de la salida- y el extremo-valor seleccionó por casualidad o continuamente.";

            GestaltenDlg_Texte[MO.dtSPA, 8, 0] = "Generación";
            GestaltenDlg_Texte[MO.dtSPA, 8, 1] = "";
            GestaltenDlg_Texte[MO.dtSPA, 8, 2] = "";

            GestaltenDlg_Texte[MO.dtSPA, 9, 0] = "Cambios";
            GestaltenDlg_Texte[MO.dtSPA, 9, 1] = "el valor bajo “Cambios” determina la anchura incremental de las generaciones" +
                "\ndespués de que se cambia a un nuevo aritmética-regla. (-> ?-Ayuda)";
            GestaltenDlg_Texte[MO.dtSPA, 9, 2] = "Para un “Cambios”-valor de 50 para el cálculo de las generaciones de 51, 101, 151, 201,... " +
                "se usa un nuevo aritmética-regla.\n\n" +
                "Con la generación bajo “Extremo”, la formación del microorganismo está acabada y el curso es continuado con el " +
                "salida-modelo y un nuevo aritmética-regla.\n\n" +
                "Para la demanda después de los nuevos aritmética-regla, el valor de extremo será soltado gusta lo de cambio.";

            GestaltenDlg_Texte[MO.dtSPA, 10, 0] = "Extremo";
            GestaltenDlg_Texte[MO.dtSPA, 10, 1] = "Con la generación bajo “Extremo”, la formación del microorganismo está acabada y" +
                "\nel curso es continuado con el salida-modelo y un nuevo aritmética-regla.";
            GestaltenDlg_Texte[MO.dtSPA, 10, 2] = "";

            // Spanish abbreviates generation to "Gener." in this caption.
            GestaltenDlg_Texte[MO.dtSPA, 11, 0] = "&Demanda antes Gener. 0";
            GestaltenDlg_Texte[MO.dtSPA, 11, 1] = "si la marca, el programa-curso se interrumpe por el rendimiento de un" +
                " notificación-forma" + "\n" +
                "antes del último microorganismo del formación-curso se muestra.";
            GestaltenDlg_Texte[MO.dtSPA, 11, 2] = "";

            GestaltenDlg_Texte[MO.dtSPA, 12, 0] = "Salida-AR";
            GestaltenDlg_Texte[MO.dtSPA, 12, 1] = "por favor entre el número del aritmética regla de la salida del" + "\n" +
                "combobox-lista del diálogo-lado aritmético aquí. (-> ?-Ayuda)";
            GestaltenDlg_Texte[MO.dtSPA, 12, 2] = "El entrada-valor permitido es 1 a 25." + "\n" +
                "Se corrigen los entrada-valores defectuosos.";

            GestaltenDlg_Texte[MO.dtSPA, 13, 0] = "Extr.-AR";
            GestaltenDlg_Texte[MO.dtSPA, 13, 1] = "por favor entre el número del aritmética regla de la extromo del" + "\n" +
                "combobox-lista del diálogo-lado aritmético aquí. (-> ?-Ayuda)";
            GestaltenDlg_Texte[MO.dtSPA, 13, 2] = "";

            GestaltenDlg_Texte[MO.dtSPA, 14, 0] = "del Gen-&Carpeta";
            GestaltenDlg_Texte[MO.dtSPA, 14, 1] = "Si está marcado, se inicia automáticamente" + "\n" +
                "un nuevo formación-curso. (-> ?-Ayuda)";
            GestaltenDlg_Texte[MO.dtSPA, 14, 2] = "Los archivos de formación se toman continuamente de la última carpeta seleccionada, si no se activa ningún " +
                "curso de formación de la lista de reglas de aritmética.";


            // Portuguese block. "ac&tivar" puts the access key on t.
            GestaltenDlg_Texte[MO.dtPOR, 0, 0] = "ac&tivar";
            GestaltenDlg_Texte[MO.dtPOR, 0, 1] = "se este Checkbox for marcado, Color LIFE Sound é continuado com o formação-curso." + "\n" +
                "Depois do programa-começo, é continuado um curso suspenso. (-> ?-Ajuda)";
            GestaltenDlg_Texte[MO.dtPOR, 0, 2] = "Por um formação-curso novo, você vai por favor como segue:" + "\n" +
                "o mais simples é a introduzir de uma atitude armazenada de um arquivo com o " +
                "“Carregar”-botão" + "  no formas diálogo-forma ou seguinte aponta 1. até as 6.\n\n" +
                "1. primeiro escolha a base aritmética-regra da lista de Combobox do aritmética diálogo-forma.\n" +
                "2. seleccione o cardápio-ponto ”Generation 0 introduzir !” do Color LIFE-cardápio.\n" +
                "3. introduza o começo-padrão para todos os cursos. As cela contribuições para isto só são válidas para " +
                "geração 0 com um cela-diâmetro inalterado.\n" +
                "4. planeje as atitudes adicionais no formas diálogo-forma.\n" +
                "5. válido o formação-curso com o ”activar”-Checkbox" +
                " no formas diálogo-forma e deixa o introduzir modo com o rato-botão certo (F2-tecla).\n" +
                "6. As atitudes podem ser economizadas com o “Armazenar”-botão em um arquivo.\n" +
                "(-> Ajuda-texto)";

            // "de A&R-Lista" puts the access key on the R inside the abbreviation.
            GestaltenDlg_Texte[MO.dtPOR, 1, 0] = "de A&R-Lista";
            GestaltenDlg_Texte[MO.dtPOR, 1, 1] = "se marca, a aritmética-regra nova é levada do Combobox-lista" + "\n" +
                "do gerações diálogo-forma. (-> ?-Ajuda)";
            GestaltenDlg_Texte[MO.dtPOR, 1, 2] = "Para isto, os valores para começo- e fim-AR declare as aritmética-regras importantes na lista de combo-caixa.\n\n" +
                "Comentário: este curso só se torna com a pessoa Checkbox ”activar” marcado válido e é armazenado junto com o aritmética-regra arquivo " +
                "actual em um formação-arquivo.\n\n" +
                "Importante: achar novamente também o aritmética-regra arquivo " +
                "depois do programa-começo, deve ser rejeitado no ”Rechnen”-directório " +
                "debaixo do directório do programa!";

            GestaltenDlg_Texte[MO.dtPOR, 2, 0] = "&Armazenar...";
            GestaltenDlg_Texte[MO.dtPOR, 2, 1] = "por este meio, o diálogo-forma ”Armazenar arquivo como…” é chamado adicionalmente com isto" + "\n" +
                "as atitudes actuais para o formação curso pode ser armazenado em um arquivo. (-> ?-Ajuda)";
            GestaltenDlg_Texte[MO.dtPOR, 2, 2] = "Seleccione o caminho e nome do arquivo a isto.\n" +
                "O arquivo-tipo é standard “.Gen” para “Gestalten” alemão.";

            GestaltenDlg_Texte[MO.dtPOR, 3, 0] = "&Carregar...";
            GestaltenDlg_Texte[MO.dtPOR, 3, 1] = "por este meio, o diálogo-forma ”Arquivo aberto…” é chamado adicionalmente previamente com isto" +
                "\nas formação atitudes de um arquivo armazenado pode ser se por-se em dia novamente. (-> ?-Ajuda)";
            GestaltenDlg_Texte[MO.dtPOR, 3, 2] = "";

            GestaltenDlg_Texte[MO.dtPOR, 4, 0] = "Larguras de incremento";
            GestaltenDlg_Texte[MO.dtPOR, 4, 1] = "";
            GestaltenDlg_Texte[MO.dtPOR, 4, 2] = "";

            GestaltenDlg_Texte[MO.dtPOR, 5, 0] = "Vidas";
            GestaltenDlg_Texte[MO.dtPOR, 5, 1] = "Escreva abaixo um valor de 0 a 511 para „Vidas“ por favor. (-> ?-Ajuda)";
            GestaltenDlg_Texte[MO.dtPOR, 5, 2] = "Estes valores são acrescentados com a declaração de uma aritmética regra nova aos " +
                "valores existentes de vidas e novo.\n\nVida valores significantes para a figura " +
                "de microorganismos deveriam mentir na área de 0 a 4 e para a indagação depois de aritmética regras " +
                "novas, proeminentes entre 1 e 4." + "\nPara procuras, o Checkmark ”fortuito nesta área”, " +
                "será removido.\nO valor debaixo de novo pode ser maior e pode ser primeiro usado " +
                "para a declaração da aritmética regra nova, se o Checkbox ”fortuito nesta área” é demarcado.";

            GestaltenDlg_Texte[MO.dtPOR, 6, 0] = "Novo";
            GestaltenDlg_Texte[MO.dtPOR, 6, 1] = "introduzir para „Novo“ um valor de 0 a 255 por favor. (-> ?-Ajuda)";
            GestaltenDlg_Texte[MO.dtPOR, 6, 2] = "";

            GestaltenDlg_Texte[MO.dtPOR, 7, 0] = "&fortuito nesta área";
            GestaltenDlg_Texte[MO.dtPOR, 7, 1] = "se marca, valores fortuitos novos na área das larguras de incremento de “Vidas” e “Novo”" +
                "\né gerado, sempre são acrescentados que à base aritmética regra escolhida. (-> ?-Ajuda)";
            GestaltenDlg_Texte[MO.dtPOR, 7, 2] = "Se demarca, os valores de Vidas e Novo é acrescentado à aritmética regra " +
                "existente pelo que a aritmética regra nova origina.\n\n" +
                "Para o curso com aritmética regras, uma aritmética regra nova se torna na área " +
                "do começo- e fim-valor seleccionou por casualidade ou continuamente.";

            GestaltenDlg_Texte[MO.dtPOR, 8, 0] = "Gerações";
            GestaltenDlg_Texte[MO.dtPOR, 8, 1] = "";
            GestaltenDlg_Texte[MO.dtPOR, 8, 2] = "";

            GestaltenDlg_Texte[MO.dtPOR, 9, 0] = "Mudanças";
            GestaltenDlg_Texte[MO.dtPOR, 9, 1] = "o valor debaixo de “Mudanças” determina a largura com incremento das gerações" +
                "\ndepois de qual é mudado a uma aritmética regra nova. (-> ?-Ajuda) ";
            GestaltenDlg_Texte[MO.dtPOR, 9, 2] = "Para um “Mudanças”-valor de 50 para o cálculo das gerações de 51, 101, 151, 201,... " +
                "é usado uma aritmética regra nova.\n\n" +
                "Com a geração debaixo de “Fim”, a formação do microorganismo é acabado e o curso é continuado com o começo padrão e uma " +
                "aritmética regra nova.\n\nPara a indagação depois de aritmética regras novas, será derrubado o valor de fim goste de mudança.";

            GestaltenDlg_Texte[MO.dtPOR, 10, 0] = "Fim";
            GestaltenDlg_Texte[MO.dtPOR, 10, 1] = "Com a geração debaixo de “Fim”, a formação do microorganismo é acabado e" +
                "\no curso é continuado com o começo padrão e uma aritmética regra nova.";
            GestaltenDlg_Texte[MO.dtPOR, 10, 2] = "";

            GestaltenDlg_Texte[MO.dtPOR, 11, 0] = "&Demanda antes de Ger. 0";
            GestaltenDlg_Texte[MO.dtPOR, 11, 1] = "se marca, o programa curso está suspenso por produção de um " +
                "notificação" + "\n" +
                "forma antes do último microorganismo do formação curso é mostrado.";
            GestaltenDlg_Texte[MO.dtPOR, 11, 2] = "";

            // The Portuguese start-rule caption is abbreviated to "Part.-AR".
            GestaltenDlg_Texte[MO.dtPOR, 12, 0] = "Part.-AR";
            GestaltenDlg_Texte[MO.dtPOR, 12, 1] = "por favor introduza o número da regra de aritmética de começo do" +
                "\ncombobox-lista do diálogo-lado de aritmética aqui. (-> ?-Ajuda)";
            GestaltenDlg_Texte[MO.dtPOR, 12, 2] = "O introduzir-valor permitido é 1 a 25.\nSão corrigidos introduzir-valores defeituosos.";

            GestaltenDlg_Texte[MO.dtPOR, 13, 0] = "Fim-AR";
            GestaltenDlg_Texte[MO.dtPOR, 13, 1] = "por favor introduza o número da regra de aritmética de extremo do" +
                "\ncombobox-lista do diálogo-lado de aritmética aqui. (-> ?-Ajuda)";
            GestaltenDlg_Texte[MO.dtPOR, 13, 2] = "";

            GestaltenDlg_Texte[MO.dtPOR, 14, 0] = "de &Gen-Pasta";
            GestaltenDlg_Texte[MO.dtPOR, 14, 1] = "se marcado, um novo formação-curso é" + "\n" +
                "iniciado automaticamente. (-> ?-Ajuda)";
            GestaltenDlg_Texte[MO.dtPOR, 14, 2] = "Os arquivos de formação são obtidos continuamente da última pasta selecionada, se nenhum curso de formação for ativado na lista " +
                "de regras de aritmética.";

            // Italian block. "&attivare" uses a as its access key.
            GestaltenDlg_Texte[MO.dtITA, 0, 0] = "&attivare";
            GestaltenDlg_Texte[MO.dtITA, 0, 1] = "se questo Checkbox è marcato, Color LIFE Sound è continuato con la formazione-corso." + "\n" +
                "Dopo lo start di programma, un corso interrotto è continuato. (-> ?-Aiuto)";
            GestaltenDlg_Texte[MO.dtITA, 0, 2] = "Per una formazione-corso nuova, Lei per favore va a piacere segue:" + "\n" +
                "la più semplice è l'immissione dati di un atteggiamento immagazzinato" +
                " da un archivio col “Caricare”-bottone nella formare dialogo-forma o seguente " +
                "aguzza 1. fino a 6." +
                "\n\n1. prima scelga la base aritmetica-regola dall'elenco di Combo box dell'aritmetica dialogo-forma.\n" +
                "2. selezioni la menu-punto ”Generation 0 entrata !” dal Color LIFE-menu.\n" +
                "3. immissione dati il cominciare-modello per tutti i corsi. Le cella-entrata questo " +
                "sono solamente valide per generazione 0 con un cella-diametro immutato.\n" +
                "4. progetti gli ulteriori atteggiamenti nella formare dialogo-forma.\n" +
                "5. valido la formazione-corso col ”attivare”-Checkbox nella formare dialogo-forma e lascia l'entrata-maniera col mouse-bottone destro (F2-tasto).\n" +
                "6. Gli atteggiamenti possono essere salvati col “Memorizzare”-bottone in un archivio.\n" +
                "(-> Aiutare-testo)";

            // "di AR-&Elenco" puts the access key on E.
            GestaltenDlg_Texte[MO.dtITA, 1, 0] = "di AR-&Elenco";
            GestaltenDlg_Texte[MO.dtITA, 1, 1] = "se marchio, l'aritmetica-regola nuova è presa dal Combo box-lista" + "\n" +
                "dell'generazioni dialogo-forma. (-> ?-Aiuto)";
            GestaltenDlg_Texte[MO.dtITA, 1, 2] = "A questo, i valori per inizio- e fine-AR dichiari le importanti aritmetica-regole nell'elenco di combinazione-scatola." +
                "\n\nCommento: questo corso diviene solamente con uno Checkbox ”attivare“ segnato validamente e " +
                "è immagazzinato insieme con l'aritmetica-regola archivio corrente in una formazione-archivio." +
                "\n\nImportante: trovare di nuovo anche l'aritmetica-regola archivio " +
                "dopo il programma-inizio, deve essere scartato nel ”Rechnen”-elenco " +
                "sotto l'elenco del programma!";

            GestaltenDlg_Texte[MO.dtITA, 2, 0] = "&Memorizzare...";
            GestaltenDlg_Texte[MO.dtITA, 2, 1] = "col presente, la dialogo-forma ”Salvare archivio come…” è mandato a chiamare inoltre con lui gli" + "\n" +
                "atteggiamenti correnti la formazione-corso può essere immagazzinato in un archivio. (-> ?-Aiuto)";
            GestaltenDlg_Texte[MO.dtITA, 2, 2] = "Selezioni il percorso e nome dell'archivio a questo.\n" +
                "L'archivio-tipo è standard ”.Gen” per ”Gestalten” tedesco.";

            GestaltenDlg_Texte[MO.dtITA, 3, 0] = "&Caricare...";
            GestaltenDlg_Texte[MO.dtITA, 3, 1] = "col presente, la dialogo-forma “Archivio aperto…” è chiamato inoltre prima con lui le formazione-" + "\n" +
                "atteggiamento da un archivio immagazzinato può essere preso su di nuovo. (-> ?-Aiuto)";
            GestaltenDlg_Texte[MO.dtITA, 3, 2] = "";

            GestaltenDlg_Texte[MO.dtITA, 4, 0] = "Passo-Ampiezza";
            GestaltenDlg_Texte[MO.dtITA, 4, 1] = "";
            GestaltenDlg_Texte[MO.dtITA, 4, 2] = "";

            GestaltenDlg_Texte[MO.dtITA, 5, 0] = "Vite";
            GestaltenDlg_Texte[MO.dtITA, 5, 1] = "Scriva in giù un valore da 0 a 511 per „Vite“ per favore. (-> ?-Aiuto)";
            GestaltenDlg_Texte[MO.dtITA, 5, 2] = "Questi valori sono aggiunti con l'asserzione di un'aritmetica-regola nuova ai " +
                "valori esistenti delle vite e nuovo.\n\n" +
                "Le vita-valore significative per la figura di microrganismi dovrebbero giacere nell'ambito da 0 a 4 e per la ricerca dopo aritmetica-regole nuove, prominenti tra il 1 ed il 4.\n" +
                "Per ricerche, il Checkmark ”casuale in questa ambito”, sarà rimosso.\nIl valore sotto nuovo può essere " +
                "più grande e può usare per l'asserzione dell'aritmetica-regola nuova prima, se il Checkbox ”casuale in questa ambito” è demarcato.";

            GestaltenDlg_Texte[MO.dtITA, 6, 0] = "Nuovo";
            GestaltenDlg_Texte[MO.dtITA, 6, 1] = "entrata per „Nuovo“ un valore da 0 a 255 per favore. (-> ?-Aiuto)";
            GestaltenDlg_Texte[MO.dtITA, 6, 2] = "";

            GestaltenDlg_Texte[MO.dtITA, 7, 0] = "ca&suale in questa ambito";
            GestaltenDlg_Texte[MO.dtITA, 7, 1] = "se marchio, valori casuali e nuovi nell'ambito delle ampiezze in aumento di “Vite” e “Nuovo”" +
                "\nè generato, quali sono aggiunti alla base aritmetica-regola eletta sempre. (-> ?-Aiuto)";
            GestaltenDlg_Texte[MO.dtITA, 7, 2] = "Se demarca, i valori delle Vite e Nuovo è aggiunto all'aritmetica-regola " +
                "esistente attraverso quello che origina l'aritmetica-regola nuova.\n\n" +
                "Per il corso con aritmetica-regole, un'aritmetica-regola nuova diviene " +
                "nell'area dell'inizio- e la fine-valore selezionò per caso o continuamente.";

            GestaltenDlg_Texte[MO.dtITA, 8, 0] = "Generazioni";
            GestaltenDlg_Texte[MO.dtITA, 8, 1] = "";
            GestaltenDlg_Texte[MO.dtITA, 8, 2] = "";

            GestaltenDlg_Texte[MO.dtITA, 9, 0] = "Cambi";
            GestaltenDlg_Texte[MO.dtITA, 9, 1] = "il valore sotto “Cambi” determina l'ampiezza in aumento delle generazioni" +
                "\ndopo che è cambiato ad un'aritmetica-regola nuova. (-> ?-Aiuto)";
            GestaltenDlg_Texte[MO.dtITA, 9, 2] = "Per un “Cambi”-valore di 50 per il calcolo delle generazioni da 51, 101, 151, 201... " +
                "è usato un'aritmetica-regola nuova.\n\n" +
                "Con la generazione sotto “Fine”, la formazione del microrganismo è finita ed il corso è " +
                "continuato col cominciare-modello ed un'aritmetica-regola nuova.\n\n" +
                "Per la ricerca dopo aritmetica-regole nuove, il valore di fine sarà messo in giù piaccia lo di cambio.";

            GestaltenDlg_Texte[MO.dtITA, 10, 0] = "Fine";
            GestaltenDlg_Texte[MO.dtITA, 10, 1] = "Con la generazione sotto “Fine”, la formazione del microrganismo è finita ed" +
                "\nil corso è continuato col cominciare-modello ed un'aritmetica-regola nuova.";
            GestaltenDlg_Texte[MO.dtITA, 10, 2] = "";

            GestaltenDlg_Texte[MO.dtITA, 11, 0] = "&Richiesta davanti Gener. 0";
            GestaltenDlg_Texte[MO.dtITA, 11, 1] = "se marchio, la programma-corso è interrotta da produzione di una notificazione-" + "\n" +
                "forma di fronte all'ultimo microrganismo della formazione-corso è mostrato.";
            GestaltenDlg_Texte[MO.dtITA, 11, 2] = "";

            GestaltenDlg_Texte[MO.dtITA, 12, 0] = "Start-AR";
            GestaltenDlg_Texte[MO.dtITA, 12, 1] = "entrata il numero della regola di aritmetica di inizio dal combobox-elenco" + "\n" +
                "del dialogo-lato di aritmetica qui per favore. (-> ?-Aiuto)";
            GestaltenDlg_Texte[MO.dtITA, 12, 2] = "Le entrata-valore permessa è 1 a 25.\nLe entrata-valore difettose sono corrette.";

            GestaltenDlg_Texte[MO.dtITA, 13, 0] = "Fine-AR";
            GestaltenDlg_Texte[MO.dtITA, 13, 1] = "entrata il numero della regola di aritmetica di fine dal combobox-elenco" + "\n" +
                "del dialogo-lato di aritmetica qui per favore. (-> ?-Aiuto)";
            GestaltenDlg_Texte[MO.dtITA, 13, 2] = "";

            GestaltenDlg_Texte[MO.dtITA, 14, 0] = "dalla &Gen-Cartella";
            GestaltenDlg_Texte[MO.dtITA, 14, 1] = "se contrassegnato, un nuovo formazione-corso" + "\n" +
                "viene avviato automaticamente. (-> ?-Aiuto)";
            GestaltenDlg_Texte[MO.dtITA, 14, 2] = "I file di formazione vengono presi continuamente dall'ultima cartella selezionata, se non è attivato alcun corso di " +
                "formazione dall'elenco delle regole di aritmetica.";


            // French block. "&activer" uses a, and the list caption "de RC-&Liste" below uses L.
            GestaltenDlg_Texte[MO.dtFRA, 0, 0] = "&activer";
            GestaltenDlg_Texte[MO.dtFRA, 0, 1] = "si ce Checkbox est marqué, la Color LIFE Sound est continuée avec le " +
                "déroulement de création." + "\n" +
                "Après le départ de programme, un déroulement interrompu est continué. (-> ?-Aide)";
            GestaltenDlg_Texte[MO.dtFRA, 0, 2] = "Pour un nouveau déroulement de création, vous allez s'il vous plaît comme suit devant:" + "\n" +
                "le chargement d'une attitude stockée est le plus simple d'un fichier sur le bouton de " +
                "magasin dans la forme dialogue formes ou points consécutifs 1. jusqu'à ce que 6." +
                "\n\n1. d'abord le calcul à la fin de règle du Comboboxliste de compter, à la forme de dialogue choisit.\n" +
                "2. choisit le point de menu ”Génération 0 entrée” du Color LIFE Menu.\n" +
                "3. Le dessin à la fin de pour tous les déroulements entrée. Les entrées cellulaires pour ceci sont valide " +
                "pour génération 0 avec un diamètre cellulaire inchangé seulement.\n" +
                "4. Les attitudes plus vastes dans la formé dialogue forme distingué.\n" +
                "5. Le déroulement de création sur le ”activer”-définies dans la formé dialogue forme valablement donne et le mode de donnée sur le bouton de souris droit F2-touche abandonné.\n" +
                "6. Les attitudes peuvent sauvegarder sur le bouton de stocké dans un fichier devient.\n" +
                "(-> Aidez le texte)";

            GestaltenDlg_Texte[MO.dtFRA, 1, 0] = "de RC-&Liste";
            GestaltenDlg_Texte[MO.dtFRA, 1, 1] = "si marquez, la nouvelle prescription de calcul du Comboboxliste" + "\n" +
                "est prélevée le côté de dialogue générations. (-> ?-Aide)";
            GestaltenDlg_Texte[MO.dtFRA, 1, 2] = "À ceci, les valeurs pour départ- et end-RC déclarent les règles arithmétiques " +
                "importantes dans la combinaison empaquetez la liste.\n\n" +
                "Remarque: ce déroulement devient seulement à un Checkbox ”activer” marqué " +
                "valide et est sauvegardé avec le fichier de règle de calcul actuel dans un fichier de création.\n\n" +
                "Important: pour trouver encore aussi le règle fichier arithmétique après le programme début, ce doit être" +
                " abandonné dans le ”Rechnen”- répertoire en dessous le répertoire du programme!";

            GestaltenDlg_Texte[MO.dtFRA, 2, 0] = "&Sauvegarde...";
            GestaltenDlg_Texte[MO.dtFRA, 2, 1] = "par ici la forme de dialogue devient en plus à des ”Sauvegarde le fichier sous…” appelé sur que sauvegarde" + "\n" +
                "les attitudes actuelles pour le déroulement de création dans un fichier peut devenir. (-> ?-Aide)";
            GestaltenDlg_Texte[MO.dtFRA, 2, 2] = "Choisissez à cela le sentier et noms du fichier. La terminaison de\n" +
                "fichier est conformément au standard ”.Gen” pour allemand „Gestalten”.";

            GestaltenDlg_Texte[MO.dtFRA, 3, 0] = "&Ramène...";
            GestaltenDlg_Texte[MO.dtFRA, 3, 1] = "par ici la forme de dialogue appellera en plus ”Fichier ouvre…” sur laquelle les directives" + "\n" +
                "de création peuvent encore être halées d'un fichier sauvegardé au fichier. (-> ?-Aide)";
            GestaltenDlg_Texte[MO.dtFRA, 3, 2] = "";

            GestaltenDlg_Texte[MO.dtFRA, 4, 0] = "Largeurs incrémentielles";
            GestaltenDlg_Texte[MO.dtFRA, 4, 1] = "";
            GestaltenDlg_Texte[MO.dtFRA, 4, 2] = "";

            GestaltenDlg_Texte[MO.dtFRA, 5, 0] = "Vie";
            GestaltenDlg_Texte[MO.dtFRA, 5, 1] = "portez s'il vous plaît une valeur de 0 à 511 pour ”Vie”. (-> ?-Aide)";
            GestaltenDlg_Texte[MO.dtFRA, 5, 2] = "Ces valeurs sont " +
                "additionnées à l'information d'une nouvelle règle de calcul aux valeurs existantes de la vie et nouveau." +
                "\n\nLes valeurs de vie raisonnables pour le fait de former micro-organismes " +
                "devraient être dans le domaine de 0 à 4 et pour le fait de chercher après nouvelles " +
                "règles de calcul marquantes entre 1 et 4.\n" +
                "Pour les recherches, le Checkmark ”accidentel dans ce domaine”, éloigner.\nLa valeur " +
                "sous le nouveau peut être plus grande et devient appliquer d'abord pour l'information de la nouvelle" +
                " règle de calcul, si le Checkbox ”accidentel dans ce domaine” est démarqué.";

            GestaltenDlg_Texte[MO.dtFRA, 6, 0] = "Nouveau";
            GestaltenDlg_Texte[MO.dtFRA, 6, 1] = "entrée pour ”Nouveau” une valeur de 0 à 255. (-> ?-Aide)";
            GestaltenDlg_Texte[MO.dtFRA, 6, 2] = "";

            GestaltenDlg_Texte[MO.dtFRA, 7, 0] = "a&ccidentel dans ce domaine";
            GestaltenDlg_Texte[MO.dtFRA, 7, 1] = "si marquez, devient formé toujours ceux-ci au choisi calcul à la fin de la règle dans le domaine" + "\n" +
                "des largeurs incrémentielles de vies et nouvelles valeurs accidentelles est additionné. (-> ?-Aide)";
            GestaltenDlg_Texte[MO.dtFRA, 7, 2] = "Si démarquez, les valeurs de la vie et nouveau deviennent additionnées la nouvelle prescription de calcul par quoi la règle de calcul existante naît.\n\n" +
                "Pour le cours avec les règles arithmétiques, une nouvelle règle arithmétique devient dans la région du début- et la fin valeur a sélectionné par hasard ou de façon continue.";

            GestaltenDlg_Texte[MO.dtFRA, 8, 0] = "Génération";
            GestaltenDlg_Texte[MO.dtFRA, 8, 1] = "";
            GestaltenDlg_Texte[MO.dtFRA, 8, 2] = "";

            GestaltenDlg_Texte[MO.dtFRA, 9, 0] = "alternance";
            GestaltenDlg_Texte[MO.dtFRA, 9, 1] = "la valeur sous changements précise la largeur incrémentielle des générations," +
                "\naprès que trop une nouvelle règle de calcul devrait être changé. (-> ?-Aide)";
            GestaltenDlg_Texte[MO.dtFRA, 9, 2] = "Pour une ”alternance”-valeur de 50 devient pour le calcul des générations de 51, 101, 151, 201,... une nouvelle règle de calcul applique.\n\n" +
                "Par la génération sous la fin, la création du micro-organisme est terminée et est continuée le déroulement avec le dessin à la fin d'et une nouvelle règle de calcul.\n\n" +
                "Pour le fait de chercher après nouvelles règles de calcul, la valeur de la fin tout de suite est à lui à poser du changement.";

            GestaltenDlg_Texte[MO.dtFRA, 10, 0] = "Fin";
            GestaltenDlg_Texte[MO.dtFRA, 10, 1] = "Par la génération sous la fin, la création du micro-organisme est terminée et est" +
                "\ncontinuée le déroulement avec le dessin à la fin d'et une nouvelle règle de calcul.";
            GestaltenDlg_Texte[MO.dtFRA, 10, 2] = "";

            // "Demande devant &Gén. 0" puts the access key on G.
            GestaltenDlg_Texte[MO.dtFRA, 11, 0] = "Demande devant &Gén. 0";
            GestaltenDlg_Texte[MO.dtFRA, 11, 1] = "si marquez, le déroulement de programme est interrompu par la dépense d'une forme d'information" + "\n" +
                "avant que le dernier micro-organisme du déroulement de création soit signalé.";
            GestaltenDlg_Texte[MO.dtFRA, 11, 2] = "";

            GestaltenDlg_Texte[MO.dtFRA, 12, 0] = "Début-RC";
            GestaltenDlg_Texte[MO.dtFRA, 12, 1] = "entrez le nombre du début règle arithmétique du combobox liste" + "\n" +
                "du dialogue côté arithmétique ici s'il vous plaît. (-> ?-Aide)";
            GestaltenDlg_Texte[MO.dtFRA, 12, 2] = "L'entrée valeur permise est 1 à 25.\nLes entrée valeurs défectueuses sont corrigées.";

            GestaltenDlg_Texte[MO.dtFRA, 13, 0] = "Fin-RC";
            GestaltenDlg_Texte[MO.dtFRA, 13, 1] = "entrez le nombre de la fin règle arithmétique du combobox liste" + "\n" +
                "du dialogue côté arithmétique ici s'il vous plaît. (-> ?-Aide)";
            GestaltenDlg_Texte[MO.dtFRA, 13, 2] = "";

            // "du Gen-&Dossier" uses D, a letter no other French caption of this page takes.
            GestaltenDlg_Texte[MO.dtFRA, 14, 0] = "du Gen-&Dossier";
            GestaltenDlg_Texte[MO.dtFRA, 14, 1] = "s'il est marqué, un nouveau déroulement de création" + "\n" +
                "démarre automatiquement. (-> ?-Aide)";
            GestaltenDlg_Texte[MO.dtFRA, 14, 2] = "Les fichiers de conception sont extraits en continu du dernier dossier sélectionné, si aucun déroulement de création n'est activé dans la liste des règles de calcul.";

            #endregion

            // === - - - - === - - - - === - - - - === - - - - === - - - - === - - - - === - - - - === - - - - === - - - - === - - - -   Suchen...

            #region SuchenDlg_Texte

            SuchenDlg_Texte[MO.dtDEU, 0, 0] = "Farbtiefe";
            // Part 1 defines colour depth as the number of palette colours that occur, divided by
            // the set number of colours, times 100. With 48 of 64 colours present, that is 48 / 64
            // × 100 = 75.
            SuchenDlg_Texte[MO.dtDEU, 0, 1] = "die Farbtiefe der Generation ist die Anzahl der vorkommenden" +
                "\nPalettenfarben geteilt durch die eingestellte Farbanzahl * 100.";
            SuchenDlg_Texte[MO.dtDEU, 0, 2] = "";

            // Control 1 has an empty caption and holds the threshold from which a rule is saved
            // automatically, in the range 1 to 100. A threshold of 75 is reached by the generation
            // with 48 of 64 colours, but not by one with 40 of 64 (62.5).
            SuchenDlg_Texte[MO.dtDEU, 1, 0] = "";
            SuchenDlg_Texte[MO.dtDEU, 1, 1] = "die Farbtiefe der Generation, ab der eine Rechenregel" + "\n" +
                "automatisch abgespeichert werden soll (1 bis 100).";
            SuchenDlg_Texte[MO.dtDEU, 1, 2] = "";

            // "S&peichern" takes p so that its access key differs from "&Speichern" in control 8
            // of the same page.
            SuchenDlg_Texte[MO.dtDEU, 2, 0] = "S&peichern";
            // Each doubled backslash in a regular C# literal stores one backslash, so the user
            // sees Rechnen\Gefunden\Gefunden.RR. During an active shaping run, the text says the
            // rule is saved under the name of the shaping file instead.
            SuchenDlg_Texte[MO.dtDEU, 2, 1] = "speichert die aktuelle Rechenregel in die Textdatei" + "\n" +
                "'Rechnen\\Gefunden\\Gefunden.RR' oder" + "\n" +
                "bei einem aktiven Gestaltungsablauf unter" + "\n" +
                "dem Namen der Gestaltungsdatei.";
            SuchenDlg_Texte[MO.dtDEU, 2, 2] = "";

            // "au&tomatisch" uses t, so it does not take the a that "&automatisch" in control 6
            // uses.
            SuchenDlg_Texte[MO.dtDEU, 3, 0] = "au&tomatisch";
            SuchenDlg_Texte[MO.dtDEU, 3, 1] = "Ab der eingestellten Farbtiefe werden die" +
                "\nRechenregeln automatisch in den Ordner" + "\n" +
                "'Rechnen\\Gefunden' unter dem Namen der" + "\n" +
                "Gestaltungsdatei abgespeichert. (-> ?-Hilfe)";
            // Part 2 lists when the automatic option can be chosen: only during an active shaping
            // run, with rules not taken from the list, and with the automatic change from the Gen
            // folder off. It adds that an effective automatic search sets the colour change to one
            // and turns true colours off.
            SuchenDlg_Texte[MO.dtDEU, 3, 2] = "Eine Auswahl ist nur bei einem aktiven Gestaltungsablauf möglich, wenn die Rechenregeln nicht aus der Liste" +
                " entnommen werden (nicht aus RR-Liste) und kein automatischer Wechsel des Gestaltungsablaufes (nicht aus Gen-Ordner) aktiviert ist.\n\nFür einen " +
                "effektiven automatischen Suchablauf wird auf der Farben-Dialogseite der Farbwechsel zu eins gesetzt und wahre Farben wird abgewählt.";

            // Control 4 also saves a found rule as a shaping file. Part 2 names the folder as a
            // subfolder of 'Rechnen\Gefunden' that carries the rule file's name.
            SuchenDlg_Texte[MO.dtDEU, 4, 0] = "&Gen-Datei";
            SuchenDlg_Texte[MO.dtDEU, 4, 1] = "wenn markiert, wird eine gefundene Rechenregel" + "\n" +
                "auch als Gestaltungsdatei gespeichert. (-> ?-Hilfe)";
            SuchenDlg_Texte[MO.dtDEU, 4, 2] = "die Gestaltungsdateien werden unter 'Rechnen\\Gefunden' in einen Ordner mit dem Namen der Rechenregeldatei gespeichert.";

            SuchenDlg_Texte[MO.dtDEU, 5, 0] = "&manuell";
            SuchenDlg_Texte[MO.dtDEU, 5, 1] = "wenn markiert, bleiben die Eingabedaten der" + "\n" +
                "Generation 0 zur Veränderung erhalten.";
            // Part 2 of control 5 is the short label "Eingabe Generation 0" rather than a help
            // paragraph. The other languages use the same short form.
            SuchenDlg_Texte[MO.dtDEU, 5, 2] = "Eingabe Generation 0";

            SuchenDlg_Texte[MO.dtDEU, 6, 0] = "&automatisch";
            SuchenDlg_Texte[MO.dtDEU, 6, 1] = "bei einem neuen Gestaltungsablauf verändern sich die" + "\n" +
                "Eingabedaten der Generation 0 automatisch. (-> ?-Hilfe)";
            // The file name Generation_0_Koordinaten stays untranslated in every language. The
            // text says patterns are taken from it one after another.
            SuchenDlg_Texte[MO.dtDEU, 6, 2] = "hierfür werden die Eingabemuster der Generation 0 fortlaufend der Textdatei Generation_0_Koordinaten entnommen.";

            // Control 7 counts the shaping runs that use a changed generation-0 pattern. Its
            // extended help is empty.
            SuchenDlg_Texte[MO.dtDEU, 7, 0] = "&Durchläufe";
            SuchenDlg_Texte[MO.dtDEU, 7, 1] = "die Anzahl der Gestaltungsabläufe mit einem gewechselten" + "\n" +
                "Eingabemuster für die Generation 0. (-> ?-Hilfe)";
            SuchenDlg_Texte[MO.dtDEU, 7, 2] = "";

            SuchenDlg_Texte[MO.dtDEU, 8, 0] = "&Speichern";
            SuchenDlg_Texte[MO.dtDEU, 8, 1] = "speichert ein verändertes Eingabemuster der Generation 0" + "\n" +
                "in die Textdatei Generation_0_Koordinaten. (-> ?-Hilfe)";
            // Saving replaces the stored pattern at the coordinate currently displayed, rather
            // than adding a new entry.
            SuchenDlg_Texte[MO.dtDEU, 8, 2] = "hierdurch wird das vorhandene Eingabemuster unter der angezeigten Koordinate ersetzt.";

            // Control 9, like control 1, has no caption. Its description names the current pattern
            // from the coordinates file.
            SuchenDlg_Texte[MO.dtDEU, 9, 0] = "";
            SuchenDlg_Texte[MO.dtDEU, 9, 1] = "das aktuelle Eingabemuster aus der Textdatei Generation_0_Koordinaten.";
            SuchenDlg_Texte[MO.dtDEU, 9, 2] = "";


            // English block of the search page. The colour-depth description repeats the × 100
            // formula.
            SuchenDlg_Texte[MO.dtENG, 0, 0] = "Color depth";
            SuchenDlg_Texte[MO.dtENG, 0, 1] = "the color depth of the generation is the number of " +
                "palette colors" + "\noccurring divided by the selected number of colors * 100";
            SuchenDlg_Texte[MO.dtENG, 0, 2] = "";

            SuchenDlg_Texte[MO.dtENG, 1, 0] = "";
            SuchenDlg_Texte[MO.dtENG, 1, 1] = "the color depth of the generation from which an arithmetic" +
                "\nrule is to be saved automatically (1 to 100).";
            SuchenDlg_Texte[MO.dtENG, 1, 2] = "";

            // "Sa&ve" puts the English access key on v, leaving S for "&Save" in control 8.
            SuchenDlg_Texte[MO.dtENG, 2, 0] = "Sa&ve";
            SuchenDlg_Texte[MO.dtENG, 2, 1] = "saves the current arithmetic rule in the text file" + "\n" +
                "'Rechnen\\Gefunden\\Gefunden.RR' or" + "\n" +
                "with an active formation course, under" + "\n" +
                "the name of the formation file.";
            SuchenDlg_Texte[MO.dtENG, 2, 2] = "";

            // "au&tomatic" uses t, so "&automatically" in control 6 can keep a.
            SuchenDlg_Texte[MO.dtENG, 3, 0] = "au&tomatic";
            SuchenDlg_Texte[MO.dtENG, 3, 1] = "from the selected color depth the arithmetic" +
                "\nrules are automatically saved in the folder" + "\n" +
                "'Rechnen\\Gefunden' under the name" + "\n" +
                "of the formation file. (-> ?-Help)";
            // The English text names the blocking options by their English captions, 'from
            // AR-List' and 'from Gen-Folder'. Those names have to change here too if the captions
            // are renamed.
            SuchenDlg_Texte[MO.dtENG, 3, 2] = "a selection is only possible with an active formation course, when the arithmetic rules are not taken from the list (not 'from AR-List') and no automatic change of the formation course (not 'from Gen-Folder') is activated." +
                "\n\nFor an effective automatic search process, on the Colors-dialog side the color change is set to one and true colors is deselected.";

            SuchenDlg_Texte[MO.dtENG, 4, 0] = "&Gen-File";
            SuchenDlg_Texte[MO.dtENG, 4, 1] = "if selected, an arithmetic rule found is also" + "\n" +
                "saved as a formation file. (-> ?-Help)";
            SuchenDlg_Texte[MO.dtENG, 4, 2] = "the formation files are saved under 'Rechnen\\Gefunden' in a folder with the name of the arithmetic rule file.";

            SuchenDlg_Texte[MO.dtENG, 5, 0] = "&manually";
            SuchenDlg_Texte[MO.dtENG, 5, 1] = "if marked, the input data of generation 0 " +
                "is retained for modification.";
            SuchenDlg_Texte[MO.dtENG, 5, 2] = "Input Generation 0";

            SuchenDlg_Texte[MO.dtENG, 6, 0] = "&automatically";
            SuchenDlg_Texte[MO.dtENG, 6, 1] = "with a new formation course, the input data of" + "\n" +
                "generation 0 change automatically. (-> ?-Help)";
            SuchenDlg_Texte[MO.dtENG, 6, 2] = "therefore, the input patterns of generation 0 are continuously taken from the text file 'Generation_0_Koordinaten'.";

            // "r&uns" puts the access key on u.
            SuchenDlg_Texte[MO.dtENG, 7, 0] = "r&uns";
            SuchenDlg_Texte[MO.dtENG, 7, 1] = "the number of formation courses with a changed" + "\n" +
                "input pattern for generation 0. (-> ?-Help)";
            SuchenDlg_Texte[MO.dtENG, 7, 2] = "";

            SuchenDlg_Texte[MO.dtENG, 8, 0] = "&Save";
            SuchenDlg_Texte[MO.dtENG, 8, 1] = "saves a modified generation 0 input pattern to the" + "\n" +
                "text file 'Generation_0_Koordinaten'. (-> ?-Help)";
            SuchenDlg_Texte[MO.dtENG, 8, 2] = "this replaces the existing input pattern under the displayed coordinate.";

            SuchenDlg_Texte[MO.dtENG, 9, 0] = "";
            SuchenDlg_Texte[MO.dtENG, 9, 1] = "the current input pattern from the text file 'Generation_0_Koordinaten'.";
            SuchenDlg_Texte[MO.dtENG, 9, 2] = "";



            // Spanish block. "Mem&orizar" here (o) and "Memori&zar" in control 8 (z) share a word
            // but not an access key.
            SuchenDlg_Texte[MO.dtSPA, 0, 0] = "Profundidad de color";
            SuchenDlg_Texte[MO.dtSPA, 0, 1] = "la profundidad de color de la generación es el número de colores de la" + "\n" +
                "paleta que ocurren dividido por el número seleccionado de colores * 100";
            SuchenDlg_Texte[MO.dtSPA, 0, 2] = "";

            SuchenDlg_Texte[MO.dtSPA, 1, 0] = "";
            SuchenDlg_Texte[MO.dtSPA, 1, 1] = "la profundidad de color de la generación de la que una regla" + "\n" +
                "de aritmetica es para ser memorizar automáticamente (1 a 100).";
            SuchenDlg_Texte[MO.dtSPA, 1, 2] = "";

            SuchenDlg_Texte[MO.dtSPA, 2, 0] = "Mem&orizar";
            SuchenDlg_Texte[MO.dtSPA, 2, 1] = "Memorizar la regla aritmética actual en el archivo" + "\n" +
                "de texto 'Rechnen\\Gefunden\\Gefunden.RR' o" + "\n" +
                "con una formación curso activo, bajo" + "\n" +
                "el nombre del fichero de formación.";
            SuchenDlg_Texte[MO.dtSPA, 2, 2] = "";

            SuchenDlg_Texte[MO.dtSPA, 3, 0] = "au&tomático";
            SuchenDlg_Texte[MO.dtSPA, 3, 1] = "desde la profundidad de color seleccionado," +
                "\nlas reglas aritméticas se memorizar automáticamente" + "\n" +
                "en el archivo 'Rechnen\\Gefunden' bajo el nombre" + "\n" +
                "del fichero de la formación. (-> ?-Ayuda)";
            SuchenDlg_Texte[MO.dtSPA, 3, 2] = "una selección sólo es posible con un formación curso activa, cuando las reglas de aritmética no se quitan de la lista (no 'del AR_Lista') y no se activa ningún cambio automático del curso de formación (no 'del Gen-Carpeta')." +
                "\n\nPara un proceso de búsqueda automática efectiva, en el lado de diálogo Colores el cambio de color se establece en uno y verdaderos colores es anula la selección.";

            SuchenDlg_Texte[MO.dtSPA, 4, 0] = "&Gen-Archivo";
            SuchenDlg_Texte[MO.dtSPA, 4, 1] = "si se selecciona, una regla aritmética encontrada también" + "\n" +
                "se guarda como un archivo de formación. (-> ?-Ayuda)";
            SuchenDlg_Texte[MO.dtSPA, 4, 2] = "los archivos de formación se guardan en 'Rechnen\\Gefunden' en una carpeta con el nombre del archivo de reglas aritméticas.";

            SuchenDlg_Texte[MO.dtSPA, 5, 0] = "&manualmente";
            SuchenDlg_Texte[MO.dtSPA, 5, 1] = "si está marcado, los datos de entrada de la generación 0" + "\n" +
                "se conservan para su modificación.";
            SuchenDlg_Texte[MO.dtSPA, 5, 2] = "Entrada Generación 0";

            SuchenDlg_Texte[MO.dtSPA, 6, 0] = "&automáticamente";
            SuchenDlg_Texte[MO.dtSPA, 6, 1] = "con un nuevo curso de formación, los datos de entrada" + "\n" +
                "de la generación 0 cambian automáticamente. (-> ?-Ayuda)";
            SuchenDlg_Texte[MO.dtSPA, 6, 2] = "para este propósito, los patrones de entrada de la generación 0 se toman continuamente del archivo de texto 'Generation_0_Koordinaten'.";

            SuchenDlg_Texte[MO.dtSPA, 7, 0] = "&corre";
            SuchenDlg_Texte[MO.dtSPA, 7, 1] = "el número de cursos de formación con un patrón de" + "\n" +
                "entrada cambiado para la generación 0. (-> ?-Ayuda)";
            SuchenDlg_Texte[MO.dtSPA, 7, 2] = "";

            SuchenDlg_Texte[MO.dtSPA, 8, 0] = "Memori&zar";
            SuchenDlg_Texte[MO.dtSPA, 8, 1] = "guarda un patrón de entrada de generación 0 modificado en el" + "\n" +
                "archivo de texto 'Generation_0_Koordinaten'. (-> ?-Ayuda)";
            SuchenDlg_Texte[MO.dtSPA, 8, 2] = "esto reemplaza el patrón de entrada existente bajo la coordenada mostrada.";

            SuchenDlg_Texte[MO.dtSPA, 9, 0] = "";
            SuchenDlg_Texte[MO.dtSPA, 9, 1] = "el patrón de entrada actual del archivo de texto 'Generation_0_Koordinaten'.";
            SuchenDlg_Texte[MO.dtSPA, 9, 2] = "";



            // Portuguese uses "Arma&zenar" (z) here and "A&rmazenar" (r) for the second save
            // button.
            SuchenDlg_Texte[MO.dtPOR, 0, 0] = "Profundidade de cor";
            SuchenDlg_Texte[MO.dtPOR, 0, 1] = "a profundidade de cor da geração é o número de cores da paleta" + "\n" +
                "ocorrendo dividido pelo número seleccionado de cores * 100";
            SuchenDlg_Texte[MO.dtPOR, 0, 2] = "";

            SuchenDlg_Texte[MO.dtPOR, 1, 0] = "";
            SuchenDlg_Texte[MO.dtPOR, 1, 1] = "a profundidade de cor da geração a partir do qual uma regra" + "\n" +
                "de aritmética deve ser armazenar automaticamente (1 a 100).";
            SuchenDlg_Texte[MO.dtPOR, 1, 2] = "";

            SuchenDlg_Texte[MO.dtPOR, 2, 0] = "Arma&zenar";
            SuchenDlg_Texte[MO.dtPOR, 2, 1] = "Armazenar a regra aritmética actual no arquivo" + "\n" +
                "de texto 'Rechnen\\Gefunden\\Gefunden.RR'" + "\n" +
                "ou com um curso de formação ativa, sob" + "\n" +
                "o nome do fichero de formação.";
            SuchenDlg_Texte[MO.dtPOR, 2, 2] = "";

            SuchenDlg_Texte[MO.dtPOR, 3, 0] = "au&tomático";
            SuchenDlg_Texte[MO.dtPOR, 3, 1] = "a partir da profundidade de cor selecionada," +
                "\nas regras aritméticas são automaticamente" + "\n" +
                "armazenar na pasta 'Rechnen\\Gefunden' com" + "\n" +
                "o nome do fichero de formação. (-> ?-Aiuto)";
            SuchenDlg_Texte[MO.dtPOR, 3, 2] = "a seleção só é possível com um curso de formação ativo," +
                " quando as regras de aritmética não são removidos da lista " +
                "(não 'de AR-Lista') e nenhumemudança automática do curso de formação (não 'de Gen-Pasta) é ativada." +
                "\n\nPara um processo de busca eficaz automática, no lado de diálogo Cores a mudanças de cor está " +
                "definido para um e verdadeiras cores é desmarcados.";

            SuchenDlg_Texte[MO.dtPOR, 4, 0] = "&Gen-Arquivo";
            SuchenDlg_Texte[MO.dtPOR, 4, 1] = "se selecionada, uma regra aritmética encontrada também" + "\n" +
                "é salva como um arquivo de formação. (-> ?-Aiuto)";
            SuchenDlg_Texte[MO.dtPOR, 4, 2] = "os arquivos de formação são salvos em 'Rechnen\\Gefunden' em uma pasta com o nome do arquivo de regras aritméticas.";

            SuchenDlg_Texte[MO.dtPOR, 5, 0] = "&manualmente";
            SuchenDlg_Texte[MO.dtPOR, 5, 1] = "se marcado, os dados de entrada da geração 0" + "\n" +
                "são mantidos para modificação.";
            SuchenDlg_Texte[MO.dtPOR, 5, 2] = "Entrada Geração 0";

            SuchenDlg_Texte[MO.dtPOR, 6, 0] = "&automaticamente";
            SuchenDlg_Texte[MO.dtPOR, 6, 1] = "com um novo curso de formação, os dados de entrada" + "\n" +
                "da geração 0 mudam automaticamente. (-> ?-Ajuda)";
            SuchenDlg_Texte[MO.dtPOR, 6, 2] = "para este propósito, os padrões de entrada da geração 0 são continuamente obtidos do arquivo de texto 'Generation_0_Koordinaten'.";

            SuchenDlg_Texte[MO.dtPOR, 7, 0] = "&corre";
            SuchenDlg_Texte[MO.dtPOR, 7, 1] = "o número de cursos de formação com um padrão de" + "\n" +
                "entrada alterado para a geração 0. (-> ?-Ajuda)";
            SuchenDlg_Texte[MO.dtPOR, 7, 2] = "";

            SuchenDlg_Texte[MO.dtPOR, 8, 0] = "A&rmazenar";
            SuchenDlg_Texte[MO.dtPOR, 8, 1] = "salva um padrão de entrada de geração 0 modificado no" + "\n" +
                "arquivo de texto 'Generation_0_Koordinaten'. (-> ?-Ajuda)";
            SuchenDlg_Texte[MO.dtPOR, 8, 2] = "isso substitui o padrão de entrada existente sob a coordenada exibida.";

            SuchenDlg_Texte[MO.dtPOR, 9, 0] = "";
            SuchenDlg_Texte[MO.dtPOR, 9, 1] = "o padrão de entrada atual do arquivo de texto 'Generation_0_Koordinaten'.";
            SuchenDlg_Texte[MO.dtPOR, 9, 2] = "";


            // Italian uses "Mem&orizzare" (o) here and "Memori&zzare" (z) for the second save
            // button.
            SuchenDlg_Texte[MO.dtITA, 0, 0] = "Profondità colore";
            SuchenDlg_Texte[MO.dtITA, 0, 1] = "la profondità colore della generazione è il numero di colori della tavolozza" + "\n" +
                "che si verificano diviso per il numero selezionato di colori * 100";
            SuchenDlg_Texte[MO.dtITA, 0, 2] = "";

            SuchenDlg_Texte[MO.dtITA, 1, 0] = "";
            SuchenDlg_Texte[MO.dtITA, 1, 1] = "l'intensità del colore della generazione da cui una regola aritmetica" + "\n" +
                "deve essere memorizzare automaticamente (da 1 a 100).";
            SuchenDlg_Texte[MO.dtITA, 1, 2] = "";

            SuchenDlg_Texte[MO.dtITA, 2, 0] = "Mem&orizzare";
            SuchenDlg_Texte[MO.dtITA, 2, 1] = "Memorizzare la regola aritmetica corrente nel" + "\n" +
                "file di testo 'Rechnen\\Gefunden\\Gefunden.RR'" + "\n" +
                "o con una formazione corso attiva," + "\n" +
                "sotto il nome del file di formazione.";
            SuchenDlg_Texte[MO.dtITA, 2, 2] = "";

            SuchenDlg_Texte[MO.dtITA, 3, 0] = "au&tomatico";
            SuchenDlg_Texte[MO.dtITA, 3, 1] = "dalla profondità del colore selezionato," + "\n" +
                "le regole aritmetica vengono automaticamente" + "\n" +
                "salvati nella cartella 'Rechnen\\Gefunden'" + "\n" +
                "con il nome del file formazione. (-> ?-Aiuto)";
            SuchenDlg_Texte[MO.dtITA, 3, 2] = "una selezione è possibile solo con una formazione corso attiva, quando le regole di aritmetica " +
                "non vengono rimossi dalla lista (non 'di AR-Lista') e non viene attivato alcun cambio automatico del corso di formazione (non 'di Gen-Folder')." +
                "\n\nPer un efficace processo di ricerca automatica, sul lato di dialogo Colori il cambio di colore è impostato su uno e veri colori è deselezionato.";

            SuchenDlg_Texte[MO.dtITA, 4, 0] = "&Gen-File";
            SuchenDlg_Texte[MO.dtITA, 4, 1] = "se selezionato, una regola riscontrata aritmetica viene" + "\n" +
                "anche salvato come file formazione. (-> ?-Aiuto)";
            SuchenDlg_Texte[MO.dtITA, 4, 2] = "i file di formazione vengono salvati in 'Rechnen\\Gefunden' in una cartella con il nome del file della regola aritmetica.";

            SuchenDlg_Texte[MO.dtITA, 5, 0] = "&manualmente";
            SuchenDlg_Texte[MO.dtITA, 5, 1] = "se contrassegnato, i dati di input della generazione 0" + "\n" +
                "vengono conservati per la modifica.";
            SuchenDlg_Texte[MO.dtITA, 5, 2] = "Input Generazione 0";

            SuchenDlg_Texte[MO.dtITA, 6, 0] = "&automaticamente";
            SuchenDlg_Texte[MO.dtITA, 6, 1] = "con un nuovo corso di formazione, i dati di input della" + "\n" +
                "generazione 0 cambiano automaticamente. (-> ?-Aiuto)";
            SuchenDlg_Texte[MO.dtITA, 6, 2] = "pertanto, i modelli di input della generazione 0 vengono presi continuamente dal file di testo 'Generation_0_Koordinaten'.";

            SuchenDlg_Texte[MO.dtITA, 7, 0] = "corre";
            SuchenDlg_Texte[MO.dtITA, 7, 1] = "il numero di corsi di formazione con un modello di" + "\n" +
                "input modificato per la generazione 0. (-> ?-Aiuto)";
            SuchenDlg_Texte[MO.dtITA, 7, 2] = "";

            SuchenDlg_Texte[MO.dtITA, 8, 0] = "Memori&zzare";
            SuchenDlg_Texte[MO.dtITA, 8, 1] = "salva un modello di input di generazione 0 modificato nel" + "\n" +
                "file di testo 'Generation_0_Koordinaten'. (-> ?-Aiuto)";
            SuchenDlg_Texte[MO.dtITA, 8, 2] = "questo sostituisce il modello di input esistente sotto la coordinata visualizzata.";

            SuchenDlg_Texte[MO.dtITA, 9, 0] = "";
            SuchenDlg_Texte[MO.dtITA, 9, 1] = "il modello di input corrente dal file di testo 'Generation_0_Koordinaten'.";
            SuchenDlg_Texte[MO.dtITA, 9, 2] = "";


            // French uses "Sau&vegarde" (v) here and "&Sauvegarde" (S) for control 8.
            SuchenDlg_Texte[MO.dtFRA, 0, 0] = "Profondeur de couleur";
            SuchenDlg_Texte[MO.dtFRA, 0, 1] = "la profondeur de couleur de la génération est le nombre de couleurs de la" + "\n" +
                "palette se produisant divisé par le nombre sélectionné de couleurs * 100";
            SuchenDlg_Texte[MO.dtFRA, 0, 2] = "";

            SuchenDlg_Texte[MO.dtFRA, 1, 0] = "";
            SuchenDlg_Texte[MO.dtFRA, 1, 1] = "la profondeur de couleur de la génération qui est à sauvegarder" + "\n" +
                "à partir de quand une règle de calcul automatiquement (1-100).";
            SuchenDlg_Texte[MO.dtFRA, 1, 2] = "";

            SuchenDlg_Texte[MO.dtFRA, 2, 0] = "Sau&vegarde";
            SuchenDlg_Texte[MO.dtFRA, 2, 1] = "Sauvegarde la règle de calcul actuelle dans le fichier" + "\n" +
                "de texte 'Rechnen\\Gefunden\\Gefunden.RR' ou" + "\n" +
                "une déroulement de création actif," + "\n" +
                "sous le nom du fichier de création.";
            SuchenDlg_Texte[MO.dtFRA, 2, 2] = "";

            SuchenDlg_Texte[MO.dtFRA, 3, 0] = "au&tomatique";
            SuchenDlg_Texte[MO.dtFRA, 3, 1] = "de la profondeur de couleur sélectionnée," + "\n" +
                "les règles de calcul sont automatiquement" + "\n" +
                "enregistrés dans le répertoire 'Rechnen\\Gefunden'" + "\n" +
                "sous le nom du fichier de création. (-> ?-Aide)";
            SuchenDlg_Texte[MO.dtFRA, 3, 2] = "une sélection ne est possible qu'avec une déroulement de création actif, que les règles de calcul ne sont pas retirés de la liste (pas 'de RC-Liste') et aucun changement automatique du cours de formation (pas 'du Gen-Dossier') n'est activé." +
                 "\n\nPour un processus automatique efficace de chercher, sur le côte de dialogue couleurs le changement de couleur est" +
                 " réglé sur une seule et vraies couleurs est désactivée.";

            SuchenDlg_Texte[MO.dtFRA, 4, 0] = "&Gen-Fichier";
            SuchenDlg_Texte[MO.dtFRA, 4, 1] = "si elle est sélectionnée, une règle arithmétique trouvée est" + "\n" +
                "également enregistrée en tant que fichier de formation. (-> ?-Aide)";
            SuchenDlg_Texte[MO.dtFRA, 4, 2] = "les fichiers de formation sont enregistrés sous 'Rechnen\\Gefunden' dans un dossier avec le nom du fichier de règles arithmétiques.";

            SuchenDlg_Texte[MO.dtFRA, 5, 0] = "&manuellement";
            SuchenDlg_Texte[MO.dtFRA, 5, 1] = "si marqué, les données d'entrée de la génération 0" + "\n" +
                "sont conservées pour modification.";
            SuchenDlg_Texte[MO.dtFRA, 5, 2] = "Entrée Génération 0";

            SuchenDlg_Texte[MO.dtFRA, 6, 0] = "&automatiquement";
            SuchenDlg_Texte[MO.dtFRA, 6, 1] = "avec un nouveau cours de formation, les données d'entrée" + "\n" +
                "de la génération 0 changent automatiquement. (-> ?-Aide)";
            SuchenDlg_Texte[MO.dtFRA, 6, 2] = "par conséquent, les modèles d'entrée de la génération 0 sont continuellement extraits du fichier texte 'Generation_0_Koordinaten'.";

            SuchenDlg_Texte[MO.dtFRA, 7, 0] = "&court";
            SuchenDlg_Texte[MO.dtFRA, 7, 1] = "le nombre de cours de formation avec un modèle" + "\n" +
                "d'entrée modifié pour la génération 0. (-> ?-Aide)";
            SuchenDlg_Texte[MO.dtFRA, 7, 2] = "";

            SuchenDlg_Texte[MO.dtFRA, 8, 0] = "&Sauvegarde";
            SuchenDlg_Texte[MO.dtFRA, 8, 1] = "enregistre un modèle d'entrée de génération 0 modifié dans" + "\n" +
                "le fichier texte 'Generation_0_Koordinaten'. (-> ?-Aide)";
            SuchenDlg_Texte[MO.dtFRA, 8, 2] = "cela remplace le modèle d'entrée existant sous la coordonnée affichée.";

            SuchenDlg_Texte[MO.dtFRA, 9, 0] = "";
            SuchenDlg_Texte[MO.dtFRA, 9, 1] = "le modèle d'entrée actuel du fichier texte 'Generation_0_Koordinaten'.";
            SuchenDlg_Texte[MO.dtFRA, 9, 2] = "";

            #endregion

            // === - - - - === - - - - === - - - - === - - - - === - - - - === - - - - === - - - - === - - - - === - - - - === - - - -   Klang...

            #region KlangDlg_Texte

            KlangDlg_Texte[MO.dtDEU, 0, 0] = "&Start / Stopp !";
            // Sound page, German block. Part 1 points to part 2, which limits the sound output to
            // the visible cells of a generation.
            KlangDlg_Texte[MO.dtDEU, 0, 1] = "startet oder beendet die Klangausgabe (-> ?-Hilfe)";
            KlangDlg_Texte[MO.dtDEU, 0, 2] = "Bei der Klangausgabe werden nur die sichtbaren Zellen" +
                " einer Generation berücksichtigt.";

            KlangDlg_Texte[MO.dtDEU, 1, 0] = "Takt";
            KlangDlg_Texte[MO.dtDEU, 1, 1] = "der Schieberegler bestimmt den Klangtakt (-> ?-Hilfe)";
            // According to part 2, Takt sets how fast the listener or the sounds are given a new
            // position.
            KlangDlg_Texte[MO.dtDEU, 1, 2] = "Hier wird eingestellt, wie schnell dem Zuhörer oder den Klängen eine neue Position" +
                " zugewiesen wird (-> Hilfetext).";

            // Speed is given in cell fields per second.
            KlangDlg_Texte[MO.dtDEU, 2, 0] = "Felder / s";
            KlangDlg_Texte[MO.dtDEU, 2, 1] = "die Geschwindigkeit der Klangausgabe in" + "\n" +
                "Zellenfelder pro Sekunde (-> ?-Hilfe)";
            // Part 2 notes that the clock resulting from a slider step depends on the processor
            // speed, so the same setting plays at different rates on different machines.
            KlangDlg_Texte[MO.dtDEU, 2, 2] = "Der durch die Reglerstufe resultierende Takt ist von der Geschwindigkeit des Prozessors abhängig.";

            KlangDlg_Texte[MO.dtDEU, 3, 0] = "Leerfeldposition";
            KlangDlg_Texte[MO.dtDEU, 3, 1] = "Hier bestimmen Sie für ein Leerfeld Ihre" + "\n" +
                "z-Position oder die der Klänge (-> ?-Hilfe)";
            // An empty field is defined as a field of the generation with no cell in it. Controls
            // 4 to 8 choose its z position.
            KlangDlg_Texte[MO.dtDEU, 3, 2] = "Ein Leerfeld ist ein Feld innerhalb der Generation in dem sich keine Zelle befindet.";

            // Options 4 to 8 are alternatives for that z position: unchanged, middle of the room,
            // random, at the front of the screen, or at the back.
            KlangDlg_Texte[MO.dtDEU, 4, 0] = "&unverändert";
            KlangDlg_Texte[MO.dtDEU, 4, 1] = "die z-Position ändert sich nicht";
            KlangDlg_Texte[MO.dtDEU, 4, 2] = "";

            KlangDlg_Texte[MO.dtDEU, 5, 0] = "&Mitte";
            KlangDlg_Texte[MO.dtDEU, 5, 1] = "die z-Position wird in die Raummitte gesetzt";
            KlangDlg_Texte[MO.dtDEU, 5, 2] = "";

            KlangDlg_Texte[MO.dtDEU, 6, 0] = "&zufällig";
            KlangDlg_Texte[MO.dtDEU, 6, 1] = "die z-Position wird zufällig gewählt";
            KlangDlg_Texte[MO.dtDEU, 6, 2] = "";

            KlangDlg_Texte[MO.dtDEU, 7, 0] = "&vorne";
            KlangDlg_Texte[MO.dtDEU, 7, 1] = "die z-Position befindet sich vorne am Bildschirm";
            KlangDlg_Texte[MO.dtDEU, 7, 2] = "";

            KlangDlg_Texte[MO.dtDEU, 8, 0] = "&hinten";
            KlangDlg_Texte[MO.dtDEU, 8, 1] = "die z-Position befindet sich hinten im Raum (-> ?-Hilfe)";
            // Only the back option has extended help. Its depth depends on the room size (control
            // 17) and on the colour index of the cell.
            KlangDlg_Texte[MO.dtDEU, 8, 2] = "Entscheidend hierfür sind die Raumgröße und der Farbindex der Zelle.";

            // "Modus" is the heading for the six traversal orders in controls 10 to 15.
            KlangDlg_Texte[MO.dtDEU, 9, 0] = "Modus";
            KlangDlg_Texte[MO.dtDEU, 9, 1] = "hier wird der Ausgabemodus eingestellt";
            KlangDlg_Texte[MO.dtDEU, 9, 2] = "";

            // From the top: rows are read from the top down, each always left to right, with no
            // way back, so every row starts again at the left edge.
            KlangDlg_Texte[MO.dtDEU, 10, 0] = "von &oben";
            KlangDlg_Texte[MO.dtDEU, 10, 1] = "die Zellen aller Generationszeilen werden von oben abgearbeitet:\nimmer von links nach rechts, nicht zurück.";
            KlangDlg_Texte[MO.dtDEU, 10, 2] = "";

            // From the left: columns are read from left to right, the first downward and the next
            // upward, alternating direction like a snake.
            KlangDlg_Texte[MO.dtDEU, 11, 0] = "von &links";
            KlangDlg_Texte[MO.dtDEU, 11, 1] = "die Zellen der Generationsspalten werden von links abgearbeitet:\nhin nach unten, zurück nach oben.";
            KlangDlg_Texte[MO.dtDEU, 11, 2] = "";

            // From outside: cells are output as rectangular rings, from the outer edge towards the
            // centre. Control 15 runs the same rings from the inside out.
            KlangDlg_Texte[MO.dtDEU, 12, 0] = "von &außen";
            KlangDlg_Texte[MO.dtDEU, 12, 1] = "die Zellenform wird rechteckig von außen nach innen ausgegeben";
            KlangDlg_Texte[MO.dtDEU, 12, 2] = "";

            // From below: rows are read from the bottom, going leftward and then back rightward,
            // again alternating direction.
            KlangDlg_Texte[MO.dtDEU, 13, 0] = "von &unten";
            KlangDlg_Texte[MO.dtDEU, 13, 1] = "die Zellen aller Generationszeilen werden von unten abgearbeitet:\nhin nach links, zurück nach rechts.";
            KlangDlg_Texte[MO.dtDEU, 13, 2] = "";

            // From the right: columns are read from right to left, each always starting at the
            // bottom, with no way back.
            KlangDlg_Texte[MO.dtDEU, 14, 0] = "von &rechts";
            KlangDlg_Texte[MO.dtDEU, 14, 1] = "die Zellen der Generationsspalten werden von rechts abgearbeitet:\nimmer von unten, nicht zurück";
            KlangDlg_Texte[MO.dtDEU, 14, 2] = "";

            KlangDlg_Texte[MO.dtDEU, 15, 0] = "von &innen";
            KlangDlg_Texte[MO.dtDEU, 15, 1] = "die Zellenform wird rechteckig von innen nach außen ausgegeben";
            KlangDlg_Texte[MO.dtDEU, 15, 2] = "";

            // When checked, each row and column is played only from its first to its last cell.
            KlangDlg_Texte[MO.dtDEU, 16, 0] = "&nur Muster";
            KlangDlg_Texte[MO.dtDEU, 16, 1] = "wenn markiert, werden die Klänge nicht für das umfassende Rechteck der Generation, sondern" +
                "\nnur von der ersten bis zur letzten Zelle jeder Zeile und Spalte ausgegeben. (-> ?-Hilfe)";
            // When unchecked, the whole common rectangle of the generation becomes sound
            // positions, including fields outside the pattern.
            KlangDlg_Texte[MO.dtDEU, 16, 2] = "unmarkiert wird das größte gemeinsame Rechteck der Generation" +
                "\nin Klangpositionen umgesetzt. (-> Hilfetext)";

            KlangDlg_Texte[MO.dtDEU, 17, 0] = "Raumgröße";
            KlangDlg_Texte[MO.dtDEU, 17, 1] = "Hier wählen Sie den Multiplikator zur Berechnung der" + "\n" +
                "Raumpositionen der Klänge und des Zuhörers (-> ?-Hilfe)";
            // Room size is a multiplier for the positions of the sounds and the listener. Larger
            // values spread them out and bring Doppler effects. A multiplier of 0 leaves all of
            // them at the same position.
            KlangDlg_Texte[MO.dtDEU, 17, 2] = "Ein hoher Wert vergrößert den Raum und es ergeben sich Doppler-Effekte." +
                "\nNull belässt die Klänge und den Zuhörer an der gleichen Position.";


            // English block of the sound page, with the same 18 entries in the same order.
            KlangDlg_Texte[MO.dtENG, 0, 0] = "&Start / Stop !";
            KlangDlg_Texte[MO.dtENG, 0, 1] = "starts or stops the sound output (-> ?-Help)";
            KlangDlg_Texte[MO.dtENG, 0, 2] = "For the sound output only the visible cells of a generation are taken into account.";

            // English calls Takt "Bar", and its description speaks of a tone clock.
            KlangDlg_Texte[MO.dtENG, 1, 0] = "Bar";
            KlangDlg_Texte[MO.dtENG, 1, 1] = "the track bar determines the tone clock (-> ?-Help)";
            KlangDlg_Texte[MO.dtENG, 1, 2] = "Here you can set how fast the listener or the sounds is assigned to a new position" +
                " (-> Help text).";

            KlangDlg_Texte[MO.dtENG, 2, 0] = "Fields / s";
            KlangDlg_Texte[MO.dtENG, 2, 1] = "the velocity of the sound output in cell fields per second (-> ?-Help)";
            KlangDlg_Texte[MO.dtENG, 2, 2] = "the resulting sound bar by the controller is dependent on the clock speed of the processor.";

            KlangDlg_Texte[MO.dtENG, 3, 0] = "Empty-field Position";
            KlangDlg_Texte[MO.dtENG, 3, 1] = "here you specify for an empty field your" + "\n" +
                "z-position or from the sounds (-> ?-Help).";
            KlangDlg_Texte[MO.dtENG, 3, 2] = "An empty field is a field within the generation in which no cell is located.";

            KlangDlg_Texte[MO.dtENG, 4, 0] = "&unchanged";
            KlangDlg_Texte[MO.dtENG, 4, 1] = "the z-position does not change";
            KlangDlg_Texte[MO.dtENG, 4, 2] = "";

            KlangDlg_Texte[MO.dtENG, 5, 0] = "&middle";
            KlangDlg_Texte[MO.dtENG, 5, 1] = "the z-position is set in the center of the room";
            KlangDlg_Texte[MO.dtENG, 5, 2] = "";

            KlangDlg_Texte[MO.dtENG, 6, 0] = "&randomly";
            KlangDlg_Texte[MO.dtENG, 6, 1] = "the z-position is selected at random";
            KlangDlg_Texte[MO.dtENG, 6, 2] = "";

            KlangDlg_Texte[MO.dtENG, 7, 0] = "&front";
            KlangDlg_Texte[MO.dtENG, 7, 1] = "the z position is located in front of the screen";
            KlangDlg_Texte[MO.dtENG, 7, 2] = "";

            KlangDlg_Texte[MO.dtENG, 8, 0] = "&back";
            KlangDlg_Texte[MO.dtENG, 8, 1] = "the z-position is back in the room (-> ?-Help)";
            KlangDlg_Texte[MO.dtENG, 8, 2] = "The decisive factor here is the room size and the color index of the cell.";

            KlangDlg_Texte[MO.dtENG, 9, 0] = "Mode";
            KlangDlg_Texte[MO.dtENG, 9, 1] = "here the output mode is set";
            KlangDlg_Texte[MO.dtENG, 9, 2] = "";

            // The English mode captions put their access keys on a, l, o, b, r and i. These
            // letters differ from the German o, l, a, u, r and i, so key habits do not carry over
            // between the two languages.
            KlangDlg_Texte[MO.dtENG, 10, 0] = "from &above";
            KlangDlg_Texte[MO.dtENG, 10, 1] = "the cells of all generation lines are processed from top:\nalways from left to right, not back.";
            KlangDlg_Texte[MO.dtENG, 10, 2] = "";

            KlangDlg_Texte[MO.dtENG, 11, 0] = "from &left";
            KlangDlg_Texte[MO.dtENG, 11, 1] = "the cells of all generation lines are processed from left:\ntowards downward, back upward.";
            KlangDlg_Texte[MO.dtENG, 11, 2] = "";

            KlangDlg_Texte[MO.dtENG, 12, 0] = "from &outside";
            KlangDlg_Texte[MO.dtENG, 12, 1] = "the cell shape is rectangular output from the outside to the inside";
            KlangDlg_Texte[MO.dtENG, 12, 2] = "";

            KlangDlg_Texte[MO.dtENG, 13, 0] = "from &below";
            KlangDlg_Texte[MO.dtENG, 13, 1] = "the cells of all generation lines are processed from below:\ntowards to the left, back to right.";
            KlangDlg_Texte[MO.dtENG, 13, 2] = "";

            KlangDlg_Texte[MO.dtENG, 14, 0] = "from &right";
            KlangDlg_Texte[MO.dtENG, 14, 1] = "the cells of all generation lines are processed from right:\nalways from the bottom, not back";
            KlangDlg_Texte[MO.dtENG, 14, 2] = "";

            KlangDlg_Texte[MO.dtENG, 15, 0] = "from &interior";
            KlangDlg_Texte[MO.dtENG, 15, 1] = "the cell shape is rectangular output from the inside to the outside";
            KlangDlg_Texte[MO.dtENG, 15, 2] = "";

            KlangDlg_Texte[MO.dtENG, 16, 0] = "only &Pattern";
            KlangDlg_Texte[MO.dtENG, 16, 1] = "when checked, the sounds are not output for the rectangle surrounding the generation,\nbut only from the first to the last cell of each row and column (-> ?-Help)";
            KlangDlg_Texte[MO.dtENG, 16, 2] = "unmarked, the greatest common rectangle of the generation" +
                "\nis converted into sound positions (-> Help text)";

            KlangDlg_Texte[MO.dtENG, 17, 0] = "Area-size";
            KlangDlg_Texte[MO.dtENG, 17, 1] = "here choose the multiplier for calculating the area" + "\n" +
                "positions of the sounds and the listener (-> Help)";
            KlangDlg_Texte[MO.dtENG, 17, 2] = "A high value increases the space and there are Doppler effects." + "\n" +
                "Zero leaves the sounds and the audience at the same position.";


            // Spanish control 0 starts with an inverted exclamation mark, so the ampersand follows
            // it and marks S.
            KlangDlg_Texte[MO.dtSPA, 0, 0] = "¡&Salida / Parada!";
            KlangDlg_Texte[MO.dtSPA, 0, 1] = "inicia o detiene la salida de sonido (-> ?-Ayuda)";
            KlangDlg_Texte[MO.dtSPA, 0, 2] = "A la salida de sonido se toman en cuenta sólo las celdas visibles de una generación.";

            KlangDlg_Texte[MO.dtSPA, 1, 0] = "Compás";
            KlangDlg_Texte[MO.dtSPA, 1, 1] = "el control deslizante determina el reloj de sonido (-> ?-Ayuda)";
            KlangDlg_Texte[MO.dtSPA, 1, 2] = "Aquí puede establecer qué tan rápido se asigna el oyente o el sonido a una nueva" +
                " posición (-> texto de ayuda).";
            // This Spanish entry follows the previous one without a blank source line; only its
            // index 2 places it as the speed entry.
            KlangDlg_Texte[MO.dtSPA, 2, 0] = "Campos / s";
            KlangDlg_Texte[MO.dtSPA, 2, 1] = "la velocidad de salida de sonido en los campos\nde células por segundo (-> ?-Ayuda)";
            KlangDlg_Texte[MO.dtSPA, 2, 2] = "El resultante a través de la etapa del regulador compás depende de la velocidad del procesador.";

            KlangDlg_Texte[MO.dtSPA, 3, 0] = "Vacío-campo Posición";
            KlangDlg_Texte[MO.dtSPA, 3, 1] = "Aquí se especifica para un campo en blanco" + "\n" +
                "su z-posición o los sonidos (-> ?-Ayuda)";
            KlangDlg_Texte[MO.dtSPA, 3, 2] = "Un campo vacío es un campo en el que ninguna célula está dentro de la generación.";

            KlangDlg_Texte[MO.dtSPA, 4, 0] = "i&nalterado";
            KlangDlg_Texte[MO.dtSPA, 4, 1] = "la z-posición no cambia";
            KlangDlg_Texte[MO.dtSPA, 4, 2] = "";

            KlangDlg_Texte[MO.dtSPA, 5, 0] = "&medio";
            KlangDlg_Texte[MO.dtSPA, 5, 1] = "la z-posición se encuentra en el centro de la habitación";
            KlangDlg_Texte[MO.dtSPA, 5, 2] = "";

            KlangDlg_Texte[MO.dtSPA, 6, 0] = "&casual";
            KlangDlg_Texte[MO.dtSPA, 6, 1] = "la z-posición se selecciona al azar";
            KlangDlg_Texte[MO.dtSPA, 6, 2] = "";

            KlangDlg_Texte[MO.dtSPA, 7, 0] = "de&lante";
            KlangDlg_Texte[MO.dtSPA, 7, 1] = "la z-posición se encuentra en frente de la pantalla";
            KlangDlg_Texte[MO.dtSPA, 7, 2] = "";

            KlangDlg_Texte[MO.dtSPA, 8, 0] = "a&trás";
            KlangDlg_Texte[MO.dtSPA, 8, 1] = "el z-posición está de vuelta en la habitación (-> ?-Ayuda)";
            KlangDlg_Texte[MO.dtSPA, 8, 2] = "El factor decisivo aquí es el tamaño de la habitación y el índice de color de la celda.";

            KlangDlg_Texte[MO.dtSPA, 9, 0] = "Modo";
            KlangDlg_Texte[MO.dtSPA, 9, 1] = "aquí el modo de salida se ajusta";
            KlangDlg_Texte[MO.dtSPA, 9, 2] = "";

            KlangDlg_Texte[MO.dtSPA, 10, 0] = "de &arriba";
            KlangDlg_Texte[MO.dtSPA, 10, 1] = "las células de todas las líneas de generación se procesan de arriba:\nde izquierda a derecha, no hacia atrás.";
            KlangDlg_Texte[MO.dtSPA, 10, 2] = "";

            KlangDlg_Texte[MO.dtSPA, 11, 0] = "de i&zquierda";
            KlangDlg_Texte[MO.dtSPA, 11, 1] = "las células de la generación de columnas se procesan desde la izquierda:\nhacia abajo, de nuevo hacia arriba.";
            KlangDlg_Texte[MO.dtSPA, 11, 2] = "";

            KlangDlg_Texte[MO.dtSPA, 12, 0] = "de &fuera";
            KlangDlg_Texte[MO.dtSPA, 12, 1] = "la forma de la célula es rectangular de salida desde el exterior hacia el interior";
            KlangDlg_Texte[MO.dtSPA, 12, 2] = "";

            KlangDlg_Texte[MO.dtSPA, 13, 0] = "de &debajo";
            KlangDlg_Texte[MO.dtSPA, 13, 1] = "las células de todas las líneas de generación se procesan de abajo:\nhacia la izquierda, hacia la derecha.";
            KlangDlg_Texte[MO.dtSPA, 13, 2] = "";

            KlangDlg_Texte[MO.dtSPA, 14, 0] = "del d&erecho";
            KlangDlg_Texte[MO.dtSPA, 14, 1] = "las células de todas las líneas de generación se procesan de derecha:\nsiempre desde la parte inferior, no hacia atrás";
            KlangDlg_Texte[MO.dtSPA, 14, 2] = "";

            KlangDlg_Texte[MO.dtSPA, 15, 0] = "del &interior";
            KlangDlg_Texte[MO.dtSPA, 15, 1] = "la forma de la célula es rectangular de salida desde el interior hacia el exterior";
            KlangDlg_Texte[MO.dtSPA, 15, 2] = "";

            KlangDlg_Texte[MO.dtSPA, 16, 0] = "sólo M&odelo";
            KlangDlg_Texte[MO.dtSPA, 16, 1] = "cuando se marca, los sonidos no se emiten para el rectángulo en la generación,\npero sólo desde la primera" +
                " hasta la última celda de cada fila y columna. (-> ?-Ayuda)";
            KlangDlg_Texte[MO.dtSPA, 16, 2] = "no marcadas el mayor rectángulo común de generación se convierte en posiciones" +
                " de sonido. (-> texto de ayuda)";

            KlangDlg_Texte[MO.dtSPA, 17, 0] = "Area-tamaño";
            KlangDlg_Texte[MO.dtSPA, 17, 1] = "Aquí seleccione el multiplicador para el cálculo de las posiciones" + "\n" +
                "espaciales de los sonidos y el oyente (-> ?-Ayuda)";
            KlangDlg_Texte[MO.dtSPA, 17, 2] = "Un valor alto aumenta el espacio y hay efectos Doppler." + "\n" +
                "Cero deja a los sonidos y el oyente en la misma posición.";


            // The Portuguese caption "Começo/Parada!" contains no ampersand, so this control has
            // no access key in that row.
            KlangDlg_Texte[MO.dtPOR, 0, 0] = "Começo/Parada!";
            KlangDlg_Texte[MO.dtPOR, 0, 1] = "inicia ou pára a saída de som (-> ?-Ajuda)";
            KlangDlg_Texte[MO.dtPOR, 0, 2] = "Na saída de som apenas as células visíveis de uma geração são tidas em conta.";

            KlangDlg_Texte[MO.dtPOR, 1, 0] = "Compasso";
            KlangDlg_Texte[MO.dtPOR, 1, 1] = "o controle deslizante determina o relógio de som (-> ?-Ajuda)";
            KlangDlg_Texte[MO.dtPOR, 1, 2] = "Aqui você pode definir o quão rápido o ouvinte ou o som é atribuído" +
                " a uma nova posição (-> texto de ajuda).";

            KlangDlg_Texte[MO.dtPOR, 2, 0] = "Campos / s";
            KlangDlg_Texte[MO.dtPOR, 2, 1] = "a velocidade de saída de som em áreas\nde células por segundo (-> ?-Ajuda)";
            KlangDlg_Texte[MO.dtPOR, 2, 2] = "O resultante através do regulador de fase compasso é dependente da velocidade do processador.";

            KlangDlg_Texte[MO.dtPOR, 3, 0] = "Vazio-campo Posição";
            KlangDlg_Texte[MO.dtPOR, 3, 1] = "Aqui você especificar para um campo em branco" + "\n" +
                "a sua posição z ou os sons (-> ?-Ajuda)";
            KlangDlg_Texte[MO.dtPOR, 3, 2] = "Um campo vazio é um campo em que nenhuma célula está dentro da geração.";

            KlangDlg_Texte[MO.dtPOR, 4, 0] = "i&nalterado";
            KlangDlg_Texte[MO.dtPOR, 4, 1] = "a z-posição não muda";
            KlangDlg_Texte[MO.dtPOR, 4, 2] = "";

            KlangDlg_Texte[MO.dtPOR, 5, 0] = "&meio";
            KlangDlg_Texte[MO.dtPOR, 5, 1] = "a z-posição é definido no meio da sala";
            KlangDlg_Texte[MO.dtPOR, 5, 2] = "";

            KlangDlg_Texte[MO.dtPOR, 6, 0] = "f&ortuito";
            KlangDlg_Texte[MO.dtPOR, 6, 1] = "a z-posição é selecionada aleatoriamente";
            KlangDlg_Texte[MO.dtPOR, 6, 2] = "";

            KlangDlg_Texte[MO.dtPOR, 7, 0] = "def&ronte";
            KlangDlg_Texte[MO.dtPOR, 7, 1] = "a z-posição situa-se em frente do ecrã";
            KlangDlg_Texte[MO.dtPOR, 7, 2] = "";

            KlangDlg_Texte[MO.dtPOR, 8, 0] = "&atrás";
            KlangDlg_Texte[MO.dtPOR, 8, 1] = "a z-posição está de volta no quarto (-> ?-Ajuda)";
            KlangDlg_Texte[MO.dtPOR, 8, 2] = "o factor decisivo aqui é o tamanho da sala e o índice de cor da célula.";

            KlangDlg_Texte[MO.dtPOR, 9, 0] = "Modo";
            KlangDlg_Texte[MO.dtPOR, 9, 1] = "aqui o modo de saída está definido";
            KlangDlg_Texte[MO.dtPOR, 9, 2] = "";

            KlangDlg_Texte[MO.dtPOR, 10, 0] = "de &cima";
            KlangDlg_Texte[MO.dtPOR, 10, 1] = "as células de todas as linhas de geração são processados \u200B\u200Bde cima:\nda esquerda para a direita, não para trás.";
            KlangDlg_Texte[MO.dtPOR, 10, 2] = "";

            KlangDlg_Texte[MO.dtPOR, 11, 0] = "da &esquerda";
            KlangDlg_Texte[MO.dtPOR, 11, 1] = "as células da geração de colunas são processados \u200B\u200Ba partir da esquerda:\nno sentido descendente, de volta para cima.";
            KlangDlg_Texte[MO.dtPOR, 11, 2] = "";

            KlangDlg_Texte[MO.dtPOR, 12, 0] = "de &fora";
            KlangDlg_Texte[MO.dtPOR, 12, 1] = "a forma da célula é de saída rectangular, a partir do exterior para o interior";
            KlangDlg_Texte[MO.dtPOR, 12, 2] = "";

            KlangDlg_Texte[MO.dtPOR, 13, 0] = "de &baixo";
            KlangDlg_Texte[MO.dtPOR, 13, 1] = "as células de todas as linhas de produção são processados \u200B\u200Ba partir de baixo:\nno sentido para a esquerda, para trás para a direita.";
            KlangDlg_Texte[MO.dtPOR, 13, 2] = "";

            KlangDlg_Texte[MO.dtPOR, 14, 0] = "do &direito";
            KlangDlg_Texte[MO.dtPOR, 14, 1] = "as células de todas as linhas de produção são processados \u200B\u200Ba partir da direita:\nsempre de baixo, não para trás";
            KlangDlg_Texte[MO.dtPOR, 14, 2] = "";

            KlangDlg_Texte[MO.dtPOR, 15, 0] = "de &interior";
            KlangDlg_Texte[MO.dtPOR, 15, 1] = "a forma da célula é de saída rectangular, de dentro para o lado de fora";
            KlangDlg_Texte[MO.dtPOR, 15, 2] = "";

            KlangDlg_Texte[MO.dtPOR, 16, 0] = "só o &Padrão";
            KlangDlg_Texte[MO.dtPOR, 16, 1] = "quando marcada, os sons não são emitidos para o rectângulo envolvendo a geração,\nmas somente a partir" +
                " da primeira até a última célula de cada linha e coluna. (-> ?-Ajuda)";
            KlangDlg_Texte[MO.dtPOR, 16, 2] = "não marcadas o maior retângulo comum de geração é convertida em posições de som. (-> texto de ajuda)";

            KlangDlg_Texte[MO.dtPOR, 17, 0] = "Área-tamanho";
            KlangDlg_Texte[MO.dtPOR, 17, 1] = "Selecione aqui o multiplicador para calcular as posições" + "\n" +
                "espaciais dos sons eo ouvinte (-> ?-Ajuda)";
            KlangDlg_Texte[MO.dtPOR, 17, 2] = "Selecione aqui o multiplicador para calcular as posições espaciais dos sons eo ouvinte (-> texto de ajuda)";


            // Italian block. Control 0 reuses the English wording "&Start / Stop !".
            KlangDlg_Texte[MO.dtITA, 0, 0] = "&Start / Stop !";
            KlangDlg_Texte[MO.dtITA, 0, 1] = "Avvia o arresta l'uscita del suono (-> ?-Aiuto)";
            KlangDlg_Texte[MO.dtITA, 0, 2] = "Al suono in uscita solo le celle visibili di una generazione sono presi in considerazione.";

            // Italian names the clock "Tempo".
            KlangDlg_Texte[MO.dtITA, 1, 0] = "Tempo";
            KlangDlg_Texte[MO.dtITA, 1, 1] = "il dispositivo di scorrimento determina l'orologio suono (-> ?-Aiuto";
            KlangDlg_Texte[MO.dtITA, 1, 2] = "Qui è possibile impostare quanto velocemente l'ascoltatore o il suono viene assegnato ad una nuova" +
                " posizione (-> Aiuto testo).";

            KlangDlg_Texte[MO.dtITA, 2, 0] = "Campo / s";
            KlangDlg_Texte[MO.dtITA, 2, 1] = "la velocità del suono in uscita nei campi\ndi cellule al secondo (-> ?-Aiuto)";
            KlangDlg_Texte[MO.dtITA, 2, 2] = "la barra audio risultante dal regolatore dipende dalla velocità di clock del processore.";

            KlangDlg_Texte[MO.dtITA, 3, 0] = "Vuoto campo posizione";
            KlangDlg_Texte[MO.dtITA, 3, 1] = "Qui si specifica un campo vuoto tua" + "\n" +
                "z-posizione o i suoni (-> ?-Aiuto)";
            KlangDlg_Texte[MO.dtITA, 3, 2] = "Un campo vuoto è un campo in cui nessun cellulare è all'interno della generazione.";

            KlangDlg_Texte[MO.dtITA, 4, 0] = "&immutato";
            KlangDlg_Texte[MO.dtITA, 4, 1] = "la z-posizione non cambia";
            KlangDlg_Texte[MO.dtITA, 4, 2] = "";

            KlangDlg_Texte[MO.dtITA, 5, 0] = "&medio";
            KlangDlg_Texte[MO.dtITA, 5, 1] = "la z-posizione si trova nel centro della stanza";
            KlangDlg_Texte[MO.dtITA, 5, 2] = "";

            KlangDlg_Texte[MO.dtITA, 6, 0] = "&casualmente";
            KlangDlg_Texte[MO.dtITA, 6, 1] = "la z-posizione è scelto a caso";
            KlangDlg_Texte[MO.dtITA, 6, 2] = "";

            KlangDlg_Texte[MO.dtITA, 7, 0] = "&anteriore";
            KlangDlg_Texte[MO.dtITA, 7, 1] = "la z-posizione si trova davanti allo schermo";
            KlangDlg_Texte[MO.dtITA, 7, 2] = "";

            KlangDlg_Texte[MO.dtITA, 8, 0] = "&posteriore";
            KlangDlg_Texte[MO.dtITA, 8, 1] = "la z-posizione è tornato nella stanza (-> ?-Aiuto)";
            KlangDlg_Texte[MO.dtITA, 8, 2] = "Questo dipende dalla alla dimensione delle camere e l'indice di colore della cella.";

            KlangDlg_Texte[MO.dtITA, 9, 0] = "Modo";
            KlangDlg_Texte[MO.dtITA, 9, 1] = "qui la modalità di uscita viene impostata";
            KlangDlg_Texte[MO.dtITA, 9, 2] = "";

            KlangDlg_Texte[MO.dtITA, 10, 0] = "dall'al&to";
            KlangDlg_Texte[MO.dtITA, 10, 1] = "le cellule di tutte le linee di generazione vengono elaborati da cima:\nsempre da sinistra a destra, non indietro.";
            KlangDlg_Texte[MO.dtITA, 10, 2] = "";

            KlangDlg_Texte[MO.dtITA, 11, 0] = "da sinis&tra";
            KlangDlg_Texte[MO.dtITA, 11, 1] = "le cellule di tutte le linee di generazione vengono elaborati da sinistra:\nverso il basso, di nuovo verso l'alto.";
            KlangDlg_Texte[MO.dtITA, 11, 2] = "";

            KlangDlg_Texte[MO.dtITA, 12, 0] = "da &fuori";
            KlangDlg_Texte[MO.dtITA, 12, 1] = "la forma delle cellule è di uscita rettangolare\ndall'esterno verso" + " " +
                "l'interno";
            KlangDlg_Texte[MO.dtITA, 12, 2] = "";

            KlangDlg_Texte[MO.dtITA, 13, 0] = "dal &basso";
            KlangDlg_Texte[MO.dtITA, 13, 1] = "le cellule di tutte le linee di generazione vengono elaborati dal basso:\nverso" +
                " sinistra, di nuovo a destra.";
            KlangDlg_Texte[MO.dtITA, 13, 2] = "";

            KlangDlg_Texte[MO.dtITA, 14, 0] = "da &destra";
            KlangDlg_Texte[MO.dtITA, 14, 1] = "le cellule di tutte le linee di generazione vengono elaborati da destra:\nsempre" +
                " dal basso, non indietro";
            KlangDlg_Texte[MO.dtITA, 14, 2] = "";

            KlangDlg_Texte[MO.dtITA, 15, 0] = "di i&nteriore";
            KlangDlg_Texte[MO.dtITA, 15, 1] = "la forma delle cellule è di uscita rettangolare\ndall'interno verso l'esterno";
            KlangDlg_Texte[MO.dtITA, 15, 2] = "";

            KlangDlg_Texte[MO.dtITA, 16, 0] = "solo m&odello";
            KlangDlg_Texte[MO.dtITA, 16, 1] = "quando selezionato, i suoni non vengono emessi per il rettangolo che circonda la generazione,\n" +
                "ma solo dalla prima all'ultima cella di ogni riga e colonna. (-> ?-Aiuto)";
            KlangDlg_Texte[MO.dtITA, 16, 2] = "non marcate, il più grande rettangolo comune della generazione di viene " +
                "trasformata in suono posizioni. (-> Aiuto testo)";

            KlangDlg_Texte[MO.dtITA, 17, 0] = "Spazio-taglia";
            KlangDlg_Texte[MO.dtITA, 17, 1] = "Qui selezionare il moltiplicatore per il calcolo delle" + "\n" +
                "posizioni spaziali dei suoni e l'ascoltatore (-> ?-Aiuto)";
            KlangDlg_Texte[MO.dtITA, 17, 2] = "Un valore elevato aumenta lo spazio e ci sono effetti Doppler." + "\n" +
                "Zero lascia i suoni e l'ascoltatore nella stessa posizione.";


            // French block. Control 0 is "&Départ / Stop !", with its access key on D.
            KlangDlg_Texte[MO.dtFRA, 0, 0] = "&Départ / Stop !";
            KlangDlg_Texte[MO.dtFRA, 0, 1] = "Démarre ou arrête la sortie de son (-> ?-Aide)";
            KlangDlg_Texte[MO.dtFRA, 0, 2] = "A la sortie du son uniquement les cellules visibles d'une production sont pris en compte.";

            KlangDlg_Texte[MO.dtFRA, 1, 0] = "Tact";
            KlangDlg_Texte[MO.dtFRA, 1, 1] = "la barre de piste détermine l'horloge de ton (-> ?-Aide)";
            KlangDlg_Texte[MO.dtFRA, 1, 2] = "Ici, vous pouvez régler quelle vitesse l'auditeur ou le son est affecté à un" +
                " nouveau poste (-> Texte d'aide).";

            KlangDlg_Texte[MO.dtFRA, 2, 0] = "Champs / s";
            KlangDlg_Texte[MO.dtFRA, 2, 1] = "la vitesse de sortie du son dans les champs\nde cellules par seconde (-> ?-Aide)";
            KlangDlg_Texte[MO.dtFRA, 2, 2] = "la barre sonore résultant par le dispositif de commande est fonction de la vitesse d'horloge du processeur.";

            KlangDlg_Texte[MO.dtFRA, 3, 0] = "Vide champ position";
            KlangDlg_Texte[MO.dtFRA, 3, 1] = "Ici vous spécifiez pour un champ vide de" + "\n" +
                "votre z-position ou les sons (-> ?-Aide)";
            KlangDlg_Texte[MO.dtFRA, 3, 2] = "Un champ vide est un domaine dans lequel aucune cellule est dans la génération.";

            KlangDlg_Texte[MO.dtFRA, 4, 0] = "&inchangé";
            KlangDlg_Texte[MO.dtFRA, 4, 1] = "la z-position ne change pas";
            KlangDlg_Texte[MO.dtFRA, 4, 2] = "";

            KlangDlg_Texte[MO.dtFRA, 5, 0] = "&centre";
            KlangDlg_Texte[MO.dtFRA, 5, 1] = "la z-position est fixé au milieu de la chambre";
            KlangDlg_Texte[MO.dtFRA, 5, 2] = "";

            KlangDlg_Texte[MO.dtFRA, 6, 0] = "&accidentel";
            KlangDlg_Texte[MO.dtFRA, 6, 1] = "la z-position est choisi au hasard";
            KlangDlg_Texte[MO.dtFRA, 6, 2] = "";

            KlangDlg_Texte[MO.dtFRA, 7, 0] = "de&vant";
            KlangDlg_Texte[MO.dtFRA, 7, 1] = "la z-position se trouve en face de l'écran";
            KlangDlg_Texte[MO.dtFRA, 7, 2] = "";

            KlangDlg_Texte[MO.dtFRA, 8, 0] = "de&rrière";
            KlangDlg_Texte[MO.dtFRA, 8, 1] = "la position z est de retour dans la chambre (-> ?-Aide)";
            KlangDlg_Texte[MO.dtFRA, 8, 2] = "Cela dépend de la taille de la pièce et l'indice de coloration de la cellule.";

            KlangDlg_Texte[MO.dtFRA, 9, 0] = "Mode";
            KlangDlg_Texte[MO.dtFRA, 9, 1] = "ici le mode de sortie est réglé";
            KlangDlg_Texte[MO.dtFRA, 9, 2] = "";

            KlangDlg_Texte[MO.dtFRA, 10, 0] = "d'en &haut";
            KlangDlg_Texte[MO.dtFRA, 10, 1] = "les cellules de toutes les lignes de génération sont traitées de haut:\ntoujours" +
                " de gauche à droite, pas de retour.";
            KlangDlg_Texte[MO.dtFRA, 10, 2] = "";

            KlangDlg_Texte[MO.dtFRA, 11, 0] = "d'à &gauche";
            KlangDlg_Texte[MO.dtFRA, 11, 1] = "les cellules de toutes les lignes de génération sont traitées de gauche à droite:\nvers" +
                " le bas, le dos la hausse.";
            KlangDlg_Texte[MO.dtFRA, 11, 2] = "";

            KlangDlg_Texte[MO.dtFRA, 12, 0] = "du &dehors";
            KlangDlg_Texte[MO.dtFRA, 12, 1] = "la forme de la cellule est rectangulaire la sortie\nà partir de l'extérieur" + " " +
                "vers l'intérieur";
            KlangDlg_Texte[MO.dtFRA, 12, 2] = "";

            KlangDlg_Texte[MO.dtFRA, 13, 0] = "d'en &bas";
            KlangDlg_Texte[MO.dtFRA, 13, 1] = "les cellules de toutes les lignes de génération sont traitées de droite:\ntoujours " +
                "par le bas, pas de retour";
            KlangDlg_Texte[MO.dtFRA, 13, 2] = "";

            KlangDlg_Texte[MO.dtFRA, 14, 0] = "d'à dr&oite";
            KlangDlg_Texte[MO.dtFRA, 14, 1] = "les cellules de toutes les lignes de génération sont traitées de droite:\ntoujours" +
                " par le bas, pas de retour";
            KlangDlg_Texte[MO.dtFRA, 14, 2] = "";

            KlangDlg_Texte[MO.dtFRA, 15, 0] = "d'&intérieur";
            KlangDlg_Texte[MO.dtFRA, 15, 1] = "la forme de la cellule est rectangulaire sortie\nà partir de l'intérieur vers l'extérieur";
            KlangDlg_Texte[MO.dtFRA, 15, 2] = "";


            // French shortens the pattern-only caption to "&seul. dessin" and, below, the room
            // size to "Grand. d'espace".
            KlangDlg_Texte[MO.dtFRA, 16, 0] = "&seul. dessin";
            KlangDlg_Texte[MO.dtFRA, 16, 1] = "Lorsqu'elle est cochée, les sons ne sont pas émis pour le rectangle " +
                "entourant la génération,\nmais seulement de la première à la dernière cellule de chaque ligne et" +
                " colonne. (-> ?-Aide)";
            KlangDlg_Texte[MO.dtFRA, 16, 2] = "non marquées, le plus grand rectangle commun de la génération est transformée en positions sonores. (-> Texte d'aide)";

            KlangDlg_Texte[MO.dtFRA, 17, 0] = "Grand. d'espace";
            KlangDlg_Texte[MO.dtFRA, 17, 1] = "Sélectionnez ici le multiplicateur pour le calcul de" + "\n" +
                "positions spatiales des sons et l'auditeur (-> ?-Aide)";
            KlangDlg_Texte[MO.dtFRA, 17, 2] = "Une valeur élevée augmente l'espace et il ya des effets Doppler." + "\n" +
                "Zéro laisse les sons et l'auditeur à la même position.";

            #endregion

            #region SoundsDlg_Texte

            // Sound selection page, German block. Part 1 says each sound theme offers twenty-four
            // sounds, played repeatedly and at the same time.
            SoundsDlg_Texte[MO.dtDEU, 0, 0] = "Sounds";
            SoundsDlg_Texte[MO.dtDEU, 0, 1] = "Für jedes Klangthema stehen vierundzwanzig Klänge zur Auswahl," +
                "\ndie wiederholend und gleichzeitig abgespielt werden.";
            SoundsDlg_Texte[MO.dtDEU, 0, 2] = "";

            // Entry 1 is a single space in every language rather than an empty string. Its
            // description and help are empty.
            SoundsDlg_Texte[MO.dtDEU, 1, 0] = " ";
            SoundsDlg_Texte[MO.dtDEU, 1, 1] = "";
            SoundsDlg_Texte[MO.dtDEU, 1, 2] = "";

            SoundsDlg_Texte[MO.dtDEU, 2, 0] = "Lautstärke";
            SoundsDlg_Texte[MO.dtDEU, 2, 1] = "Mit dem Schieberegler kann für jeden Klang" +
                "\ndie Lautstärke eingestellt werden (-> ?-Hilfe)";
            // Part 2 describes the key order: Tab moves to the sound selection fields, the arrow
            // keys move focus to one sound, and the slider then changes that sound's volume.
            SoundsDlg_Texte[MO.dtDEU, 2, 2] = "Hierzu navigieren Sie mit der Tab-Taste zu den Klang-Auswahlfeldern des Dialogfensters." +
                "\nMit den Pfeiltasten stellen Sie dann den Eingabefocus auf den gewünschten Klang und verändern danach mit dem Schieberegler die Lautstärke.\n";

            // The theme description names four themes: a base theme, two musical ones and one
            // mixed collection. They match the captions of controls 4 to 7.
            SoundsDlg_Texte[MO.dtDEU, 3, 0] = "Klangthema";
            SoundsDlg_Texte[MO.dtDEU, 3, 1] = "Zur Auswahl stehen das Basis Klangthema „Color LIFE“, zwei Klangthemen" +
                "\nmit musikalischen Klängen und eines mit einer bunten Klangsammlung.";
            SoundsDlg_Texte[MO.dtDEU, 3, 2] = "";

            // The base theme name is not translated. German, English and French put its access key
            // on C; Spanish, Portuguese and Italian put it on L.
            SoundsDlg_Texte[MO.dtDEU, 4, 0] = "&Color LIFE";
            SoundsDlg_Texte[MO.dtDEU, 4, 1] = "";
            SoundsDlg_Texte[MO.dtDEU, 4, 2] = "";

            SoundsDlg_Texte[MO.dtDEU, 5, 0] = "&Musik";
            SoundsDlg_Texte[MO.dtDEU, 5, 1] = "";
            SoundsDlg_Texte[MO.dtDEU, 5, 2] = "";

            SoundsDlg_Texte[MO.dtDEU, 6, 0] = "&Orchester";
            SoundsDlg_Texte[MO.dtDEU, 6, 1] = "";
            SoundsDlg_Texte[MO.dtDEU, 6, 2] = "";

            SoundsDlg_Texte[MO.dtDEU, 7, 0] = "&Verschiedenes";
            SoundsDlg_Texte[MO.dtDEU, 7, 1] = "";
            SoundsDlg_Texte[MO.dtDEU, 7, 2] = "";

            // According to part 1, Save stores the current sound settings together with the
            // shaping data in one file.
            SoundsDlg_Texte[MO.dtDEU, 8, 0] = "&Speichern...";
            SoundsDlg_Texte[MO.dtDEU, 8, 1] = "hiermit werden die aktuellen Klangeinstellungen mit den" +
                "\nGestaltungsdaten in eine Datei abspeichert (-> ?-Hilfe)";
            // The default extension is .Klg, literal in every language like the other file
            // extensions.
            SoundsDlg_Texte[MO.dtDEU, 8, 2] = "Geben Sie hierzu den Pfad und Namen der Datei ein.\n" +
                "Die Dateiendung ist standardmäßig .Klg für Klang.";

            SoundsDlg_Texte[MO.dtDEU, 9, 0] = "&Laden...";
            SoundsDlg_Texte[MO.dtDEU, 9, 1] = "hiermit werden die Klang- und Gestaltungsdaten" + "\n" +
                "aus einer Klangdatei wieder eingeholt (-> ?-Hilfe)";
            // Part 2 of Load warns that the clock in the supplied sound files depends on processor
            // speed and so differs from PC to PC. This matches the speed note on the sound page.
            SoundsDlg_Texte[MO.dtDEU, 9, 2] = "Beachten Sie bitte, dass bei den mitgelieferten Klangdateien der Takt von der Prozessorgeschwindigkeit abhängt und somit für jeden PC verschieden ist.";

            // Entries 10 and 11 are empty in all parts, which fills the rows up to the declared
            // size of 12. As a result no cell of this array is null in the six filled language
            // rows.
            SoundsDlg_Texte[MO.dtDEU, 10, 0] = "";
            SoundsDlg_Texte[MO.dtDEU, 10, 1] = "";
            SoundsDlg_Texte[MO.dtDEU, 10, 2] = "";

            SoundsDlg_Texte[MO.dtDEU, 11, 0] = "";
            SoundsDlg_Texte[MO.dtDEU, 11, 1] = "";
            SoundsDlg_Texte[MO.dtDEU, 11, 2] = "";

            // English block. The single-space caption of entry 1 is repeated exactly.
            SoundsDlg_Texte[MO.dtENG, 0, 0] = "Sounds";
            SoundsDlg_Texte[MO.dtENG, 0, 1] = "For each sound topic, there are twenty four sounds to choose" +
                "\nfrom, which are played repeatedly and at the same time.";
            SoundsDlg_Texte[MO.dtENG, 0, 2] = "";

            SoundsDlg_Texte[MO.dtENG, 1, 0] = " ";
            SoundsDlg_Texte[MO.dtENG, 1, 1] = "";
            SoundsDlg_Texte[MO.dtENG, 1, 2] = "";

            SoundsDlg_Texte[MO.dtENG, 2, 0] = "Volume";
            SoundsDlg_Texte[MO.dtENG, 2, 1] = "Use the slider, for each sound to set the volume (-> ?-Help)";
            // The English help gives the arrow keys and slider first and Tab navigation after, the
            // reverse of the German order.
            SoundsDlg_Texte[MO.dtENG, 2, 2] = "You must set the input focus by using the arrow keys to the" +
                " desired sound and then change the slider to adjust the volume." +
                "\nWith the Tab key, you navigate to the sound selection fields of the dialog box.";

            SoundsDlg_Texte[MO.dtENG, 3, 0] = "Sound topic";
            SoundsDlg_Texte[MO.dtENG, 3, 1] = "You can choose between the basic sound topic 'Color LIFE', two" +
                "\nsound topics with musical sounds and a colorful sound collection.";
            SoundsDlg_Texte[MO.dtENG, 3, 2] = "";

            SoundsDlg_Texte[MO.dtENG, 4, 0] = "&Color LIFE";
            SoundsDlg_Texte[MO.dtENG, 4, 1] = "";
            SoundsDlg_Texte[MO.dtENG, 4, 2] = "";

            SoundsDlg_Texte[MO.dtENG, 5, 0] = "&Music";
            SoundsDlg_Texte[MO.dtENG, 5, 1] = "";
            SoundsDlg_Texte[MO.dtENG, 5, 2] = "";

            SoundsDlg_Texte[MO.dtENG, 6, 0] = "&Orchestra";
            SoundsDlg_Texte[MO.dtENG, 6, 1] = "";
            SoundsDlg_Texte[MO.dtENG, 6, 2] = "";

            SoundsDlg_Texte[MO.dtENG, 7, 0] = "&various";
            SoundsDlg_Texte[MO.dtENG, 7, 1] = "";
            SoundsDlg_Texte[MO.dtENG, 7, 2] = "";

            SoundsDlg_Texte[MO.dtENG, 8, 0] = "&Save...";
            SoundsDlg_Texte[MO.dtENG, 8, 1] = "hereby, the current sound settings with the" + "\n" +
                "shaping data are stored into a file (-> ?-Help)";
            // English explains .Klg by the German word Klang.
            SoundsDlg_Texte[MO.dtENG, 8, 2] = "To do this, enter the path and name of the file.\nThe file extension is default .Klg" +
                " for German 'Klang'.";

            SoundsDlg_Texte[MO.dtENG, 9, 0] = "&Load...";
            SoundsDlg_Texte[MO.dtENG, 9, 1] = "hereby, the sound and shaping data are" + "\n" +
                "obtained from a sound file again (-> ?-Help)";
            SoundsDlg_Texte[MO.dtENG, 9, 2] = "Please note, that in the supplied sound files the clock depends on the processor speed and is therefore different for each PC.";

            SoundsDlg_Texte[MO.dtENG, 10, 0] = "";
            SoundsDlg_Texte[MO.dtENG, 10, 1] = "";
            SoundsDlg_Texte[MO.dtENG, 10, 2] = "";

            SoundsDlg_Texte[MO.dtENG, 11, 0] = "";
            SoundsDlg_Texte[MO.dtENG, 11, 1] = "";
            SoundsDlg_Texte[MO.dtENG, 11, 2] = "";


            // Spanish block, with the same twelve entries and the same empty entries 10 and 11.
            SoundsDlg_Texte[MO.dtSPA, 0, 0] = "Sonidos";
            SoundsDlg_Texte[MO.dtSPA, 0, 1] = "Para cada tema de sonido, hay veinticuatro sonidos para elegir," +
                "\nque se reproducen de forma repetida y al mismo tiempo.";
            SoundsDlg_Texte[MO.dtSPA, 0, 2] = "";

            SoundsDlg_Texte[MO.dtSPA, 1, 0] = " ";
            SoundsDlg_Texte[MO.dtSPA, 1, 1] = "";
            SoundsDlg_Texte[MO.dtSPA, 1, 2] = "";

            SoundsDlg_Texte[MO.dtSPA, 2, 0] = "Volumen";
            SoundsDlg_Texte[MO.dtSPA, 2, 1] = "Utilice el control deslizante, para cada sonido" + "\n" +
                "para ajustar el volumen (-> ?-Ayuda)";
            SoundsDlg_Texte[MO.dtSPA, 2, 2] = "Debe establecer el foco de entrada usando las teclas de flecha " +
                "para el sonido deseado y cambie el control deslizante para ajustar el volumen." +
                "\nCon la tecla Tab, se desplaza a los campos de selección de sonido de la caja de diálogo.";

            SoundsDlg_Texte[MO.dtSPA, 3, 0] = "Sonido tema";
            SoundsDlg_Texte[MO.dtSPA, 3, 1] = "Usted puede elegir entre el tema de sonido básico 'Color LIFE', dos temas" +
                "\nde sonido con sonidos musicales y una colección colorida de sonido.";
            SoundsDlg_Texte[MO.dtSPA, 3, 2] = "";

            SoundsDlg_Texte[MO.dtSPA, 4, 0] = "Color &LIFE";
            SoundsDlg_Texte[MO.dtSPA, 4, 1] = "";
            SoundsDlg_Texte[MO.dtSPA, 4, 2] = "";

            SoundsDlg_Texte[MO.dtSPA, 5, 0] = "Mú&sica";
            SoundsDlg_Texte[MO.dtSPA, 5, 1] = "";
            SoundsDlg_Texte[MO.dtSPA, 5, 2] = "";

            SoundsDlg_Texte[MO.dtSPA, 6, 0] = "&Orquesta";
            SoundsDlg_Texte[MO.dtSPA, 6, 1] = "";
            SoundsDlg_Texte[MO.dtSPA, 6, 2] = "";

            SoundsDlg_Texte[MO.dtSPA, 7, 0] = "&varios";
            SoundsDlg_Texte[MO.dtSPA, 7, 1] = "";
            SoundsDlg_Texte[MO.dtSPA, 7, 2] = "";

            SoundsDlg_Texte[MO.dtSPA, 8, 0] = "&Memorizar...";
            SoundsDlg_Texte[MO.dtSPA, 8, 1] = "Por la presente, los ajustes de sonido actuales con los datos" + "\n" +
                "de conformación son almacenados en un archivo (-> ?-Ayuda)";
            SoundsDlg_Texte[MO.dtSPA, 8, 2] = "Para ello, introduzca la ruta y el nombre del archivo." +
                "\nLa extensión de archivo predeterminado es .Klg para el alemán 'Klang'.";

            SoundsDlg_Texte[MO.dtSPA, 9, 0] = "&Cargar...";
            SoundsDlg_Texte[MO.dtSPA, 9, 1] = "Por la presente, los datos de sonido y que dan forma se" + "\n" +
                "obtienen a partir de un archivo de sonido nuevo (-> ?-Ayuda)";
            SoundsDlg_Texte[MO.dtSPA, 9, 2] = "Tenga en cuenta, que en el suministrado sonido archivos del reloj" +
                " depende de la velocidad del procesador y es por tanto diferente para cada PC.";

            SoundsDlg_Texte[MO.dtSPA, 10, 0] = "";
            SoundsDlg_Texte[MO.dtSPA, 10, 1] = "";
            SoundsDlg_Texte[MO.dtSPA, 10, 2] = "";

            SoundsDlg_Texte[MO.dtSPA, 11, 0] = "";
            SoundsDlg_Texte[MO.dtSPA, 11, 1] = "";
            SoundsDlg_Texte[MO.dtSPA, 11, 2] = "";


            // Portuguese block of the sound selection page.
            SoundsDlg_Texte[MO.dtPOR, 0, 0] = "Sons";
            SoundsDlg_Texte[MO.dtPOR, 0, 1] = "Para cada tópico de som, há vinte e quatro sons para escolher," +
                "\nque são reproduzidas várias vezes e ao mesmo tempo.";
            SoundsDlg_Texte[MO.dtPOR, 0, 2] = "";

            SoundsDlg_Texte[MO.dtPOR, 1, 0] = " ";
            SoundsDlg_Texte[MO.dtPOR, 1, 1] = "";
            SoundsDlg_Texte[MO.dtPOR, 1, 2] = "";

            SoundsDlg_Texte[MO.dtPOR, 2, 0] = "Volume";
            SoundsDlg_Texte[MO.dtPOR, 2, 1] = "Use o controle deslizante, para cada som" + "\n" +
                "para definir o volume (-> ?-Ajuda)";
            SoundsDlg_Texte[MO.dtPOR, 2, 2] = "Você deve definir o foco de entrada usando as setas do teclado para o som desejado e em " +
                "seguida alterar o controle deslizante para ajustar o volume." +
                "\nCom a tecla Tab, você navegar para os campos de seleção som de caixa de diálogo.";

            SoundsDlg_Texte[MO.dtPOR, 3, 0] = "Som tópico";
            SoundsDlg_Texte[MO.dtPOR, 3, 1] = "Você pode escolher entre o tema som básico 'Color LIFE', dois" +
                "\ntemas sonoros com sons musicais e uma coleção de som colorido.";
            SoundsDlg_Texte[MO.dtPOR, 3, 2] = "Por favor note, que no fornecido som arquivos do relógio depende da" +
                " velocidade do processador e é portanto diferente para cada PC.";

            SoundsDlg_Texte[MO.dtPOR, 4, 0] = "Color &LIFE";
            SoundsDlg_Texte[MO.dtPOR, 4, 1] = "";
            SoundsDlg_Texte[MO.dtPOR, 4, 2] = "";

            SoundsDlg_Texte[MO.dtPOR, 5, 0] = "&Música";
            SoundsDlg_Texte[MO.dtPOR, 5, 1] = "";
            SoundsDlg_Texte[MO.dtPOR, 5, 2] = "";

            SoundsDlg_Texte[MO.dtPOR, 6, 0] = "&Orquestra";
            SoundsDlg_Texte[MO.dtPOR, 6, 1] = "";
            SoundsDlg_Texte[MO.dtPOR, 6, 2] = "";

            SoundsDlg_Texte[MO.dtPOR, 7, 0] = "&vários";
            SoundsDlg_Texte[MO.dtPOR, 7, 1] = "";
            SoundsDlg_Texte[MO.dtPOR, 7, 2] = "";

            SoundsDlg_Texte[MO.dtPOR, 8, 0] = "&Armazenar...";
            SoundsDlg_Texte[MO.dtPOR, 8, 1] = "por este meio, as configurações de som atuais com os dados" + "\n" +
                "para modelar estão armazenadas em um arquivo (-> ?-Ajuda)";
            SoundsDlg_Texte[MO.dtPOR, 8, 2] = "Para fazer isso, digite o caminho eo nome do arquivo.\nA extensão do arquivo é padrão .Klg para alemão 'Klang'.";

            SoundsDlg_Texte[MO.dtPOR, 9, 0] = "&Carregar...";
            SoundsDlg_Texte[MO.dtPOR, 9, 1] = "por este meio, os dados de som e moldando são obtidos" + "\n" +
                "a partir de um arquivo de som de novo (-> ?-Ajuda)";
            SoundsDlg_Texte[MO.dtPOR, 9, 2] = "Por favor note, que no fornecido som arquivos do relógio depende da" +
                " velocidade do processador e é portanto diferente para cada PC.";

            SoundsDlg_Texte[MO.dtPOR, 10, 0] = "";
            SoundsDlg_Texte[MO.dtPOR, 10, 1] = "";
            SoundsDlg_Texte[MO.dtPOR, 10, 2] = "";

            SoundsDlg_Texte[MO.dtPOR, 11, 0] = "";
            SoundsDlg_Texte[MO.dtPOR, 11, 1] = "";
            SoundsDlg_Texte[MO.dtPOR, 11, 2] = "";


            // Italian block of the sound selection page.
            SoundsDlg_Texte[MO.dtITA, 0, 0] = "Suoni";
            SoundsDlg_Texte[MO.dtITA, 0, 1] = "Per ogni tema del suono, ci sono ventiquattro suoni tra cui scegliere," +
                "\nche vengono riprodotti ripetutamente e contemporaneamente.";
            SoundsDlg_Texte[MO.dtITA, 0, 2] = "";

            SoundsDlg_Texte[MO.dtITA, 1, 0] = " ";
            SoundsDlg_Texte[MO.dtITA, 1, 1] = "";
            SoundsDlg_Texte[MO.dtITA, 1, 2] = "";

            SoundsDlg_Texte[MO.dtITA, 2, 0] = "Volume";
            SoundsDlg_Texte[MO.dtITA, 2, 1] = "Utilizzare il dispositivo di scorrimento, per ogni" + "\n" +
                "suono per impostare il volume (-> ?-Aiuto)";
            SoundsDlg_Texte[MO.dtITA, 2, 2] = "È necessario impostare il focus di input utilizzando i tasti freccia per il suono" +
                " desiderato e quindi modificare il cursore per regolare il volume." +
                "\nCon il tasto di tabulazione, di navigare attraverso i campi di selezione suoni della finestra di dialogo.";

            SoundsDlg_Texte[MO.dtITA, 3, 0] = "Suono tema";
            SoundsDlg_Texte[MO.dtITA, 3, 1] = "È possibile scegliere tra il tema suono di base 'Color LIFE', due" +
                "\ntemi sonori con suoni musicali e una collezione di suoni colorato.";
            SoundsDlg_Texte[MO.dtITA, 3, 2] = "";

            SoundsDlg_Texte[MO.dtITA, 4, 0] = "Color &LIFE";
            SoundsDlg_Texte[MO.dtITA, 4, 1] = "";
            SoundsDlg_Texte[MO.dtITA, 4, 2] = "";

            SoundsDlg_Texte[MO.dtITA, 5, 0] = "M&usica";
            SoundsDlg_Texte[MO.dtITA, 5, 1] = "";
            SoundsDlg_Texte[MO.dtITA, 5, 2] = "";

            SoundsDlg_Texte[MO.dtITA, 6, 0] = "&Orchestra";
            SoundsDlg_Texte[MO.dtITA, 6, 1] = "";
            SoundsDlg_Texte[MO.dtITA, 6, 2] = "";

            SoundsDlg_Texte[MO.dtITA, 7, 0] = "&vario";
            SoundsDlg_Texte[MO.dtITA, 7, 1] = "";
            SoundsDlg_Texte[MO.dtITA, 7, 2] = "";

            SoundsDlg_Texte[MO.dtITA, 8, 0] = "&Memorizzare...";
            SoundsDlg_Texte[MO.dtITA, 8, 1] = "dichiara e statuisce, le impostazioni del suono correnti con i" + "\n" +
                "dati di sagomatura vengono memorizzati in un file (-> ?-Aiuto)";
            SoundsDlg_Texte[MO.dtITA, 8, 2] = "Per fare questo, immettere il percorso e il nome del file." +
                "\nL'estensione del file è di default .Klg per il tedesco 'Klang'.";

            SoundsDlg_Texte[MO.dtITA, 9, 0] = "&Caricare...";
            SoundsDlg_Texte[MO.dtITA, 9, 1] = "dichiara e statuisce, i dati di suono e sagomatura" + "\n" +
                "sons ottenuti da un file audio di nuovo (-> ?-Aiuto)";
            SoundsDlg_Texte[MO.dtITA, 9, 2] = "Si prega di notare, che nel suono fornita file l'orologio dipende" +
                " dalla velocità del processore ed è quindi diverso per ogni PC.";

            SoundsDlg_Texte[MO.dtITA, 10, 0] = "";
            SoundsDlg_Texte[MO.dtITA, 10, 1] = "";
            SoundsDlg_Texte[MO.dtITA, 10, 2] = "";

            SoundsDlg_Texte[MO.dtITA, 11, 0] = "";
            SoundsDlg_Texte[MO.dtITA, 11, 1] = "";
            SoundsDlg_Texte[MO.dtITA, 11, 2] = "";


            // French block, the last language block of the constructor.
            SoundsDlg_Texte[MO.dtFRA, 0, 0] = "Sons";
            SoundsDlg_Texte[MO.dtFRA, 0, 1] = "Pour chaque thème de son, il ya vingt-quatre sons à choisir," +
                "\nqui sont joués à plusieurs reprises et à la fois.";
            SoundsDlg_Texte[MO.dtFRA, 0, 2] = "";

            SoundsDlg_Texte[MO.dtFRA, 1, 0] = " ";
            SoundsDlg_Texte[MO.dtFRA, 1, 1] = "";
            SoundsDlg_Texte[MO.dtFRA, 1, 2] = "";

            SoundsDlg_Texte[MO.dtFRA, 2, 0] = "Intensité";
            SoundsDlg_Texte[MO.dtFRA, 2, 1] = "Utilisez la glissière, pour chaque son" + "\n" +
                "pour régler le volume (-> ?-Aide)";
            SoundsDlg_Texte[MO.dtFRA, 2, 2] = "Vous devez régler la mise au point d'entrée, utilisez les touches fléchées pour le son désiré" +
                " et puis changer le curseur pour régler le volume." +
                "\nAvec la touche de tabulation pour naviguer dans les champs de sélection de son de la boîte de dialogue.";

            SoundsDlg_Texte[MO.dtFRA, 3, 0] = "Thème de son";
            SoundsDlg_Texte[MO.dtFRA, 3, 1] = "Vous pouvez choisir entre le sujet de son de base 'Color LIFE', deux" +
                "\nthèmes sonores avec des sons musicaux et une collection sonore coloré.";
            SoundsDlg_Texte[MO.dtFRA, 3, 2] = "";

            SoundsDlg_Texte[MO.dtFRA, 4, 0] = "&Color LIFE";
            SoundsDlg_Texte[MO.dtFRA, 4, 1] = "";
            SoundsDlg_Texte[MO.dtFRA, 4, 2] = "";

            SoundsDlg_Texte[MO.dtFRA, 5, 0] = "&Musique";
            SoundsDlg_Texte[MO.dtFRA, 5, 1] = "";
            SoundsDlg_Texte[MO.dtFRA, 5, 2] = "";

            SoundsDlg_Texte[MO.dtFRA, 6, 0] = "&Orchestre";
            SoundsDlg_Texte[MO.dtFRA, 6, 1] = "";
            SoundsDlg_Texte[MO.dtFRA, 6, 2] = "";

            SoundsDlg_Texte[MO.dtFRA, 7, 0] = "&différentes";
            SoundsDlg_Texte[MO.dtFRA, 7, 1] = "";
            SoundsDlg_Texte[MO.dtFRA, 7, 2] = "";

            SoundsDlg_Texte[MO.dtFRA, 8, 0] = "&Sauvegarde...";
            SoundsDlg_Texte[MO.dtFRA, 8, 1] = "par les présentes, les réglages sonores actuelles avec les" + "\n" +
                "données de façonnage sont mémorisées dans un fichier (-> ?-Aide)";
            SoundsDlg_Texte[MO.dtFRA, 8, 2] = "Pour ce faire, entrez le chemin et le nom du fichier.\nL'extension du fichier est par défaut .Klg pour" +
                " l'allemand 'Klang'.";

            // French Load is "&Ramène..." here, as on the generations and shaping pages.
            SoundsDlg_Texte[MO.dtFRA, 9, 0] = "&Ramène...";
            SoundsDlg_Texte[MO.dtFRA, 9, 1] = "par les présentes, les données sonores et façonnage sont" + "\n" +
                "obtenus à partir d'un fichier son nouveau (-> ?-Aide)";
            SoundsDlg_Texte[MO.dtFRA, 9, 2] = "S'il vous plaît noter, que dans le son fourni fichiers de l'horloge dépend de la vitesse du processeur et est donc différent pour chaque PC.";

            SoundsDlg_Texte[MO.dtFRA, 10, 0] = "";
            SoundsDlg_Texte[MO.dtFRA, 10, 1] = "";
            SoundsDlg_Texte[MO.dtFRA, 10, 2] = "";

            // This is the last assignment of the constructor. After it every array holds its final
            // texts, and nothing in this class changes them again.
            SoundsDlg_Texte[MO.dtFRA, 11, 0] = "";
            SoundsDlg_Texte[MO.dtFRA, 11, 1] = "";
            SoundsDlg_Texte[MO.dtFRA, 11, 2] = "";


            #endregion
        }
       
    }
    #endregion
}
