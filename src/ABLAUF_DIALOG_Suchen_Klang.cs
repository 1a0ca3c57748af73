using zenraTra;
using System;
using System.Media;
using System.Resources;
using System.Windows.Forms;

namespace CLS
{
    /// <summary>
    ///    Abschnitte des Ablaufdialogs
    /// </summary>
    public partial class ABLAUF_DIALOG : Form
    {
        // Ereignismethoden Schaltflächen und CheckBoxen
        #region Ereignismethoden Schaltflächen und CheckBoxen

        // Abschnitt Gestalten

        /// <summary>
        ///    Änderung Gest_Wechsel_ScrollBar.Value
        /// </summary>
        private void Gest_Wechsel_ScrollBar_ValueChanged(object sender, EventArgs e)
        {
            // wenn Bereichsänderung oder Wertänderung durch Programm
            if (GestaltenInit || CLSGlobals.Gen_Wechsel == Gest_Wechsel_ScrollBar.Value)
                return;

            // The finally block releases the thread synchronisation taken on the next line, even
            // if a control throws.
            try
            {
                BGlobals.BPrj.ThreadSynchroStart();

                // Werteänderung durch ScrollBar
                CLSGlobals.Gen_Wechsel = Gest_Wechsel_ScrollBar.Value;

                // zyklischer Übergang
                if (CLSGlobals.Gen_Wechsel < 1)
                {
                    // Cyclic wrap: a value below 1 jumps to Maximum - 1, and a value at or above
                    // Maximum jumps to 1. With Maximum 100, 0 becomes 99 and 100 becomes 1.
                    CLSGlobals.Gen_Wechsel = Gest_Wechsel_ScrollBar.Maximum - 1;
                }
                else if (CLSGlobals.Gen_Wechsel >= Gest_Wechsel_ScrollBar.Maximum)
                {
                    CLSGlobals.Gen_Wechsel = 1;
                }

                // TextBox aus ScrollBar.Value
                Gest_Wechsel_TextBox.Text = CLSGlobals.Gen_Wechsel.ToString();
                // Writing the wrapped value back raises ValueChanged again. The handler then
                // returns at its guard because Gen_Wechsel already holds that value, so the global
                // must be set before this line.
                Gest_Wechsel_ScrollBar.Value = CLSGlobals.Gen_Wechsel;
            }
            finally
            {
                BGlobals.BPrj.ThreadSynchroEnde();
            }
        }

        /// <summary>
        ///    Änderung Gest_Ende_TextBox.Text wenn Fokus die TextBox verlässt
        /// </summary>
        private void Gest_Ende_TextBox_LostFocus(object sender, EventArgs e)
        {
            // aktuellen Wert sichern, falls Fehler bei Übergabe
            int gen_ende_alt = CLSGlobals.Gen_Ende;

            // Convert.ToInt32 throws on empty, non-numeric or out-of-range text. Every failure,
            // including the explicit check for values below 1, ends in the catch, which beeps and
            // restores the previous value.
            try
            {
                BGlobals.BPrj.ThreadSynchroStart();

                // Generation.Wert aus TextBox.Text lesen
                CLSGlobals.Gen_Ende = Convert.ToInt32(Gest_Ende_TextBox.Text);

                // CLSGlobals.Gen_Ende muß unter der ersten Gen_Ende_ScrollBar-Grenze
                // -> sonst übernimmt SB.Value einen Zwangswert, der
                //    dann nach GestaltenInit = false erneut zugewiesen wird
                if (CLSGlobals.Gen_Ende < 1)
                    throw new NotSupportedException();

                // Endgeneration < Gen_Ende_ScrollBar.Maximum
                GestaltenInit = true;
                // Gen_Ende keeps the typed value even when it is too large for the scrollbar; only
                // the scrollbar is clamped. With Maximum 500, typing 800 leaves Gen_Ende at 800
                // and the scrollbar at 499.
                if (CLSGlobals.Gen_Ende < Gest_Ende_ScrollBar.Maximum)
                {
                    // GestaltenInit is true here, so the ValueChanged handler returns without
                    // copying the clamped scrollbar value back into Gen_Ende.
                    Gest_Ende_ScrollBar.Value = CLSGlobals.Gen_Ende;
                }
                else
                {
                    Gest_Ende_ScrollBar.Value = Gest_Ende_ScrollBar.Maximum - 1;
                }

                GestaltenInit = false;
            }
            catch (Exception)
            {
                // Hinweis wegen Bereichsüberschreitung
                SystemSounds.Hand.Play();

                // alten Wert zurückholen
                CLSGlobals.Gen_Ende = gen_ende_alt;
                // Restores both the global and the text so the two agree again after rejected
                // input.
                Gest_Ende_TextBox.Text = gen_ende_alt.ToString();
            }
            finally
            {
                BGlobals.BPrj.ThreadSynchroEnde();
            }
        }

        /// <summary>
        ///    Änderung Gest_Ende_ScrollBar.Value
        /// </summary>
        private void Gest_Ende_ScrollBar_ValueChanged(object sender, EventArgs e)
        {
            // wenn Bereichsänderung oder Wertänderung durch Programm
            if (GestaltenInit || CLSGlobals.Gen_Ende == Gest_Ende_ScrollBar.Value)
                return;

            try
            {
                BGlobals.BPrj.ThreadSynchroStart();

                // Werteänderung durch ScrollBar
                CLSGlobals.Gen_Ende = Gest_Ende_ScrollBar.Value;

                // zyklischer Übergang
                if (CLSGlobals.Gen_Ende < 1)
                {
                    CLSGlobals.Gen_Ende = Gest_Ende_ScrollBar.Maximum - 1;
                }
                else if (CLSGlobals.Gen_Ende >= Gest_Ende_ScrollBar.Maximum)
                {
                    CLSGlobals.Gen_Ende = 1;
                }

                // TextBox aus ScrollBar.Value
                Gest_Ende_TextBox.Text = CLSGlobals.Gen_Ende.ToString();
                // Same wrap and write-back as the Gest_Wechsel handler. Moving this scrollbar
                // replaces a typed Gen_Ende that was larger than the scrollbar allows.
                Gest_Ende_ScrollBar.Value = CLSGlobals.Gen_Ende;
            }
            finally
            {
                BGlobals.BPrj.ThreadSynchroEnde();
            }
        }

