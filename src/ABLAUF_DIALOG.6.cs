using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using CBGlobal;
using CLGlobal;
using CGGlobal;
using CISGlobal;
using CSGlobal;
using CLIFES;
using Microsoft.DirectX;
using Microsoft.DirectX.DirectSound;
using KollisionSpeicher;
using MusterPool;
using TheaterPrj;
using jkBPrj;

namespace CLS
{
    public partial class ABLAUF_DIALOG : System.Windows.Forms.Form
    {
        #region Ablaufdialog
        //----------- Load Handler
        public void LoadHandler(object sender, System.EventArgs e) //handles this.Load
        {
            // Every handler here logs an exception through BPrj and keeps going, so an error never
            // closes the dialog or the program.
            try
            {
                // Load can be raised from a worker thread. In that case the call is posted back to
                // the UI thread and this pass returns without doing anything.
                if (InvokeRequired)
                {
                    LoadHandlerDelegate lDelegate = new LoadHandlerDelegate(LoadHandler);
                    BeginInvoke(lDelegate, new object[] { sender, e });
                    return;
                }
                // User_Language and Help_Language count from 1, but the text tables count from 0.
                // So language 1 uses row 0.
                userlang = BGlobals.User_Language - 1;
                helplang = BGlobals.Help_Language - 1;
                // Help language 7 ("other" in HilfeButton_Click) gives row 6. That row has no
                // context help texts here, so help falls back to the user's language row.
                if (helplang > 5)
                    helplang = userlang;

                // The tooltip and help provider are made only once per form instance. A second
                // Load pass on the same form reuses them and does not reset the chosen tab.
                if (DialogToolTip == null)
                {
                    // This opens the tab that OK last stored in AblaufDialogSeite.
                    tabControl1.SelectedIndex = CLSGlobals.AblaufDialogSeite;

                    // Owner must already be set before Load runs. Otherwise this line throws and
                    // the caught exception is logged.
                    this.Icon = Owner.Icon;

                    DialogToolTip = new ToolTip()
                    {
                        AutoPopDelay = 5000,
                        InitialDelay = 500,
                        ReshowDelay = 500,
                        ShowAlways = true
                    };

                    DialogHilfe = new HelpProvider();

                }

                // The caption is the localized dialog name followed by the project window title.
                this.Text = AD_Texte.Dialogtexte[userlang, 0] + ": " + BGlobals.BPrj.Text;

                Programm_TabPage.Text = AD_Texte.Dialogtexte[userlang, 1];
                Generationen_TabPage.Text = AD_Texte.Dialogtexte[userlang, 2];
                Gestalten_TabPage.Text = AD_Texte.Dialogtexte[userlang, 3];
                Suchen_TabPage.Text = AD_Texte.Dialogtexte[userlang, 4];
                Klang_TabPage.Text = AD_Texte.Dialogtexte[userlang, 5];
                Sounds_TabPage.Text = AD_Texte.Dialogtexte[userlang, 6];

                OK.Text = AD_Texte.Basistexte[userlang, 0, 0];
                DialogToolTip.SetToolTip(this.OK, AD_Texte.Basistexte[userlang, 0, 1]);
                Abbrechen.Text = AD_Texte.Basistexte[userlang, 1, 0];
                DialogToolTip.SetToolTip(this.Abbrechen, AD_Texte.Basistexte[userlang, 1, 1]);
                Hilfe.Text = AD_Texte.Basistexte[userlang, 2, 0];
                DialogToolTip.SetToolTip(this.Hilfe, AD_Texte.Basistexte[userlang, 2, 1]);

                // Every tab is filled with both control values and texts. Generationen_Init must
                // run while Ablaufdialog_Init is still false, because that is when it takes the
                // cancel snapshot.
                Programm_Init(true, true);
                Generationen_Init(true, true);
                Gestalten_Init(true, true);
                Suchen_Init(true, true);
                Klang_Init(true, true);
                Sounds_Init(true, true);

                // This is set last, so the snapshots above are taken only on the first open.
                // Cancel restores only windows where this flag is true.
                CLSGlobals.Ablaufdialog_Init = true;
            }
            catch (Exception ex)
            { BGlobals.BPrj.Ausnahmeprotokollierung(ex, true); }
        }

        //---------------------------------------------------------------------------
        //----------- Dialog, Event-Prozeduren


