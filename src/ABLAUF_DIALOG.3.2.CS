using System;
using System.Media;
using System.Windows.Forms;

// VERSION S.6-1

namespace CLS
{
  // CLS - Ablauf des Generierprozesses steuern

  public partial class ABLAUF_DIALOG : Form
  {
    // GESTALTEN

    private void Gest_Wechsel_ScrollBar_ValueChanged(
      System.Object sender, EventArgs e)
    {
      if (GestaltenInit) return;
      if (CLSGlobals.Gen_Wechsel == Gest_Wechsel_ScrollBar.Value)
        return;
      try
      {
        BGlobals.BPrj.ThreadSynchroStart();
        CLSGlobals.Gen_Wechsel =
          Gest_Wechsel_ScrollBar.Value;
        if (CLSGlobals.Gen_Wechsel < 1)
          CLSGlobals.Gen_Wechsel =
            Gest_Wechsel_ScrollBar.Maximum - 1;
        else
          if (CLSGlobals.Gen_Wechsel >=
            Gest_Wechsel_ScrollBar.Maximum)
          CLSGlobals.Gen_Wechsel = 1;
        Gest_Wechsel_TextBox.Text =
          CLSGlobals.Gen_Wechsel.ToString();
        Gest_Wechsel_ScrollBar.Value =
          CLSGlobals.Gen_Wechsel;
      }
      finally { BGlobals.BPrj.ThreadSynchroEnde(); }
      return;
    }

    private void Gest_Ende_TextBox_LostFocus(System.Object sender,
      EventArgs e)
    {
      int
        GEnde;
      GEnde = CLSGlobals.Gen_Ende;
      try
      {
        BGlobals.BPrj.ThreadSynchroStart();
        CLSGlobals.Gen_Ende =
          Convert.ToInt32(Gest_Ende_TextBox.Text);
        if (CLSGlobals.Gen_Ende < 1)
          throw new NotSupportedException();
        GestaltenInit = true;
        if (CLSGlobals.Gen_Ende <
          Gest_Ende_ScrollBar.Maximum)
          Gest_Ende_ScrollBar.Value =
            CLSGlobals.Gen_Ende;
        else
          Gest_Ende_ScrollBar.Value =
            Gest_Ende_ScrollBar.Maximum - 1;
        GestaltenInit = false;
      }
      catch (Exception AusnahmeObj)
      {
        string _ = AusnahmeObj.Message;
        SystemSounds.Hand.Play();
        CLSGlobals.Gen_Ende = GEnde;
        Gest_Ende_TextBox.Text = GEnde.ToString();
      }
      finally { BGlobals.BPrj.ThreadSynchroEnde(); }
      return;
    }

    private void Gest_Ende_ScrollBar_ValueChanged(
      System.Object sender, EventArgs e)
    {
      if (GestaltenInit) return;
      if (CLSGlobals.Gen_Ende == Gest_Ende_ScrollBar.Value)
        return;
      try
      {
        BGlobals.BPrj.ThreadSynchroStart();
        CLSGlobals.Gen_Ende =
          Gest_Ende_ScrollBar.Value;
        if (CLSGlobals.Gen_Ende < 1)
          CLSGlobals.Gen_Ende =
            Gest_Ende_ScrollBar.Maximum - 1;
        else
          if (CLSGlobals.Gen_Ende >=
            Gest_Ende_ScrollBar.Maximum)
          CLSGlobals.Gen_Ende = 1;
        Gest_Ende_TextBox.Text =
          CLSGlobals.Gen_Ende.ToString();
        Gest_Ende_ScrollBar.Value =
          CLSGlobals.Gen_Ende;
      }
      finally { BGlobals.BPrj.ThreadSynchroEnde(); }
      return;
    }

    // SUCHEN