        // Abschnitt Suchen

        /// <summary>
        ///    Inhalte des Abschnitts Suchen initialisieren
        /// </summary>
        /// <param name="Kontrollen_Init">
        ///    true = Inhalt der Kontrollen wird aus CLSGlobals neu initialisiert
        ///    false = keine Initialisierung des Inhalts
        /// </param>
        /// <param name="Text_Init">
        ///    true = Texte der Kontrollen müssen neu initialisiert werden
        ///    false = keine Initialisierung der Texte
        /// </param>
        public void Suchen_Init(Boolean Kontrollen_Init, Boolean Text_Init)
        {
            // aufrufender Thread ungleich Thread des GUI
            try
            {
                // Called from another thread, the call is queued on the GUI thread with
                // BeginInvoke and returns at once, before any control is updated.
                if (InvokeRequired)
                {
                    DialogDelegate deleg = new DialogDelegate(Suchen_Init);
                    BeginInvoke(deleg, new Object[] { Kontrollen_Init, Text_Init });
                    return;
                }

                // Initialisierung läuft, Ereignisprozeduren nicht ausführen
                SuchenInit = true;

                #region Kontrollen_Init

                // Kontrollen mit Inhalten aus CLSGlobals
                if (Kontrollen_Init)
                {
                    // Anzeige der Farbtiefe zurücksetzen
                    Farbtiefe_Suchen_Label.Text = "0 %";

                    // Farbtiefe
                    Farbtiefe_Suchen_TextBox.Text = CLSGlobals.Suchen_Farbtiefe.ToString();
                    // A value above the scrollbar maximum is shown in full in the text box while
                    // the scrollbar sits at its maximum.
                    if (CLSGlobals.Suchen_Farbtiefe <= Farbtiefe_Suchen_ScrollBar.Maximum)
                    {
                        // Startwert aus Textbox in ScrollBar schreiben
                        Farbtiefe_Suchen_ScrollBar.Value = CLSGlobals.Suchen_Farbtiefe;
                    }
                    else
                    {
                        // Maximalwert ScrollBar zuweisen
                        Farbtiefe_Suchen_ScrollBar.Value = Farbtiefe_Suchen_ScrollBar.Maximum;
                    }

                    // Speicherung in allen ColorLIFESound-Fenstern prüfen
                    for (int i = 0; i < Owner.MdiParent.MdiChildren.Length; i++)
                    {
                        // Needs an Owner with an MdiParent. Otherwise the exception is logged by
                        // the catch and the rest of the initialisation is skipped. MDI children of
                        // any other type are passed over.
                        if (!(Owner.MdiParent.MdiChildren[i] is COLORLIFESOUND clsFenster))
                            continue;

                        // RR-Folien können aus folgenden Gründen nicht gespeichert werden:
                        // 1. Gestaltenmodus ist nicht aktiv
                        // 2. Folie aus RR-Dateiliste oder aus Liste bereits gespeicherter Dateien
                        // 3. kein Gestaltenmodus bei mehrfachem Farbenwechsel je Zelle
                        // 4. kein Gestaltenmodus bei Farbmischung bei Zellüberschneidung
                        if (!clsFenster.CLSGlobals.Gestalten || clsFenster.CLSGlobals.ausRRListe ||
                            clsFenster.CLSGlobals.ausGenOrdner || clsFenster.CLSGlobals.Farbwechsel > 1 ||
                            clsFenster.CLSGlobals.Farbmischung != 0)
                        {
                            // Saving is switched off in every window that fails one of these
                            // conditions. These are the same conditions the Speichern_Suchen
                            // checkbox handler enforces before it accepts a tick.
                            clsFenster.CLSGlobals.Suchen_Speichern = false;
                        }
                    }

                    // Speicherung der Gen-Datei
                    Speichern_GenDatei_CheckBox.Checked = CLSGlobals.Suchen_GenDatei_Speichern;

                    // Speicherung beim Suchen
                    Speichern_Suchen_CheckBox.Checked = CLSGlobals.Suchen_Speichern;

                    // manueller Start neuer RR-Folien
                    Gen0_manuell_CheckBox.Checked = CLSGlobals.Suchen_Gen_0_veraendern;

                    // zeitgesteuerter Start neuer RR-Folien
                    Gen0_automatisch_CheckBox.Checked = CLSGlobals.Suchen_Gen_0_automatisch;

                    // potentielle Startzellen
                    Gen0_Durchlauf_TextBox.Text = CLSGlobals.Suchen_Gen_0_Durchlaeufe.ToString();
                    // As with Farbtiefe, a larger value stays in the text box and the scrollbar is
                    // clamped to its maximum.
                    if (CLSGlobals.Suchen_Gen_0_Durchlaeufe <= Gen0_Durchlauf_ScrollBar.Maximum)
                    {
                        // Startwert aus Textbox in ScrollBar schreiben
                        Gen0_Durchlauf_ScrollBar.Value = CLSGlobals.Suchen_Gen_0_Durchlaeufe;
                    }
                    else
                    {
                        // Maximalwert ScrollBar zuweisen
                        Gen0_Durchlauf_ScrollBar.Value = Gen0_Durchlauf_ScrollBar.Maximum;
                    }
                }

                #endregion Kontrollen_Init

                #region Text_Init

                // Texte für Controls
                if (Text_Init)
                {
                    // Farbtiefe
                    Farbtiefe_Suchen_GroupBox.Text = AD_Texte.SuchenDlg_Texte[userlang, 0, 0];
                    DialogToolTip.SetToolTip(Farbtiefe_Suchen_GroupBox, AD_Texte.SuchenDlg_Texte[userlang, 0, 1]);
                    DialogToolTip.SetToolTip(Farbtiefe_Suchen_Label, AD_Texte.SuchenDlg_Texte[userlang, 0, 1]);
                    DialogToolTip.SetToolTip(Farbtiefe_Suchen_TextBox, AD_Texte.SuchenDlg_Texte[userlang, 1, 1]);

                    // Speichern_Suchen_Button
                    Speichern_Suchen_Button.Text = AD_Texte.SuchenDlg_Texte[userlang, 2, 0];
                    DialogToolTip.SetToolTip(Speichern_Suchen_Button, AD_Texte.SuchenDlg_Texte[userlang, 2, 1]);

                    // Speichern_Suchen
                    Speichern_Suchen_CheckBox.Text = AD_Texte.SuchenDlg_Texte[userlang, 3, 0];
                    DialogToolTip.SetToolTip(Speichern_Suchen_CheckBox, AD_Texte.SuchenDlg_Texte[userlang, 3, 1]);
                    // SetHelpString switches ShowHelp on for the control. SetShowHelp(false)
                    // switches it off again, so F1 shows nothing while the string stays stored in
                    // DialogHilfe.
                    DialogHilfe.SetHelpString(Speichern_Suchen_CheckBox, AD_Texte.SuchenDlg_Texte[helplang, 3, 2]);
                    DialogHilfe.SetShowHelp(Speichern_Suchen_CheckBox, false);

                    // Speichern_GenDatei
                    Speichern_GenDatei_CheckBox.Text = AD_Texte.SuchenDlg_Texte[userlang, 4, 0];
                    DialogToolTip.SetToolTip(Speichern_GenDatei_CheckBox, AD_Texte.SuchenDlg_Texte[userlang, 4, 1]);
                    DialogHilfe.SetHelpString(Speichern_GenDatei_CheckBox, AD_Texte.SuchenDlg_Texte[helplang, 4, 2]);
                    DialogHilfe.SetShowHelp(Speichern_GenDatei_CheckBox, false);

                    // Nullzellen Eingabemodus
                    Gen0_manuell_CheckBox.Text = AD_Texte.SuchenDlg_Texte[userlang, 5, 0];
                    DialogToolTip.SetToolTip(Gen0_manuell_CheckBox, AD_Texte.SuchenDlg_Texte[userlang, 5, 1]);
                    Gen0_Eingabe_GroupBox.Text = AD_Texte.SuchenDlg_Texte[userlang, 5, 2];

                    // automatische Nullgenerationsberechnung
                    Gen0_automatisch_CheckBox.Text = AD_Texte.SuchenDlg_Texte[userlang, 6, 0];
                    DialogToolTip.SetToolTip(Gen0_automatisch_CheckBox, AD_Texte.SuchenDlg_Texte[userlang, 6, 1]);
                    DialogHilfe.SetHelpString(Gen0_automatisch_CheckBox, AD_Texte.SuchenDlg_Texte[userlang, 6, 2]);
                    DialogHilfe.SetShowHelp(Gen0_automatisch_CheckBox, false);

                    // Nullzellen Anzahl der Berechnungsdurchläufe
                    DialogToolTip.SetToolTip(Gen0_Durchlauf_TextBox, AD_Texte.SuchenDlg_Texte[userlang, 7, 1]);
                    DialogHilfe.SetHelpString(Gen0_Durchlauf_TextBox, AD_Texte.SuchenDlg_Texte[userlang, 6, 2]);
                    DialogHilfe.SetShowHelp(Gen0_Durchlauf_TextBox, false);

                    // Button
                    Gen0_Eingabedaten_Button.Text = AD_Texte.SuchenDlg_Texte[userlang, 8, 0];
                    DialogToolTip.SetToolTip(Gen0_Eingabedaten_Button, AD_Texte.SuchenDlg_Texte[userlang, 8, 1]);
                    DialogHilfe.SetHelpString(Gen0_Eingabedaten_Button, AD_Texte.SuchenDlg_Texte[userlang, 8, 2]);
                    DialogHilfe.SetShowHelp(Gen0_Eingabedaten_Button, false);

                    // Koordinatenanzeige
                    DialogToolTip.SetToolTip(Gen0_Koord_Label, AD_Texte.SuchenDlg_Texte[userlang, 9, 1]);
                }

                #endregion Text_Init

                // wenn Ablaufdialog neu geöffnet wurde
                if (!CLSGlobals.Ablaufdialog_Init)
                {
                    // letzte Werteinstellungen für spätere Abbrüche sichern
                    CLSGlobals.AbbrSuchen_Farbtiefe = CLSGlobals.Suchen_Farbtiefe;
                    // Runs only when the dialog is freshly opened. These copies are the values a
                    // later cancel restores, so re-initialising does not overwrite them.
                    CLSGlobals.AbbrSuchen_GenDatei_Speichern = CLSGlobals.Suchen_GenDatei_Speichern;
                    CLSGlobals.AbbrSuchen_Speichern = CLSGlobals.Suchen_Speichern;
                    CLSGlobals.AbbrSuchen_Gen_0_veraendern = CLSGlobals.Suchen_Gen_0_veraendern;
                    CLSGlobals.AbbrSuchen_Gen_0_automatisch = CLSGlobals.Suchen_Gen_0_automatisch;
                    CLSGlobals.AbbrSuchen_Gen_0_Durchlaeufe = CLSGlobals.Suchen_Gen_0_Durchlaeufe;
                }

                // Initialisierung beendet, Ereignisprozeduren wieder ausführen
                SuchenInit = false;
            }
            catch (Exception ausn)
            {
                // Fehlermeldung und Protokollierung
                BGlobals.BPrj.Ausnahmeprotokollierung(ausn, true);

                // Initialisierung beendet, Ereignisprozeduren wieder ausführen
                SuchenInit = false;
            }
        }

