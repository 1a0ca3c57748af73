/*
 * Event handlers for the sequence dialog's rule page, timing settings and shaping page keep its
 * combo box, text boxes, scroll bars and check boxes in step with shared fields in CLSGlobals.
 * Text boxes are checked when they lose focus. Bad or out-of-range input beeps and restores the
 * previous value. Good input updates the global and moves the paired scroll bar, while
 * GenerationenInit or GestaltenInit stops that scroll bar's own handler from writing back. The
 * three rule text boxes build a numeric rule string and pass it to the combo box handler, where
 * the rule is converted and stored; Gestalten_Init fills the shaping page from the globals and
 * language tables and saves values for a later cancel.
 */
using System;
using System.Windows.Forms;
using System.Media;


namespace CLS
{
    /// <summary>
    /// Zusammenfassung für Ablaufdialog.
    /// </summary>
    public partial class ABLAUF_DIALOG : Form
    {
        // 3. Rechenregel einlesen
        /// <summary>
        /// Lokaler Rechenregel_ComboBox_LostFocus-Event
        /// </summary>
        /// <param name="sender">Auslöser vom Typ <see cref="object"/></param>
        /// <param name="e">Event-Argumente vom Typ <see cref="EventArgs"/></param>
        private void Rechenregel_ComboBox_LostFocus(object sender, EventArgs e)
        {
            // Starts a synchronised section with ThreadSynchroStart, matched by ThreadSynchroEnde
            // at the end of the handler, because the rule globals below are changed together.
            BGlobals.BPrj.ThreadSynchroStart();
            // The combo box text is either what the user typed or a numeric rule string written by
            // one of the three rule text box handlers before they call this method directly.
            String RRName = Rechenregel_ComboBox.Text;
            // RREingUmw gets the text and the two rule fields by reference. A true result means
            // the name was accepted and the dialog is updated to match. A false result means the
            // typed text is rejected and the old entry is restored.
            if (CLSGlobals.ColorLIFESound.CLSProcs.RREingUmw(ref CLSGlobals.RRLeben, ref CLSGlobals.RRNeue, RRName)) {
                // Removing and re-inserting at RRIndex swaps the list entry in place, so the rule
                // keeps its position in the list and RRIndex still points at it.
                Rechenregel_ComboBox.Items.RemoveAt(CLSGlobals.RRIndex);
                Rechenregel_ComboBox.Items.Insert(CLSGlobals.RRIndex, RRName);
                // The text is set again after the list change so that the box shows the accepted
                // name.
                Rechenregel_ComboBox.Text = RRName;
                CLSGlobals.RRAdr[CLSGlobals.RRIndex].Remove(0, CLSGlobals.RRAdr[CLSGlobals.RRIndex].Length);
                CLSGlobals.RRAdr[CLSGlobals.RRIndex].Insert(0, RRName);
                // These three flags are cleared each time a new rule is accepted.
                CLSGlobals.Ende = false;
                CLSGlobals.konstant = false;
                CLSGlobals.alternierend = false;
                // The three text boxes are refilled from the RRAlpha_* fields after the
                // conversion, so they show the parts of the rule that was just accepted.
                RRLeben_TextBox.Text = CLSGlobals.RRAlpha_Leben;
                RRNeue_TextBox.Text = CLSGlobals.RRAlpha_Neue;
                RRKommentar_TextBox.Text = CLSGlobals.RRAlpha_Kommentar;
            } else {
                // On rejection the box beeps and goes back to the stored list entry at RRIndex, so
                // no unaccepted text stays visible.
                SystemSounds.Hand.Play();
                Rechenregel_ComboBox.Text = Rechenregel_ComboBox.Items[CLSGlobals.RRIndex].ToString();
            }
            // Ends the synchronised section opened at the start of the handler.
            BGlobals.BPrj.ThreadSynchroEnde();
        }

        /// <summary>
        /// Lokaler RRLeben_TextBox_LostFocus-Event
        /// </summary>
        /// <param name="sender">Auslöser vom Typ <see cref="object"/></param>
        /// <param name="e">Event-Argumente vom Typ <see cref="EventArgs"/></param>
        private void RRLeben_TextBox_LostFocus(object sender, EventArgs e)
        {
            // The current life part is saved first so it can be shown again if the new text is
            // rejected.
            String OldRRText = CLSGlobals.RRAlpha_Leben;
            // RR_Num is filled by RRAlpha_zu_RRNum with the numeric form of the rule.
            String RR_Num = String.Empty;
            try {
                // The new life text is combined with the unchanged new-cell and comment parts. A
                // false result is turned into an exception so that this case and any other failure
                // reach the same catch block.
                if (!CLSGlobals.ColorLIFESound.CLSProcs.RRAlpha_zu_RRNum(RRLeben_TextBox.Text,
                                               CLSGlobals.RRAlpha_Neue,
                                               CLSGlobals.RRAlpha_Kommentar,
                                               ref RR_Num))
                    throw (new NotSupportedException());
                // Writing the numeric form into the combo box and then calling its LostFocus
                // handler sends the edit through the same accept or reject path as a typed rule
                // name.
                Rechenregel_ComboBox.Text = RR_Num;
                Rechenregel_ComboBox_LostFocus(null, EventArgs.Empty);
            } catch {
                SystemSounds.Hand.Play();
                RRLeben_TextBox.Text = OldRRText;
            }
        }

