/*
 * Handles the sound settings on one page of the dialog: per-sound volume, the sound theme, and
 * saving or loading sound settings. Entering one of the 24 sound check boxes records which sound
 * has focus in CLSGlobals.ClSoundsFocusNr and moves Lautstaerke_TrackBar to that sound's stored
 * volume. Moving the slider then writes a new volume back for that sound only. Slider positions
 * and stored volumes are converted into each other by linear interpolation over
 * CLSGlobals.LAUTSTAERKE_TABELLE, with ten slider steps per table interval. The SoundsInit flag
 * keeps the slider's own change event from writing back while the code positions the slider
 * itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CLS
{
    public partial class ABLAUF_DIALOG : Form
    {
        /// <summary>
        /// Delegate with the standard event-handler signature of sender and event arguments.
        /// </summary>
        private delegate void LoadHandlerDelegate(object obj, EventArgs ea);

        /// <summary>
        /// Delegate taking two flags, one for initialising controls and one for initialising text.
        /// </summary>
        private delegate void DialogDelegate(bool Kontrollen_Init, bool Text_Init);

        /// <summary>
        /// Shared Enter handler for all 24 sound check boxes. Check box N sets the focus number to
        /// N and reads the volume at index N-1, so the focus number is one-based and the volume
        /// array is zero-based.
        /// </summary>
        private void SoundsDialogseite_CheckBox_Enter(object sender, EventArgs e)
        {
            try
            {
                // Set before the slider moves so that Lautstaerke_TrackBar_ValueChanged returns at
                // once instead of storing the converted position as a new volume.
                SoundsInit = true;
                CheckBox CBSender = (CheckBox)sender;
                if (CBSender == Sound_1_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 1;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[0]);
                }
                else if (CBSender == Sound_2_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 2;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[1]);
                }
                else if (CBSender == Sound_3_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 3;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[2]);
                }
                else if (CBSender == Sound_4_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 4;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[3]);
                }
                else if (CBSender == Sound_5_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 5;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[4]);
                }
                else if (CBSender == Sound_6_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 6;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[5]);
                }
                else if (CBSender == Sound_7_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 7;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[6]);
                }
                else if (CBSender == Sound_8_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 8;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[7]);
                }
                else if (CBSender == Sound_9_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 9;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[8]);
                }
                else if (CBSender == Sound_10_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 10;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[9]);
                }
                else if (CBSender == Sound_11_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 11;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[10]);
                }
                else if (CBSender == Sound_12_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 12;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[11]);
                }
                else if (CBSender == Sound_13_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 13;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[12]);
                }
                else if (CBSender == Sound_14_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 14;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[13]);
                }
                else if (CBSender == Sound_15_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 15;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[14]);
                }
                else if (CBSender == Sound_16_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 16;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[15]);
                }
                else if (CBSender == Sound_17_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 17;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[16]);
                }
                else if (CBSender == Sound_18_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 18;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[17]);
                }
                else if (CBSender == Sound_19_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 19;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[18]);
                }
                else if (CBSender == Sound_20_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 20;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[19]);
                }
                else if (CBSender == Sound_21_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 21;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[20]);
                }
                else if (CBSender == Sound_22_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 22;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[21]);
                }
                else if (CBSender == Sound_23_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 23;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[22]);
                }
                else if (CBSender == Sound_24_CheckBox)
                {
                    CLSGlobals.ClSoundsFocusNr = 24;
                    Lautstaerke_TrackBar.Value = Lautstaerke_Sliderposition(CLSGlobals.ClSoundsLautstaerke[23]);
                }
                // Cleared again only after the slider has taken its new position, so later user
                // moves of the slider are stored.
                SoundsInit = false;
            }
            catch (Exception ex)
            {
                // Any exception gives an audible system sound and is passed to the project's
                // exception logging.
                System.Media.SystemSounds.Hand.Play();
                BGlobals.BPrj.Ausnahmeprotokollierung(ex, true);
            }
        }

        /// <summary>
        /// Stores the slider's volume for the focused sound and applies it through
        /// DSound.Klangstaerke. It passes the focused number as both the second and the third
        /// argument.
        /// </summary>
        private void Lautstaerke_TrackBar_ValueChanged(object sender, System.EventArgs e)
        {
            // Skipped while the Enter handler sets the slider. Also skipped when the converted
            // value equals the stored volume, so setting the slider to its current volume does not
            // call the sound engine again.
            if ((SoundsInit==true) || (CLSGlobals.ClSoundsLautstaerke[CLSGlobals.ClSoundsFocusNr - 1] == Lautstaerke_Variable(Lautstaerke_TrackBar.Value)))
            {
                return;
            }
            else
            {
                CLSGlobals.ClSoundsLautstaerke[CLSGlobals.ClSoundsFocusNr - 1] = Lautstaerke_Variable(Lautstaerke_TrackBar.Value);
                CLSGlobals.DSound.Klangstaerke(24, CLSGlobals.ClSoundsFocusNr, CLSGlobals.ClSoundsFocusNr, CLSGlobals.ClSoundsLautstaerke[CLSGlobals.ClSoundsFocusNr - 1]);
            }
        }

        /// <summary>
        /// Turns a slider position, zero or negative, into a volume. Each table interval spans ten
        /// positions. Example for -25: ii = 2 and -25 % -10 = -5, so the result is T[2] +
        /// (-5)*(T[3]-T[2])/-10, half way from T[2] to T[3] in integer arithmetic.
        /// </summary>
        private int Lautstaerke_Variable(int Sliderpos)
        {
            // Integer division by -10 turns a non-positive slider position into a non-negative
            // table index.
            int ii = Sliderpos / -10;
            // Reads T[ii + 1], so each index used needs a following table entry.
            return (CLSGlobals.LAUTSTAERKE_TABELLE[ii] + ((Sliderpos % -10) * (CLSGlobals.LAUTSTAERKE_TABELLE[ii + 1] - CLSGlobals.LAUTSTAERKE_TABELLE[ii]) / -10));
        }

        /// <summary>
        /// Inverse of Lautstaerke_Variable: finds the table interval that holds the volume and
        /// interpolates a slider position inside it. Example for a volume equal to T[3]: the loop
        /// stops at II = 3 and is stepped back to 2. The result is -20 +
        /// (T[3]-T[2])*-10/(T[3]-T[2]) = -30, which Lautstaerke_Variable maps back to T[3].
        /// </summary>
        private int Lautstaerke_Sliderposition(int Lautstaerke)
        {
            int II;

            // Volumes below entry 10 are raised to it, which bounds the search loop and the slider
            // range.
            if (Lautstaerke < CLSGlobals.LAUTSTAERKE_TABELLE[10])
            {
                Lautstaerke = CLSGlobals.LAUTSTAERKE_TABELLE[10];
            }
            II = 0;
            // Stops at the first table entry that is not greater than the volume.
            while (Lautstaerke < CLSGlobals.LAUTSTAERKE_TABELLE[II])
            {
                II++;
            }
            // Steps back to the entry before the match so that the volume lies between II and II +
            // 1. At II = 0 no step is taken.
            if (II > 0)
            {
                II--;
            }
            // II * -100 / 10 gives -10 per whole interval. The fraction is multiplied before it is
            // divided, so integer truncation happens only at the end.
            return ((II * -100 / 10) + ((Lautstaerke - CLSGlobals.LAUTSTAERKE_TABELLE[II]) * -100 / 10 / (CLSGlobals.LAUTSTAERKE_TABELLE[II + 1] - CLSGlobals.LAUTSTAERKE_TABELLE[II])));
        }

        /// <summary>
        /// Applies a newly chosen sound theme. It rolls the choice back when the sound engine
        /// reports a different active theme, and it always syncs the radio buttons with the result.
        /// The whole body runs between ThreadSynchroStart and ThreadSynchroEnde, and the finally
        /// block makes sure the end call runs even after an exception.
        /// </summary>
        public void KlangthemaRadioButton_Click(object sender, EventArgs e)
        {
            bool KlangthemaNeu=false;

            try
            {
                BGlobals.BPrj.ThreadSynchroStart();
                // The cast throws if the sender is not a RadioButton. A null sender skips reading
                // the buttons and leaves the theme values unchanged.
                if ((RadioButton)sender != null)
                {
                    // The previous theme is kept so that it can be restored if the engine does not
                    // accept the new one.
                    CLSGlobals.ClKlangthema_Alt = CLSGlobals.ClKlangthema;
                    if (Klangthema_1_RadioButton.Checked)
                    {
                        CLSGlobals.ClKlangthema = 1;
                    }
                    else if (Klangthema_2_RadioButton.Checked)
                    {
                        CLSGlobals.ClKlangthema = 2;
                    }
                    else if (Klangthema_3_RadioButton.Checked)
                    {
                        CLSGlobals.ClKlangthema = 3;
                    }
                    else if (Klangthema_4_RadioButton.Checked)
                    {
                        CLSGlobals.ClKlangthema = 4;
                    }
                }
                if (CLSGlobals.ClKlangthema != CLSGlobals.ClKlangthema_Alt)
                {
                    if (CLSGlobals.DS_Art == 0) {KlangthemaNeu = true;}  // wenn Veränderungen vorher AUS... sonst kann man die Einstellung nicht mehr ändern
                    Rectangle Bildrechteck_Quelle = new Rectangle(0, 0, 1000, 1000);
                    Point Bildstart_Ziel = new Point(0, 128);
                    // Loads the chosen theme through the sound engine, with the source rectangle
                    // from 0,0 sized 1000 by 1000 and the target start point 0,128.
                    CLSGlobals.DSound.CLSKlangthema(Bildrechteck_Quelle, Bildstart_Ziel, CLSGlobals.ClKlangthema, true);
                    // A nonzero DS_Art that differs from the requested theme counts as a
                    // rejection, and the old theme is restored. DS_Art of 0 or equal to the
                    // request is accepted as the new old value.
                    if ((CLSGlobals.ClKlangthema != CLSGlobals.DS_Art) && (CLSGlobals.DS_Art != 0))
                    {
                        CLSGlobals.ClKlangthema = CLSGlobals.ClKlangthema_Alt;
                    }
                    else
                    {
                        CLSGlobals.ClKlangthema_Alt = CLSGlobals.ClKlangthema;
                    }
                    // Rechecks the button that matches the final theme, which undoes the user's
                    // click after a rejection. Any value outside 1 to 4 falls back to theme 1.
                    if (CLSGlobals.ClKlangthema == 1)
                    {
                        Klangthema_1_RadioButton.Checked = true;
                    }
                    else if (CLSGlobals.ClKlangthema == 2)
                    {
                        Klangthema_2_RadioButton.Checked = true;
                    }
                    else if (CLSGlobals.ClKlangthema == 3)
                    {
                        Klangthema_3_RadioButton.Checked = true;
                    }
                    else if (CLSGlobals.ClKlangthema == 4)
                    {
                        Klangthema_4_RadioButton.Checked = true;
                    }
                    else
                    {
                        CLSGlobals.ClKlangthema = 1;
                        Klangthema_1_RadioButton.Checked = true;
                    }
                    // Restores DS_Art to 0 only when it was 0 before the engine call.
                    if (KlangthemaNeu) {CLSGlobals.DS_Art = 0;} // Einstellung freigeben
                }
            }
            finally
            {
                BGlobals.BPrj.ThreadSynchroEnde();
            }
        }

        private void Klang_Speichern_Button_Click(System.Object sender, System.EventArgs e)
        {
            bool KlangDateiFehler = true;
            // The handler names tie false to saving and true to loading. KlangDateiFehler starts
            // true and its value after the call is not read.
            CLSGlobals.ColorLIFESound.CLSProcs.Klangdatei(false, ref KlangDateiFehler);
        }

        /// <summary>
        /// Loading goes through the same Klangdatei routine as saving, and only the first argument
        /// differs.
        /// </summary>
        private void Klang_Laden_Button_Click(System.Object sender, System.EventArgs e)
        {
            bool KlangDateiFehler = true;
            CLSGlobals.ColorLIFESound.CLSProcs.Klangdatei(true, ref KlangDateiFehler);
        }
    }
}