        /// <summary>
        /// Farbtiefe_Suchen_TextBox verliert Fokus
        /// </summary>
        private void Suchen_Farbtiefe_TextBox_LostFocus(object sender, EventArgs e)
        {
            // aktuellen Wert sichern, falls Fehler bei Übergabe
            int suchen_farbtiefe_alt = CLSGlobals.Suchen_Farbtiefe;

            try
            {
                // Text-Eingabe in int-Variable übernehmen
                CLSGlobals.Suchen_Farbtiefe = Convert.ToInt32(Farbtiefe_Suchen_TextBox.Text);
                // The range includes Minimum and Maximum. The throw sends out-of-range input to
                // the catch, which beeps and restores the old value.
                if (CLSGlobals.Suchen_Farbtiefe < Farbtiefe_Suchen_ScrollBar.Minimum ||
                    CLSGlobals.Suchen_Farbtiefe > Farbtiefe_Suchen_ScrollBar.Maximum)
                {
                    // NotSupportedException ausführen
                    throw new NotSupportedException();
                }

                // Keeps Suchen_Farbtiefe_ScrollBar_ValueChanged from running while the scrollbar
                // moves to the typed value.
                SuchenInit = true;
                Farbtiefe_Suchen_ScrollBar.Value = CLSGlobals.Suchen_Farbtiefe;
                SuchenInit = false;
            }
            catch
            {
                //Hinweis wegen Bereichsüberschreitung
                SystemSounds.Hand.Play();

                // eingestellte Werte wieder zurückholen
                CLSGlobals.Suchen_Farbtiefe = suchen_farbtiefe_alt;
                Farbtiefe_Suchen_TextBox.Text = suchen_farbtiefe_alt.ToString();
            }
        }