        private void ABLAUF_DIALOG_HelpRequested(object sender, HelpEventArgs hea)
        {
            // If nothing is found, ctrl stays null and help shows nothing.
            Control ctrl = null;
            TabPage tp = tabControl1.SelectedTab;
            Point pos = tp.PointToClient(MousePosition);

            // With no mouse button pressed, help was asked for from the keyboard (F1), so the
            // focused control is used.
            if (MouseButtons == MouseButtons.None)
            {
                ctrl = ActiveControl;
            }
            else if (tp.ClientRectangle.Contains(pos))
            {
                // GetChildAtPoint returns null over empty space. The catch then leaves ctrl as the
                // tab page's child or null.
                try
                {
                    ctrl = tp.GetChildAtPoint(pos);

                    pos = ctrl.PointToClient(MousePosition);
                    // This looks one level deeper, for example a text box inside a group box. The
                    // inner control is used only if it has its own help string.
                    Control ctrl2 = ctrl.GetChildAtPoint(pos);

                    string s = DialogHilfe.GetHelpString(ctrl2);
                    if (s.Length != 0)
                    {
                        ctrl = ctrl2;
                    }
                }
                catch
                {
                }
            }
            else
            {
                // If the point is outside the tab page, such as on the buttons, the search goes
                // against the whole form.
                pos = this.PointToClient(hea.MousePos);
                ctrl = this.GetChildAtPoint(pos);
            }

            // GetHelpString on a control without a string can give null. The Length call then
            // throws, and the catch shows the generic "no help" text, but only when a control was
            // hit.
            try
            {
                string hs = DialogHilfe.GetHelpString(ctrl);
                if (hs.Length != 0)
                {
                    MessageBox.Show(hs, CLIFES_TEXTE.ProjektTexte[helplang, 0],
                                    MessageBoxButtons.OK, MessageBoxIcon.Information,
                                    MessageBoxDefaultButton.Button1);
                }
                else
                {
                    MessageBox.Show(AD_Texte.Dialogtexte[helplang, 7], 
                        CLIFES_TEXTE.ProjektTexte[helplang, 0],
                        MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1);
                }
            }
            catch
            {
                if (ctrl != null)
                {
                    MessageBox.Show(AD_Texte.Dialogtexte[helplang, 7], 
                        CLIFES_TEXTE.ProjektTexte[helplang, 0], 
                        MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1);
                }
            }

            // The event is marked handled so Windows Forms does not show its own help as well.
            hea.Handled = true;
        }



        /// <summary>
        /// When the owning project window closes while other project windows remain, the dialog is
        /// not closed. It is moved to another window, so one dialog serves all project windows of
        /// the MDI parent.
        /// </summary>
        protected void ABLAUF_DIALOG_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                int Wins = 0;
                COLORLIFESOUND FormRef = null;
                COLORLIFESOUND CLSOwner = Owner as COLORLIFESOUND;
                COLORLIFESOUND clsref = null;
                if (e.CloseReason == CloseReason.FormOwnerClosing)
                {
                    // Every project window is pointed at this dialog, and the last window that is
                    // not the current owner is remembered as the new owner.
                    foreach (Form f in Owner.MdiParent.MdiChildren)
                    {
                        clsref = f as COLORLIFESOUND;
                        if (clsref != null)
                        {
                            Wins++;
                            clsref.Ablauf_Dialog = this;
                            if (clsref != Owner)
                                FormRef = clsref;
                        }
                    }
                    if (Wins > 1)
                    {
                        // The close is cancelled first and the dialog is handed to FormRef. Only
                        // after that is the old owner closed through the CLSOwner reference kept
                        // above.
                        e.Cancel = true;
                        Owner = FormRef;
                        Owner.Activate();
                        CLSOwner.Close();
                    }
                    else
                    {
                        // This was the last project window, so the theater's shared reference is
                        // cleared and the dialog really closes.
                        ALMEZO_THEATER thThe = Owner.MdiParent as ALMEZO_THEATER;
                        if (thThe != null)
                        {
                            thThe.TheaterGlobals.CLS_Ablauf_Dialog = null;
                        }
                    }
                }
                else
                {
                    // This is a normal close (OK, Cancel or the close box). Every project window
                    // and the theater let go of the dialog, so the next request builds a new one.
                    ALMEZO_THEATER thThe = Owner.MdiParent as ALMEZO_THEATER;
                    if (thThe != null)
                    {
                        thThe.TheaterGlobals.CLS_Ablauf_Dialog = null;
                    }
                    foreach (Form f in Owner.MdiParent.MdiChildren)
                    {
                        clsref = f as COLORLIFESOUND;
                        if (clsref != null)
                        {
                            clsref.Ablauf_Dialog = null;
                        }
                    }
                }
            }

