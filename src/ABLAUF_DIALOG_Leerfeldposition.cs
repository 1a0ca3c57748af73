/*
 * Event handlers and an init routine of the ABLAUF_DIALOG form that move settings between its
 * controls and shared fields in CLSGlobals. Each event handler brackets its writes with
 * BGlobals.BPrj.ThreadSynchroStart and ThreadSynchroEnde. The room size text box and scroll bar
 * both mirror ClKlangtiefe and update each other, and an equality guard in the scroll bar handler
 * keeps that from looping. Sounds_Init runs on the form's creating thread, reading the ClSounds
 * bitmask into 24 check boxes (bit n-1 for box n) and loading the localized texts. The check box
 * click handler then writes each change back into the same bits and points the volume slider at
 * that sound.
 */
using System;
using System.Windows.Forms;
using System.Media;

namespace CLS
{
    public partial class ABLAUF_DIALOG : System.Windows.Forms.Form
    {
        /// <summary>
        /// Maps the checked radio button to ClLeerfeldpos: Halten 1, Mitte 2, vorne 3, hinten 4,
        /// Zufall 5.
        /// </summary>
        private void LeerfeldposRadioButton_Click(object sender, System.EventArgs e)
        {
            //Leerfeldposition
            BGlobals.BPrj.ThreadSynchroStart();
            // The first checked button in this order wins; if none is checked, ClLeerfeldpos keeps
            // its previous value.
            if (LFP_Halten_RadioButton.Checked)
            {
                CLSGlobals.ClLeerfeldpos = 1;
            }
            else if (LFP_Mitte_RadioButton.Checked)
            {
                CLSGlobals.ClLeerfeldpos = 2;
            }
            else if (LFP_vorne_RadioButton.Checked)
            {
                CLSGlobals.ClLeerfeldpos = 3;
            }
            else if (LFP_hinten_RadioButton.Checked)
            {
                CLSGlobals.ClLeerfeldpos = 4;
            }
            else if (LFP_Zufall_RadioButton.Checked)
            {
                CLSGlobals.ClLeerfeldpos = 5;
            }
            // Closes the bracket opened above; every event handler in this class pairs these two
            // calls around its writes to CLSGlobals.
            BGlobals.BPrj.ThreadSynchroEnde();
        }

        /// <summary>
        /// Takes the typed room size when the text box loses focus, stores it in ClKlangtiefe and
        /// moves the scroll bar to match, or beeps and restores the old value.
        /// </summary>
        private void Raumgroesse_TextBox_LostFocus(System.Object sender, System.EventArgs e)
        {
            // Saved before any change so the catch can put back both the global and the text.
            int klangtiefe_alt = CLSGlobals.ClKlangtiefe;
            try
            {
                BGlobals.BPrj.ThreadSynchroStart();
                // Convert.ToInt32 throws on empty, non-numeric or out-of-range text. Every failure
                // ends in the catch, which beeps and puts back the value saved in klangtiefe_alt.
                // This includes the negative check below and a Value outside the bar's Minimum
                // to Maximum.
                CLSGlobals.ClKlangtiefe = Convert.ToInt32(Raumgroesse_TextBox.Text);
                // Negative numbers parse without error, so this throw sends them down the same
                // beep-and-restore path as unparsable text.
                if (CLSGlobals.ClKlangtiefe < 0)
                {
                    throw new NotSupportedException();
                }
                // Values at or above Maximum are shown as Maximum - 1 on the bar, but ClKlangtiefe
                // keeps the typed number at this point.
                if (CLSGlobals.ClKlangtiefe < Raumgroesse_ScrollBar.Maximum)
                {
                    // Setting Value raises ValueChanged when the bar's value actually changes;
                    // because ClKlangtiefe already equals the new value, that handler returns at
                    // its guard.
                    Raumgroesse_ScrollBar.Value = CLSGlobals.ClKlangtiefe;
                }
                else
                {
                    // If this changes the bar, ValueChanged sees ClKlangtiefe differ from the bar
                    // and, unless KlangInit is set, overwrites it and the text. Example: Maximum
                    // 100, typed 250, bar set to 99, then ClKlangtiefe and the text become 99.
                    Raumgroesse_ScrollBar.Value = Raumgroesse_ScrollBar.Maximum - 1;
                }
                // Set only after a successful update; the catch path leaves ClGrafikklangInit
                // untouched.
                CLSGlobals.ClGrafikklangInit = 3;
            }
            catch
            {
                System.Media.SystemSounds.Hand.Play();
                // The scroll bar is not touched here, so if the failure came from its Value setter
                // it keeps the value it had before.
                CLSGlobals.ClKlangtiefe = klangtiefe_alt;
                Raumgroesse_TextBox.Text = klangtiefe_alt.ToString();
            }
            finally
            {
                BGlobals.BPrj.ThreadSynchroEnde();
            }
        }