    public void Suchen_Init(
      bool Kontrollen_Init, bool Text_Init)
    {
      try
      {
        if (InvokeRequired)
        {
          DialogDelegate
            MItDelegate = Suchen_Init;
          BeginInvoke(MItDelegate, new object[]
            { Kontrollen_Init, Text_Init });
          return;
        }
        SuchenInit = true;
        if (Kontrollen_Init)
        {
          Farbtiefe_Suchen_Label.Text = "0 %";
          Farbtiefe_Suchen_TextBox.Text =
            CLSGlobals.Suchen_Farbtiefe.ToString();
          if (CLSGlobals.Suchen_Farbtiefe <=
            Farbtiefe_Suchen_ScrollBar.Maximum)
            Farbtiefe_Suchen_ScrollBar.Value =
              CLSGlobals.Suchen_Farbtiefe;
          else
            Farbtiefe_Suchen_ScrollBar.Value =
              Farbtiefe_Suchen_ScrollBar.Maximum;
          COLORLIFESOUND
            CLS = null;
          foreach (zenraTra.BASISPROJEKT ChildObj in
            Owner.MdiParent.MdiChildren)
            if (ChildObj is COLORLIFESOUND)
            {
              CLS = (COLORLIFESOUND)ChildObj;
              // COLORLIFESOUND-Dialoge
              if (!CLS.CLSGlobals.Gestalten ||
                CLS.CLSGlobals.ausRRListe ||
                CLS.CLSGlobals.ausGenOrdner ||
                CLS.CLSGlobals.Farbwechsel > 1 ||
                CLS.CLSGlobals.Farbmischung != 0)
                CLS.CLSGlobals.Suchen_Speichern = false;
            }
          Speichern_GenDatei_CheckBox.Checked =
            CLSGlobals.Suchen_GenDatei_Speichern;
          Speichern_Suchen_CheckBox.Checked =
            CLSGlobals.Suchen_Speichern;
        }
        if (Text_Init)
        {
          Farbtiefe_Suchen_GroupBox.Text =
            AD_Texte.
            SuchenDlg_Texte[userlang, 0, 0];
          DialogToolTip.SetToolTip(
            Farbtiefe_Suchen_GroupBox,
            AD_Texte.
            SuchenDlg_Texte[userlang, 0, 1]);
          DialogToolTip.SetToolTip(
            Farbtiefe_Suchen_Label,
            AD_Texte.
            SuchenDlg_Texte[userlang, 0, 1]);
          DialogToolTip.SetToolTip(
            Farbtiefe_Suchen_TextBox,
            AD_Texte.
            SuchenDlg_Texte[userlang, 1, 1]);
          Speichern_Suchen_Button.Text =
            AD_Texte.
            SuchenDlg_Texte[userlang, 2, 0];
          DialogToolTip.SetToolTip(
            Speichern_Suchen_Button,
            AD_Texte.
            SuchenDlg_Texte[userlang, 2, 1]);
          Speichern_Suchen_CheckBox.Text =
            AD_Texte.
            SuchenDlg_Texte[userlang, 3, 0];
          DialogToolTip.SetToolTip(
            Speichern_Suchen_CheckBox,
            AD_Texte.
            SuchenDlg_Texte[userlang, 3, 1]);
          DialogHilfe.SetHelpString(
            Speichern_Suchen_CheckBox,
            AD_Texte.
            SuchenDlg_Texte[helplang, 3, 2]);
          DialogHilfe.SetShowHelp(
            Speichern_Suchen_CheckBox,
            false);
          Speichern_GenDatei_CheckBox.Text =
            AD_Texte.
            SuchenDlg_Texte[userlang, 4, 0];
          DialogToolTip.SetToolTip(
            Speichern_GenDatei_CheckBox,
            AD_Texte.
            SuchenDlg_Texte[userlang, 4, 1]);
          DialogHilfe.SetHelpString(
            Speichern_GenDatei_CheckBox,
            AD_Texte.
            SuchenDlg_Texte[helplang, 4, 2]);
          DialogHilfe.SetShowHelp(
            Speichern_GenDatei_CheckBox,
            false);
        }
        if (!CLSGlobals.Ablaufdialog_Init)
        {
          CLSGlobals.AbbrSuchen_Farbtiefe = CLSGlobals.
            Suchen_Farbtiefe;
          CLSGlobals.AbbrSuchen_GenDatei_Speichern = CLSGlobals.
            Suchen_GenDatei_Speichern;
          CLSGlobals.AbbrSuchen_Speichern = CLSGlobals.
            Suchen_Speichern;
        }
        SuchenInit = false;
      }
      catch (Exception AusnahmeObj)
      {
        BGlobals.BPrj.Ausnahmeprotokollierung(
          AusnahmeObj, true);
        SuchenInit = false;
      }
      return;
    }