        /// <summary>
        ///    Änderung Farbtiefe_Suchen_ScrollBar.Value
        /// </summary>
        private void Suchen_Farbtiefe_ScrollBar_ValueChanged(object sender, EventArgs e)
        {
            // Ereignisprozedure init und TextBox.Value führt zum Abbruch
            if (SuchenInit || CLSGlobals.Suchen_Farbtiefe == Farbtiefe_Suchen_ScrollBar.Value)
                return;

            // Unlike the Gestalten scrollbars there is no wrap here; the scrollbar value is taken
            // as it is.
            CLSGlobals.Suchen_Farbtiefe = Farbtiefe_Suchen_ScrollBar.Value;
            Farbtiefe_Suchen_TextBox.Text = CLSGlobals.Suchen_Farbtiefe.ToString();
        }

        /// <summary>
        ///    Button Speichern_Suchen_Button wird aktiv angeklickt
        /// </summary>
        private void Suchen_Speichern_Button_Click(object sender, EventArgs e)
        {
            try
            {
                // Rückmeldung der Speicherung
                Boolean RRDateiFehler = true;
                // RRDateiFehler starts as true. Only a false returned through the ref parameter
                // counts as success.
                CLSGlobals.ColorLIFESound.CLSProcs.RRSpeichern(CLSGlobals.RRIndex, CLSGlobals.RRAdr, ref RRDateiFehler);

                // Rückmeldung true führt zum Warnhinweis
                if (RRDateiFehler)
                {
                    // Thrown only to reach the catch, so a refused save gives the same beep and
                    // log entry as a real error.
                    throw new NotSupportedException();
                }
            }
            catch (Exception ausn)
            {
                // Warnton
                SystemSounds.Hand.Play();

                // Fehlermeldung und Protokollierung
                BGlobals.BPrj.Ausnahmeprotokollierung(ausn, true);
            }
        }

        /// <summary>
        ///    diverse CheckBoxen in Suchen Dialogseite
        /// </summary>
        private void SuchenDialogseite_CheckBox_Click(object sender, EventArgs e)
        {
            try
            {
                // Every return inside the try still reaches the finally, so the synchronisation is
                // released on all paths.
                BGlobals.BPrj.ThreadSynchroStart();

                // Typzuordnung
                CheckBox chkb = (CheckBox)sender;

                // CheckBox 3 "Speichern_Suchen"
                if (chkb == Speichern_Suchen_CheckBox)
                {
                    // A tick is accepted only in Gestalten mode and only for a pattern not taken
                    // from the RR list or the gen folder. Otherwise the box is unchecked again and
                    // a beep sounds.
                    if (Speichern_Suchen_CheckBox.Checked)
                    {
                        // Voraussetzung im ColorLIFESound gegeben ?
                        if (CLSGlobals.Gestalten && !CLSGlobals.ausRRListe && !CLSGlobals.ausGenOrdner)
                        {
                            // Voraussetzungen für die Speicherung herstellen
                            CLSGlobals.Farbwechsel = 1;
                            // Forces one colour change per cell and no colour mixing, because
                            // Suchen_Init switches saving off whenever Farbwechsel is above 1 or
                            // Farbmischung is not 0.
                            CLSGlobals.Farbmischung = 0;
                            CLSGlobals.Suchen_Speichern = true;
                            CLSGlobals.Ausgabezwang = true;

                            // Darstellungsdialog, Seite Farben aktualisieren
                            if (CLSGlobals.ColorLIFESound.MdiParent is TheaterPrj.ALMEZO_THEATER thea)
                            {
                                // Neuinitialisierung der Seite Farben
                                if (thea.TheaterGlobals.CLS_Darstellung_Dialog != null)
                                    thea.TheaterGlobals.CLS_Darstellung_Dialog.Farben_Init(true, false);
                            }
                        }
                        else
                        {
                            // CheckBox-Status mit System synchronisieren
                            Speichern_Suchen_CheckBox.Checked = false;
                            // Setting Checked in code does not raise Click, so this handler is not
                            // entered again.
                            CLSGlobals.Suchen_Speichern = false;

                            // Hinweis wegen Ergebnisablehnung
                            SystemSounds.Hand.Play();
                        }
                    }
                    else
                    {
                        CLSGlobals.Suchen_Speichern = false;
                    }

                    return;
                }

                // CheckBox 4 "Speichern_Gendatei"
                if (chkb == Speichern_GenDatei_CheckBox)
                {
                    CLSGlobals.Suchen_GenDatei_Speichern = Speichern_GenDatei_CheckBox.Checked;
                    return;
                }

                // CheckBox 5 "Gen0_manuell"
                if (chkb == Gen0_manuell_CheckBox)
                {
                    CLSGlobals.Suchen_Gen_0_veraendern = Gen0_manuell_CheckBox.Checked;
                    return;
                }

                // CheckBox 6 "Gen0_automatisch"
                if (chkb == Gen0_automatisch_CheckBox)
                {
                    CLSGlobals.Suchen_Gen_0_automatisch = Gen0_automatisch_CheckBox.Checked;
                    return;
                }
            }
            catch (Exception ausn)
            {
                // Warnton
                SystemSounds.Hand.Play();

                // Fehlermeldung und Protokollierung
                BGlobals.BPrj.Ausnahmeprotokollierung(ausn, true);
            }
            finally
            {
                BGlobals.BPrj.ThreadSynchroEnde();
            }
        }