        /// <summary>
        /// Copies a new scroll bar position into ClKlangtiefe and the text box, wrapping values at
        /// the ends of the range.
        /// </summary>
        private void Raumgroesse_ScrollBar_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // Returns while KlangInit is true and whenever ClKlangtiefe already equals the bar's
            // value. That covers an in-range update from the text box and the event raised again
            // by this handler's own assignment below.
            if (KlangInit || CLSGlobals.ClKlangtiefe == Raumgroesse_ScrollBar.Value)
            {
                return;
            }

            try
            {
                BGlobals.BPrj.ThreadSynchroStart();
                CLSGlobals.ClKlangtiefe = Raumgroesse_ScrollBar.Value;
                // The Value setter rejects anything below Minimum, so this branch is only
                // reachable when Minimum is negative; it wraps to the top, e.g. with Maximum 100,
                // -1 becomes 99.
                if (CLSGlobals.ClKlangtiefe < 0)
                {
                    CLSGlobals.ClKlangtiefe = Raumgroesse_ScrollBar.Maximum - 1;
                }
                else if (CLSGlobals.ClKlangtiefe >= Raumgroesse_ScrollBar.Maximum)
                {
                    // Value may equal Maximum, which wraps to the bottom: with Maximum 100, a
                    // value of 100 becomes 0.
                    CLSGlobals.ClKlangtiefe = 0;
                }
                // Text box and bar are both rewritten so they show the wrapped value, not the raw
                // bar position.
                Raumgroesse_TextBox.Text = CLSGlobals.ClKlangtiefe.ToString();
                // If wrapping changed the number, this raises ValueChanged again; the nested call
                // finds ClKlangtiefe equal to the bar and returns at once.
                Raumgroesse_ScrollBar.Value = CLSGlobals.ClKlangtiefe;
                // Same marker as in the text box handler, set after every change that passes the
                // guard.
                CLSGlobals.ClGrafikklangInit = 3;
            }
            finally
            {
                BGlobals.BPrj.ThreadSynchroEnde();
            }
        }