    private void Suchen_Farbtiefe_TextBox_LostFocus(System.Object sender,
      EventArgs e)
    {
      int
        ArgFarbtiefe;
      ArgFarbtiefe = CLSGlobals.Suchen_Farbtiefe;
      try
      {
        CLSGlobals.Suchen_Farbtiefe =
          Convert.ToInt32(Farbtiefe_Suchen_TextBox.Text);
        if (CLSGlobals.Suchen_Farbtiefe <
          Farbtiefe_Suchen_ScrollBar.Minimum ||
          CLSGlobals.Suchen_Farbtiefe >
          Farbtiefe_Suchen_ScrollBar.Maximum)
          throw new NotSupportedException();
        SuchenInit = true;
        Farbtiefe_Suchen_ScrollBar.Value =
          CLSGlobals.Suchen_Farbtiefe;
        SuchenInit = false;
      }
      catch
      {
        SystemSounds.Hand.Play();
        CLSGlobals.Suchen_Farbtiefe = ArgFarbtiefe;
        Farbtiefe_Suchen_TextBox.Text =
          ArgFarbtiefe.ToString();
      }
      return;
    }

    private void Suchen_Farbtiefe_ScrollBar_ValueChanged(
      System.Object sender, EventArgs e)
    {
      if (SuchenInit) return;
      if (CLSGlobals.Suchen_Farbtiefe ==
        Farbtiefe_Suchen_ScrollBar.Value)
        return;
      CLSGlobals.Suchen_Farbtiefe = Farbtiefe_Suchen_ScrollBar.Value;
      Farbtiefe_Suchen_TextBox.Text =
        CLSGlobals.Suchen_Farbtiefe.ToString();
    }

    private void Suchen_Speichern_Button_Click(System.Object sender,
      EventArgs e)
    {
      try
      {
        bool RetVal = true;
        CLSGlobals.ColorLIFESound.CLSProcs.RRSpeichern(
          CLSGlobals.RRIndex, CLSGlobals.RRAdr, ref RetVal);
        if (RetVal)
          throw new NotSupportedException();
      }
      catch (Exception AusnahmeObj)
      {
        SystemSounds.Hand.Play();
        BGlobals.BPrj.Ausnahmeprotokollierung(
          AusnahmeObj, true);
      }
      return;
    }

    private void SuchenDialogseite_CheckBox_Click(System.Object sender,
      EventArgs e)
    {
      try
      {
        BGlobals.BPrj.ThreadSynchroStart();
        CheckBox CB = (CheckBox)sender;
        if (CB == Speichern_Suchen_CheckBox)
          if (Speichern_Suchen_CheckBox.Checked)
            if (CLSGlobals.Gestalten &&
              !CLSGlobals.ausRRListe &&
              !CLSGlobals.ausGenOrdner)
            {
              CLSGlobals.Farbwechsel = 1;
              CLSGlobals.Farbmischung = 0;
              CLSGlobals.Suchen_Speichern = true;
              CLSGlobals.Ausgabezwang = true;
              TheaterPrj.ALMEZO_THEATER
                TheaterOwner =
                CLSGlobals.ColorLIFESound.MdiParent as
                TheaterPrj.ALMEZO_THEATER;
              if (TheaterOwner != null)
                if (TheaterOwner.TheaterGlobals.
                  CLS_Darstellung_Dialog != null)
                  TheaterOwner.TheaterGlobals.
                    CLS_Darstellung_Dialog.Farben_Init(true,
                    false);
            }
            else
            {
              Speichern_Suchen_CheckBox.Checked = false;
              CLSGlobals.Suchen_Speichern = false;
              SystemSounds.Hand.Play();
            }
          else
            CLSGlobals.Suchen_Speichern = false;
        else
          if (CB == Speichern_GenDatei_CheckBox)
          CLSGlobals.Suchen_GenDatei_Speichern =
            Speichern_GenDatei_CheckBox.Checked;
      }
      catch (Exception AusnahmeObj)
      {
        SystemSounds.Hand.Play();
        BGlobals.BPrj.Ausnahmeprotokollierung(
          AusnahmeObj, true);
      }
      finally { BGlobals.BPrj.ThreadSynchroEnde(); }
      return;
    }