        /// <summary>
        /// Gen0_Durchlauf_TextBox verliert Fokus
        /// </summary>
        private void Gen0_Durchlauf_TextBox_LostFocus(object sender, EventArgs e)
        {
            // aktuellen Wert sichern, falls Fehler bei Übergabe
            int gen0_Durchlaeufe_alt = CLSGlobals.Suchen_Gen_0_Durchlaeufe;

            try
            {
                // Text-Eingabe in int-Variable übernehmen
                CLSGlobals.Suchen_Gen_0_Durchlaeufe = Convert.ToInt32(Gen0_Durchlauf_TextBox.Text);
                // Same inclusive range check and restore as for Farbtiefe.
                if (CLSGlobals.Suchen_Gen_0_Durchlaeufe < Gen0_Durchlauf_ScrollBar.Minimum ||
                    CLSGlobals.Suchen_Gen_0_Durchlaeufe > Gen0_Durchlauf_ScrollBar.Maximum)
                {
                    // NotSupportedException ausführen
                    throw new NotSupportedException();
                }

                // Keeps Gen0_Durchlauf_ScrollBar_ValueChanged from running while the scrollbar
                // moves to the typed value.
                SuchenInit = true;
                Gen0_Durchlauf_ScrollBar.Value = CLSGlobals.Suchen_Gen_0_Durchlaeufe;
                SuchenInit = false;
            }
            catch
            {
                //Hinweis wegen Bereichsüberschreitung
                SystemSounds.Hand.Play();

                // eingestellte Werte wieder zurückholen
                CLSGlobals.Suchen_Gen_0_Durchlaeufe = gen0_Durchlaeufe_alt;
                Gen0_Durchlauf_TextBox.Text = gen0_Durchlaeufe_alt.ToString();
            }
        }

        /// <summary>
        ///    Änderung Gen0_Durchlauf_ScrollBar.Value
        /// </summary>
        private void Gen0_Durchlauf_ScrollBar_ValueChanged(object sender, EventArgs e)
        {
            // Ereignisprozedure init und TextBox.Value führt zum Abbruch
            if (SuchenInit || CLSGlobals.Suchen_Gen_0_Durchlaeufe == Gen0_Durchlauf_ScrollBar.Value)
                return;

            // No wrap; the scrollbar value is taken as it is and mirrored into the text box.
            CLSGlobals.Suchen_Gen_0_Durchlaeufe = Gen0_Durchlauf_ScrollBar.Value;
            Gen0_Durchlauf_TextBox.Text = CLSGlobals.Suchen_Gen_0_Durchlaeufe.ToString();
        }

        /// <summary>
        ///    Button Gen_0_Koord_Speichern_Button wird aktiv angeklickt
        /// </summary>
        private void Gen_0_Koord_Speichern_Button_Click(object sender, EventArgs e)
        {
            try
            {
                // Rückmeldung der Speicherung
                Boolean Fehler = true;
                // Same handling as the RR save button: a true left in Fehler ends in the
                // beep and the log entry.
                CLSGlobals.ColorLIFESound.CLSProcs.Gen0_Koordinaten(false, CLSGlobals.Gen_0_Koord_Index,
                    ref Fehler);

                // Rückmeldung true führt zum Warnhinweis
                if (Fehler)
                {
                    throw new NotSupportedException();
                }
            }
            catch (Exception ausn)
            {
                // Warnton
                SystemSounds.Hand.Play();

                // Fehlermeldung und Protokollierung
                BGlobals.BPrj.Ausnahmeprotokollierung(ausn, true);
            }
        }

        // Abschnitt Klang