        /// <summary>
        /// Lokaler RRNeue_TextBox_LostFocusEvent
        /// </summary>
        /// <param name="sender">Auslöser vom Typ <see cref="object"/></param>
        /// <param name="e">Event-Argumente vom Typ <see cref="EventArgs"/></param>
        private void RRNeue_TextBox_LostFocus(object sender, EventArgs e)
        {
            // Same flow as the life text box, except that here the new-cell part is taken from the
            // text box and the other two parts come from the globals.
            String OldRRText = CLSGlobals.RRAlpha_Neue;
            String RR_Num = String.Empty;
            try {
                // The life and comment parts stay as stored; only the new-cell text from the box
                // is tried in the rule.
                if (!CLSGlobals.ColorLIFESound.CLSProcs.RRAlpha_zu_RRNum(CLSGlobals.RRAlpha_Leben,
                                               RRNeue_TextBox.Text,
                                               CLSGlobals.RRAlpha_Kommentar,
                                               ref RR_Num))
                    throw (new NotSupportedException());
                // The combo box handler does the real acceptance, so an unusable rule is also
                // rejected there and the combo box is reset.
                Rechenregel_ComboBox.Text = RR_Num;
                Rechenregel_ComboBox_LostFocus(null, EventArgs.Empty);
            } catch {
                // On any failure the box beeps and shows the stored new-cell part again.
                SystemSounds.Hand.Play();
                RRNeue_TextBox.Text = OldRRText;
            }
        }

        /// <summary>
        /// Lokaler RRkommentar_TextBox_LostFocusEvent
        /// </summary>
        /// <param name="sender">Auslöser vom Typ <see cref="object"/></param>
        /// <param name="e">Event-Argumente vom Typ <see cref="EventArgs"/></param>
        private void RRKommentar_TextBox_LostFocus(object sender, EventArgs e)
        {
            // Same flow as the other two rule text boxes, with the comment part taken from the
            // text box.
            String OldRRText = CLSGlobals.RRAlpha_Kommentar;
            String RR_Num = String.Empty;
            try {
                // The comment text goes through RRAlpha_zu_RRNum together with the stored life and
                // new-cell parts, so a comment edit also rebuilds the numeric rule string.
                if (!CLSGlobals.ColorLIFESound.CLSProcs.RRAlpha_zu_RRNum(CLSGlobals.RRAlpha_Leben,
                                               CLSGlobals.RRAlpha_Neue,
                                               RRKommentar_TextBox.Text,
                                               ref RR_Num))
                    throw (new NotSupportedException());
                // Hands the rebuilt rule to the combo box handler, which stores it and refreshes
                // all three text boxes.
                Rechenregel_ComboBox.Text = RR_Num;
                Rechenregel_ComboBox_LostFocus(null, EventArgs.Empty);
            } catch {
                // Restores the previous comment when the combined rule is not accepted.
                SystemSounds.Hand.Play();
                RRKommentar_TextBox.Text = OldRRText;
            }
        }

        /// <summary>
        /// Lokaler RR_Speichern_Button_Click-Event
        /// </summary>
        /// <param name="sender">Auslöser vom Typ <see cref="object"/></param>
        /// <param name="e">Event-Argumente vom Typ <see cref="EventArgs"/></param>
        private void RR_Speichern_Button_Click(object sender, EventArgs e)
        {
            // xOK starts true and is passed by reference, so RR_Datei can report failure through
            // it.
            bool xOK = true;
            // The false first argument selects the save direction of RR_Datei, in contrast to true
            // in the load handler below.
            CLSGlobals.ColorLIFESound.CLSProcs.RR_Datei(false, ref xOK);
        }

        /// <summary>
        /// Lokaler RR_Laden_Button_Click-Event
        /// </summary>
        /// <param name="sender">Auslöser vom Typ <see cref="object"/></param>
        /// <param name="e">Event-Argumente vom Typ <see cref="EventArgs"/></param>
        private void RR_Laden_Button_Click(object sender, EventArgs e)
        {
            // xOK starts true and RR_Datei can set it to false by reference to signal that the
            // load did not succeed.
            bool xOK = true;
            // The true first argument selects the load direction of RR_Datei.
            CLSGlobals.ColorLIFESound.CLSProcs.RR_Datei(true, ref xOK);
            // After a failed load the combo box goes back to the list entry at RRIndex, so it does
            // not show a name that was not taken over.
            if (!xOK)
                Rechenregel_ComboBox.Text = Rechenregel_ComboBox.Items[CLSGlobals.RRIndex].ToString();
        }

        // 4. Einstellungen

        /// <summary>
        /// Lokaler Mindestzeit_TextBox_LostFocus-Event
        /// </summary>
        /// <param name="sender">Auslöser vom Typ <see cref="object"/></param>
        /// <param name="e">Event-Argumente vom Typ <see cref="EventArgs"/></param>
        private void Mindestzeit_TextBox_LostFocus(object sender, EventArgs e)
        {
            // The old value is kept so that the catch block can put back both the global and the
            // box text.
            int OldMindestzeit = CLSGlobals.Mindestzeit;
            // Convert.ToInt32 throws on empty or non-numeric text and on values outside the int
            // range, and a negative value is thrown on purpose. All these cases end in the same
            // catch, which beeps and restores the old value.
            try {
                CLSGlobals.Mindestzeit = Convert.ToInt32(Mindestzeit_TextBox.Text);
                if (CLSGlobals.Mindestzeit < 0)
                    throw (new NotSupportedException());
                // GenerationenInit stops Mindestzeit_ScrollBar_ValueChanged from acting while the
                // scroll bar is moved here in code.
                GenerationenInit = true;
                // The scroll bar is capped at its Maximum, but the global keeps the typed value.
                // For example, with Maximum 100 an input of 250 leaves Mindestzeit at 250 and the
                // scroll bar at 100.
                if ((CLSGlobals.Mindestzeit) <= Mindestzeit_ScrollBar.Maximum)
                    Mindestzeit_ScrollBar.Value = CLSGlobals.Mindestzeit;
                else
                    Mindestzeit_ScrollBar.Value = Mindestzeit_ScrollBar.Maximum;
                // Clearing the flag lets user scroll moves update the value again.
                GenerationenInit = false;
            } catch {
                // Beeps and puts back the value that was valid before the edit.
                SystemSounds.Hand.Play();
                CLSGlobals.Mindestzeit = OldMindestzeit;
                Mindestzeit_TextBox.Text = OldMindestzeit.ToString();
            }
        }