            catch (Exception ex)
            { BGlobals.BPrj.Ausnahmeprotokollierung(ex, true); }
        }

        protected void ABLAUF_DIALOG_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The tooltip and help provider exist only after Load. If Load never ran, these
                // calls throw and the exception is logged.
                DialogToolTip.Dispose();
                DialogHilfe.Dispose();
                base.Dispose();
            }
            catch (Exception ex)
            { BGlobals.BPrj.Ausnahmeprotokollierung(ex, true); }
        }

        //----------- wenn OK-Button geklickt wurde

        private void OKButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The cast in foreach expects every MDI child to be a BASISPROJEKT. Any other kind
                // of child throws an InvalidCastException, which is logged, and then the dialog
                // does not close.
                foreach (BASISPROJEKT bp in Owner.MdiParent.MdiChildren)
                {
                    if (bp is COLORLIFESOUND)
                    {
                        COLORLIFESOUND clref = (COLORLIFESOUND)bp;
                        // The chosen tab is stored for every project window. Clearing
                        // Ablaufdialog_Init means the next open takes a new cancel snapshot, so
                        // the current values count as accepted.
                        clref.CLSGlobals.AblaufDialogSeite = tabControl1.SelectedIndex;
                        clref.CLSGlobals.Ablaufdialog_Init = false;
                    }
                }

                Close();
            }
            catch (Exception ex)
            { BGlobals.BPrj.Ausnahmeprotokollierung(ex, true); }
        }

        //----------- wenn Abbrechen-Button geklickt wurde

        private void AbbrechenButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Rule and timing values are also read by the generation thread, so restoring them
                // is done under the project's thread lock. The finally block releases the lock
                // even when an error occurs.
                BGlobals.BPrj.ThreadSynchroStart();

                COLORLIFESOUND clref = null;

                foreach (BASISPROJEKT bp in Owner.MdiParent.MdiChildren)
                {
                    if (bp is COLORLIFESOUND)
                    {
                        clref = (COLORLIFESOUND)bp;

                        // Only windows whose snapshot was taken while this dialog was open are
                        // reset. A window with the flag cleared keeps its current values.
                        if (clref.CLSGlobals.Ablaufdialog_Init)
                        {
                            clref.CLSGlobals.RRLeben = clref.CLSGlobals.AbbrRRLeben;
                            clref.CLSGlobals.RRNeue = clref.CLSGlobals.AbbrRRNeue;
                            clref.CLSGlobals.Mindestzeit = clref.CLSGlobals.AbbrMindestzeit;
                            clref.CLSGlobals.Schrittweite = clref.CLSGlobals.AbbrSchrittweite;
                            clref.CLSGlobals.RRIndex = clref.CLSGlobals.AbbrRRIndex;
                            // RRAdr has 25 entries (0..24), the same as the snapshot loop in
                            // Generationen_Init. Each entry is emptied and refilled in place,
                            // because the combo box holds these same objects.
                            for (int i = 0; i <= 24; i++)
                            {
                                clref.CLSGlobals.RRAdr[i].Remove(0, clref.CLSGlobals.RRAdr[i].Length);
                                clref.CLSGlobals.RRAdr[i].Insert(0, clref.CLSGlobals.AbbrRRAdr[i]);
                            }
                            clref.CLSGlobals.Gestalten = clref.CLSGlobals.AbbrGestalten;
                            clref.CLSGlobals.ausRRListe = clref.CLSGlobals.AbbrausRRListe;
                            clref.CLSGlobals.ausGenOrdner = clref.CLSGlobals.AbbrausGenOrdner;
                            clref.CLSGlobals.Schrw_Leben = clref.CLSGlobals.AbbrSchrw_Leben;
                            clref.CLSGlobals.Schrw_Neue = clref.CLSGlobals.AbbrSchrw_Neue;
                            clref.CLSGlobals.Schrw_Zufall = clref.CLSGlobals.AbbrSchrw_Zufall;

                            clref.CLSGlobals.Gen_Wechsel = clref.CLSGlobals.AbbrGen_Wechsel;
                            clref.CLSGlobals.Gen_Ende = clref.CLSGlobals.AbbrGen_Ende;
                            clref.CLSGlobals.Gen0_Nachfrage = clref.CLSGlobals.AbbrGen0_Nachfrage;

                            clref.CLSGlobals.Suchen_Farbtiefe = clref.CLSGlobals.AbbrSuchen_Farbtiefe;
                            clref.CLSGlobals.Suchen_Speichern = clref.CLSGlobals.AbbrSuchen_Speichern;
                            clref.CLSGlobals.Suchen_GenDatei_Speichern = clref.CLSGlobals.AbbrSuchen_GenDatei_Speichern;

                            clref.CLSGlobals.Suchen_Farbtiefe = clref.CLSGlobals.AbbrSuchen_Farbtiefe;
                            clref.CLSGlobals.Suchen_Speichern = clref.CLSGlobals.AbbrSuchen_Speichern;
                            clref.CLSGlobals.Suchen_GenDatei_Speichern = clref.CLSGlobals.AbbrSuchen_GenDatei_Speichern;

                            clref.CLSGlobals.ClKlangtakt = clref.CLSGlobals.AbbrClKlangtakt;
                            clref.CLSGlobals.ClKlangmodus = clref.CLSGlobals.AbbrClKlangmodus;
                            clref.CLSGlobals.Musterausgabe = clref.CLSGlobals.AbbrMusterausgabe;
                            clref.CLSGlobals.ClLeerfeldpos = clref.CLSGlobals.AbbrClLeerfeldpos;
                            clref.CLSGlobals.ClKlangtiefe = clref.CLSGlobals.AbbrClKlangtiefe;
                            clref.CLSGlobals.ClSounds = clref.CLSGlobals.AbbrClSounds;
                            // The value 3 is passed on to the sound and graphics side after a
                            // restore. Its meaning is defined outside this dialog.
                            clref.CLSGlobals.ClGrafikklangInit = 3;

                            clref.CLSGlobals.Ablaufdialog_Init = false;
                        }
                    }
                }
                Close();
            }

            catch (Exception ex)
            { BGlobals.BPrj.Ausnahmeprotokollierung(ex, true); 
            }
            finally
                { BGlobals.BPrj.ThreadSynchroEnde(); }
        }

        /// <summary>
        /// Each tab opens its own topic in the .chm file for the help language 1..7. Any other
        /// value shows nothing.
        /// </summary>
        private void HilfeButton_Click(object sender, System.EventArgs e)
        {

            TabPage tp = tabControl1.SelectedTab;

            if (tp == Programm_TabPage)
            {
                switch (BGlobals.Help_Language)
                {
                    case 1:
                        Help.ShowHelp(this, "CLifeS_6_0_Deutsch.chm", "html/clifprogramm.htm");
                        break;
                    case 2:
                        Help.ShowHelp(this, "CLifeS_6_0_English.chm", "html/clifprogramm.htm");
                        break;
                    case 3:
                        Help.ShowHelp(this, "CLifeS_6_0_Spanish.chm", "html/clifprogramm.htm");
                        break;
                    case 4:
                        Help.ShowHelp(this, "CLifeS_6_0_Portuguese.chm", "html/clifprogramm.htm");
                        break;
                    case 5:
                        Help.ShowHelp(this, "CLifeS_6_0_Italian.chm", "html/clifprogramm.htm");
                        break;
                    case 6:
                        Help.ShowHelp(this, "CLifeS_6_0_French.chm", "html/clifprogramm.htm");
                        break;
                    case 7:
                        Help.ShowHelp(this, "CLifeS_6_0_other.chm", "html/clifprogramm.htm");
                        break;
                }
                return;
            }
            if (tp == Generationen_TabPage)
            {
                switch (BGlobals.Help_Language)
                {
                    case 1:
                        Help.ShowHelp(this, "CLifeS_6_0_Deutsch.chm", "html/clif4egc.htm");
                        break;
                    case 2:
                        Help.ShowHelp(this, "CLifeS_6_0_English.chm", "html/clif4egc.htm");
                        break;
                    case 3:
                        Help.ShowHelp(this, "CLifeS_6_0_Spanish.chm", "html/clif4egc.htm");
                        break;
                    case 4:
                        Help.ShowHelp(this, "CLifeS_6_0_Portuguese.chm", "html/clif4egc.htm");
                        break;
                    case 5:
                        Help.ShowHelp(this, "CLifeS_6_0_Italian.chm", "html/clif4egc.htm");
                        break;
                    case 6:
                        Help.ShowHelp(this, "CLifeS_6_0_French.chm", "html/clif4egc.htm");
                        break;
                    case 7:
                        Help.ShowHelp(this, "CLifeS_6_0_other.chm", "html/clif4egc.htm");
                        break;
                }
                return;
            }
            if (tp == Gestalten_TabPage)
            {
                switch (BGlobals.Help_Language)
                {
                    case 1:
                        Help.ShowHelp(this, "CLifeS_6_0_Deutsch.chm", "html/clif66cu.htm");
                        break;
                    case 2:
                        Help.ShowHelp(this, "CLifeS_6_0_English.chm", "html/clif66cu.htm");
                        break;
                    case 3:
                        Help.ShowHelp(this, "CLifeS_6_0_Spanish.chm", "html/clif66cu.htm");
                        break;
                    case 4:
                        Help.ShowHelp(this, "CLifeS_6_0_Portuguese.chm", "html/clif66cu.htm");
                        break;
                    case 5:
                        Help.ShowHelp(this, "CLifeS_6_0_Italian.chm", "html/clif66cu.htm");
                        break;
                    case 6:
                        Help.ShowHelp(this, "CLifeS_6_0_French.chm", "html/clif66cu.htm");
                        break;
                    case 7:
                        Help.ShowHelp(this, "CLifeS_6_0_other.chm", "html/clif66cu.htm");
                        break;
                }
                return;
            }
            if (tp == Suchen_TabPage)
            {
                switch (BGlobals.Help_Language)
                {
                    case 1:
                        Help.ShowHelp(this, "CLifeS_6_0_Deutsch.chm", "html/clifsuchen.htm");
                        break;
                    case 2:
                        Help.ShowHelp(this, "CLifeS_6_0_English.chm", "html/clifsuchen.htm");
                        break;
                    case 3:
                        Help.ShowHelp(this, "CLifeS_6_0_Spanish.chm", "html/clifsuchen.htm");
                        break;
                    case 4:
                        Help.ShowHelp(this, "CLifeS_6_0_Portuguese.chm", "html/clifsuchen.htm");
                        break;
                    case 5:
                        Help.ShowHelp(this, "CLifeS_6_0_Italian.chm", "html/clifsuchen.htm");
                        break;
                    case 6:
                        Help.ShowHelp(this, "CLifeS_6_0_French.chm", "html/clifsuchen.htm");
                        break;
                    case 7:
                        Help.ShowHelp(this, "CLifeS_6_0_other.chm", "html/clifsuchen.htm");
                        break;
                }
                return;
            }
             if (tp == Klang_TabPage)
            {
                switch (BGlobals.Help_Language)
                {
                    case 1:
                        Help.ShowHelp(this, "CLifeS_6_0_Deutsch.chm", "html/clif2up1.htm");
                        break;
                    case 2:
                        Help.ShowHelp(this, "CLifeS_6_0_English.chm", "html/clif2up1.htm");
                        break;
                    case 3:
                        Help.ShowHelp(this, "CLifeS_6_0_Spanish.chm", "html/clif2up1.htm");
                        break;
                    case 4:
                        Help.ShowHelp(this, "CLifeS_6_0_Portuguese.chm", "html/clif2up1.htm");
                        break;
                    case 5:
                        Help.ShowHelp(this, "CLifeS_6_0_Italian.chm", "html/clif2up1.htm");
                        break;
                    case 6:
                        Help.ShowHelp(this, "CLifeS_6_0_French.chm", "html/clif2up1.htm");
                        break;
                    case 7:
                        Help.ShowHelp(this, "CLifeS_6_0_other.chm", "html/clif2up1.htm");
                        break;
                }
                return;
            }
            if (tp == Sounds_TabPage)
            {
                switch (BGlobals.Help_Language)
                {
                    case 1:
                        Help.ShowHelp(this, "CLifeS_6_0_Deutsch.chm", "html/clif05gr.htm");
                        break;
                    case 2:
                       Help.ShowHelp(this, "CLifeS_6_0_English.chm", "html/clif05gr.htm");
                        break;
                    case 3:
                        Help.ShowHelp(this, "CLifeS_6_0_Spanish.chm", "html/clif05gr.htm");
                        break;
                    case 4:
                        Help.ShowHelp(this, "CLifeS_6_0_Portuguese.chm", "html/clif05gr.htm");
                        break;
                    case 5:
                        Help.ShowHelp(this, "CLifeS_6_0_Italian.chm", "html/clif05gr.htm");
                        break;
                    case 6:
                        Help.ShowHelp(this, "CLifeS_6_0_French.chm", "html/clif05gr.htm");
                        break;
                    case 7:
                        Help.ShowHelp(this, "CLifeS_6_0_other.chm", "html/clif05gr.htm");
                        break;
                }
                return;
            }
        }
        #endregion
        #region Programm
        //-----------  Programm-Werte durchschalten

        public void Programm_Init(bool Kontrollen_Init, bool Text_Init)
        {
            try
            {
                if (InvokeRequired)
                {
                    DialogDelegate dlgdelegate = new DialogDelegate(Programm_Init);
                    BeginInvoke(dlgdelegate, new object[] { Kontrollen_Init, Text_Init });
                    return;
                }
                // ProgrammInit is true while the controls are being filled, so handlers can ignore
                // the changes this code makes.
                ProgrammInit = true;
                if (Text_Init)
                {
                    PauseButton.Text = AD_Texte.ProgrammDlg_Texte[userlang, 0, 0];
                    DialogToolTip.SetToolTip(PauseButton, AD_Texte.ProgrammDlg_Texte[userlang, 0, 1]);
                    // The help text uses the help language, while the caption and tooltip use the
                    // user language. SetShowHelp(false) stops the provider from answering F1
                    // itself, so HelpRequested above shows the text.
                    DialogHilfe.SetHelpString(PauseButton, AD_Texte.ProgrammDlg_Texte[helplang, 0, 2]);
                    DialogHilfe.SetShowHelp(PauseButton, false);
                    AufrufeGroupBox.Text = AD_Texte.ProgrammDlg_Texte[userlang, 1, 0];
                    DialogToolTip.SetToolTip(AufrufeLabel, AD_Texte.ProgrammDlg_Texte[userlang, 1, 1]);
                    InfoButton.Text = AD_Texte.ProgrammDlg_Texte[userlang, 5, 0];
                    DialogToolTip.SetToolTip(InfoButton, AD_Texte.ProgrammDlg_Texte[userlang, 5, 1]);
                }

                if (ProgrammInit)
                    ProgrammInit = false;
            }
            catch (Exception ex)
            { 
                BGlobals.BPrj.Ausnahmeprotokollierung(ex, true);
                ProgrammInit = false;
            }
        }

        //----------- wenn PauseButton geklickt wurde

        private void PauseButton_Click(object sender, System.EventArgs e)
        {
            // If the program is paused, the first click on menu item 0/0 changes the state before
            // the second click. Otherwise the same item is clicked only once.
            if (CLSGlobals.Aktion == AktionsCodes.Pause)
            {
                BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[0].PerformClick();
            }
            BGlobals.BasisHauptMenue.MenuItems[0].MenuItems[0].PerformClick();
        }
        //----------- wenn InfoButton geklickt wurde

        private void InfoButton_Click(object sender, System.EventArgs e)
        {
            // This runs menu 2, item 5, so the dialog and the menu behave the same.
            BGlobals.BasisHauptMenue.MenuItems[2].MenuItems[5].PerformClick();
        }

        #endregion
        #region Generationen

        //-----------  Generationen-Werte durchschalten

        public void Generationen_Init(bool Kontrollen_Init, bool Text_Init)
        {
            try
            {
                if (InvokeRequired)
                {
                    DialogDelegate dlgdelegate = new DialogDelegate(Generationen_Init);
                    BeginInvoke(dlgdelegate, new object[] { Kontrollen_Init, Text_Init });
                    return;
                }
                GenerationenInit = true;
                // In the test version, rules cannot be loaded, saved, typed or edited. Only the
                // listed rules can be picked.
                if (BGlobals.TESTVERSION)
                {
                    RR_Laden_Button.Enabled = RR_Speichern_Button.Enabled = false;
                    Rechenregel_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    RRLeben_TextBox.Enabled = RRNeue_TextBox.Enabled = false;
                    RRKommentar_TextBox.Enabled = false;
                }
                if (Kontrollen_Init)
                { 
                    Schrittweite_TextBox.Text = CLSGlobals.Schrittweite.ToString();
                    Mindestzeit_TextBox.Text = CLSGlobals.Mindestzeit.ToString();
                    // The scroll bar throws if Value is outside Minimum..Maximum, so the value is
                    // clamped to that range. The text box still shows the real value, for example
                    // 500 when Maximum is 100.
                    if (CLSGlobals.Schrittweite > Schrittweite_ScrollBar.Maximum)
                    {
                        Schrittweite_ScrollBar.Value = Schrittweite_ScrollBar.Maximum;
                    }
                    else if (CLSGlobals.Schrittweite < Schrittweite_ScrollBar.Minimum)
                    {
                        Schrittweite_ScrollBar.Value = Schrittweite_ScrollBar.Minimum;
                    }
                    else
                    {
                        Schrittweite_ScrollBar.Value = CLSGlobals.Schrittweite;
                    }
                    // Mindestzeit is clamped only at the top. A value below Minimum would throw
                    // and be logged.
                    if (CLSGlobals.Mindestzeit <= Mindestzeit_ScrollBar.Maximum)
                    {
                        Mindestzeit_ScrollBar.Value = CLSGlobals.Mindestzeit;
                    }
                    else
                    {
                        Mindestzeit_ScrollBar.Value = Mindestzeit_ScrollBar.Maximum;
                    }
                    Rechenregel_ComboBox.Items.Clear();
                    // The combo box gets the RRAdr objects themselves, which is why Cancel edits
                    // them in place.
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
                // The cancel snapshot is taken only on the first call of a dialog session. Later
                // refreshes must not overwrite the values Cancel restores.
                if (! CLSGlobals.Ablaufdialog_Init) //erster Dialogaufruf
                {
                    CLSGlobals.AbbrRRLeben = CLSGlobals.RRLeben;
                    CLSGlobals.AbbrRRNeue = CLSGlobals.RRNeue;
                    CLSGlobals.AbbrMindestzeit = CLSGlobals.Mindestzeit;
                    CLSGlobals.AbbrSchrittweite = CLSGlobals.Schrittweite;
                    CLSGlobals.AbbrRRIndex = CLSGlobals.RRIndex;
                    for (int i = 0; i <= 24; i++)
                    {
                        // ToString makes a separate string copy. This means changing RRAdr later
                        // cannot change the snapshot.
                        CLSGlobals.AbbrRRAdr[i] = CLSGlobals.RRAdr[i].ToString(); 
                    }
                }
               GenerationenInit = false;
            }
            catch (Exception ex)
            { 
                BGlobals.BPrj.Ausnahmeprotokollierung(ex, true);
                GenerationenInit = false;
            }
        }

        //----------- im Rechenregel_ComboBox was geändert wurde

        private void Rechenregel_ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Changes made by code during Init, or picking the rule already active, are ignored.
            // This also stops the loop when line 680 resets the index.
            if (GenerationenInit || CLSGlobals.RRIndex == Rechenregel_ComboBox.SelectedIndex)
                return;
            BGlobals.BPrj.ThreadSynchroStart();
            string sRR = Rechenregel_ComboBox.SelectedItem.ToString();
            // RREingUmw parses the selected rule text into RRLeben and RRNeue. Only if it succeeds
            // is the new index accepted and the end, constant and alternating flags cleared, so
            // the run is checked again under the new rule.
            if (CLSGlobals.ColorLIFESound.CLSProcs.RREingUmw(ref CLSGlobals.RRLeben, ref CLSGlobals.RRNeue, sRR))
            {
                CLSGlobals.RRIndex = Rechenregel_ComboBox.SelectedIndex;
                CLSGlobals.Ende = false;
                CLSGlobals.konstant = false;
                CLSGlobals.alternierend = false;
                RRLeben_TextBox.Text = CLSGlobals.RRAlpha_Leben;
                RRNeue_TextBox.Text = CLSGlobals.RRAlpha_Neue;
                RRKommentar_TextBox.Text = CLSGlobals.RRAlpha_Kommentar;
            }
            else
            {
                // If the rule cannot be parsed, the selection goes back to the active rule, and
                // the early return above keeps this from running again.
                Rechenregel_ComboBox.SelectedIndex = CLSGlobals.RRIndex;
            }
            // There is no try/finally here. If the code above throws, the lock taken at
            // ThreadSynchroStart stays held.
            BGlobals.BPrj.ThreadSynchroEnde();
        }
        #endregion
    }
}