        /// <summary>
        /// Init the sounds dialog
        /// </summary>
        /// <param name="Kontrollen_Init">Init all controls?</param>
        /// <param name="Text_Init">Init all texts?</param>
        public void Sounds_Init(bool Kontrollen_Init, bool Text_Init)
        {
            try
            {
                // Controls may only be touched from the thread that created the form, so calls
                // from other threads are queued to it with the same arguments.
                if (this.InvokeRequired)
                {
                    //wir sind im nicht erzeugenden Thread
                    DialogDelegate DisplayDel = new DialogDelegate(Sounds_Init);

                    //Aufruf des Delegat
                    this.BeginInvoke(DisplayDel, Kontrollen_Init, Text_Init);
                    // BeginInvoke does not wait, so a caller on another thread returns before the
                    // controls are updated; the queued call does the work later on the form's
                    // thread.
                    return;
                }
                // Raised for the length of the update and cleared both at the end and in the
                // catch, so an exception does not leave it set.
                SoundsInit = true;

                // The test version allows only theme 1 and sounds 1 to 4, disables the other
                // controls and turns off saving and loading sound settings.
                if (BGlobals.TESTVERSION)
                {
                    Klangthema_2_RadioButton.Enabled = Klangthema_3_RadioButton.Enabled = Klangthema_4_RadioButton.Enabled = false;
                    CLSGlobals.ClKlangthema = 1;

                    Sound_5_CheckBox.Enabled = Sound_6_CheckBox.Enabled = Sound_7_CheckBox.Enabled = false;
                    Sound_8_CheckBox.Enabled = Sound_9_CheckBox.Enabled = Sound_10_CheckBox.Enabled = false;
                    Sound_11_CheckBox.Enabled = Sound_12_CheckBox.Enabled = Sound_13_CheckBox.Enabled = false;
                    Sound_14_CheckBox.Enabled = Sound_15_CheckBox.Enabled = Sound_16_CheckBox.Enabled = false;
                    Sound_17_CheckBox.Enabled = Sound_18_CheckBox.Enabled = Sound_19_CheckBox.Enabled = false;
                    Sound_20_CheckBox.Enabled = Sound_21_CheckBox.Enabled = Sound_22_CheckBox.Enabled = false;
                    Sound_23_CheckBox.Enabled = Sound_24_CheckBox.Enabled = false;
                    // Keeps only bits 0 to 3, the four sounds still enabled. Example: 0x1F3
                    // becomes 0x3. This runs before the check boxes are filled, so they show the
                    // masked value.
                    CLSGlobals.ClSounds &= 0xf;

                    Klang_Speichern_Button.Enabled = Klang_Laden_Button.Enabled = false;
                }
                // Bit n-1 of ClSounds sets check box n, the same layout the click handler writes
                // back; bits above 23 have no box.
                if (Kontrollen_Init)
                {
                    //init sound checkboxes
                    Sound_1_CheckBox.Checked = (CLSGlobals.ClSounds & 1) != 0;
                    Sound_2_CheckBox.Checked = (CLSGlobals.ClSounds & 2) != 0;
                    Sound_3_CheckBox.Checked = (CLSGlobals.ClSounds & 4) != 0;
                    Sound_4_CheckBox.Checked = (CLSGlobals.ClSounds & 8) != 0;

                    Sound_5_CheckBox.Checked = (CLSGlobals.ClSounds & 0x10) != 0;
                    Sound_6_CheckBox.Checked = (CLSGlobals.ClSounds & 0x20) != 0;
                    Sound_7_CheckBox.Checked = (CLSGlobals.ClSounds & 0x40) != 0;
                    Sound_8_CheckBox.Checked = (CLSGlobals.ClSounds & 0x80) != 0;

                    Sound_9_CheckBox.Checked = (CLSGlobals.ClSounds & 0x100) != 0;
                    Sound_10_CheckBox.Checked = (CLSGlobals.ClSounds & 0x200) != 0;
                    Sound_11_CheckBox.Checked = (CLSGlobals.ClSounds & 0x400) != 0;
                    Sound_12_CheckBox.Checked = (CLSGlobals.ClSounds & 0x800) != 0;

                    Sound_13_CheckBox.Checked = (CLSGlobals.ClSounds & 0x1000) != 0;
                    Sound_14_CheckBox.Checked = (CLSGlobals.ClSounds & 0x2000) != 0;
                    Sound_15_CheckBox.Checked = (CLSGlobals.ClSounds & 0x4000) != 0;
                    Sound_16_CheckBox.Checked = (CLSGlobals.ClSounds & 0x8000) != 0;

                    Sound_17_CheckBox.Checked = (CLSGlobals.ClSounds & 0x10000) != 0;
                    Sound_18_CheckBox.Checked = (CLSGlobals.ClSounds & 0x20000) != 0;
                    Sound_19_CheckBox.Checked = (CLSGlobals.ClSounds & 0x40000) != 0;
                    Sound_20_CheckBox.Checked = (CLSGlobals.ClSounds & 0x80000) != 0;

                    Sound_21_CheckBox.Checked = (CLSGlobals.ClSounds & 0x100000) != 0;
                    Sound_22_CheckBox.Checked = (CLSGlobals.ClSounds & 0x200000) != 0;
                    Sound_23_CheckBox.Checked = (CLSGlobals.ClSounds & 0x400000) != 0;
                    Sound_24_CheckBox.Checked = (CLSGlobals.ClSounds & 0x800000) != 0;


                    // Focus 1 and ClSoundsLautstaerke[0] go together, matching the click handler,
                    // where focus n shows ClSoundsLautstaerke[n-1].
                    CLSGlobals.ClSoundsFocusNr = 1;
                    // The slider covers -99 to 0 with a tick every 10 steps.
                    Lautstaerke_TrackBar.SetRange(-99, 0);
                    Lautstaerke_TrackBar.TickFrequency = 10;
                    // A result from Lautstaerke_Sliderposition outside -99 to 0 makes the TrackBar
                    // setter throw, which ends in the catch and skips the rest of the init.
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[0]);

                    // A theme number outside 1 to 4 changes no radio button, so whatever was
                    // checked before stays checked.
                    switch (CLSGlobals.ClKlangthema)
                    {
                        case 1:
                            Klangthema_1_RadioButton.Checked = true;
                            break;
                        case 2:
                            Klangthema_2_RadioButton.Checked = true;
                            break;
                        case 3:
                            Klangthema_3_RadioButton.Checked = true;
                            break;
                        case 4:
                            Klangthema_4_RadioButton.Checked = true;
                            break;
                    }
                }
                // SoundsDlg_Texte is indexed by language, row and column: column 0 holds a
                // control's text, column 1 its tooltip, and column 2 a help string read with
                // helplang.
                if (Text_Init)
                {
                    Sounds_GroupBox.Text = AD_Texte.SoundsDlg_Texte[userlang, 0, 0];
                    DialogToolTip.SetToolTip(Sounds_GroupBox, AD_Texte.SoundsDlg_Texte[userlang, 0, 1]);
                    // The loop with its switch gives each box its own label: boxes 1 to 8 get the
                    // row 1 text directly followed by the number, box 9 gets a space before the
                    // number, and boxes 10 to 24 show only the number.
                    for (int i = 1; i <= 24; ++i)
                    {
                        switch (i)
                        {
                            case 1:
                                Sound_1_CheckBox.Text = AD_Texte.SoundsDlg_Texte[userlang, 1, 0] + i.ToString();
                                break;
                            case 2:
                                Sound_2_CheckBox.Text = AD_Texte.SoundsDlg_Texte[userlang, 1, 0] + i.ToString();
                                break;
                            case 3:
                                Sound_3_CheckBox.Text = AD_Texte.SoundsDlg_Texte[userlang, 1, 0] + i.ToString();
                                break;
                            case 4:
                                Sound_4_CheckBox.Text = AD_Texte.SoundsDlg_Texte[userlang, 1, 0] + i.ToString();
                                break;
                            case 5:
                                Sound_5_CheckBox.Text = AD_Texte.SoundsDlg_Texte[userlang, 1, 0] + i.ToString();
                                break;
                            case 6:
                                Sound_6_CheckBox.Text = AD_Texte.SoundsDlg_Texte[userlang, 1, 0] + i.ToString();
                                break;
                            case 7:
                                Sound_7_CheckBox.Text = AD_Texte.SoundsDlg_Texte[userlang, 1, 0] + i.ToString();
                                break;
                            case 8:
                                Sound_8_CheckBox.Text = AD_Texte.SoundsDlg_Texte[userlang, 1, 0] + i.ToString();
                                break;
                            case 9:
                                Sound_9_CheckBox.Text = AD_Texte.SoundsDlg_Texte[userlang, 1, 0] + " " + i.ToString();
                                break;
                            case 10:
                                Sound_10_CheckBox.Text = i.ToString();
                                break;
                            case 11:
                                Sound_11_CheckBox.Text = i.ToString();
                                break;
                            case 12:
                                Sound_12_CheckBox.Text = i.ToString();
                                break;
                            case 13:
                                Sound_13_CheckBox.Text = i.ToString();
                                break;
                            case 14:
                                Sound_14_CheckBox.Text = i.ToString();
                                break;
                            case 15:
                                Sound_15_CheckBox.Text = i.ToString();
                                break;
                            case 16:
                                Sound_16_CheckBox.Text = i.ToString();
                                break;
                            case 17:
                                Sound_17_CheckBox.Text = i.ToString();
                                break;
                            case 18:
                                Sound_18_CheckBox.Text = i.ToString();
                                break;
                            case 19:
                                Sound_19_CheckBox.Text = i.ToString();
                                break;
                            case 20:
                                Sound_20_CheckBox.Text = i.ToString();
                                break;
                            case 21:
                                Sound_21_CheckBox.Text = i.ToString();
                                break;
                            case 22:
                                Sound_22_CheckBox.Text = i.ToString();
                                break;
                            case 23:
                                Sound_23_CheckBox.Text = i.ToString();
                                break;
                            case 24:
                                Sound_24_CheckBox.Text = i.ToString();
                                break;
                        }
                    }

                    Lautstaerke_GroupBox.Text = AD_Texte.SoundsDlg_Texte[userlang, 2, 0];
                    DialogToolTip.SetToolTip(Lautstaerke_GroupBox, AD_Texte.SoundsDlg_Texte[userlang, 2, 1]);
                    DialogToolTip.SetToolTip(Lautstaerke_TrackBar, AD_Texte.SoundsDlg_Texte[userlang, 2, 1]);
                    // SetHelpString also switches ShowHelp on for the control, so the
                    // SetShowHelp(false) call must come after it to keep the help from being
                    // shown.
                    DialogHilfe.SetHelpString(Lautstaerke_TrackBar, AD_Texte.SoundsDlg_Texte[helplang, 2, 2]);
                    DialogHilfe.SetShowHelp(Lautstaerke_TrackBar, false);

                    Klangthema_GroupBox.Text = AD_Texte.SoundsDlg_Texte[userlang, 3, 0];
                    DialogToolTip.SetToolTip(Klangthema_GroupBox, AD_Texte.SoundsDlg_Texte[userlang, 3, 1]);
                    Klangthema_1_RadioButton.Text = AD_Texte.SoundsDlg_Texte[userlang, 4, 0];
                    // The four theme buttons take their texts from rows 4 to 7 but all reuse the
                    // group's tooltip from row 3, column 1.
                    DialogToolTip.SetToolTip(Klangthema_1_RadioButton, AD_Texte.SoundsDlg_Texte[userlang, 3, 1]);
                    Klangthema_2_RadioButton.Text = AD_Texte.SoundsDlg_Texte[userlang, 5, 0];
                    DialogToolTip.SetToolTip(Klangthema_2_RadioButton, AD_Texte.SoundsDlg_Texte[userlang, 3, 1]);
                    Klangthema_3_RadioButton.Text = AD_Texte.SoundsDlg_Texte[userlang, 6, 0];
                    DialogToolTip.SetToolTip(Klangthema_3_RadioButton, AD_Texte.SoundsDlg_Texte[userlang, 3, 1]);
                    Klangthema_4_RadioButton.Text = AD_Texte.SoundsDlg_Texte[userlang, 7, 0];
                    DialogToolTip.SetToolTip(Klangthema_4_RadioButton, AD_Texte.SoundsDlg_Texte[userlang, 3, 1]);

                    Klang_Speichern_Button.Text = AD_Texte.SoundsDlg_Texte[userlang, 8, 0];
                    DialogToolTip.SetToolTip(Klang_Speichern_Button, AD_Texte.SoundsDlg_Texte[userlang, 8, 1]);
                    DialogHilfe.SetHelpString(Klang_Speichern_Button, AD_Texte.SoundsDlg_Texte[helplang, 8, 2]);
                    DialogHilfe.SetShowHelp(Klang_Speichern_Button, false);

                    Klang_Laden_Button.Text = AD_Texte.SoundsDlg_Texte[userlang, 9, 0];
                    DialogToolTip.SetToolTip(Klang_Laden_Button, AD_Texte.SoundsDlg_Texte[userlang, 9, 1]);
                    DialogHilfe.SetHelpString(Klang_Laden_Button, AD_Texte.SoundsDlg_Texte[helplang, 9, 2]);
                    DialogHilfe.SetShowHelp(Klang_Laden_Button, false);
                }

                // Only while Ablaufdialog_Init is false, AbbrClSounds takes a copy of ClSounds,
                // including any test version masking done above.
                if (CLSGlobals.Ablaufdialog_Init == false)
                {
                    CLSGlobals.AbbrClSounds = CLSGlobals.ClSounds;
                }
                // Reached only on the path without an exception; the early BeginInvoke return
                // never sets or clears the flag.
                SoundsInit = false;
            }
            catch (Exception Ausn)
            {
                // The exception is handed to the project's logging, and the flag is cleared so it
                // does not stay raised.
                BGlobals.BPrj.Ausnahmeprotokollierung(Ausn, true);
                SoundsInit = false;
            }
        }

        /// <summary>
        /// Handles a click on any of the 24 sound check boxes: it makes that sound the focused one,
        /// shows its volume on the slider and sets or clears its bit in ClSounds.
        /// </summary>
        private void SoundsDialogseite_CheckBox_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                BGlobals.BPrj.ThreadSynchroStart();
                // A sender that is not a CheckBox throws here and ends in the catch, which beeps
                // and logs.
                CheckBox SoundDlg_CheckBox = (CheckBox)sender;
                // Found by reference comparison; a check box that is not one of the 24 changes
                // nothing.
                if (SoundDlg_CheckBox == Sound_1_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 1;
                    // The slider is set before the bit, so if Lautstaerke_Sliderposition returns a
                    // value outside -99 to 0, the setter throws and ClSounds stays unchanged.
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[0]);
                    if (Sound_1_CheckBox.Checked)
                    {
                        CLSGlobals.ClSounds |= 1;
                    }
                    else
                    {
                        // The clear masks are 24 bits wide, so besides bit 0 they also zero any
                        // bits above bit 23. Example: 0x1000003 becomes 0x2.
                        CLSGlobals.ClSounds &= 0xFFFFFE;
                    }
                }
                else if (SoundDlg_CheckBox == Sound_2_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 2;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[1]);
                    if (Sound_2_CheckBox.Checked)
                    {
                        CLSGlobals.ClSounds |= 2;
                    }
                    else
                    {
                        CLSGlobals.ClSounds &= 0xFFFFFD;
                    }
                }
                else if (SoundDlg_CheckBox == Sound_3_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 3;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[2]);
                    if (Sound_3_CheckBox.Checked)
                    {
                        CLSGlobals.ClSounds |= 4;
                    }
                    else
                    {
                        CLSGlobals.ClSounds &= 0xFFFFFB;
                    }
                }
                else if (SoundDlg_CheckBox == Sound_4_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 4;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[3]);
                    if (Sound_4_CheckBox.Checked)
                    {
                        CLSGlobals.ClSounds |= 8;
                    }
                    else
                    {
                        CLSGlobals.ClSounds &= 0xFFFFF7;
                    }
                }
                else if (SoundDlg_CheckBox == Sound_5_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 5;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[4]);
                    if (Sound_5_CheckBox.Checked)
                    {
                        CLSGlobals.ClSounds |= 0x10;
                    }
                    else
                    {
                        CLSGlobals.ClSounds &= 0xFFFFEF;
                    }
                }
                else if (SoundDlg_CheckBox == Sound_6_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 6;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[5]);
                    if (Sound_6_CheckBox.Checked)
                    {
                        CLSGlobals.ClSounds |= 0x20;
                    }
                    else
                    {
                        CLSGlobals.ClSounds &= 0xFFFFDF;
                    }
                }
                else if (SoundDlg_CheckBox == Sound_7_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 7;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[6]);
                    if (Sound_7_CheckBox.Checked)
                    {
                        CLSGlobals.ClSounds |= 0x40;
                    }
                    else
                    {
                        CLSGlobals.ClSounds &= 0xFFFFBF;
                    }
                }
                else if (SoundDlg_CheckBox == Sound_8_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 8;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[7]);
                    if (Sound_8_CheckBox.Checked)
                    {
                        CLSGlobals.ClSounds |= 0x80;
                    }
                    else
                    {
                        CLSGlobals.ClSounds &= 0xFFFF7F;
                    }
                }
                else if (SoundDlg_CheckBox == Sound_9_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 9;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[8]);
                    if (Sound_9_CheckBox.Checked)
                    {
                        CLSGlobals.ClSounds |= 0x100;
                    }
                    else
                    {
                        CLSGlobals.ClSounds &= 0xFFFEFF;
                    }
                }
                else if (SoundDlg_CheckBox == Sound_10_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 10;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[9]);
                    if (Sound_10_CheckBox.Checked)
                    {
                        CLSGlobals.ClSounds |= 0x200;
                    }
                    else
                    {
                        CLSGlobals.ClSounds &= 0xFFFDFF;
                    }
                }
                else if (SoundDlg_CheckBox == Sound_11_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 11;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[10]);
                    if (Sound_11_CheckBox.Checked)
                    {
                        CLSGlobals.ClSounds |= 0x400;
                    }
                    else
                    {
                        CLSGlobals.ClSounds &= 0xFFFBFF;
                    }
                }
                else if (SoundDlg_CheckBox == Sound_12_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 12;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[11]);
                    if (Sound_12_CheckBox.Checked)
                    {
                        CLSGlobals.ClSounds |= 0x800;
                    }
                    else
                    {
                        CLSGlobals.ClSounds &= 0xFFF7FF;
                    }
                }
                else if (SoundDlg_CheckBox == Sound_13_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 13;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[12]);
                    if (Sound_13_CheckBox.Checked)
                    {
                        CLSGlobals.ClSounds |= 0x1000;
                    }
                    else
                    {
                        CLSGlobals.ClSounds &= 0xFFEFFF;
                    }
                }
                else if (SoundDlg_CheckBox == Sound_14_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 14;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[13]);
                    if (Sound_14_CheckBox.Checked)
                    {
                        CLSGlobals.ClSounds |= 0x2000;
                    }
                    else
                    {
                        CLSGlobals.ClSounds &= 0xFFDFFF;
                    }
                }
                else if (SoundDlg_CheckBox == Sound_15_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 15;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[14]);
                    if (Sound_15_CheckBox.Checked)
                    {
                        CLSGlobals.ClSounds |= 0x4000;
                    }
                    else
                    {
                        CLSGlobals.ClSounds &= 0xFFBFFF;
                    }
                }
                else if (SoundDlg_CheckBox == Sound_16_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 16;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[15]);
                    if (Sound_16_CheckBox.Checked)
                    {
                        CLSGlobals.ClSounds |= 0x8000;
                    }
                    else
                    {
                        CLSGlobals.ClSounds &= 0xFF7FFF;
                    }
                }
                else if (SoundDlg_CheckBox == Sound_17_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 17;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[16]);
                    if (Sound_17_CheckBox.Checked)
                    {
                        CLSGlobals.ClSounds |= 0x10000;
                    }
                    else
                    {
                        CLSGlobals.ClSounds &= 0xFEFFFF;
                    }
                }
                else if (SoundDlg_CheckBox == Sound_18_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 18;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[17]);
                    if (Sound_18_CheckBox.Checked)
                    {
                        CLSGlobals.ClSounds |= 0x20000;
                    }
                    else
                    {
                        CLSGlobals.ClSounds &= 0xFDFFFF;
                    }
                }
                else if (SoundDlg_CheckBox == Sound_19_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 19;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[18]);
                    if (Sound_19_CheckBox.Checked)
                    {
                        CLSGlobals.ClSounds |= 0x40000;
                    }
                    else
                    {
                        CLSGlobals.ClSounds &= 0xFBFFFF;
                    }
                }
                else if (SoundDlg_CheckBox == Sound_20_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 20;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[19]);
                    if (Sound_20_CheckBox.Checked)
                    {
                        CLSGlobals.ClSounds |= 0x80000;
                    }
                    else
                    {
                        CLSGlobals.ClSounds &= 0xF7FFFF;
                    }
                }
                else if (SoundDlg_CheckBox == Sound_21_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 21;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[20]);
                    if (Sound_21_CheckBox.Checked)
                    {
                        CLSGlobals.ClSounds |= 0x100000;
                    }
                    else
                    {
                        CLSGlobals.ClSounds &= 0xEFFFFF;
                    }
                }
                else if (SoundDlg_CheckBox == Sound_22_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 22;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[21]);
                    if (Sound_22_CheckBox.Checked)
                    {
                        CLSGlobals.ClSounds |= 0x200000;
                    }
                    else
                    {
                        CLSGlobals.ClSounds &= 0xDFFFFF;
                    }
                }
                else if (SoundDlg_CheckBox == Sound_23_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 23;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[22]);
                    if (Sound_23_CheckBox.Checked)
                    {
                        CLSGlobals.ClSounds |= 0x400000;
                    }
                    else
                    {
                        CLSGlobals.ClSounds &= 0xBFFFFF;
                    }
                }
                else if (SoundDlg_CheckBox == Sound_24_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 24;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[23]);
                    if (Sound_24_CheckBox.Checked)
                    {
                        CLSGlobals.ClSounds |= 0x800000;
                    }
                    else
                    {
                        // As in the other branches, this mask clears bit 23 and everything above
                        // it, leaving bits 0 to 22 as they were.
                        CLSGlobals.ClSounds &= 0x7FFFFF;
                    }
                }
            }
            catch (Exception Ausn)
            {
                // Any failure beeps and is logged; the finally still releases the synchronization
                // taken at the start.
                System.Media.SystemSounds.Hand.Play();
                BGlobals.BPrj.Ausnahmeprotokollierung(Ausn, true);
            }
            finally
            {
                BGlobals.BPrj.ThreadSynchroEnde();
            }
        }
    }
}