        /// <summary>
        /// Lokaler Mindestzeit_ScrollBar_ValueChanged-Event
        /// </summary>
        /// <param name="sender">Auslöser vom Typ <see cref="object"/></param>
        /// <param name="e">Event-Argumente vom Typ <see cref="EventArgs"/></param>
        private void Mindestzeit_ScrollBar_ValueChanged(object sender, EventArgs e)
        {
            // Returns early while the text box handler moves the scroll bar, or when the value
            // already matches the global, so changes made in code do not loop back into the
            // global.
            if (GenerationenInit || (CLSGlobals.Mindestzeit == Mindestzeit_ScrollBar.Value))
                return;
            // Only a value of zero or more is taken over. The text box is refreshed either way and
            // shows the current global.
            if (Mindestzeit_ScrollBar.Value >= 0)
                CLSGlobals.Mindestzeit = Mindestzeit_ScrollBar.Value;
            Mindestzeit_TextBox.Text = CLSGlobals.Mindestzeit.ToString();
        }

        /// <summary>
        /// Lokaler Schrittweite_TextBox_LostFocus-Event
        /// </summary>
        /// <param name="sender">Auslöser vom Typ <see cref="object"/></param>
        /// <param name="e">Event-Argumente vom Typ <see cref="EventArgs"/></param>
        private void Schrittweite_TextBox_LostFocus(object sender, EventArgs e)
        {
            // The previous step width is kept so that it can be restored on invalid input.
            int OldSchrittweite = CLSGlobals.Schrittweite;
            try {
                // This handler, unlike the Mindestzeit one, brackets its change with
                // ThreadSynchroStart and ThreadSynchroEnde. The finally block closes the section
                // on every path.
                BGlobals.BPrj.ThreadSynchroStart();
                // Non-numeric, empty or overflowing text throws in Convert.ToInt32, and negative
                // values are rejected explicitly. Both lead to the catch block.
                CLSGlobals.Schrittweite = Convert.ToInt32(Schrittweite_TextBox.Text);
                if (CLSGlobals.Schrittweite < 0)
                    throw (new NotSupportedException());
                // GenerationenInit suppresses Schrittweite_ScrollBar_ValueChanged while the scroll
                // bar is positioned here.
                GenerationenInit = true;
                // The scroll bar is clamped to both ends of its range while the global keeps the
                // exact input. For example, with range 1 to 50, an input of 0 puts the scroll bar
                // at 1 and an input of 80 puts it at 50.
                if (CLSGlobals.Schrittweite > Schrittweite_ScrollBar.Maximum)
                    Schrittweite_ScrollBar.Value = Schrittweite_ScrollBar.Maximum;
                else if (CLSGlobals.Schrittweite < Schrittweite_ScrollBar.Minimum)
                    Schrittweite_ScrollBar.Value = Schrittweite_ScrollBar.Minimum;
                else
                    Schrittweite_ScrollBar.Value = CLSGlobals.Schrittweite;
                // Clearing the flag lets user scroll moves reach the global again.
                GenerationenInit = false;
            } catch {
                // Beeps and restores the previous value in both the global and the text box.
                SystemSounds.Hand.Play();
                CLSGlobals.Schrittweite = OldSchrittweite;
                Schrittweite_TextBox.Text = OldSchrittweite.ToString();
            } finally {
                // Always closes the synchronised section, also when parsing failed.
                BGlobals.BPrj.ThreadSynchroEnde();
            }

        }


        /// <summary>
        /// Lokaler Schrittweite_ScrollBar_ValueChanged-Event
        /// </summary>
        /// <param name="sender">Auslöser vom Typ <see cref="object"/></param>
        /// <param name="e">Event-Argumente vom Typ <see cref="EventArgs"/></param>
        private void Schrittweite_ScrollBar_ValueChanged(object sender, EventArgs e)
        {
            // The guard skips changes made by the text box handler and changes that would not
            // alter the stored value.
            if (GenerationenInit || (CLSGlobals.Schrittweite == Schrittweite_ScrollBar.Value))
                return;
            try {
                // Synchronised because the global step width is changed here.
                BGlobals.BPrj.ThreadSynchroStart();
                // A negative scroll bar value is not stored, but the text box is still refreshed
                // from the global.
                if (Schrittweite_ScrollBar.Value >= 0)
                    CLSGlobals.Schrittweite = Schrittweite_ScrollBar.Value;
                Schrittweite_TextBox.Text = CLSGlobals.Schrittweite.ToString();
            } finally {
                // Closes the synchronised section on every path.
                BGlobals.BPrj.ThreadSynchroEnde();
            }
        }