    // KLANG

    public void Klang_Init(
      bool Kontrollen_Init, bool Text_Init)
    {
      try
      {
        if (InvokeRequired)
        {
          DialogDelegate
            MItDelegate = Klang_Init;
          BeginInvoke(MItDelegate, new object[]
            { Kontrollen_Init, Text_Init });
          return;
        }
        KlangInit = true;
        if (Kontrollen_Init)
        {
          switch (CLSGlobals.ClLeerfeldpos)
          {
            case 1:
              LFP_Halten_RadioButton.Checked = true;
              break;
            case 2:
              LFP_Mitte_RadioButton.Checked = true;
              break;
            case 3:
              LFP_vorne_RadioButton.Checked = true;
              break;
            case 4:
              LFP_hinten_RadioButton.Checked = true;
              break;
            case 5:
              LFP_Zufall_RadioButton.Checked = true;
              break;
          }
          switch (CLSGlobals.ClKlangmodus)
          {
            case 1:
              von_oben_RadioButton.Checked = true;
              break;
            case 2:
              von_links_RadioButton.Checked = true;
              break;
            case 3:
              von_aussen_RadioButton.Checked = true;
              break;
            case 4:
              von_unten_RadioButton.Checked = true;
              break;
            case 5:
              von_rechts_RadioButton.Checked = true;
              break;
            case 6:
              von_innen_RadioButton.Checked = true;
              break;
          }
          Klang_CheckBox.Checked =
            CLSGlobals.DS_Art != 0;
          nur_Muster_CheckBox.Checked =
            CLSGlobals.Musterausgabe;
          Raumgroesse_TextBox.Text =
            CLSGlobals.ClKlangtiefe.ToString();
          Raumgroesse_ScrollBar.Value =
            CLSGlobals.ClKlangtiefe;
          Klangtakt_TrackBar.SetRange(0, 999);
          Klangtakt_TrackBar.TickFrequency = 100;
          Klangtakt_TrackBar.Value =
            Takt_Sliderposition(CLSGlobals.ClKlangtakt);
        }
        if (Text_Init)
        {
          Klang_CheckBox.Text =
            AD_Texte.KlangDlg_Texte[userlang, 0, 0];
          DialogToolTip.SetToolTip(
            Klang_CheckBox,
            AD_Texte.KlangDlg_Texte[userlang, 0, 1]);
          DialogHilfe.SetHelpString(
            Klang_CheckBox,
            AD_Texte.KlangDlg_Texte[helplang, 0, 2]);
          DialogHilfe.SetShowHelp(
            Klang_CheckBox,
            false);
          Klangtakt_GroupBox.Text =
            AD_Texte.KlangDlg_Texte[userlang, 1, 0];
          DialogToolTip.SetToolTip(
            Klangtakt_TrackBar,
            AD_Texte.KlangDlg_Texte[userlang, 1, 1]);
          DialogHilfe.SetHelpString(
            Klangtakt_TrackBar,
            AD_Texte.KlangDlg_Texte[helplang, 1, 2]);
          DialogHilfe.SetShowHelp(
            Klangtakt_TrackBar,
            false);
          Zellen_s_Textlabel.Text =
            AD_Texte.KlangDlg_Texte[userlang, 2, 0];
          DialogToolTip.SetToolTip(
            Zellen_s_Textlabel,
            AD_Texte.KlangDlg_Texte[userlang, 2, 1]);
          DialogHilfe.SetHelpString(
            Zellen_s_Textlabel,
            AD_Texte.KlangDlg_Texte[helplang, 2, 2]);
          DialogHilfe.SetShowHelp(
            Zellen_s_Textlabel,
            false);
          DialogToolTip.SetToolTip(
            Zellen_s_Ausgabelabel,
            AD_Texte.KlangDlg_Texte[userlang, 2, 1]);
          DialogHilfe.SetHelpString(
            Zellen_s_Ausgabelabel,
            AD_Texte.KlangDlg_Texte[helplang, 2, 2]);
          DialogHilfe.SetShowHelp(
            Zellen_s_Ausgabelabel,
            false);
          Leerfeldpos_GroupBox.Text =
            AD_Texte.KlangDlg_Texte[userlang, 3, 0];
          DialogToolTip.SetToolTip(
            Leerfeldpos_GroupBox,
            AD_Texte.KlangDlg_Texte[userlang, 3, 1]);
          DialogHilfe.SetHelpString(
            Leerfeldpos_GroupBox,
            AD_Texte.KlangDlg_Texte[helplang, 3, 2]);
          DialogHilfe.SetShowHelp(
            Leerfeldpos_GroupBox,
            false);
          LFP_Halten_RadioButton.Text =
            AD_Texte.KlangDlg_Texte[userlang, 4, 0];
          DialogToolTip.SetToolTip(
            LFP_Halten_RadioButton,
            AD_Texte.KlangDlg_Texte[userlang, 4, 1]);
          LFP_Mitte_RadioButton.Text =
            AD_Texte.KlangDlg_Texte[userlang, 5, 0];
          DialogToolTip.SetToolTip(
            LFP_Mitte_RadioButton,
            AD_Texte.KlangDlg_Texte[userlang, 5, 1]);
          LFP_Zufall_RadioButton.Text =
            AD_Texte.KlangDlg_Texte[userlang, 6, 0];
          DialogToolTip.SetToolTip(
            LFP_Zufall_RadioButton,
            AD_Texte.KlangDlg_Texte[userlang, 6, 1]);
          LFP_vorne_RadioButton.Text =
            AD_Texte.KlangDlg_Texte[userlang, 7, 0];
          DialogToolTip.SetToolTip(
            LFP_vorne_RadioButton,
            AD_Texte.KlangDlg_Texte[userlang, 7, 1]);
          LFP_hinten_RadioButton.Text =
            AD_Texte.KlangDlg_Texte[userlang, 8, 0];
          DialogToolTip.SetToolTip(
            LFP_hinten_RadioButton,
            AD_Texte.KlangDlg_Texte[userlang, 8, 1]);
          DialogHilfe.SetHelpString(
            LFP_hinten_RadioButton,
            AD_Texte.KlangDlg_Texte[helplang, 8, 2]);
          DialogHilfe.SetShowHelp(
            LFP_hinten_RadioButton,
            false);
          Klangmodus_GroupBox.Text =
            AD_Texte.KlangDlg_Texte[userlang, 9, 0];
          DialogToolTip.SetToolTip(
            Klangmodus_GroupBox,
            AD_Texte.KlangDlg_Texte[userlang, 9, 1]);
          von_oben_RadioButton.Text =
            AD_Texte.KlangDlg_Texte[userlang, 10, 0];
          DialogToolTip.SetToolTip(
            von_oben_RadioButton,
            AD_Texte.KlangDlg_Texte[userlang, 10, 1]);
          von_links_RadioButton.Text =
            AD_Texte.KlangDlg_Texte[userlang, 11, 0];
          DialogToolTip.SetToolTip(
            von_links_RadioButton,
            AD_Texte.KlangDlg_Texte[userlang, 11, 1]);
          von_aussen_RadioButton.Text =
            AD_Texte.KlangDlg_Texte[userlang, 12, 0];
          DialogToolTip.SetToolTip(
            von_aussen_RadioButton,
            AD_Texte.KlangDlg_Texte[userlang, 12, 1]);
          von_unten_RadioButton.Text =
            AD_Texte.KlangDlg_Texte[userlang, 13, 0];
          DialogToolTip.SetToolTip(
            von_unten_RadioButton,
            AD_Texte.KlangDlg_Texte[userlang, 13, 1]);
          von_rechts_RadioButton.Text =
            AD_Texte.KlangDlg_Texte[userlang, 14, 0];
          DialogToolTip.SetToolTip(
            von_rechts_RadioButton,
            AD_Texte.KlangDlg_Texte[userlang, 14, 1]);
          von_innen_RadioButton.Text =
            AD_Texte.KlangDlg_Texte[userlang, 15, 0];
          DialogToolTip.SetToolTip(
            von_innen_RadioButton,
            AD_Texte.KlangDlg_Texte[userlang, 15, 1]);
          nur_Muster_CheckBox.Text =
            AD_Texte.KlangDlg_Texte[userlang, 16, 0];
          DialogToolTip.SetToolTip(
            nur_Muster_CheckBox,
            AD_Texte.KlangDlg_Texte[userlang, 16, 1]);
          DialogHilfe.SetHelpString(
            nur_Muster_CheckBox,
            AD_Texte.KlangDlg_Texte[helplang, 16, 2]);
          DialogHilfe.SetShowHelp(
            nur_Muster_CheckBox,
            false);
          Raumgroesse_GroupBox.Text =
            AD_Texte.KlangDlg_Texte[userlang, 17, 0];
          DialogToolTip.SetToolTip(
            Raumgroesse_TextBox,
            AD_Texte.KlangDlg_Texte[userlang, 17, 1]);
          DialogHilfe.SetHelpString(
            Raumgroesse_TextBox,
            AD_Texte.KlangDlg_Texte[helplang, 17, 2]);
          DialogHilfe.SetShowHelp(
            Raumgroesse_TextBox,
            false);
        }
        if (!CLSGlobals.Ablaufdialog_Init)
        {
          CLSGlobals.AbbrClKlangtakt =
            CLSGlobals.ClKlangtakt;
          CLSGlobals.AbbrClKlangmodus =
            CLSGlobals.ClKlangmodus;
          CLSGlobals.AbbrMusterausgabe =
            CLSGlobals.Musterausgabe;
          CLSGlobals.AbbrClLeerfeldpos =
            CLSGlobals.ClLeerfeldpos;
          CLSGlobals.AbbrClKlangtiefe =
            CLSGlobals.ClKlangtiefe;
        }
        KlangInit = false;
      }
      catch (Exception AusnahmeObj)
      {
        BGlobals.BPrj.Ausnahmeprotokollierung(
          AusnahmeObj, true);
        KlangInit = false;
      }
      return;
    }