        /// <summary>
        ///    Abschnitt Klang initialisieren
        /// </summary>
        /// <param name="Kontrollen_Init">
        ///    true = Kontrollen des Abschnitts müssen mit Inhalten aus CLSGlobals initialisiert werden
        ///    false = keine Initialisierungen nötig, wenn Kompletinitialisierung anderweitig aufgerufen wird
        ///            praktische Beispiele: - bei Programmstart
        ///                                  - bei Neulinitialisierung desKlang-Textes
        /// </param>
        /// <param name="Text_Init">
        ///    true = Texte für die Kontrollen müssen neu initialisiert werden
        ///    false = Texte sind in vorheriger Übergabe aktuell geblieben
        /// </param>
        public void Klang_Init(Boolean Kontrollen_Init, Boolean Text_Init)
        {
            // aufrufender Thread ungleich Thread des GUI
            try
            {
                // As in Suchen_Init, a call from another thread is queued on the GUI thread and
                // returns before the controls change.
                if (InvokeRequired)
                {
                    DialogDelegate deleg = new DialogDelegate(Klang_Init);
                    BeginInvoke(deleg, new Object[] { Kontrollen_Init, Text_Init });
                    return;
                }

                // Initialisierung läuft, Ereignisprozeduren nicht ausführen
                KlangInit = true;
                #region Kontrollen_Init

                // Kontrollen mit Inhalten aus CLSGlobals
                if (Kontrollen_Init)
                {
                    // Leerfeldposition
                    switch (CLSGlobals.ClLeerfeldpos)
                    {
                        // Halten
                        case 1:
                            // ClLeerfeldpos values 1 to 5 each select a button. Any other value
                            // leaves the radio buttons as they were.
                            LFP_Halten_RadioButton.Checked = true;
                            break;

                        // Mitte
                        case 2:
                            LFP_Mitte_RadioButton.Checked = true;
                            break;

                        // vorne
                        case 3:
                            LFP_vorne_RadioButton.Checked = true;
                            break;

                        // hinten
                        case 4:
                            LFP_hinten_RadioButton.Checked = true;
                            break;

                        // Zufall
                        case 5:
                            LFP_Zufall_RadioButton.Checked = true;
                            break;
                    }

                    // Klangmodus
                    switch (CLSGlobals.ClKlangmodus)
                    {
                        // von oben
                        case 1:
                            // ClKlangmodus values 1 to 6 each select a button. Any other value
                            // leaves the radio buttons as they were.
                            von_oben_RadioButton.Checked = true;
                            break;

                        // von links
                        case 2:
                            von_links_RadioButton.Checked = true;
                            break;

                        // von aussen
                        case 3:
                            von_aussen_RadioButton.Checked = true;
                            break;

                        // von unten
                        case 4:
                            von_unten_RadioButton.Checked = true;
                            break;

                        // von rechts
                        case 5:
                            von_rechts_RadioButton.Checked = true;
                            break;

                        // von innen
                        case 6:
                            von_innen_RadioButton.Checked = true;
                            break;
                    }

                    // Klangausgabe ist aktiv
                    Klang_CheckBox.Checked = CLSGlobals.DS_Art != 0;

                    // nur Klangmuster wird erzeugt
                    nur_Muster_CheckBox.Checked = CLSGlobals.Musterausgabe;

                    // Raumgröße in Zellenanzahl
                    Raumgroesse_TextBox.Text = CLSGlobals.ClKlangtiefe.ToString();
                    // Unlike the Suchen values, ClKlangtiefe is assigned without clamping. A value
                    // outside the scrollbar range throws, and the catch logs it and skips the rest
                    // of the method.
                    Raumgroesse_ScrollBar.Value = CLSGlobals.ClKlangtiefe;

                    // Klang_Takt
                    Klangtakt_TrackBar.SetRange(0, 999);
                    // Range 0 to 999 with a tick every 100 gives ten segments, one for each pair
                    // of neighbouring table entries from index 0 to 10.
                    Klangtakt_TrackBar.TickFrequency = 100;
                    // The trackbar holds a position, not the tempo, so the stored tempo is
                    // converted before assignment.
                    Klangtakt_TrackBar.Value = Takt_Sliderposition(CLSGlobals.ClKlangtakt);
                }

                #endregion Kontrollen_Init

                #region Text_Init

                // Texte für Controls
                if (Text_Init)
                {
                    // Klang_CheckBox
                    Klang_CheckBox.Text = AD_Texte.KlangDlg_Texte[userlang, 0, 0];
                    DialogToolTip.SetToolTip(Klang_CheckBox, AD_Texte.KlangDlg_Texte[userlang, 0, 1]);
                    DialogHilfe.SetHelpString(Klang_CheckBox, AD_Texte.KlangDlg_Texte[helplang, 0, 2]);
                    DialogHilfe.SetShowHelp(Klang_CheckBox, false);

                    // Klangtakt_GroupBox
                    Klangtakt_GroupBox.Text = AD_Texte.KlangDlg_Texte[userlang, 1, 0];
                    DialogToolTip.SetToolTip(Klangtakt_TrackBar, AD_Texte.KlangDlg_Texte[userlang, 1, 1]);
                    DialogHilfe.SetHelpString(Klangtakt_TrackBar, AD_Texte.KlangDlg_Texte[helplang, 1, 2]);
                    DialogHilfe.SetShowHelp(Klangtakt_TrackBar, false);

                    // Zellen_s
                    Zellen_s_Textlabel.Text = AD_Texte.KlangDlg_Texte[userlang, 2, 0];
                    DialogToolTip.SetToolTip(Zellen_s_Textlabel, AD_Texte.KlangDlg_Texte[userlang, 2, 1]);
                    DialogHilfe.SetHelpString(Zellen_s_Textlabel, AD_Texte.KlangDlg_Texte[helplang, 2, 2]);
                    DialogHilfe.SetShowHelp(Zellen_s_Textlabel, false);
                    DialogToolTip.SetToolTip(Zellen_s_Ausgabelabel, AD_Texte.KlangDlg_Texte[userlang, 2, 1]);
                    DialogHilfe.SetHelpString(Zellen_s_Ausgabelabel, AD_Texte.KlangDlg_Texte[helplang, 2, 2]);
                    DialogHilfe.SetShowHelp(Zellen_s_Ausgabelabel, false);

                    // Leerfeldpos_GroupBox
                    Leerfeldpos_GroupBox.Text = AD_Texte.KlangDlg_Texte[userlang, 3, 0];
                    DialogToolTip.SetToolTip(Leerfeldpos_GroupBox, AD_Texte.KlangDlg_Texte[userlang, 3, 1]);
                    DialogHilfe.SetHelpString(Leerfeldpos_GroupBox, AD_Texte.KlangDlg_Texte[helplang, 3, 2]);
                    DialogHilfe.SetShowHelp(Leerfeldpos_GroupBox, false);

                    // LFP_Halten
                    LFP_Halten_RadioButton.Text = AD_Texte.KlangDlg_Texte[userlang, 4, 0];
                    DialogToolTip.SetToolTip(LFP_Halten_RadioButton, AD_Texte.KlangDlg_Texte[userlang, 4, 1]);

                    // LFP_Mitte
                    LFP_Mitte_RadioButton.Text = AD_Texte.KlangDlg_Texte[userlang, 5, 0];
                    DialogToolTip.SetToolTip(LFP_Mitte_RadioButton, AD_Texte.KlangDlg_Texte[userlang, 5, 1]);

                    // LFP_Zufall
                    LFP_Zufall_RadioButton.Text = AD_Texte.KlangDlg_Texte[userlang, 6, 0];
                    DialogToolTip.SetToolTip(LFP_Zufall_RadioButton, AD_Texte.KlangDlg_Texte[userlang, 6, 1]);

                    // LFP_vorne
                    LFP_vorne_RadioButton.Text = AD_Texte.KlangDlg_Texte[userlang, 7, 0];
                    DialogToolTip.SetToolTip(LFP_vorne_RadioButton, AD_Texte.KlangDlg_Texte[userlang, 7, 1]);

                    // LFP_hinten
                    LFP_hinten_RadioButton.Text = AD_Texte.KlangDlg_Texte[userlang, 8, 0];
                    DialogToolTip.SetToolTip(LFP_hinten_RadioButton, AD_Texte.KlangDlg_Texte[userlang, 8, 1]);
                    DialogHilfe.SetHelpString(LFP_hinten_RadioButton, AD_Texte.KlangDlg_Texte[helplang, 8, 2]);
                    DialogHilfe.SetShowHelp(LFP_hinten_RadioButton, false);

                    // Klangmodus_GroupBox
                    Klangmodus_GroupBox.Text = AD_Texte.KlangDlg_Texte[userlang, 9, 0];
                    DialogToolTip.SetToolTip(Klangmodus_GroupBox, AD_Texte.KlangDlg_Texte[userlang, 9, 1]);

                    // von_oben
                    von_oben_RadioButton.Text = AD_Texte.KlangDlg_Texte[userlang, 10, 0];
                    DialogToolTip.SetToolTip(von_oben_RadioButton, AD_Texte.KlangDlg_Texte[userlang, 10, 1]);

                    // von_links
                    von_links_RadioButton.Text = AD_Texte.KlangDlg_Texte[userlang, 11, 0];
                    DialogToolTip.SetToolTip(von_links_RadioButton, AD_Texte.KlangDlg_Texte[userlang, 11, 1]);

                    // von_aussen
                    von_aussen_RadioButton.Text = AD_Texte.KlangDlg_Texte[userlang, 12, 0];
                    DialogToolTip.SetToolTip(von_aussen_RadioButton, AD_Texte.KlangDlg_Texte[userlang, 12, 1]);

                    // von_unten
                    von_unten_RadioButton.Text = AD_Texte.KlangDlg_Texte[userlang, 13, 0];
                    DialogToolTip.SetToolTip(von_unten_RadioButton, AD_Texte.KlangDlg_Texte[userlang, 13, 1]);

                    //von_rechts
                    von_rechts_RadioButton.Text = AD_Texte.KlangDlg_Texte[userlang, 14, 0];
                    DialogToolTip.SetToolTip(von_rechts_RadioButton, AD_Texte.KlangDlg_Texte[userlang, 14, 1]);

                    // von_innen
                    von_innen_RadioButton.Text = AD_Texte.KlangDlg_Texte[userlang, 15, 0];
                    DialogToolTip.SetToolTip(von_innen_RadioButton, AD_Texte.KlangDlg_Texte[userlang, 15, 1]);

                    // muster_CheckBox
                    nur_Muster_CheckBox.Text = AD_Texte.KlangDlg_Texte[userlang, 16, 0];
                    DialogToolTip.SetToolTip(nur_Muster_CheckBox, AD_Texte.KlangDlg_Texte[userlang, 16, 1]);
                    DialogHilfe.SetHelpString(nur_Muster_CheckBox, AD_Texte.KlangDlg_Texte[helplang, 16, 2]);
                    DialogHilfe.SetShowHelp(nur_Muster_CheckBox, false);

                    // Raumgroesse_GroupBox als ToolTip
                    Raumgroesse_GroupBox.Text = AD_Texte.KlangDlg_Texte[userlang, 17, 0];
                    DialogToolTip.SetToolTip(Raumgroesse_TextBox, AD_Texte.KlangDlg_Texte[userlang, 17, 1]);
                    DialogHilfe.SetHelpString(Raumgroesse_TextBox, AD_Texte.KlangDlg_Texte[helplang, 17, 2]);
                    DialogHilfe.SetShowHelp(Raumgroesse_TextBox, false);
                }

                #endregion Text_Init

                // wenn Ablaufdialog neu geöffnet wurde
                if (!CLSGlobals.Ablaufdialog_Init)
                {
                    // letzte Werteinstellungen für spätere Abbrüche sichern
                    CLSGlobals.AbbrClKlangtakt = CLSGlobals.ClKlangtakt;
                    // Stored only on a fresh open, like the Suchen values, so a cancel returns to
                    // the state from when the dialog appeared.
                    CLSGlobals.AbbrClKlangmodus = CLSGlobals.ClKlangmodus;
                    CLSGlobals.AbbrMusterausgabe = CLSGlobals.Musterausgabe;
                    CLSGlobals.AbbrClLeerfeldpos = CLSGlobals.ClLeerfeldpos;
                    CLSGlobals.AbbrClKlangtiefe = CLSGlobals.ClKlangtiefe;
                }

                // Initialisierung beendet, Ereignisprozeduren wieder ausführen
                KlangInit = false;
            }
            catch (Exception ausn)
            {
                // Fehlermeldung und Protokollierung
                BGlobals.BPrj.Ausnahmeprotokollierung(ausn, true);

                // Initialisierung beendet, Ereignisprozeduren wieder ausführen
                KlangInit = false;
            }
        }