        // 5. Gestalten
        /// <summary>
        /// Gestaltungsdialog initialisieren
        /// </summary>
        /// <param name="Kontrollen_Init">Kontrollen initialisieren, <see cref="bool"/></param>
        /// <param name="Text_Init">Texte initialisieren, <see cref="bool"/></param>
        public void Gestalten_Init(bool Kontrollen_Init, bool Text_Init)
        {
            // Any exception is logged, and GestaltenInit is cleared in the catch so the scroll bar
            // handlers are not left blocked.
            try {
                // Control properties may only be set on the thread that created the form. From
                // another thread the call is posted again with the same arguments and this call
                // returns at once.
                if (this.InvokeRequired) {
                    // DialogDelegate wraps this same method, so the posted call runs the full
                    // initialisation on the UI thread.
                    DialogDelegate Method = new DialogDelegate(Gestalten_Init);
                    // BeginInvoke does not wait, so the caller goes on before the controls are
                    // updated.
                    this.BeginInvoke(Method, new object[] { Kontrollen_Init, Text_Init });
                    return;
                }
                // Initialisierung
                GestaltenInit = true;
                // Demo Version
                if (BGlobals.TESTVERSION) {
                    // In the test version the shaping page cannot be turned on, and its file
                    // buttons are turned off too.
                    Gest_aktivieren_CheckBox.Enabled = false;
                    Gest_Laden_Button.Enabled = Gest_Speichern_Button.Enabled = false;
                }
                // Kontrollen übernehmen
                if (Kontrollen_Init) {
                    // Copies the shared shaping settings into the check boxes and text boxes.
                    // GestaltenInit is already set, so the scroll bar handlers ignore the scroll
                    // bar changes made below.
                    Gest_aktivieren_CheckBox.Checked = CLSGlobals.Gestalten;
                    Gest_RR_Liste_CheckBox.Checked = CLSGlobals.ausRRListe;
                    Gest_Gen_Ordner_CheckBox.Checked = CLSGlobals.ausGenOrdner;
                    Gest_zufaellig_CheckBox.Checked = CLSGlobals.Schrw_Zufall;
                    Gest_Nachfrage_CheckBox.Checked = CLSGlobals.Gen0_Nachfrage;
                    Gest_Leben_TextBox.Text = CLSGlobals.Schrw_Leben.ToString();
                    Gest_Neue_TextBox.Text = CLSGlobals.Schrw_Neue.ToString();
                    Gest_Ende_TextBox.Text = CLSGlobals.Gen_Ende.ToString();
                    Gest_Wechsel_TextBox.Text = CLSGlobals.Gen_Wechsel.ToString();
                    // Life and new-cell values above the scroll bar Maximum put the scroll bar at
                    // Maximum.
                    if (CLSGlobals.Schrw_Leben <= Gest_Leben_ScrollBar.Maximum)
                        Gest_Leben_ScrollBar.Value = CLSGlobals.Schrw_Leben;
                    else
                        Gest_Leben_ScrollBar.Value = Gest_Leben_ScrollBar.Maximum;
                    if (CLSGlobals.Schrw_Neue <= Gest_Neue_ScrollBar.Maximum)
                        Gest_Neue_ScrollBar.Value = CLSGlobals.Schrw_Neue;
                    else
                        Gest_Neue_ScrollBar.Value = Gest_Neue_ScrollBar.Maximum;
                    // For the end and change-over values an oversized value puts the scroll bar at
                    // Maximum minus one. For example, with Maximum 100 and Gen_Ende 150 the scroll
                    // bar is set to 99, and the text box still shows 150.
                    if (CLSGlobals.Gen_Ende <= Gest_Ende_ScrollBar.Maximum)
                        Gest_Ende_ScrollBar.Value = CLSGlobals.Gen_Ende;
                    else
                        Gest_Ende_ScrollBar.Value = Gest_Ende_ScrollBar.Maximum - 1;
                    if (CLSGlobals.Gen_Wechsel <= Gest_Wechsel_ScrollBar.Maximum)
                        Gest_Wechsel_ScrollBar.Value = CLSGlobals.Gen_Wechsel;
                    else
                        Gest_Wechsel_ScrollBar.Value = Gest_Wechsel_ScrollBar.Maximum - 1;
                }
                // Texte übernehmen
                if (Text_Init) {
                    // In the text table the third index chooses the caption (0), the tooltip (1)
                    // or the help string (2). Captions and tooltips use userlang and help strings
                    // use helplang.
                    Gest_aktivieren_CheckBox.Text
                        = AD_Texte.GestaltenDlg_Texte[userlang, 0, 0];
                    DialogToolTip.SetToolTip(Gest_aktivieren_CheckBox,
                        AD_Texte.GestaltenDlg_Texte[userlang, 0, 1]);
                    DialogHilfe.SetHelpString(Gest_aktivieren_CheckBox,
                        AD_Texte.GestaltenDlg_Texte[helplang, 0, 2]);
                    // SetShowHelp false stores the help string but turns off the help provider's
                    // own display of it for this control.
                    DialogHilfe.SetShowHelp(Gest_aktivieren_CheckBox, false);
                    Gest_RR_Liste_CheckBox.Text
                        = AD_Texte.GestaltenDlg_Texte[userlang, 1, 0];
                    DialogToolTip.SetToolTip(Gest_RR_Liste_CheckBox,
                        AD_Texte.GestaltenDlg_Texte[userlang, 1, 1]);
                    DialogHilfe.SetHelpString(Gest_RR_Liste_CheckBox,
                        AD_Texte.GestaltenDlg_Texte[helplang, 1, 2]);
                    DialogHilfe.SetShowHelp(Gest_RR_Liste_CheckBox, false);
                    Gest_Gen_Ordner_CheckBox.Text
                        = AD_Texte.GestaltenDlg_Texte[userlang, 14, 0];
                    DialogToolTip.SetToolTip(Gest_Gen_Ordner_CheckBox,
                        AD_Texte.GestaltenDlg_Texte[userlang, 14, 1]);
                    DialogHilfe.SetHelpString(Gest_Gen_Ordner_CheckBox,
                        AD_Texte.GestaltenDlg_Texte[helplang, 14, 2]);
                    DialogHilfe.SetShowHelp(Gest_Gen_Ordner_CheckBox, false);
                    Gest_Speichern_Button.Text
                        = AD_Texte.GestaltenDlg_Texte[userlang, 2, 0];
                    DialogToolTip.SetToolTip(Gest_Speichern_Button,
                        AD_Texte.GestaltenDlg_Texte[userlang, 2, 1]);
                    DialogHilfe.SetHelpString(Gest_Speichern_Button,
                        AD_Texte.GestaltenDlg_Texte[helplang, 2, 2]);
                    DialogHilfe.SetShowHelp(Gest_Speichern_Button, false);
                    Gest_Laden_Button.Text
                        = AD_Texte.GestaltenDlg_Texte[userlang, 3, 0];
                    DialogToolTip.SetToolTip(Gest_Laden_Button,
                        AD_Texte.GestaltenDlg_Texte[userlang, 3, 1]);
                    DialogHilfe.SetHelpString(Gest_Laden_Button,
                        AD_Texte.GestaltenDlg_Texte[helplang, 2, 2]);
                    DialogHilfe.SetShowHelp(Gest_Laden_Button, false);
                    // The labels of the step-width group depend on ausRRListe. This branch matches
                    // the one in GestaltenDialogseite_CheckBox_Click, so changes to the rows used
                    // must be made in both places.
                    if (CLSGlobals.ausRRListe) {
                        // In the rule-list case the group title comes from the generations text
                        // table, not from the shaping table.
                        Schrittweiten_GroupBox.Text
                            = AD_Texte.GenerationenDlg_Texte[userlang, 0, 0];
                        DialogHilfe.SetHelpString(Schrittweiten_GroupBox,
                            AD_Texte.GestaltenDlg_Texte[helplang, 12, 2]);
                        DialogHilfe.SetShowHelp(Schrittweiten_GroupBox, false);
                        Gest_Leben_GroupBox.Text
                            = AD_Texte.GestaltenDlg_Texte[userlang, 12, 0];
                        DialogToolTip.SetToolTip(Gest_Leben_TextBox,
                            AD_Texte.GestaltenDlg_Texte[userlang, 12, 1]);
                        DialogHilfe.SetHelpString(Gest_Leben_TextBox,
                            AD_Texte.GestaltenDlg_Texte[helplang, 12, 2]);
                        DialogHilfe.SetShowHelp(Gest_Leben_TextBox, false);
                        Gest_Neue_GroupBox.Text
                            = AD_Texte.GestaltenDlg_Texte[userlang, 13, 0];
                        DialogToolTip.SetToolTip(Gest_Neue_TextBox,
                            AD_Texte.GestaltenDlg_Texte[userlang, 13, 1]);
                        DialogHilfe.SetHelpString(Gest_Neue_TextBox,
                            AD_Texte.GestaltenDlg_Texte[helplang, 12, 2]);
                        DialogHilfe.SetShowHelp(Gest_Neue_TextBox, false);
                    } else {
                        Schrittweiten_GroupBox.Text
                            = AD_Texte.GestaltenDlg_Texte[userlang, 4, 0];
                        DialogHilfe.SetHelpString(Schrittweiten_GroupBox,
                            AD_Texte.GestaltenDlg_Texte[helplang, 5, 2]);
                        DialogHilfe.SetShowHelp(Schrittweiten_GroupBox, false);
                        Gest_Leben_GroupBox.Text
                            = AD_Texte.GestaltenDlg_Texte[userlang, 5, 0];
                        DialogToolTip.SetToolTip(Gest_Leben_TextBox,
                            AD_Texte.GestaltenDlg_Texte[userlang, 5, 1]);
                        DialogHilfe.SetHelpString(Gest_Leben_TextBox,
                            AD_Texte.GestaltenDlg_Texte[helplang, 5, 2]);
                        DialogHilfe.SetShowHelp(Gest_Leben_TextBox, false);
                        Gest_Neue_GroupBox.Text
                            = AD_Texte.GestaltenDlg_Texte[userlang, 6, 0];
                        DialogToolTip.SetToolTip(Gest_Neue_TextBox,
                            AD_Texte.GestaltenDlg_Texte[userlang, 6, 1]);
                        DialogHilfe.SetHelpString(Gest_Neue_TextBox,
                            AD_Texte.GestaltenDlg_Texte[helplang, 5, 2]);
                        DialogHilfe.SetShowHelp(Gest_Neue_TextBox, false);
                    }
                    // The rows from here on are used whatever ausRRListe is.
                    Gest_zufaellig_CheckBox.Text
                        = AD_Texte.GestaltenDlg_Texte[userlang, 7, 0];
                    DialogToolTip.SetToolTip(Gest_zufaellig_CheckBox,
                        AD_Texte.GestaltenDlg_Texte[userlang, 7, 1]);
                    DialogHilfe.SetHelpString(Gest_zufaellig_CheckBox,
                        AD_Texte.GestaltenDlg_Texte[helplang, 7, 2]);
                    DialogHilfe.SetShowHelp(Gest_zufaellig_CheckBox, false);
                    Generation_GroupBox.Text
                        = AD_Texte.GestaltenDlg_Texte[userlang, 8, 0];
                    DialogHilfe.SetHelpString(Generation_GroupBox,
                        AD_Texte.GestaltenDlg_Texte[helplang, 9, 2]);
                    DialogHilfe.SetShowHelp(Generation_GroupBox, false);
                    Gest_Wechsel_GroupBox.Text
                        = AD_Texte.GestaltenDlg_Texte[userlang, 9, 0];
                    DialogToolTip.SetToolTip(Gest_Wechsel_TextBox,
                        AD_Texte.GestaltenDlg_Texte[userlang, 9, 1]);
                    DialogHilfe.SetHelpString(Gest_Wechsel_TextBox,
                        AD_Texte.GestaltenDlg_Texte[helplang, 9, 2]);
                    DialogHilfe.SetShowHelp(Gest_Wechsel_TextBox, false);
                    Gest_Ende_GroupBox.Text
                        = AD_Texte.GestaltenDlg_Texte[userlang, 10, 0];
                    DialogToolTip.SetToolTip(Gest_Ende_TextBox,
                        AD_Texte.GestaltenDlg_Texte[userlang, 10, 1]);
                    Gest_Nachfrage_CheckBox.Text
                        = AD_Texte.GestaltenDlg_Texte[userlang, 11, 0];
                    DialogToolTip.SetToolTip(Gest_Nachfrage_CheckBox,
                        AD_Texte.GestaltenDlg_Texte[userlang, 11, 1]);
                    DialogHilfe.SetHelpString(Gest_Nachfrage_CheckBox,
                        AD_Texte.GestaltenDlg_Texte[helplang, 10, 2]);
                    DialogHilfe.SetShowHelp(Gest_Nachfrage_CheckBox, false);
                }
                // Aktuelle Werte für einen Abbruch sichern
                if (!CLSGlobals.Ablaufdialog_Init) {
                    CLSGlobals.AbbrGestalten = CLSGlobals.Gestalten;
                    CLSGlobals.AbbrausRRListe = CLSGlobals.ausRRListe;
                    CLSGlobals.AbbrausGenOrdner = CLSGlobals.ausGenOrdner;
                    CLSGlobals.AbbrSchrw_Leben = CLSGlobals.Schrw_Leben;
                    CLSGlobals.AbbrSchrw_Neue = CLSGlobals.Schrw_Neue;
                    CLSGlobals.AbbrSchrw_Zufall = CLSGlobals.Schrw_Zufall;
                    CLSGlobals.AbbrGen_Wechsel = CLSGlobals.Gen_Wechsel;
                    CLSGlobals.AbbrGen_Ende = CLSGlobals.Gen_Ende;
                    CLSGlobals.AbbrGen0_Nachfrage = CLSGlobals.Gen0_Nachfrage;
                }
                // Initialisierung beenden
                GestaltenInit = false;
            } catch (Exception Exc) {
                // Logs the exception through the project's exception log. The true argument is
                // passed as given.
                BGlobals.BPrj.Ausnahmeprotokollierung(Exc, true);
                // Cleared here too, because an exception thrown after GestaltenInit was set would
                // otherwise keep blocking the scroll bar handlers.
                GestaltenInit = false;
            }
        }