    private void KlangDialogseite_CheckBox_Click(System.Object sender,
      EventArgs e)
    {
      try
      {
        BGlobals.BPrj.ThreadSynchroStart();
        CheckBox CB = (CheckBox)sender;
        // MENÜPUNKT AKTIVIEREN
        if (CB == Klang_CheckBox)
          BGlobals.BasisHauptMenue.MenuItems[0].
            MenuItems[3].PerformClick();
        else
          if (CB == nur_Muster_CheckBox)
          CLSGlobals.Musterausgabe =
            nur_Muster_CheckBox.Checked;
      }
      catch (Exception AusnahmeObj)
      {
        SystemSounds.Hand.Play();
        BGlobals.BPrj.Ausnahmeprotokollierung(
          AusnahmeObj, true);
      }
      finally { BGlobals.BPrj.ThreadSynchroEnde(); }
      return;
    }

    private void Klangtakt_TrackBar_ValueChanged(
      System.Object sender, EventArgs e)
    {
      if (KlangInit) return;
      if (CLSGlobals.ClKlangtakt ==
        Klangtakt_TrackBar.Value)
        return;
      try
      {
        BGlobals.BPrj.ThreadSynchroStart();
        CLSGlobals.ClKlangtakt =
          Takt_Variable(Klangtakt_TrackBar.Value);
      }
      finally { BGlobals.BPrj.ThreadSynchroEnde(); }
      return;
    }