        /// <summary>
        ///    diverse CheckBoxen in Klang Dialogseite
        /// </summary>
        private void KlangDialogseite_CheckBox_Click(object sender, EventArgs e)
        {
            try
            {
                // The menu click in the Klang_CheckBox branch runs inside this synchronised
                // section, and the finally releases it on every return.
                BGlobals.BPrj.ThreadSynchroStart();

                // Typzuordnung
                CheckBox chkb = (CheckBox)sender;

                // CheckBox 0 "Klang_Aktivieren/Beenden"
                if (chkb == Klang_CheckBox)
                {
                    // MenueItem[1]_Click() im CLS aufrufen, Eintrag bereits aktualisiert
                    CLSGlobals.ProgrammMenueItems[1].PerformClick();
                    return;
                }

                // CheckBox 16 "muster_CheckBox"
                if (chkb == nur_Muster_CheckBox)
                {
                    CLSGlobals.Musterausgabe = nur_Muster_CheckBox.Checked;
                    return;
                }
            }
            catch (Exception ausn)
            {
                // Warnton
                SystemSounds.Hand.Play();

                // Fehlermeldung und Protokollierung
                BGlobals.BPrj.Ausnahmeprotokollierung(ausn, true);
            }
            finally
            {
                BGlobals.BPrj.ThreadSynchroEnde();
            }
        }