        /// <summary>
        /// Lokaler GestaltenDialogseite_CheckBox-Click-Event
        /// </summary>
        /// <param name="sender">Auslöser vom Typ <see cref="object"/></param>
        /// <param name="e">Event-Argumente vom Typ <see cref="EventArgs"/></param>
        private void GestaltenDialogseite_CheckBox_Click(object sender, EventArgs e)
        {
            // One handler serves all check boxes on the shaping page and finds the box by
            // comparing sender with each control.
            try {
                // Synchronised because the shared shaping flags are written below. The finally
                // block always ends the section.
                BGlobals.BPrj.ThreadSynchroStart();
                // A sender that is not a CheckBox throws InvalidCastException here, which is
                // logged in the catch.
                CheckBox CB = (CheckBox)sender;
                if (CB == Gest_aktivieren_CheckBox) {
                    // Generationsfolge mit/ohne Rechenregel
                    CLSGlobals.Gestalten = Gest_aktivieren_CheckBox.Checked;
                    // When shaping is turned off and search-and-save is on, search-and-save is
                    // turned off too, and its check box is updated to match.
                    if (!CLSGlobals.Gestalten) // Sicherheitshalber
                        if (CLSGlobals.Suchen_Speichern) {
                            CLSGlobals.Suchen_Speichern = false;
                            Speichern_Suchen_CheckBox.Checked = false;
                        }
                } else if (CB == Gest_RR_Liste_CheckBox) {
                    // Generationsfolge aus Dialog(false)/Rechenregelliste(true)
                    CLSGlobals.ausRRListe = Gest_RR_Liste_CheckBox.Checked;
                    // Turning on the rule-list mode likewise turns off search-and-save.
                    if (CLSGlobals.ausRRListe) // Sicherheitshalber
                        if (CLSGlobals.Suchen_Speichern) {
                            CLSGlobals.Suchen_Speichern = false;
                            Speichern_Suchen_CheckBox.Checked = false;
                        }
                    // Texte anpassen
                    if (CLSGlobals.ausRRListe) {
                        Schrittweiten_GroupBox.Text
                            = AD_Texte.GenerationenDlg_Texte[userlang, 0, 0];
                        DialogHilfe.SetHelpString(Schrittweiten_GroupBox,
                            AD_Texte.GestaltenDlg_Texte[helplang, 12, 2]);
                        DialogHilfe.SetShowHelp(Schrittweiten_GroupBox, false);
                        Gest_Leben_GroupBox.Text
                            = AD_Texte.GestaltenDlg_Texte[userlang, 12, 0];
                        DialogToolTip.SetToolTip(Gest_Leben_TextBox,
                            AD_Texte.GestaltenDlg_Texte[userlang, 12, 1]);
                        DialogHilfe.SetHelpString(Gest_Leben_TextBox,
                            AD_Texte.GestaltenDlg_Texte[helplang, 12, 2]);
                        DialogHilfe.SetShowHelp(Gest_Leben_TextBox, false);
                        Gest_Neue_GroupBox.Text
                            = AD_Texte.GestaltenDlg_Texte[userlang, 13, 0];
                        DialogToolTip.SetToolTip(Gest_Neue_TextBox,
                            AD_Texte.GestaltenDlg_Texte[userlang, 13, 1]);
                        DialogHilfe.SetHelpString(Gest_Neue_TextBox,
                            AD_Texte.GestaltenDlg_Texte[helplang, 12, 2]);
                        DialogHilfe.SetShowHelp(Gest_Neue_TextBox, false);
                    } else {
                        Schrittweiten_GroupBox.Text
                            = AD_Texte.GestaltenDlg_Texte[userlang, 4, 0];
                        DialogHilfe.SetHelpString(Schrittweiten_GroupBox,
                            AD_Texte.GestaltenDlg_Texte[helplang, 5, 2]);
                        DialogHilfe.SetShowHelp(Schrittweiten_GroupBox, false);
                        Gest_Leben_GroupBox.Text
                            = AD_Texte.GestaltenDlg_Texte[userlang, 5, 0];
                        DialogToolTip.SetToolTip(Gest_Leben_TextBox,
                            AD_Texte.GestaltenDlg_Texte[userlang, 5, 1]);
                        DialogHilfe.SetHelpString(Gest_Leben_TextBox,
                            AD_Texte.GestaltenDlg_Texte[helplang, 5, 2]);
                        DialogHilfe.SetShowHelp(Gest_Leben_TextBox, false);
                        Gest_Neue_GroupBox.Text
                            = AD_Texte.GestaltenDlg_Texte[userlang, 6, 0];
                        DialogToolTip.SetToolTip(Gest_Neue_TextBox,
                            AD_Texte.GestaltenDlg_Texte[userlang, 6, 1]);
                        DialogHilfe.SetHelpString(Gest_Neue_TextBox,
                            AD_Texte.GestaltenDlg_Texte[helplang, 5, 2]);
                        DialogHilfe.SetShowHelp(Gest_Neue_TextBox, false);
                    }
                } else if (CB == Gest_Gen_Ordner_CheckBox) {
                    // Generationsdateizugriff
                    CLSGlobals.ausGenOrdner = Gest_Gen_Ordner_CheckBox.Checked;
                    // Turning on the generation folder source also turns off search-and-save.
                    if (CLSGlobals.ausGenOrdner) // Sicherheitshalber
                        if (CLSGlobals.Suchen_Speichern) {
                            CLSGlobals.Suchen_Speichern = false;
                            Speichern_Suchen_CheckBox.Checked = false;
                        }
                } else if (CB == Gest_zufaellig_CheckBox) {/* Schrittweite zufällig */
                    // These two boxes copy their state straight to the globals and have no side
                    // effects.
                    CLSGlobals.Schrw_Zufall = Gest_zufaellig_CheckBox.Checked;
                } else if (CB == Gest_Nachfrage_CheckBox) {/* Nachfragen nach Generation 0 */
                    CLSGlobals.Gen0_Nachfrage = Gest_Nachfrage_CheckBox.Checked;
                }
            } catch (Exception Exc) {
                // Ausnahmefehlerbehandlung
                SystemSounds.Hand.Play();
                // Beeps and logs. Settings written before the exception keep their new values.
                BGlobals.BPrj.Ausnahmeprotokollierung(Exc, true);
            } finally {
                // Always ends the synchronised section begun at the start of the handler.
                BGlobals.BPrj.ThreadSynchroEnde();
            }
        }