    private int Takt_Variable(int Sliderpos)
    {
      int
        Index;
      Index = Sliderpos / 100;
      return CLSGlobals.TAKTVAR_TABELLE[Index] + Sliderpos %
        100 * (CLSGlobals.TAKTVAR_TABELLE[Index +
        1] - CLSGlobals.TAKTVAR_TABELLE[Index]) / 100;
    }

    private int Takt_Sliderposition(int Taktvariable)
    {
      if (Taktvariable > CLSGlobals.TAKTVAR_TABELLE[10])
        Taktvariable = CLSGlobals.TAKTVAR_TABELLE[10];
      int
        Index = 0;
      while (Taktvariable > CLSGlobals.TAKTVAR_TABELLE[Index])
        Index += 1;
      if (Index > 0)
        Index -= 1;
      return Index * 100 +
        (Taktvariable - CLSGlobals.TAKTVAR_TABELLE[Index]) * 100 /
        (CLSGlobals.TAKTVAR_TABELLE[Index + 1] -
        CLSGlobals.TAKTVAR_TABELLE[Index]);
    }

    private void KlangmodusRadioButton_Click(System.Object sender,
      EventArgs e)
    {
      BGlobals.BPrj.ThreadSynchroStart();
      if (von_oben_RadioButton.Checked)
        CLSGlobals.ClKlangmodus = 1;
      else
        if (von_links_RadioButton.Checked)
        CLSGlobals.ClKlangmodus = 2;
      else
        if (von_aussen_RadioButton.Checked)
        CLSGlobals.ClKlangmodus = 3;
      else
        if (von_unten_RadioButton.Checked)
        CLSGlobals.ClKlangmodus = 4;
      else
        if (von_rechts_RadioButton.Checked)
        CLSGlobals.ClKlangmodus = 5;
      else
        if (von_innen_RadioButton.Checked)
        CLSGlobals.ClKlangmodus = 6;
      CLSGlobals.ClGrafikklangInit = 10;
      BGlobals.BPrj.ThreadSynchroEnde();
      return;
    }

