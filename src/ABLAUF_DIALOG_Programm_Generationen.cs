/*
 * Localizes, fills, helps with and closes a six-tab settings dialog whose values live in the
 * owner's CLSGlobals and BGlobals. LoadHandler runs on the UI thread, works out the language
 * indices, creates the tooltip and help provider once, sets the shared captions and then calls
 * each tab's Init with both flags set. Generationen_Init keeps cancel copies (the Abbr* fields)
 * while CLSGlobals.Ablaufdialog_Init is false, and LoadHandler sets that flag afterwards, so the
 * copies are taken only once per opening. Cancel writes the copies back into every MDI sibling
 * whose flag is set, and OK only clears the flag. If the owner window closes while other sibling
 * windows remain, the dialog cancels its own close and switches its globals to one of them.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using TheaterPrj;
using zenraTra;

#pragma warning disable IDE0068
namespace CLS
{
    public partial class ABLAUF_DIALOG
    {
        /// <summary>
        /// Entry point that builds the whole dialog. It is also called again with null arguments
        /// from ABLAUF_DIALOG_FormClosing after the dialog moves to a new owner, and then only the
        /// texts and control values are refreshed.
        /// </summary>
        public void LoadHandler(object sender, EventArgs e)
        {
            try
            {
                // Calls from another thread are queued with BeginInvoke and return at once, so the
                // caller does not wait for the dialog to be built.
                if (InvokeRequired)
                {
                    LoadHandlerDelegate myDelegate = new LoadHandlerDelegate(LoadHandler);
                    BeginInvoke(myDelegate, new object[] { sender, e });
                    return;
                }

                // The language settings are 1-based, and the text tables use the value minus one
                // as their first index.
                userlang = BGlobals.User_Language - 1;
                helplang = BGlobals.Help_Language - 1;
                // A help index above 5 falls back to the user-language index. For example,
                // Help_Language 7 gives 6, so helplang takes userlang.
                if (helplang > 5)
                    helplang = userlang;

                // A null DialogToolTip marks the first load. On a reload the current tab, icon,
                // tooltip and help provider stay as they are.
                if (DialogToolTip == null)
                {
                    // Restores the tab that OKButton_Click saved last time.
                    this.tabControl1.SelectedIndex = CLSGlobals.AblaufDialogSeite;
                    // Needs Owner to be set before load, because the icon is taken from it.
                    this.Icon = Owner.Icon;

                    // The tooltip and help provider must exist before the *_Init calls below,
                    // since those calls set tooltips and help strings on them.
                    DialogToolTip = new ToolTip
                    {
                        AutoPopDelay = 5000,
                        InitialDelay = 500,
                        ReshowDelay = 500,
                        ShowAlways = true
                    };

                    DialogHilfe = new HelpProvider();
                }

                // The title is the localized caption, a colon and the project's Text.
                this.Text = AD_Texte.Dialogtexte[userlang, 0] + ": " + BGlobals.BPrj.Text;
                Programm_TabPage.Text = AD_Texte.Dialogtexte[userlang, 1];
                Generationen_TabPage.Text = AD_Texte.Dialogtexte[userlang, 2];
                Gestalten_TabPage.Text = AD_Texte.Dialogtexte[userlang, 3];
                Suchen_TabPage.Text = AD_Texte.Dialogtexte[userlang, 4];
                Klang_TabPage.Text = AD_Texte.Dialogtexte[userlang, 5];
                Sounds_TabPage.Text = AD_Texte.Dialogtexte[userlang, 6];

                // In Basistexte the middle index picks the button (0 = OK, 1 = cancel, 2 = help),
                // and the last index picks 0 for the caption or 1 for the tooltip.
                OK.Text = AD_Texte.Basistexte[userlang, 0, 0];
                DialogToolTip.SetToolTip(OK, AD_Texte.Basistexte[userlang, 0, 1]);
                Abbrechen.Text = AD_Texte.Basistexte[userlang, 1, 0];
                DialogToolTip.SetToolTip(Abbrechen, AD_Texte.Basistexte[userlang, 1, 1]);
                Hilfe.Text = AD_Texte.Basistexte[userlang, 2, 0];
                DialogToolTip.SetToolTip(Hilfe, AD_Texte.Basistexte[userlang, 2, 1]);

                // Passing true, true makes each page load both its control values and its texts.
                Programm_Init(true, true);
                Generationen_Init(true, true);
                Gestalten_Init(true, true);
                Suchen_Init(true, true);
                Klang_Init(true, true);
                Sounds_Init(true, true);

                // Set only after the page inits have run. A later Generationen_Init call therefore
                // keeps the copies already taken, and AbbrechenButton_Click restores them only for
                // owners that have this flag set.
                CLSGlobals.Ablaufdialog_Init = true;
            }
            catch (Exception ex)
            {
                // Any failure is logged, and the dialog may then show only some of its texts.
                BGlobals.BPrj.Ausnahmeprotokollierung(ex, true);
            }
        }

        /// <summary>
        /// Picks the control whose help string to show. A nested control is preferred when it has
        /// its own string, and the event is always marked handled.
        /// </summary>
        private void ABLAUF_DIALOG_HelpRequested(object sender, HelpEventArgs hea)
        {
            Control hlpCtrl = null;
            var ActivePage = tabControl1.SelectedTab;
            Point clientPoint = ActivePage.PointToClient(Control.MousePosition);

            // With no mouse button held, the request is treated as keyboard help and the focused
            // control is used.
            if (Control.MouseButtons == MouseButtons.None)
                hlpCtrl = ActiveControl;
            else if (ActivePage.ClientRectangle.Contains(clientPoint))
            {
                // A mouse request inside the active page looks one level deeper, at the child
                // under the pointer inside the control under the pointer. If nothing is under the
                // pointer, hlpCtrl stays null, the PointToClient call throws, and the empty catch
                // ignores it.
                try
                {
                    hlpCtrl = ActivePage.GetChildAtPoint(clientPoint);
                    clientPoint = hlpCtrl.PointToClient(Control.MousePosition);
                    Control subCtrl = hlpCtrl.GetChildAtPoint(clientPoint);
                    // The nested control replaces hlpCtrl only when its help string is not empty.
                    var subStr = DialogHilfe.GetHelpString(subCtrl);
                    if (subStr.Length != 0)
                        hlpCtrl = subCtrl;
                }
                catch
                {
                }
            }
            else
            {
                // A mouse request outside the page uses hea.MousePos converted to the form's
                // client coordinates.
                clientPoint = PointToClient(hea.MousePos);
                hlpCtrl = GetChildAtPoint(clientPoint);
            }

            try
            {
                // A non-empty help string is shown with the project caption as the title. An empty
                // string shows the general text Dialogtexte[helplang, 7] instead.
                var hlpStr = DialogHilfe.GetHelpString(hlpCtrl);

                if (hlpStr.Length != 0)
                    MessageBox.Show(hlpStr, CLIFES_TEXTE.ProjektTexte[helplang, 0], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show(AD_Texte.Dialogtexte[helplang, 7], CLIFES_TEXTE.ProjektTexte[helplang, 0], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception)
            {
                // If the lookup fails, the general text is shown only when a control was found.
                // With no control, nothing is shown.
                if (hlpCtrl != null)
                    MessageBox.Show(AD_Texte.Dialogtexte[helplang, 7], CLIFES_TEXTE.ProjektTexte[helplang, 0], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Marking the event handled stops it from being passed on to the parent.
            hea.Handled = true;
        }

        // internal: unter Mono ruft COLORLIFESOUND.OnFormClosing ihn mit FormOwnerClosing auf.
        internal void ABLAUF_DIALOG_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The counter includes the owner itself. For example, with COLORLIFESOUND children A
            // (the owner), B and C, the counter ends at 3 and clOwner at C, because the last
            // non-owner wins.
            try
            {
                int counter = 0;
                COLORLIFESOUND clOwner = null;
                // The old owner is kept in o before Owner is reassigned, so that window can still
                // be closed after the switch.
                COLORLIFESOUND o = Owner as COLORLIFESOUND;
                COLORLIFESOUND clChild = null;

                // Only a close caused by the owner closing can move the dialog. The loop also
                // points every sibling's Ablauf_Dialog at this dialog.
                if (e.CloseReason == CloseReason.FormOwnerClosing)
                {
                    for (int i = 0; i < Owner.MdiParent.MdiChildren.Length; i++)
                    {
                        clChild = Owner.MdiParent.MdiChildren[i] as COLORLIFESOUND;
                        if (clChild != null)
                        {
                            counter += 1;
                            clChild.Ablauf_Dialog = this;
                            if (clChild != Owner)
                                clOwner = clChild;
                        }
                    }

                    // A counter above 1 means at least one other sibling window remains.
                    if (counter > 1)
                    {
                        // Cancels this close first. Then the owner and both global sets are
                        // swapped before LoadHandler runs, so it reads the new owner's values, and
                        // the old owner is closed last.
                        e.Cancel = true;
                        Owner = clOwner;
                        // Der Dialog bearbeitet nun die Werte des neuen Besitzers.
                        CLSGlobals = clOwner.CLSGlobals;
                        BGlobals = clOwner.BGlobals;
                        // DialogToolTip already exists here, so LoadHandler skips the tab, icon
                        // and provider setup.
                        LoadHandler(null, EventArgs.Empty);
                        Owner.Activate();
                        o.Close();
                    }
                    else
                    {
                        // With no sibling left, the theater's reference to the dialog is cleared.
                        if (Owner.MdiParent is ALMEZO_THEATER theater)
                            theater.TheaterGlobals.CLS_Ablauf_Dialog = null;
                    }
                }

                else
                {
                    // Any other close reason clears the theater's reference and the Ablauf_Dialog
                    // field of every COLORLIFESOUND sibling.
                    if (Owner.MdiParent is ALMEZO_THEATER theater)
                        theater.TheaterGlobals.CLS_Ablauf_Dialog = null;

                    for (int i = 0; i < Owner.MdiParent.MdiChildren.Length; i++)
                    {
                        clChild = Owner.MdiParent.MdiChildren[i] as COLORLIFESOUND;
                        if (clChild != null)
                            clChild.Ablauf_Dialog = null;
                    }
                }
            }
            catch (Exception ex)
            {
                BGlobals.BPrj.Ausnahmeprotokollierung(ex, true);
            }
        }

        /// <summary>
        /// After the dialog has closed, disposes the tooltip, the help provider and the form
        /// itself. Any error is logged.
        /// </summary>
        protected void ABLAUF_DIALOG_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                DialogToolTip.Dispose();
                DialogHilfe.Dispose();
                Dispose();
            }
            catch (Exception ex)
            {
                BGlobals.BPrj.Ausnahmeprotokollierung(ex, true);
            }
        }

        /// <summary>
        /// Keeps the edited values. It saves the selected tab into every sibling's globals and
        /// clears each Ablaufdialog_Init, so the next opening takes fresh cancel copies.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < Owner.MdiParent.MdiChildren.Length; i++)
                {
                    COLORLIFESOUND clChild = Owner.MdiParent.MdiChildren[i] as COLORLIFESOUND;
                    if (clChild != null)
                    {
                        clChild.CLSGlobals.AblaufDialogSeite = tabControl1.SelectedIndex;
                        clChild.CLSGlobals.Ablaufdialog_Init = false;
                    }
                }

                Close();
            }
            catch (Exception ex)
            {
                BGlobals.BPrj.Ausnahmeprotokollierung(ex, true);
            }
        }

        /// <summary>
        /// Undoes the changes for every sibling whose Ablaufdialog_Init is set. The restore runs
        /// inside the ThreadSynchroStart/ThreadSynchroEnde bracket, so that bracket surrounds all
        /// the writes.
        /// </summary>
        private void AbbrechenButton_Click(object sender, EventArgs e)
        {
            try
            {
                BGlobals.BPrj.ThreadSynchroStart();
                for (int i = 0; i < Owner.MdiParent.MdiChildren.Length; i++)
                {
                    COLORLIFESOUND clChild = Owner.MdiParent.MdiChildren[i] as COLORLIFESOUND;
                    // Only owners with the flag set have cancel copies taken for this opening.
                    if (clChild != null && clChild.CLSGlobals.Ablaufdialog_Init)
                    {
                        clChild.CLSGlobals.RRLeben = clChild.CLSGlobals.AbbrRRLeben;
                        clChild.CLSGlobals.RRNeue = clChild.CLSGlobals.AbbrRRNeue;
                        clChild.CLSGlobals.Mindestzeit = clChild.CLSGlobals.AbbrMindestzeit;
                        clChild.CLSGlobals.Schrittweite = clChild.CLSGlobals.AbbrSchrittweite;
                        clChild.CLSGlobals.RRIndex = clChild.CLSGlobals.AbbrRRIndex;
                        // Each of the 25 rule entries, 0 through 24, is emptied with Remove and
                        // refilled from its copy with Insert at position 0.
                        for (int j = 0; j <= 24; j++)
                        {
                            clChild.CLSGlobals.RRAdr[j].Remove(0, clChild.CLSGlobals.RRAdr[j].Length);
                            clChild.CLSGlobals.RRAdr[j].Insert(0, clChild.CLSGlobals.AbbrRRAdr[j]);
                        }
                        clChild.CLSGlobals.Gestalten = clChild.CLSGlobals.AbbrGestalten;
                        clChild.CLSGlobals.ausRRListe = clChild.CLSGlobals.AbbrausRRListe;
                        clChild.CLSGlobals.ausGenOrdner = clChild.CLSGlobals.AbbrausGenOrdner;
                        clChild.CLSGlobals.Schrw_Leben = clChild.CLSGlobals.AbbrSchrw_Leben;
                        clChild.CLSGlobals.Schrw_Neue = clChild.CLSGlobals.AbbrSchrw_Neue;
                        clChild.CLSGlobals.Schrw_Zufall = clChild.CLSGlobals.AbbrSchrw_Zufall;
                        clChild.CLSGlobals.Gen_Wechsel = clChild.CLSGlobals.AbbrGen_Wechsel;
                        clChild.CLSGlobals.Gen_Ende = clChild.CLSGlobals.AbbrGen_Ende;
                        clChild.CLSGlobals.Gen0_Nachfrage = clChild.CLSGlobals.AbbrGen0_Nachfrage;
                        clChild.CLSGlobals.Suchen_Farbtiefe = clChild.CLSGlobals.AbbrSuchen_Farbtiefe;
                        clChild.CLSGlobals.Suchen_Speichern = clChild.CLSGlobals.AbbrSuchen_Speichern;
                        clChild.CLSGlobals.Suchen_GenDatei_Speichern = clChild.CLSGlobals.AbbrSuchen_GenDatei_Speichern;
                        clChild.CLSGlobals.Suchen_Gen_0_veraendern = clChild.CLSGlobals.AbbrSuchen_Gen_0_veraendern;
                        clChild.CLSGlobals.Suchen_Gen_0_automatisch = clChild.CLSGlobals.AbbrSuchen_Gen_0_automatisch;
                        clChild.CLSGlobals.Suchen_Gen_0_Durchlaeufe = clChild.CLSGlobals.AbbrSuchen_Gen_0_Durchlaeufe;
                        clChild.CLSGlobals.ClKlangtakt = clChild.CLSGlobals.AbbrClKlangtakt;
                        clChild.CLSGlobals.ClKlangmodus = clChild.CLSGlobals.AbbrClKlangmodus;
                        clChild.CLSGlobals.Musterausgabe = clChild.CLSGlobals.AbbrMusterausgabe;
                        clChild.CLSGlobals.ClLeerfeldpos = clChild.CLSGlobals.AbbrClLeerfeldpos;
                        clChild.CLSGlobals.ClKlangtiefe = clChild.CLSGlobals.AbbrClKlangtiefe;
                        clChild.CLSGlobals.ClSounds = clChild.CLSGlobals.AbbrClSounds;
                        clChild.CLSGlobals.ClGrafikklangInit = 3;
                        // Clearing the flag makes the next opening take new copies.
                        clChild.CLSGlobals.Ablaufdialog_Init = false;
                    }
                }
            }
            catch (Exception ex)
            {
                BGlobals.BPrj.Ausnahmeprotokollierung(ex, true);
            }
            finally
            {
                // In finally, so the dialog closes and the synchronization is released even when
                // restoring throws. Close runs before ThreadSynchroEnde.
                Close();
                BGlobals.BPrj.ThreadSynchroEnde();
            }
        }

        /// <summary>
        /// Opens the per-language compiled help file at the topic page for the active tab. A
        /// Help_Language value that matches no case opens nothing.
        /// </summary>
        private void HilfeButton_Click(object sender, EventArgs e)
        {
            TabPage ActivePage = tabControl1.SelectedTab;
            if (ActivePage == Programm_TabPage)
            {
                switch (BGlobals.Help_Language)
                {
                    case (int)HELP_LANGUAGE.DEUTSCH: Help.ShowHelp(this, "CLifeS_7_0_Deutsch.chm", "html/clifprogramm.htm"); break;
                    case (int)HELP_LANGUAGE.ENGLISH: Help.ShowHelp(this, "CLifeS_7_0_English.chm", "html/clifprogramm.htm"); break;
                    case (int)HELP_LANGUAGE.ESPANA: Help.ShowHelp(this, "CLifeS_7_0_Spanish.chm", "html/clifprogramm.htm"); break;
                    case (int)HELP_LANGUAGE.BRASIL: Help.ShowHelp(this, "CLifeS_7_0_Portuguese.chm", "html/clifprogramm.htm"); break;
                    case (int)HELP_LANGUAGE.ITALIA: Help.ShowHelp(this, "CLifeS_7_0_Italian.chm", "html/clifprogramm.htm"); break;
                    case (int)HELP_LANGUAGE.FRENCH: Help.ShowHelp(this, "CLifeS_7_0_French.chm", "html/clifprogramm.htm"); break;
                    case (int)HELP_LANGUAGE.WORLD: Help.ShowHelp(this, "CLifeS_7_0_other.chm", "html/clifprogramm.htm"); break;
                }
            }
            else if (ActivePage == Generationen_TabPage)
            {
                switch (BGlobals.Help_Language)
                {
                    case (int)HELP_LANGUAGE.DEUTSCH: Help.ShowHelp(this, "CLifeS_7_0_Deutsch.chm", "html/clif4egc.htm"); break;
                    case (int)HELP_LANGUAGE.ENGLISH: Help.ShowHelp(this, "CLifeS_7_0_English.chm", "html/clif4egc.htm"); break;
                    case (int)HELP_LANGUAGE.ESPANA: Help.ShowHelp(this, "CLifeS_7_0_Spanish.chm", "html/clif4egc.htm"); break;
                    case (int)HELP_LANGUAGE.BRASIL: Help.ShowHelp(this, "CLifeS_7_0_Portuguese.chm", "html/clif4egc.htm"); break;
                    case (int)HELP_LANGUAGE.ITALIA: Help.ShowHelp(this, "CLifeS_7_0_Italian.chm", "html/clif4egc.htm"); break;
                    case (int)HELP_LANGUAGE.FRENCH: Help.ShowHelp(this, "CLifeS_7_0_French.chm", "html/clif4egc.htm"); break;
                    case (int)HELP_LANGUAGE.WORLD: Help.ShowHelp(this, "CLifeS_7_0_other.chm", "html/clif4egc.htm"); break;
                }
            }
            else if (ActivePage == Gestalten_TabPage)
            {
                switch (BGlobals.Help_Language)
                {
                    case (int)HELP_LANGUAGE.DEUTSCH: Help.ShowHelp(this, "CLifeS_7_0_Deutsch.chm", "html/clif66cu.htm"); break;
                    case (int)HELP_LANGUAGE.ENGLISH: Help.ShowHelp(this, "CLifeS_7_0_English.chm", "html/clif66cu.htm"); break;
                    case (int)HELP_LANGUAGE.ESPANA: Help.ShowHelp(this, "CLifeS_7_0_Spanish.chm", "html/clif66cu.htm"); break;
                    case (int)HELP_LANGUAGE.BRASIL: Help.ShowHelp(this, "CLifeS_7_0_Portuguese.chm", "html/clif66cu.htm"); break;
                    case (int)HELP_LANGUAGE.ITALIA: Help.ShowHelp(this, "CLifeS_7_0_Italian.chm", "html/clif66cu.htm"); break;
                    case (int)HELP_LANGUAGE.FRENCH: Help.ShowHelp(this, "CLifeS_7_0_French.chm", "html/clif66cu.htm"); break;
                    case (int)HELP_LANGUAGE.WORLD: Help.ShowHelp(this, "CLifeS_7_0_other.chm", "html/clif66cu.htm"); break;
                }
            }
            else if (ActivePage == Suchen_TabPage)
            {
                switch (BGlobals.Help_Language)
                {
                    case (int)HELP_LANGUAGE.DEUTSCH: Help.ShowHelp(this, "CLifeS_7_0_Deutsch.chm", "html/clifsuchen.htm"); break;
                    case (int)HELP_LANGUAGE.ENGLISH: Help.ShowHelp(this, "CLifeS_7_0_English.chm", "html/clifsuchen.htm"); break;
                    case (int)HELP_LANGUAGE.ESPANA: Help.ShowHelp(this, "CLifeS_7_0_Spanish.chm", "html/clifsuchen.htm"); break;
                    case (int)HELP_LANGUAGE.BRASIL: Help.ShowHelp(this, "CLifeS_7_0_Portuguese.chm", "html/clifsuchen.htm"); break;
                    case (int)HELP_LANGUAGE.ITALIA: Help.ShowHelp(this, "CLifeS_7_0_Italian.chm", "html/clifsuchen.htm"); break;
                    case (int)HELP_LANGUAGE.FRENCH: Help.ShowHelp(this, "CLifeS_7_0_French.chm", "html/clifsuchen.htm"); break;
                    case (int)HELP_LANGUAGE.WORLD: Help.ShowHelp(this, "CLifeS_7_0_other.chm", "html/clifsuchen.htm"); break;
                }
            }
            else if (ActivePage == Klang_TabPage)
            {
                switch (BGlobals.Help_Language)
                {
                    case (int)HELP_LANGUAGE.DEUTSCH: Help.ShowHelp(this, "CLifeS_7_0_Deutsch.chm", "html/clif2up1.htm"); break;
                    case (int)HELP_LANGUAGE.ENGLISH: Help.ShowHelp(this, "CLifeS_7_0_English.chm", "html/clif2up1.htm"); break;
                    case (int)HELP_LANGUAGE.ESPANA: Help.ShowHelp(this, "CLifeS_7_0_Spanish.chm", "html/clif2up1.htm"); break;
                    case (int)HELP_LANGUAGE.BRASIL: Help.ShowHelp(this, "CLifeS_7_0_Portuguese.chm", "html/clif2up1.htm"); break;
                    case (int)HELP_LANGUAGE.ITALIA: Help.ShowHelp(this, "CLifeS_7_0_Italian.chm", "html/clif2up1.htm"); break;
                    case (int)HELP_LANGUAGE.FRENCH: Help.ShowHelp(this, "CLifeS_7_0_French.chm", "html/clif2up1.htm"); break;
                    case (int)HELP_LANGUAGE.WORLD: Help.ShowHelp(this, "CLifeS_7_0_other.chm", "html/clif2up1.htm"); break;
                }
            }
            else if (ActivePage == Sounds_TabPage)
            {
                switch (BGlobals.Help_Language)
                {
                    case (int)HELP_LANGUAGE.DEUTSCH: Help.ShowHelp(this, "CLifeS_7_0_Deutsch.chm", "html/clif05gr.htm"); break;
                    case (int)HELP_LANGUAGE.ENGLISH: Help.ShowHelp(this, "CLifeS_7_0_English.chm", "html/clif05gr.htm"); break;
                    case (int)HELP_LANGUAGE.ESPANA: Help.ShowHelp(this, "CLifeS_7_0_Spanish.chm", "html/clif05gr.htm"); break;
                    case (int)HELP_LANGUAGE.BRASIL: Help.ShowHelp(this, "CLifeS_7_0_Portuguese.chm", "html/clif05gr.htm"); break;
                    case (int)HELP_LANGUAGE.ITALIA: Help.ShowHelp(this, "CLifeS_7_0_Italian.chm", "html/clif05gr.htm"); break;
                    case (int)HELP_LANGUAGE.FRENCH: Help.ShowHelp(this, "CLifeS_7_0_French.chm", "html/clif05gr.htm"); break;
                    case (int)HELP_LANGUAGE.WORLD: Help.ShowHelp(this, "CLifeS_7_0_other.chm", "html/clif05gr.htm"); break;
                }
            }
        }

        /// <summary>
        /// Sets the Programm tab's captions, tooltips and help string. Of the two flags, only
        /// Text_Init is read here.
        /// </summary>
        public void Programm_Init(bool Kontrollen_Init, bool Text_Init)
        {
            try
            {
                if (InvokeRequired)
                {
                    DialogDelegate myDelegate = new DialogDelegate(Programm_Init);
                    BeginInvoke(myDelegate, new object[] { Kontrollen_Init, Text_Init });
                    return;
                }

                // ProgrammInit is true while the texts are being set, and is cleared again at the
                // end or in the catch block.
                ProgrammInit = true;
                if (Text_Init)
                {
                    PauseButton.Text = AD_Texte.ProgrammDlg_Texte[userlang, 0, 0];
                    DialogToolTip.SetToolTip(PauseButton, AD_Texte.ProgrammDlg_Texte[userlang, 0, 1]);
                    // Help strings use helplang, while captions and tooltips use userlang.
                    DialogHilfe.SetHelpString(PauseButton, AD_Texte.ProgrammDlg_Texte[helplang, 0, 2]);
                    // SetShowHelp false keeps the provider from showing help itself, so
                    // ABLAUF_DIALOG_HelpRequested shows the string instead.
                    DialogHilfe.SetShowHelp(PauseButton, false);

                    AufrufeGroupBox.Text = AD_Texte.ProgrammDlg_Texte[userlang, 1, 0];
                    DialogToolTip.SetToolTip(AufrufeLabel, AD_Texte.ProgrammDlg_Texte[userlang, 1, 1]);

                    InfoButton.Text = AD_Texte.ProgrammDlg_Texte[userlang, 5, 0];
                    DialogToolTip.SetToolTip(InfoButton, AD_Texte.ProgrammDlg_Texte[userlang, 5, 1]);
                }
                if (ProgrammInit) { ProgrammInit = false; }
            }
            catch (Exception ex)
            {
                BGlobals.BPrj.Ausnahmeprotokollierung(ex, true);
                ProgrammInit = false;
            }
        }

        /// <summary>
        /// Clicks the first program menu item, once or twice depending on CLSGlobals.Aktion.
        /// </summary>
        private void PauseButton_Click(object sender, EventArgs e)
        {

            // When Aktion equals 4 the item is clicked an extra time before the normal click.
            if (CLSGlobals.Aktion == 4)
                BGlobals.ProgrammMenueItems[0].PerformClick();
            BGlobals.ProgrammMenueItems[0].PerformClick();
        }

        /// <summary>
        /// Opens the About entry of the help menu.
        /// </summary>
        private void InfoButton_Click(object sender, EventArgs e)
        {
            BGlobals.HilfeMenueItems[(int)BASE_MENUENUM.ABOUT].PerformClick();
        }

        /// <summary>
        /// Fills the Generationen tab from CLSGlobals and takes its cancel copies. GenerationenInit
        /// is true throughout, so the combo box handler ignores the changes made here.
        /// </summary>
        public void Generationen_Init(bool Kontrollen_Init, bool Text_Init)
        {
            try
            {
                if (InvokeRequired)
                {
                    DialogDelegate myDelegate = new DialogDelegate(Generationen_Init);
                    BeginInvoke(myDelegate, new object[] { Kontrollen_Init, Text_Init });
                    return;
                }

                GenerationenInit = true;
                // A test build blocks loading and saving of rules, allows only listed entries in
                // the combo box and locks the rule text boxes.
                if (BGlobals.TESTVERSION) // Wenn Programmversion nur zu Testzwecken
                {
                    RR_Laden_Button.Enabled = RR_Speichern_Button.Enabled = false;
                    Rechenregel_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    RRLeben_TextBox.Enabled = RRNeue_TextBox.Enabled = false;
                    RRKommentar_TextBox.Enabled = false;
                }

                // The text boxes always show the real values. Only the scrollbars are clamped,
                // because setting a ScrollBar.Value outside Minimum to Maximum throws
                // ArgumentOutOfRangeException.
                if (Kontrollen_Init)
                {
                    Schrittweite_TextBox.Text = CLSGlobals.Schrittweite.ToString();
                    Mindestzeit_TextBox.Text = CLSGlobals.Mindestzeit.ToString();

                    // For example, with Maximum 100 and Schrittweite 250, the text box shows 250
                    // and the scrollbar shows 100.
                    if (CLSGlobals.Schrittweite > Schrittweite_ScrollBar.Maximum)
                        Schrittweite_ScrollBar.Value = Schrittweite_ScrollBar.Maximum;
                    else if (CLSGlobals.Schrittweite < Schrittweite_ScrollBar.Minimum)
                        Schrittweite_ScrollBar.Value = Schrittweite_ScrollBar.Minimum;
                    else Schrittweite_ScrollBar.Value = CLSGlobals.Schrittweite;

                    // Mindestzeit is compared only with Maximum. A larger value puts the scrollbar
                    // at Maximum.
                    if (CLSGlobals.Mindestzeit <= Mindestzeit_ScrollBar.Maximum)
                        Mindestzeit_ScrollBar.Value = CLSGlobals.Mindestzeit;
                    else Mindestzeit_ScrollBar.Value = Mindestzeit_ScrollBar.Maximum;

                    // The list is rebuilt from RRAdr, and the displayed text is the entry at
                    // RRIndex.
                    Rechenregel_ComboBox.Items.Clear();
                    Rechenregel_ComboBox.Items.AddRange(CLSGlobals.RRAdr);
                    Rechenregel_ComboBox.Text = CLSGlobals.RRAdr[CLSGlobals.RRIndex].ToString();

                    RRDateiname_Label.TextAlign = ContentAlignment.MiddleCenter;
                    RRDateiname_Label.Text = CLSGlobals.RRDateititel.ToString();

                    RRLeben_TextBox.Text = CLSGlobals.RRAlpha_Leben;
                    RRNeue_TextBox.Text = CLSGlobals.RRAlpha_Neue;
                    RRKommentar_TextBox.Text = CLSGlobals.RRAlpha_Kommentar;
                }

                if (Text_Init)
                {
                    Rechenregel_GroupBox.Text = AD_Texte.GenerationenDlg_Texte[userlang, 0, 0];
                    DialogToolTip.SetToolTip(Rechenregel_ComboBox, AD_Texte.GenerationenDlg_Texte[userlang, 0, 1]);
                    DialogHilfe.SetHelpString(Rechenregel_ComboBox, AD_Texte.GenerationenDlg_Texte[helplang, 0, 2]);
                    DialogHilfe.SetShowHelp(Rechenregel_ComboBox, false);

                    Schrittweite_GroupBox.Text = AD_Texte.GenerationenDlg_Texte[userlang, 1, 0];
                    DialogToolTip.SetToolTip(Schrittweite_TextBox, AD_Texte.GenerationenDlg_Texte[userlang, 1, 1]);
                    DialogHilfe.SetHelpString(Schrittweite_TextBox, AD_Texte.GenerationenDlg_Texte[helplang, 1, 2]);
                    DialogHilfe.SetShowHelp(Schrittweite_TextBox, false);

                    Mindestzeit_GroupBox.Text = AD_Texte.GenerationenDlg_Texte[userlang, 2, 0];
                    DialogToolTip.SetToolTip(Mindestzeit_TextBox, AD_Texte.GenerationenDlg_Texte[userlang, 2, 1]);
                    DialogHilfe.SetHelpString(Mindestzeit_TextBox, AD_Texte.GenerationenDlg_Texte[helplang, 2, 2]);
                    DialogHilfe.SetShowHelp(Mindestzeit_TextBox, false);

                    RR_Speichern_Button.Text = AD_Texte.GenerationenDlg_Texte[userlang, 3, 0];
                    DialogToolTip.SetToolTip(RR_Speichern_Button, AD_Texte.GenerationenDlg_Texte[userlang, 3, 1]);
                    DialogHilfe.SetHelpString(RR_Speichern_Button, AD_Texte.GenerationenDlg_Texte[helplang, 3, 2]);
                    DialogHilfe.SetShowHelp(RR_Speichern_Button, false);

                    RR_Laden_Button.Text = AD_Texte.GenerationenDlg_Texte[userlang, 4, 0];
                    DialogToolTip.SetToolTip(RR_Laden_Button, AD_Texte.GenerationenDlg_Texte[userlang, 4, 1]);
                    DialogHilfe.SetHelpString(RR_Laden_Button, AD_Texte.GenerationenDlg_Texte[helplang, 4, 2]);
                    DialogHilfe.SetShowHelp(RR_Laden_Button, false);

                    RRLeben_Label.Text = AD_Texte.GenerationenDlg_Texte[userlang, 5, 0];
                    DialogToolTip.SetToolTip(RRLeben_TextBox, AD_Texte.GenerationenDlg_Texte[userlang, 5, 1]);
                    DialogHilfe.SetHelpString(RRLeben_TextBox, AD_Texte.GenerationenDlg_Texte[helplang, 5, 2]);

                    RRNeue_Label.Text = AD_Texte.GenerationenDlg_Texte[userlang, 6, 0];
                    DialogToolTip.SetToolTip(RRNeue_TextBox, AD_Texte.GenerationenDlg_Texte[userlang, 6, 1]);

                    RRKommentar_Label.Text = AD_Texte.GenerationenDlg_Texte[userlang, 7, 0];
                    DialogToolTip.SetToolTip(RRKommentar_TextBox, AD_Texte.GenerationenDlg_Texte[userlang, 7, 1]);
                }

                // Cancel copies are taken only while the flag is false, which is at the first load
                // after OK or cancel cleared it. A reload does not overwrite them.
                if (!CLSGlobals.Ablaufdialog_Init)
                {
                    CLSGlobals.AbbrRRLeben = CLSGlobals.RRLeben;
                    CLSGlobals.AbbrRRNeue = CLSGlobals.RRNeue;
                    CLSGlobals.AbbrMindestzeit = CLSGlobals.Mindestzeit;
                    CLSGlobals.AbbrSchrittweite = CLSGlobals.Schrittweite;
                    CLSGlobals.AbbrRRIndex = CLSGlobals.RRIndex;
                    // Each of the 25 entries is copied as a string, so editing RRAdr later leaves
                    // the copy as it was.
                    for (int i = 0; i <= 24; i++)
                    {
                        CLSGlobals.AbbrRRAdr[i] = CLSGlobals.RRAdr[i].ToString();
                    } // END FOR
                }
                // Cleared on success and in the catch block, so a failed init does not leave the
                // combo box handler blocked.
                GenerationenInit = false;
            }
            catch (Exception ex)
            {
                BGlobals.BPrj.Ausnahmeprotokollierung(ex, true);
                GenerationenInit = false;
            }
        }

        private void Rechenregel_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mono meldet auch das Entfernen des gewählten Eintrags (Items.RemoveAt in
            // Rechenregel_ComboBox_LostFocus) mit SelectedIndex -1; dann ist nichts gewählt.
            if (GenerationenInit || Rechenregel_ComboBox.SelectedIndex < 0) { return; }
            // Selecting the current rule again does nothing. This is also where the re-entry
            // caused by the reset below ends.
            if (CLSGlobals.RRIndex == Rechenregel_ComboBox.SelectedIndex) { return; }

            // The rule is changed inside ThreadSynchroStart/ThreadSynchroEnde, and finally makes
            // sure ThreadSynchroEnde is always called.
            BGlobals.BPrj.ThreadSynchroStart();
            try
            {
                // RREingUmw receives RRLeben and RRNeue by ref together with the selected text.
                // Only a true result accepts the new rule.
                if (CLSGlobals.ColorLIFESound.CLSProcs.RREingUmw(ref CLSGlobals.RRLeben, ref CLSGlobals.RRNeue, Rechenregel_ComboBox.SelectedItem.ToString()))
                {
                    CLSGlobals.RRIndex = Rechenregel_ComboBox.SelectedIndex;
                    // When a new rule is accepted, the Ende, konstant and alternierend flags are
                    // reset to false.
                    CLSGlobals.Ende = false;
                    CLSGlobals.konstant = false;
                    CLSGlobals.alternierend = false;

                    RRLeben_TextBox.Text = CLSGlobals.RRAlpha_Leben;
                    RRNeue_TextBox.Text = CLSGlobals.RRAlpha_Neue;
                    RRKommentar_TextBox.Text = CLSGlobals.RRAlpha_Kommentar;
                }
                else
                {
                    // A rejected rule sets the selection back to RRIndex. This raises
                    // SelectedIndexChanged again, and that call returns at the equality check
                    // because the index now matches RRIndex.
                    Rechenregel_ComboBox.SelectedIndex = CLSGlobals.RRIndex;
                }
            }
            finally
            {
                BGlobals.BPrj.ThreadSynchroEnde();
            }
        }
    }
    #pragma warning restore IDE0068
}