        /// <summary>
        /// Lokaler Gest_Speichern_Button_Click-Event
        /// </summary>
        /// <param name="sender">Auslöser vom Typ <see cref="object"/></param>
        /// <param name="e">Event-Argumente vom Typ <see cref="EventArgs"/></param>
        private void Gest_Speichern_Button_Click(object sender, EventArgs e)
        {
            // xOK is passed by reference so Gen_Datei can report its result.
            bool xOK = true;
            // Calls Gen_Datei with true and false as its first two flags. It also passes the
            // generation file name and the rule entry at RRIndex, so the file refers to the rule
            // currently selected.
            CLSGlobals.ColorLIFESound.CLSProcs.Gen_Datei(true, false, CLSGlobals.Gen_Dateiname, CLSGlobals.RRAdr[CLSGlobals.RRIndex], ref xOK);
        }

        /// <summary>
        /// Lokaler Gest_Laden_Button_Click-Event
        /// </summary>
        /// <param name="sender">Auslöser vom Typ <see cref="object"/></param>
        /// <param name="e">Event-Argumente vom Typ <see cref="EventArgs"/></param>
        private void Gest_Laden_Button_Click(object sender, EventArgs e)
        {
            // Same call as the save button apart from the second flag.
            bool xOK = true;
            // The second flag is true here instead of false. The file name and the current rule
            // entry are passed as in the save handler.
            CLSGlobals.ColorLIFESound.CLSProcs.Gen_Datei(true, true, CLSGlobals.Gen_Dateiname, CLSGlobals.RRAdr[CLSGlobals.RRIndex], ref xOK);
        }