        /// <summary>
        ///    Änderung Klangtakt_TrackBar.Wert
        /// </summary>
        private void Klangtakt_TrackBar_ValueChanged(object sender, EventArgs e)
        {
            if (KlangInit || CLSGlobals.ClKlangtakt == Takt_Variable(Klangtakt_TrackBar.Value))
                return;

            try
            {
                BGlobals.BPrj.ThreadSynchroStart();

                // The trackbar position becomes a tempo by linear interpolation in
                // TAKTVAR_TABELLE. Position / 100 picks the lower entry and position % 100 the
                // fraction towards the next one. With entries 20 and 40 at index 3 and 4, position
                // 350 gives 20 + 50 * 20 / 100 = 30. Multiplying before dividing keeps integer
                // precision, and the result is truncated.
                CLSGlobals.ClKlangtakt = Takt_Variable(Klangtakt_TrackBar.Value);
            }
            finally
            {
                BGlobals.BPrj.ThreadSynchroEnde();
            }
        }

        /// <summary>
        ///    Taktvariable aus Sliderstand berechnen
        /// </summary>
        /// <param name="Sliderpos">1/10 Sliderstand</param>
        /// <returns>aktueller Klangtakt</returns>
        private int Takt_Variable(int Sliderpos)
        {
            // bestimme Stützwert
            int stuetz = Sliderpos / 100;

            // berechne Stützwertabstand und skaliere Restbetrag passend
            return (CLSGlobals.TAKTVAR_TABELLE[stuetz] + (Sliderpos % 100) *
                    (CLSGlobals.TAKTVAR_TABELLE[stuetz + 1] - CLSGlobals.TAKTVAR_TABELLE[stuetz]) / 100);
        }

        /// <summary>
        ///    Sliderstand aus Taktvariable berechnen
        /// </summary>
        /// <param name="Taktvariable">Klangtakt</param>
        /// <returns> 1/10 Sliderstand</returns>
        private int Takt_Sliderposition(int Taktvariable)
        {
            // lege oberes Limit fest: knapp unter Eintrag 10, so endet die Sliderposition bei 999
            if (Taktvariable >= CLSGlobals.TAKTVAR_TABELLE[10])
                Taktvariable = CLSGlobals.TAKTVAR_TABELLE[10] - 1;

            // im Stützwertbereich einordnen
            int stuetz = 0;
            // This is the inverse of Takt_Variable. Tempos from entry 10 on are clamped first. The
            // loop stops at the first entry not below the tempo, and the step back gives the lower
            // entry of that segment, so the table must ascend. With entries 20 and 40 at index 3
            // and 4, tempo 30 gives 300 + 10 * 100 / 20 = 350. Truncation in both directions can
            // make a round trip land one step off.
            while (Taktvariable > CLSGlobals.TAKTVAR_TABELLE[stuetz])
            {
                stuetz++;
            }

            // untere Stützgrenze bestimmen
            if (stuetz > 0)
                stuetz--;

            // berechne Restbetrag aus Stützwertabstand und skaliere passend
            return (stuetz * 100 +
                ((Taktvariable - CLSGlobals.TAKTVAR_TABELLE[stuetz]) * 100 /
                (CLSGlobals.TAKTVAR_TABELLE[stuetz + 1] - CLSGlobals.TAKTVAR_TABELLE[stuetz])));
        }

        /// <summary>
        ///    Klangmodus in Klang Dialogseite wird gesetzt
        /// </summary>
        private void KlangmodusRadioButton_Click(object sender, EventArgs e)
        {
            // Klangmodus aus RadioButtons lesen
            BGlobals.BPrj.ThreadSynchroStart();
            // If no button is checked, ClKlangmodus stays unchanged, but ClGrafikklangInit is
            // still set to 10.
            if (von_oben_RadioButton.Checked)
            {
                CLSGlobals.ClKlangmodus = 1;
            }
            else if (von_links_RadioButton.Checked)
            {
                CLSGlobals.ClKlangmodus = 2;
            }
            else if (von_aussen_RadioButton.Checked)
            {
                CLSGlobals.ClKlangmodus = 3;
            }
            else if (von_unten_RadioButton.Checked)
            {
                CLSGlobals.ClKlangmodus = 4;
            }
            else if (von_rechts_RadioButton.Checked)
            {
                CLSGlobals.ClKlangmodus = 5;
            }
            else if (von_innen_RadioButton.Checked)
            {
                CLSGlobals.ClKlangmodus = 6;
            }

            // Grafikklanginitialisierung
            CLSGlobals.ClGrafikklangInit = 10;
            BGlobals.BPrj.ThreadSynchroEnde();
        }

        #endregion Ereignismethoden Schaltflächen und CheckBoxen
    }
}