    private void LeerfeldposRadioButton_Click(
      System.Object sender, EventArgs e)
    {
      BGlobals.BPrj.ThreadSynchroStart();
      if (LFP_Halten_RadioButton.Checked)
        CLSGlobals.ClLeerfeldpos = 1;
      else
        if (LFP_Mitte_RadioButton.Checked)
        CLSGlobals.ClLeerfeldpos = 2;
      else
        if (LFP_vorne_RadioButton.Checked)
        CLSGlobals.ClLeerfeldpos = 3;
      else
        if (LFP_hinten_RadioButton.Checked)
        CLSGlobals.ClLeerfeldpos = 4;
      else
        if (LFP_Zufall_RadioButton.Checked)
        CLSGlobals.ClLeerfeldpos = 5;
      BGlobals.BPrj.ThreadSynchroEnde();
      return;
    }

    private void Raumgroesse_TextBox_LostFocus(System.Object sender,
      EventArgs e)
    {
      int
        ArgKlangtiefe;
      ArgKlangtiefe = CLSGlobals.ClKlangtiefe;
      try
      {
        BGlobals.BPrj.ThreadSynchroStart();
        CLSGlobals.ClKlangtiefe =
          Convert.ToInt32(Raumgroesse_TextBox.Text);
        if (CLSGlobals.ClKlangtiefe < 0)
          throw new NotSupportedException();
        if (CLSGlobals.ClKlangtiefe <
          Raumgroesse_ScrollBar.Maximum)
          Raumgroesse_ScrollBar.Value = CLSGlobals.
            ClKlangtiefe;
        else
          Raumgroesse_ScrollBar.Value =
            Raumgroesse_ScrollBar.Maximum - 1;
        CLSGlobals.ClGrafikklangInit = 3;
      }
      catch
      {
        SystemSounds.Hand.Play();
        CLSGlobals.ClKlangtiefe = ArgKlangtiefe;
        Raumgroesse_TextBox.Text = ArgKlangtiefe.ToString();
      }
      finally { BGlobals.BPrj.ThreadSynchroEnde(); }
      return;
    }

    private void Raumgroesse_ScrollBar_ValueChanged(
      System.Object sender, EventArgs e)
    {
      if (KlangInit) return;
      if (CLSGlobals.ClKlangtiefe ==
        Raumgroesse_ScrollBar.Value)
        return;
      try
      {
        BGlobals.BPrj.ThreadSynchroStart();
        CLSGlobals.ClKlangtiefe = Raumgroesse_ScrollBar.Value;
        if (CLSGlobals.ClKlangtiefe < 0)
          CLSGlobals.ClKlangtiefe =
            Raumgroesse_ScrollBar.Maximum - 1;
        else
          if (CLSGlobals.ClKlangtiefe >=
            Raumgroesse_ScrollBar.Maximum)
          CLSGlobals.ClKlangtiefe = 0;
        Raumgroesse_TextBox.Text =
          CLSGlobals.ClKlangtiefe.ToString();
        Raumgroesse_ScrollBar.Value =
          CLSGlobals.ClKlangtiefe;
        CLSGlobals.ClGrafikklangInit = 3;
      }
      finally { BGlobals.BPrj.ThreadSynchroEnde(); }
      return;
    }
  }
}