        /// <summary>
        /// Lokaler Gest_Leben_TextBox_LostFocus-Event
        /// </summary>
        /// <param name="sender">Auslöser vom Typ <see cref="object"/></param>
        /// <param name="e">Event-Argumente vom Typ <see cref="EventArgs"/></param>
        private void Gest_Leben_TextBox_LostFocus(object sender, EventArgs e)
        {
            // The previous value is kept so that a rejected input can be undone.
            int OldSchrw_Leben = CLSGlobals.Schrw_Leben;
            try {
                // Synchronised because Schrw_Leben is shared. The finally block releases it on
                // every path.
                BGlobals.BPrj.ThreadSynchroStart();
                // Text that does not parse as an int, or a value outside 0 to 511, ends in the
                // catch and is restored.
                CLSGlobals.Schrw_Leben = Convert.ToInt32(Gest_Leben_TextBox.Text);
                if (CLSGlobals.Schrw_Leben < 0 || CLSGlobals.Schrw_Leben > 511)
                    throw (new NotSupportedException());
                // GestaltenInit stops Gest_Leben_ScrollBar_ValueChanged from reacting while the
                // scroll bar is set here.
                GestaltenInit = true;
                // Values below Maximum are used as they are, and anything else puts the scroll bar
                // at Maximum. For example, with Maximum 255 an input of 300 leaves Schrw_Leben at
                // 300 and the scroll bar at 255.
                if (CLSGlobals.Schrw_Leben < Gest_Leben_ScrollBar.Maximum)
                    Gest_Leben_ScrollBar.Value = CLSGlobals.Schrw_Leben;
                else
                    Gest_Leben_ScrollBar.Value = Gest_Leben_ScrollBar.Maximum;
                GestaltenInit = false;
            } catch (Exception) {
                // Ausnahmefehlerbehandlung
                SystemSounds.Hand.Play();
                // Beeps and restores the old value in both the global and the box.
                CLSGlobals.Schrw_Leben = OldSchrw_Leben;
                Gest_Leben_TextBox.Text = OldSchrw_Leben.ToString();
            } finally {
                // Releases the synchronisation whether parsing worked or not.
                BGlobals.BPrj.ThreadSynchroEnde();
            }
        }

        /// <summary>
        /// Lokaler Gest_Leben_ScrollBar_ValueChanged-Event
        /// </summary>
        /// <param name="sender">Auslöser vom Typ <see cref="object"/></param>
        /// <param name="e">Event-Argumente vom Typ <see cref="EventArgs"/></param>
        private void Gest_Leben_ScrollBar_ValueChanged(object sender, EventArgs e)
        {
            // Skips code-driven changes and changes that leave the value as it is. This also stops
            // the second call caused by setting Value below.
            if (GestaltenInit || (CLSGlobals.Schrw_Leben == Gest_Leben_ScrollBar.Value))
                return;
            try {
                BGlobals.BPrj.ThreadSynchroStart();
                // The value wraps around the range 0 to 511: below 0 becomes 511 and above 511
                // becomes 0.
                CLSGlobals.Schrw_Leben = Gest_Leben_ScrollBar.Value;
                if (CLSGlobals.Schrw_Leben < 0)
                    CLSGlobals.Schrw_Leben = 511;
                else if (CLSGlobals.Schrw_Leben > 511)
                    CLSGlobals.Schrw_Leben = 0;
                Gest_Leben_TextBox.Text = CLSGlobals.Schrw_Leben.ToString();
                Gest_Leben_ScrollBar.Value = CLSGlobals.Schrw_Leben;
            } finally {
                // Always ends the synchronised section.
                BGlobals.BPrj.ThreadSynchroEnde();
            }
        }

        /// <summary>
        /// Lokaler Gest_Neue_TextBox_LostFocus-Event
        /// </summary>
        /// <param name="sender">Auslöser vom Typ <see cref="object"/></param>
        /// <param name="e">Event-Argumente vom Typ <see cref="EventArgs"/></param>
        private void Gest_Neue_TextBox_LostFocus (object sender, EventArgs e)
        {
            // Works like the life step handler, but the accepted range is 0 to 255.
            int OldSchrw_Neue = CLSGlobals.Schrw_Neue;
            try {
                // Synchronised because the shared new-cell step width is changed.
                BGlobals.BPrj.ThreadSynchroStart();
                // Empty, non-numeric or overflowing text, or a value outside 0 to 255, is rejected
                // in the catch.
                CLSGlobals.Schrw_Neue = Convert.ToInt32(Gest_Neue_TextBox.Text);
                if (CLSGlobals.Schrw_Neue < 0 || CLSGlobals.Schrw_Neue > 255)
                    throw (new NotSupportedException());
                // Suppresses the scroll bar handler while the scroll bar is positioned in code.
                GestaltenInit = true;
                // Values at or above Maximum put the scroll bar at Maximum, while the global keeps
                // the typed number.
                if (CLSGlobals.Schrw_Neue < Gest_Neue_ScrollBar.Maximum)
                    Gest_Neue_ScrollBar.Value = CLSGlobals.Schrw_Neue;
                else
                    Gest_Neue_ScrollBar.Value = Gest_Neue_ScrollBar.Maximum;
                GestaltenInit = false;
            } catch (Exception) {
                // Ausnahmefehlerbehandlung
                SystemSounds.Hand.Play();
                // Beeps and puts back the previous new-cell step width.
                CLSGlobals.Schrw_Neue = OldSchrw_Neue;
                Gest_Neue_TextBox.Text = OldSchrw_Neue.ToString();
            } finally {
                // Releases the synchronisation on every path.
                BGlobals.BPrj.ThreadSynchroEnde();
            }
        }

        /// <summary>
        /// Lokaler Gest_Neue_ScrollBar_ValueChanged-Event
        /// </summary>
        /// <param name="sender">Auslöser vom Typ <see cref="object"/></param>
        /// <param name="e">Event-Argumente vom Typ <see cref="EventArgs"/></param>
        private void Gest_Neue_ScrollBar_ValueChanged(object sender, EventArgs e)
        {
            // The guard ignores code-driven moves and unchanged values, and so also the call
            // caused by setting Value again below.
            if (GestaltenInit || (CLSGlobals.Schrw_Neue == Gest_Neue_ScrollBar.Value))
                return;
            try {
                BGlobals.BPrj.ThreadSynchroStart();
                // The value wraps around the range 0 to 255: below 0 becomes 255 and above 255
                // becomes 0.
                CLSGlobals.Schrw_Neue = Gest_Neue_ScrollBar.Value;
                if (CLSGlobals.Schrw_Neue < 0)
                    CLSGlobals.Schrw_Neue = 255;
                else if (CLSGlobals.Schrw_Neue > 255)
                    CLSGlobals.Schrw_Neue = 0;
                // Both controls show the wrapped value. Setting Value again causes no loop,
                // because the global already matches.
                Gest_Neue_TextBox.Text = CLSGlobals.Schrw_Neue.ToString();
                Gest_Neue_ScrollBar.Value = CLSGlobals.Schrw_Neue;
            } finally {
                // Always ends the synchronised section.
                BGlobals.BPrj.ThreadSynchroEnde();
            }
        }

        /// <summary>
        /// Lokaler Gest_Wechsel_TextBox_LostFocus-Event
        /// </summary>
        /// <param name="sender">Auslöser vom Typ <see cref="object"/></param>
        /// <param name="e">Event-Argumente vom Typ <see cref="EventArgs"/></param>
        private void Gest_Wechsel_TextBox_LostFocus(object sender, EventArgs e)
        {
            // The previous change-over count is kept for restoring on invalid input.
            int OldGen_Wechsel = CLSGlobals.Gen_Wechsel;
            try {
                // Synchronised because Gen_Wechsel is shared. The finally block releases it.
                BGlobals.BPrj.ThreadSynchroStart();
                // The count must be at least 1. Zero, negatives and unparsable text all go to the
                // catch block.
                CLSGlobals.Gen_Wechsel = Convert.ToInt32(Gest_Wechsel_TextBox.Text);
                if (CLSGlobals.Gen_Wechsel < 1)
                    throw (new NotSupportedException());
                // GestaltenInit suppresses the scroll bar's own handler during the update below.
                GestaltenInit = true;
                // Values at or above Maximum put the scroll bar at Maximum minus one, the same
                // rule Gestalten_Init uses. For example, with Maximum 100 an input of 100 sets the
                // scroll bar to 99 and Gen_Wechsel to 100.
                if (CLSGlobals.Gen_Wechsel < Gest_Wechsel_ScrollBar.Maximum)
                    Gest_Wechsel_ScrollBar.Value = CLSGlobals.Gen_Wechsel;
                else
                    Gest_Wechsel_ScrollBar.Value = Gest_Wechsel_ScrollBar.Maximum - 1;
                GestaltenInit = false;
            } catch (Exception) {
                // Ausnahmefehlerbehandlung
                SystemSounds.Hand.Play();
                // Beeps and restores the previous count in both the global and the text box.
                CLSGlobals.Gen_Wechsel = OldGen_Wechsel;
                Gest_Wechsel_TextBox.Text = OldGen_Wechsel.ToString();
            } finally {
                // Ends the synchronised section whether the input was accepted or not.
                BGlobals.BPrj.ThreadSynchroEnde();
            }
        }

    }
}
