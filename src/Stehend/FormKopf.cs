/*
 * Edits one header record of a list in the app's dsKopfdaten dataset, spread over five pages: page
 * 1 holds list number, addition, date, correction factor and region, and pages 2 to 5 each hold
 * four of the sixteen KOPF fields. m_KopfPage is the state every method shares. InitDialog sets it
 * to 1, or to 2 when the region form was shown before; btEnter_Click, MoveNext and MovePrev change
 * it, and each of these calls FillAuswahl and then ShowFocused so the selection keyboards and the
 * focus match the page. InitDialog either prepares a new record, optionally prefilled from the
 * list named "MODELL  ", or moves to the record whose identity is Globals.ID_File. btEnter_Click
 * checks the region against dsEinstellungen, saves and moves to the next page, and the Test
 * override supplies the page-specific input checks to the base form.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Graphics;
using Android.Widget;
using Android.Content;
using Java.IO;

using Sense;

namespace Stehend
{
  /// <summary>
  /// Form for one list header, bound to Globals.theApp.dsKopfdaten. Every label and text box pair
  /// below belongs to exactly one of the five pages tracked by m_KopfPage.
  /// </summary>
  public class FormKopf : Sense.FormDb
  {
    /// <summary>
    /// Page-1 edit boxes. The KOPF boxes further down are split into groups of four, one group for
    /// each of pages 2 to 5.
    /// </summary>
    private Sense.TextBoxDb tbLISTE_NR;
    private Sense.TextBoxDb tbZUSATZ_A;
    private Sense.TextBoxDb tbKOR_FAKTOR_N;
    private Sense.TextBoxDb tbDATUM_A;
    private Sense.TextBoxDb tbREGION_A;
    public Sense.MyLabel lbLISTE_NR;
    public Sense.MyLabel lbZUSATZ_A;
    public Sense.MyLabel lbDATUM_A;
    public Sense.MyLabel lbREGION_A;
    public Sense.MyLabel lbKOPF1_A;
    private Sense.TextBoxDb tbKOPF1_A;
    public Sense.MyLabel lbKOPF2_A;
    private Sense.TextBoxDb tbKOPF2_A;
    public Sense.MyLabel lbKOPF3_A;
    private Sense.TextBoxDb tbKOPF3_A;
    public Sense.MyLabel lbKOPF4_A;
    private Sense.TextBoxDb tbKOPF4_A;
    public Sense.MyLabel lbKOPF5_A;
    private Sense.TextBoxDb tbKOPF5_A;
    public Sense.MyLabel lbKOPF6_A;
    private Sense.TextBoxDb tbKOPF6_A;
    public Sense.MyLabel lbKOPF7_A;
    private Sense.TextBoxDb tbKOPF7_A;
    public Sense.MyLabel lbKOPF8_A;
    private Sense.TextBoxDb tbKOPF8_A;
    public Sense.MyLabel lbKOPF9_A;
    private Sense.TextBoxDb tbKOPF9_A;
    public Sense.MyLabel lbKOPF16_A;
    private Sense.TextBoxDb tbKOPF16_A;
    public Sense.MyLabel lbKOPF15_A;
    private Sense.TextBoxDb tbKOPF15_A;
    public Sense.MyLabel lbKOPF14_A;
    private Sense.TextBoxDb tbKOPF14_A;
    public Sense.MyLabel lbKOPF13_A;
    private Sense.TextBoxDb tbKOPF13_A;
    public Sense.MyLabel lbKOPF12_A;
    private Sense.TextBoxDb tbKOPF12_A;
    public Sense.MyLabel lbKOPF11_A;
    private Sense.TextBoxDb tbKOPF11_A;
    public Sense.MyLabel lbKOPF10_A;
    private Sense.TextBoxDb tbKOPF10_A;
    public Sense.MyLabel lbKOR_FAKTOR_N;

    /// <summary>
    /// Current page, 1 to 5. Page 1 is the list data, and page p from 2 to 5 shows KOPF fields
    /// (p-2)*4+1 through (p-1)*4. FillAuswahl, ShowFocused and Test all branch on it, so it must be
    /// set before they are called.
    /// </summary>
    private int m_KopfPage;

    /// <summary>
    /// Builds the controls, places them for the current orientation and binds each text box to its
    /// dataset field. Labels keep their designer text until InitDialog reads the configured
    /// captions.
    /// </summary>
    public FormKopf(Sense.ClassAppBase app, int theme) : base(app, theme)
    {
      InitializeComponent();
      AutoNextPlane = false;
      lbHeader.Text = "Listendaten";
      // Dataset and Globals.theApp.dsKopfdaten are the same object from here on. Later code mixes
      // both names and relies on them sharing one cursor.
      Dataset = Globals.theApp.dsKopfdaten;
      Keyboard = Keyboards.keyb_alpha2;
      if (Globals.theApp.orientation == Sense.ClassAppBase.Orientation.Landscape)
      {
        // In landscape the page-1 rows sit at y 40, 70, 100, 129 and 159. Every KOPF group reuses
        // the first four of these rows, so different pages share the same screen positions.
        lbLISTE_NR.Bounds = new Sense.Rectangle(5, 40, 300, 31);
        tbLISTE_NR.Bounds = new Sense.Rectangle(305, 40, 710, 31);
        lbZUSATZ_A.Bounds = new Sense.Rectangle(5, 70, 300, 31);
        tbZUSATZ_A.Bounds = new Sense.Rectangle(305, 70, 710, 31);
        lbDATUM_A.Bounds = new Sense.Rectangle(5, 100, 300, 31);
        tbDATUM_A.Bounds = new Sense.Rectangle(305, 100, 710, 31);
        lbKOR_FAKTOR_N.Bounds = new Sense.Rectangle(5, 129, 300, 31);
        tbKOR_FAKTOR_N.Bounds = new Sense.Rectangle(305, 129, 710, 31);
        lbREGION_A.Bounds = new Sense.Rectangle(5, 159, 300, 31);
        tbREGION_A.Bounds = new Sense.Rectangle(305, 159, 710, 31);
        lbKOPF1_A.Bounds = new Sense.Rectangle(5, 40, 300, 31);
        tbKOPF1_A.Bounds = new Sense.Rectangle(305, 40, 710, 31);
        lbKOPF2_A.Bounds = new Sense.Rectangle(5, 70, 300, 31);
        tbKOPF2_A.Bounds = new Sense.Rectangle(305, 70, 710, 31);
        lbKOPF3_A.Bounds = new Sense.Rectangle(5, 100, 300, 31);
        tbKOPF3_A.Bounds = new Sense.Rectangle(305, 100, 710, 31);
        lbKOPF4_A.Bounds = new Sense.Rectangle(5, 129, 300, 31);
        tbKOPF4_A.Bounds = new Sense.Rectangle(305, 129, 710, 31);
        lbKOPF5_A.Bounds = new Sense.Rectangle(5, 40, 300, 31);
        tbKOPF5_A.Bounds = new Sense.Rectangle(305, 40, 710, 31);
        lbKOPF6_A.Bounds = new Sense.Rectangle(5, 70, 300, 31);
        tbKOPF6_A.Bounds = new Sense.Rectangle(305, 70, 710, 31);
        lbKOPF7_A.Bounds = new Sense.Rectangle(5, 100, 300, 31);
        tbKOPF7_A.Bounds = new Sense.Rectangle(305, 100, 710, 31);
        lbKOPF8_A.Bounds = new Sense.Rectangle(5, 129, 300, 31);
        tbKOPF8_A.Bounds = new Sense.Rectangle(305, 129, 710, 31);
        lbKOPF9_A.Bounds = new Sense.Rectangle(5, 40, 300, 31);
        tbKOPF9_A.Bounds = new Sense.Rectangle(305, 40, 710, 31);
        lbKOPF10_A.Bounds = new Sense.Rectangle(5, 70, 300, 31);
        tbKOPF10_A.Bounds = new Sense.Rectangle(305, 70, 710, 31);
        lbKOPF11_A.Bounds = new Sense.Rectangle(5, 100, 300, 31);
        tbKOPF11_A.Bounds = new Sense.Rectangle(305, 100, 710, 31);
        lbKOPF12_A.Bounds = new Sense.Rectangle(5, 129, 300, 31);
        tbKOPF12_A.Bounds = new Sense.Rectangle(305, 129, 710, 31);
        lbKOPF13_A.Bounds = new Sense.Rectangle(5, 40, 300, 31);
        tbKOPF13_A.Bounds = new Sense.Rectangle(305, 40, 710, 31);
        lbKOPF14_A.Bounds = new Sense.Rectangle(5, 70, 300, 31);
        tbKOPF14_A.Bounds = new Sense.Rectangle(305, 70, 710, 31);
        lbKOPF15_A.Bounds = new Sense.Rectangle(5, 100, 300, 31);
        tbKOPF15_A.Bounds = new Sense.Rectangle(305, 100, 710, 31);
        lbKOPF16_A.Bounds = new Sense.Rectangle(5, 129, 300, 31);
        tbKOPF16_A.Bounds = new Sense.Rectangle(305, 129, 710, 31);
      }
      else
      {
        // Portrait uses taller rows 50 pixels apart, starting at y 65. Page-1 labels are 220 wide
        // and KOPF labels are 200 wide.
        lbLISTE_NR.Bounds = new Sense.Rectangle(0, 65, 220, 51);
        tbLISTE_NR.Bounds = new Sense.Rectangle(220, 65, 380, 51);
        lbZUSATZ_A.Bounds = new Sense.Rectangle(0, 115, 220, 51);
        tbZUSATZ_A.Bounds = new Sense.Rectangle(220, 115, 380, 51);
        lbDATUM_A.Bounds = new Sense.Rectangle(0, 165, 220, 51);
        tbDATUM_A.Bounds = new Sense.Rectangle(220, 165, 380, 51);
        lbKOR_FAKTOR_N.Bounds = new Sense.Rectangle(0, 215, 220, 51);
        tbKOR_FAKTOR_N.Bounds = new Sense.Rectangle(220, 215, 380, 51);
        lbREGION_A.Bounds = new Sense.Rectangle(0, 265, 220, 51);
        tbREGION_A.Bounds = new Sense.Rectangle(220, 265, 380, 51);
        lbKOPF1_A.Bounds = new Sense.Rectangle(0, 65, 200, 51);
        tbKOPF1_A.Bounds = new Sense.Rectangle(200, 65, 400, 51);
        lbKOPF2_A.Bounds = new Sense.Rectangle(0, 115, 200, 51);
        tbKOPF2_A.Bounds = new Sense.Rectangle(200, 115, 400, 51);
        lbKOPF3_A.Bounds = new Sense.Rectangle(0, 166, 200, 51);
        tbKOPF3_A.Bounds = new Sense.Rectangle(200, 165, 400, 51);
        lbKOPF4_A.Bounds = new Sense.Rectangle(0, 215, 200, 51);
        tbKOPF4_A.Bounds = new Sense.Rectangle(200, 215, 400, 51);
        lbKOPF5_A.Bounds = new Sense.Rectangle(0, 65, 200, 51);
        tbKOPF5_A.Bounds = new Sense.Rectangle(200, 65, 400, 51);
        lbKOPF6_A.Bounds = new Sense.Rectangle(0, 115, 200, 51);
        tbKOPF6_A.Bounds = new Sense.Rectangle(200, 115, 400, 51);
        lbKOPF7_A.Bounds = new Sense.Rectangle(0, 166, 200, 51);
        tbKOPF7_A.Bounds = new Sense.Rectangle(200, 165, 400, 51);
        lbKOPF8_A.Bounds = new Sense.Rectangle(0, 215, 200, 51);
        tbKOPF8_A.Bounds = new Sense.Rectangle(200, 215, 400, 51);
        lbKOPF9_A.Bounds = new Sense.Rectangle(0, 65, 200, 51);
        tbKOPF9_A.Bounds = new Sense.Rectangle(200, 65, 400, 51);
        lbKOPF10_A.Bounds = new Sense.Rectangle(0, 115, 200, 51);
        tbKOPF10_A.Bounds = new Sense.Rectangle(200, 115, 400, 51);
        lbKOPF11_A.Bounds = new Sense.Rectangle(0, 166, 200, 51);
        tbKOPF11_A.Bounds = new Sense.Rectangle(200, 165, 400, 51);
        lbKOPF12_A.Bounds = new Sense.Rectangle(0, 215, 200, 51);
        tbKOPF12_A.Bounds = new Sense.Rectangle(200, 215, 400, 51);
        lbKOPF13_A.Bounds = new Sense.Rectangle(0, 65, 200, 51);
        tbKOPF13_A.Bounds = new Sense.Rectangle(200, 65, 400, 51);
        lbKOPF14_A.Bounds = new Sense.Rectangle(0, 115, 200, 51);
        tbKOPF14_A.Bounds = new Sense.Rectangle(200, 115, 400, 51);
        lbKOPF15_A.Bounds = new Sense.Rectangle(0, 166, 200, 51);
        tbKOPF15_A.Bounds = new Sense.Rectangle(200, 165, 400, 51);
        lbKOPF16_A.Bounds = new Sense.Rectangle(0, 215, 200, 51);
        tbKOPF16_A.Bounds = new Sense.Rectangle(200, 215, 400, 51);
      }
      // The second argument groups the boxes by page: 1 for the page-1 fields, then 2, 4, 8 and 16
      // for KOPF1-4, 5-8, 9-12 and 13-16. The last argument numbers all 21 boxes in order.
      tbLISTE_NR.SetProperties(Dataset.Field("LISTE_NR"), 1, Keyboards.keyb_alpha2, lbLISTE_NR, null, 0);
      tbZUSATZ_A.SetProperties(Dataset.Field("ZUSATZ_A"), 1, Keyboards.keyb_alpha2, lbZUSATZ_A, null, 1);
      tbDATUM_A.SetProperties(Dataset.Field("DATUM_A"), 1, Keyboards.keyb_alpha2, lbDATUM_A, null, 2);
      tbKOR_FAKTOR_N.SetProperties(Dataset.Field("KOR_FAKTOR_N"), 1, Keyboards.keyb_alpha2, lbKOR_FAKTOR_N, null, 3);
      // Only the region box starts with a selection keyboard. FillAuswahl loads keyb_auswahl1 with
      // Globals.tcREGION while the form is on page 1.
      tbREGION_A.SetProperties(Dataset.Field("REGION_A"), 1, Keyboards.keyb_auswahl1, lbREGION_A, null, 4);
      // KOPF boxes start without a keyboard. FillAuswahl gives them a selection keyboard later,
      // but only where selection texts exist.
      tbKOPF1_A.SetProperties(Dataset.Field("KOPF1_A"), 2, null, lbKOPF1_A, null, 5);
      tbKOPF2_A.SetProperties(Dataset.Field("KOPF2_A"), 2, null, lbKOPF2_A, null, 6);
      tbKOPF3_A.SetProperties(Dataset.Field("KOPF3_A"), 2, null, lbKOPF3_A, null, 7);
      tbKOPF4_A.SetProperties(Dataset.Field("KOPF4_A"), 2, null, lbKOPF4_A, null, 8);
      tbKOPF5_A.SetProperties(Dataset.Field("KOPF5_A"), 4, null, lbKOPF5_A, null, 9);
      tbKOPF6_A.SetProperties(Dataset.Field("KOPF6_A"), 4, null, lbKOPF6_A, null, 10);
      tbKOPF7_A.SetProperties(Dataset.Field("KOPF7_A"), 4, null, lbKOPF7_A, null, 11);
      tbKOPF8_A.SetProperties(Dataset.Field("KOPF8_A"), 4, null, lbKOPF8_A, null, 12);
      tbKOPF9_A.SetProperties(Dataset.Field("KOPF9_A"), 8, null, lbKOPF9_A, null, 13);
      tbKOPF10_A.SetProperties(Dataset.Field("KOPF10_A"), 8, null, lbKOPF10_A, null, 14);
      tbKOPF11_A.SetProperties(Dataset.Field("KOPF11_A"), 8, null, lbKOPF11_A, null, 15);
      tbKOPF12_A.SetProperties(Dataset.Field("KOPF12_A"), 8, null, lbKOPF12_A, null, 16);
      tbKOPF13_A.SetProperties(Dataset.Field("KOPF13_A"), 16, null, lbKOPF13_A, null, 17);
      tbKOPF14_A.SetProperties(Dataset.Field("KOPF14_A"), 16, null, lbKOPF14_A, null, 18);
      tbKOPF15_A.SetProperties(Dataset.Field("KOPF15_A"), 16, null, lbKOPF15_A, null, 19);
      tbKOPF16_A.SetProperties(Dataset.Field("KOPF16_A"), 16, null, lbKOPF16_A, null, 20);
    }

    /// <summary>
    /// Prepares the form each time it is shown. It reads the captions, positions the dataset on a
    /// new or an existing record, picks the start page and then sets up keyboards and focus.
    /// </summary>
    public override async Task InitDialog()
    {
      await base.InitDialog();
      // In portrait the four selection keyboards are each paired with keyb_empty2 through
      // With_Keyboard.
      if (Globals.theApp.orientation == Sense.ClassAppBase.Orientation.Portrait) {
        Keyboards.keyb_auswahl1.With_Keyboard = Keyboards.keyb_empty2;
        Keyboards.keyb_auswahl2.With_Keyboard = Keyboards.keyb_empty2;
        Keyboards.keyb_auswahl3.With_Keyboard = Keyboards.keyb_empty2;
        Keyboards.keyb_auswahl4.With_Keyboard = Keyboards.keyb_empty2;
      }
      // Captions come from configuration keys H_*. lbLISTE_NR is the only label that keeps its
      // designer text "Liste:".
      lbZUSATZ_A.Text = Globals.theApp.ReadKonfigString("H_ZUSATZ");
      lbDATUM_A.Text = Globals.theApp.ReadKonfigString("H_DATUM");
      lbKOR_FAKTOR_N.Text = Globals.theApp.ReadKonfigString("H_KORR_FAKTOR");
      lbREGION_A.Text = Globals.theApp.ReadKonfigString("H_REGION");
      lbKOPF1_A.Text = Globals.theApp.ReadKonfigString("H_KOPF1");
      lbKOPF2_A.Text = Globals.theApp.ReadKonfigString("H_KOPF2");
      lbKOPF3_A.Text = Globals.theApp.ReadKonfigString("H_KOPF3");
      lbKOPF4_A.Text = Globals.theApp.ReadKonfigString("H_KOPF4");
      lbKOPF5_A.Text = Globals.theApp.ReadKonfigString("H_KOPF5");
      lbKOPF6_A.Text = Globals.theApp.ReadKonfigString("H_KOPF6");
      lbKOPF7_A.Text = Globals.theApp.ReadKonfigString("H_KOPF7");
      lbKOPF8_A.Text = Globals.theApp.ReadKonfigString("H_KOPF8");
      lbKOPF9_A.Text = Globals.theApp.ReadKonfigString("H_KOPF9");
      lbKOPF10_A.Text = Globals.theApp.ReadKonfigString("H_KOPF10");
      lbKOPF11_A.Text = Globals.theApp.ReadKonfigString("H_KOPF11");
      lbKOPF12_A.Text = Globals.theApp.ReadKonfigString("H_KOPF12");
      lbKOPF13_A.Text = Globals.theApp.ReadKonfigString("H_KOPF13");
      lbKOPF14_A.Text = Globals.theApp.ReadKonfigString("H_KOPF14");
      lbKOPF15_A.Text = Globals.theApp.ReadKonfigString("H_KOPF15");
      lbKOPF16_A.Text = Globals.theApp.ReadKonfigString("H_KOPF16");
      ClearFields();
      Dataset.MoveFirst();
      // An ID_File of -1 means a new list is being created rather than an existing one edited.
      if (Globals.ID_File == -1)
      {
        // Reset before the search so that a previous run cannot leave a stale model identity
        // behind.
        Globals.iModell = -1;

        Dataset.MoveFirst();
        while (Dataset.Eof == false)
        {
          // The model list is recognised by its formatted list number, exactly "MODELL" padded
          // with two spaces. Every other check in this form compares against the same padded text.
          if (Dataset.Load("LISTE_NR").GetFormatedValue() == "MODELL  ")
          {
            Globals.iModell = Dataset.Identity;
            break;
          }
          Dataset.MoveNext();
        }

        // Only when a model record exists is the user asked. Yes reads the model record at the
        // current cursor, and No clears iModell, which makes SetDatBuf use plain defaults instead.
        if (Globals.iModell != -1)
          if (await Globals.theApp.ShowMessageYesNo(Globals.GetText("Soll neue Liste mit Angaben aus der Modell-Liste vorbelegt werden?")) == DialogResult.Yes)
            Dataset.Read();
          else
            Globals.iModell = -1;

        // Moves past the last record so the cursor stands at Eof. Later code treats that position
        // as a new, unsaved list.
        Dataset.MoveLast();
        if (Dataset.Eof == false)
          Dataset.MoveNext();
        // Fills the defaults after the optional model read, so the date, marks and version
        // overwrite any model values for these fields.
        SetDatBuf();
        Dataset.MoveFirst();
        // Proposes a list number from the existing records. Every non-model record overwrites the
        // proposal with IncNummer of its own number, so the record last in dataset order decides.
        // The loop ends with the cursor back at Eof, the new-record state.
        while (Dataset.Eof == false)
        {
          if (Dataset.Load("LISTE_NR").GetFormatedValue() != "MODELL  ")
            tbLISTE_NR.SetValue(Globals.theApp.IncNummer(Globals.theApp.dsKopfdaten.Load("LISTE_NR").GetNoSpacesValue(), tbLISTE_NR.MaxLength));
          Dataset.MoveNext();
        }
        tbLISTE_NR.Enabled = true;
      }
      else
      {
        // Walks forward from the first record until the identity equals Globals.ID_File, then
        // loads that record into the edit fields.
        while (Dataset.Identity != Globals.ID_File)
        {
          Dataset.MoveNext();
        }

        await Read();

        // The model list's name cannot be changed, while any other existing list can be renamed.
        if (Field("LISTE_NR").GetFormatedValue() == "MODELL  ") tbLISTE_NR.Enabled = false;
        else tbLISTE_NR.Enabled = true;
      }

      // Coming back from the region form means page 1 was already saved by btEnter_Click, so
      // editing resumes at the first KOPF page.
      if (Globals.theApp.oldForm == Globals.theApp.formRegion)
        m_KopfPage = 2;
      else
        m_KopfPage = 1;
      FillAuswahl();
      ShowFocused();
    }

    /// <summary>
    /// Close button. While a selection keyboard is shown instead of the field's own keyboard, the
    /// first press only switches back to that keyboard.
    /// </summary>
    public override async void btClose_Click(object sender, EventArgs e)
    {
      if (LastFocused != null && LastFocused.Keyboard != null && LastFocused.Keyboard != ActKeyboard)
      {
        SetKeyboard(LastFocused.Keyboard);
        return;
      }
      // Beyond page 1, every mandatory KOPF field on all four pages is checked, not only the
      // current page. The values come from the dataset record through Load, and H_PLAUSIn equal to
      // 1 marks KOPFn as mandatory. The model list is never checked.
      if (m_KopfPage > 1 && Field("LISTE_NR").GetFormatedValue() != "MODELL  ")
      {
        bool bMissingValues = false;
        if (Dataset.Load("KOPF1_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI1") == 1) bMissingValues = true;
        if (Dataset.Load("KOPF2_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI2") == 1) bMissingValues = true;
        if (Dataset.Load("KOPF3_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI3") == 1) bMissingValues = true;
        if (Dataset.Load("KOPF4_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI4") == 1) bMissingValues = true;
        if (Dataset.Load("KOPF5_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI5") == 1) bMissingValues = true;
        if (Dataset.Load("KOPF6_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI6") == 1) bMissingValues = true;
        if (Dataset.Load("KOPF7_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI7") == 1) bMissingValues = true;
        if (Dataset.Load("KOPF8_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI8") == 1) bMissingValues = true;
        if (Dataset.Load("KOPF9_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI9") == 1) bMissingValues = true;
        if (Dataset.Load("KOPF10_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI10") == 1) bMissingValues = true;
        if (Dataset.Load("KOPF11_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI11") == 1) bMissingValues = true;
        if (Dataset.Load("KOPF12_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI12") == 1) bMissingValues = true;
        if (Dataset.Load("KOPF13_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI13") == 1) bMissingValues = true;
        if (Dataset.Load("KOPF14_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI14") == 1) bMissingValues = true;
        if (Dataset.Load("KOPF15_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI15") == 1) bMissingValues = true;
        if (Dataset.Load("KOPF16_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI16") == 1) bMissingValues = true;
        // Any missing mandatory value keeps the form open. Otherwise it returns to formSelFile,
        // and on page 1 it does so without any check.
        if (bMissingValues)
        {
          await Globals.theApp.ShowMessageOk(Globals.GetText("Es wurden nicht alle Pflicht-Kopfdaten eingegeben!"));
          if (LastFocused != null)
            LastFocused.Focus();
          return;
        }
      }
      await Globals.theApp.SwitchToForm(Globals.theApp.formSelFile);
    }

    /// <summary>
    /// Enter button. It commits the current input, runs the region checks on page 1 and then saves
    /// and advances; on page 5 it saves and returns to formSelFile instead.
    /// </summary>
    public override async void btEnter_Click(object sender, EventArgs e)
    {
      await Focus();
      // A non-model list cannot leave page 1 with an empty region. This runs before the region
      // lookups below, which assume a region is present.
      if (m_KopfPage == 1 && Field("LISTE_NR").GetFormatedValue() != "MODELL  " && Field("REGION_A").IsEmpty)
      {
        await Globals.theApp.ShowMessageOk(Globals.GetText("Eingabe fehlt !!!"));
        tbREGION_A.Focus();
        return;
      }
      // Cursor at Eof means the list is new. The region must match an ID_TYPE 3 row in
      // dsEinstellungen; otherwise the user may assign the tariffs in formRegion.
      if (m_KopfPage == 1 && Dataset.Eof && !Field("REGION_A").IsEmpty)
      {
        bool exist = false;
        Globals.theApp.dsEinstellungen.MoveFirst();
        while (Globals.theApp.dsEinstellungen.Eof == false)
        {
          if (Globals.theApp.dsEinstellungen.Load("ID_TYPE").lVal == 3 && Globals.theApp.dsEinstellungen.Load("REGION_A").GetFormatedValue() == Field("REGION_A").GetFormatedValue())
          {
            exist = true;
            break;
          }
          Globals.theApp.dsEinstellungen.MoveNext();
        }
        if (!exist)
        {
          if (await Globals.theApp.ShowMessageYesNo(Globals.GetText("Wuchsregion nicht vorhanden! Wollen Sie die Tarife selbst zuordnen?"),
            Globals.GetText("Zuordnen"), Globals.GetText("Abbruch")) == DialogResult.Yes)
          {
            // The list is saved first so the region form gets a real identity through
            // Globals.ID_File. Hilf = 1 is set on formRegion just before switching to it.
            bool bSaved = await SaveDs();
            if (bSaved)
            {
              Globals.ID_File = Dataset.Identity;
              Globals.theApp.formRegion.Hilf = 1;
              await Globals.theApp.SwitchToForm(Globals.theApp.formRegion);
            }
          }
          else
          {
            tbREGION_A.Focus();
          }
          // Returns both after switching away and after a refusal, so an unknown region never
          // falls through to the normal page advance.
          return;
        }
      }
      // For an existing list, the edit value is compared with the stored REGION_A of the record.
      // Only a real change triggers the lookup and the recalculation prompts below.
      if (m_KopfPage == 1 && !Dataset.Eof && !Field("REGION_A").IsEmpty && Field("REGION_A").GetFormatedValue() != Globals.theApp.dsKopfdaten.Load("REGION_A").GetFormatedValue())
      {
        bool exist = false;
        Globals.theApp.dsEinstellungen.MoveFirst();
        while (Globals.theApp.dsEinstellungen.Eof == false)
        {
          if (Globals.theApp.dsEinstellungen.Load("ID_TYPE").lVal == 3 && Globals.theApp.dsEinstellungen.Load("REGION_A").GetFormatedValue() == Field("REGION_A").GetFormatedValue())
          {
            exist = true;
            break;
          }
          Globals.theApp.dsEinstellungen.MoveNext();
        }
        if (!exist)
        {
          if (await Globals.theApp.ShowMessageYesNo(Globals.GetText("Wuchsregion nicht vorhanden! Wollen Sie die Tarife selbst zuordnen?"),
            Globals.GetText("Zuordnen"), Globals.GetText("Abbruch")) == DialogResult.Yes)
          {
            // Wood data rows for this list (ID_FILE = ID_File) block switching to a region that
            // has no settings. Only a list without wood data may go to manual tariff assignment.
            Globals.theApp.dsHolzdaten.Reset("ID_FILE = " + Globals.ID_File);
            if (!Globals.theApp.dsHolzdaten.Eof)
            {
              await Globals.theApp.ShowMessageOk(Globals.GetText("Änderung der Wuchsregion nicht möglich!"));
              tbREGION_A.Focus();
              return;
            }
            bool bSaved = await SaveDs();
            if (bSaved)
            {
              Globals.ID_File = Dataset.Identity;
              Globals.theApp.formRegion.Hilf = 1;
              await Globals.theApp.SwitchToForm(Globals.theApp.formRegion);
            }
          }
          else
          {
            tbREGION_A.Focus();
          }
          return;
        }
        // The region is known. If the list already has wood data, the change leads to
        // recalculation through formHolz.Umrechnung; declining or a false result keeps focus on
        // the region.
        Globals.theApp.dsHolzdaten.Reset("ID_FILE = " + Globals.ID_File);
        if (!Globals.theApp.dsHolzdaten.Eof)
        {
          if (await Globals.theApp.ShowMessageYesNo(Globals.GetText("Wollen Sie die Wuchsregion ändern und damit eine NEUBERECHNUNG der Kubaturen bewirken?")) == DialogResult.Yes)
          {
            if (!await Globals.theApp.formHolz.Umrechnung())
            {
              tbREGION_A.Focus();
              return;
            }
          }
          else
          {
            tbREGION_A.Focus();
            return;
          }
        }
      }
      // Pages 1 to 4 are saved and then advanced. Only after the first page-1 save does
      // Globals.ID_File take the new record's identity, which InitDialog later uses to find it
      // again.
      if (m_KopfPage < 5)
      {
        bool bSaved = await SaveDs();
        if (bSaved)
        {
          if (m_KopfPage == 1)
            Globals.ID_File = Dataset.Identity;
          m_KopfPage++;
          FillAuswahl();
          ShowFocused();
        }
      }
      else
      {
        bool bSaved = await SaveDs();
        if (bSaved)
          await Globals.theApp.SwitchToForm(Globals.theApp.formSelFile);
      }
    }

    /// <summary>
    /// Fills defaults for a new record. The date is written as day.month.year with two, two and
    /// four digits, so day 5 of month 3 gives "05.03." followed by the year.
    /// </summary>
    private void SetDatBuf()
    {
      DateTime now = System.DateTime.Now;
      Dataset.Field("DATUM_A").strVal = String.Format("{0,2:00}.{1,2:00}.{2,4:0000}", now.Day, now.Month, now.Year);
      // With a model, the copied list name "MODELL  " is cleared so the numbering loop in
      // InitDialog can propose a new one, and the model's correction factor is kept. Without a
      // model the factor defaults to 100, the middle of the 50 to 150 range Test accepts.
      if (Globals.iModell != -1)
        Field("LISTE_NR").strVal = "";
      else
        Field("KOR_FAKTOR_N").lVal = 100;
      Field("DUE_MARK").lVal = 0;
      Field("EXPORTED_N_NI").lVal = 0;
      Field("VERSION").strVal = ClassAppBase.GetSwVersion();
      // Pushes the record values just set into the edit controls.
      FillEdit();
    }

    /// <summary>
    /// Sets the header text and focuses the first box of the current page. Page 1 on the model list
    /// starts at the addition field, because its list number box is disabled.
    /// </summary>
    private void ShowFocused()
    {
      if (m_KopfPage == 1)
        lbHeader.Text = Globals.GetText("Listenkopf");
      else
        lbHeader.Text = "Liste: " + Field("LISTE_NR").GetNoSpacesValue();
      switch (m_KopfPage)
      {
        case 1:
          if (Field("LISTE_NR").GetFormatedValue() == "MODELL  ")
            tbZUSATZ_A.Focus();
          else
            tbLISTE_NR.Focus();
          break;
        case 2:
          tbKOPF1_A.Focus();
          break;
        case 3:
          tbKOPF5_A.Focus();
          break;
        case 4:
          tbKOPF9_A.Focus();
          break;
        case 5:
          tbKOPF13_A.Focus();
          break;
        default:
          break;
      }
    }

    /// <summary>
    /// Loads the selection keyboards for the current page. On page 1 that is the region list; on
    /// pages 2 to 5 it is one text list per KOPF field, taken from dsAuswahl.
    /// </summary>
    private void FillAuswahl()
    {
      if (m_KopfPage == 1)
      {
        Keyboards.keyb_auswahl1.EditBox = "tbREGION_A";
        Keyboards.keyb_auswahl1.value_text_array = Globals.tcREGION;
        Keyboards.keyb_auswahl1.text_array = Globals.tcREGION;
        Keyboards.keyb_auswahl1.act_page = 1;
        // Page count is a ceiling division. For example, 25 entries with page_length 10 give 24 /
        // 10 + 1 = 3, and an empty list gives -1 / 10 + 1 = 1 because integer division truncates
        // toward zero.
        Keyboards.keyb_auswahl1.tot_pages = (Globals.tcREGION.Length - 1) / Keyboards.keyb_auswahl1.page_length + 1;
      }
      else
      {
        bool bEmpty1 = true;
        bool bEmpty2 = true;
        bool bEmpty3 = true;
        bool bEmpty4 = true;
        int Cnt1 = 0;
        int Cnt2 = 0;
        int Cnt3 = 0;
        int Cnt4 = 0;
        // First KOPF number on the page: page 2 gives 1, page 3 gives 5, page 4 gives 9 and page 5
        // gives 13. The four counters cover Start to Start + 3.
        int Start = (m_KopfPage - 1) * 4 - 3;
        Globals.theApp.dsAuswahl.MoveFirst();
        // First pass counts the ID_TYPE 1 rows for each KOPF number, so the arrays below can be
        // allocated with exact sizes.
        while (Globals.theApp.dsAuswahl.Eof == false)
        {
          if (Globals.theApp.dsAuswahl.Load("ID_TYPE").lVal == 1 &&
              Globals.theApp.dsAuswahl.Load("KOPF").lVal == Start) Cnt1++;
          if (Globals.theApp.dsAuswahl.Load("ID_TYPE").lVal == 1 &&
              Globals.theApp.dsAuswahl.Load("KOPF").lVal == Start + 1) Cnt2++;
          if (Globals.theApp.dsAuswahl.Load("ID_TYPE").lVal == 1 &&
              Globals.theApp.dsAuswahl.Load("KOPF").lVal == Start + 2) Cnt3++;
          if (Globals.theApp.dsAuswahl.Load("ID_TYPE").lVal == 1 &&
              Globals.theApp.dsAuswahl.Load("KOPF").lVal == Start + 3) Cnt4++;
          Globals.theApp.dsAuswahl.MoveNext();
        }
        // The arrays are global and are replaced on every page change. Keyboards set up for an
        // earlier page stop seeing the old texts.
        Globals.tcAUSWAHL1 = new String[Cnt1];
        Globals.tcAUSWAHL2 = new String[Cnt2];
        Globals.tcAUSWAHL3 = new String[Cnt3];
        Globals.tcAUSWAHL4 = new String[Cnt4];
        Cnt1 = 0;
        Cnt2 = 0;
        Cnt3 = 0;
        Cnt4 = 0;
        Globals.theApp.dsAuswahl.MoveFirst();
        // Second pass fills the arrays in dataset order with the same conditions as the count, so
        // each index stays within its array. A list counts as empty unless at least one TEXT value
        // is non-empty.
        while (Globals.theApp.dsAuswahl.Eof == false)
        {
          if (Globals.theApp.dsAuswahl.Load("ID_TYPE").lVal == 1 &&
              Globals.theApp.dsAuswahl.Load("KOPF").lVal == Start)
          {
            Globals.tcAUSWAHL1[Cnt1] = Globals.theApp.dsAuswahl.Load("TEXT").GetNoSpacesValue();
            if (!Globals.theApp.dsAuswahl.Load("TEXT").IsEmpty) bEmpty1 = false;
            Cnt1++;
          }
          if (Globals.theApp.dsAuswahl.Load("ID_TYPE").lVal == 1 &&
              Globals.theApp.dsAuswahl.Load("KOPF").lVal == Start + 1)
          {
            Globals.tcAUSWAHL2[Cnt2] = Globals.theApp.dsAuswahl.Load("TEXT").GetNoSpacesValue();
            if (!Globals.theApp.dsAuswahl.Load("TEXT").IsEmpty) bEmpty2 = false;
            Cnt2++;
          }
          if (Globals.theApp.dsAuswahl.Load("ID_TYPE").lVal == 1 &&
              Globals.theApp.dsAuswahl.Load("KOPF").lVal == Start + 2)
          {
            Globals.tcAUSWAHL3[Cnt3] = Globals.theApp.dsAuswahl.Load("TEXT").GetNoSpacesValue();
            if (!Globals.theApp.dsAuswahl.Load("TEXT").IsEmpty) bEmpty3 = false;
            Cnt3++;
          }
          if (Globals.theApp.dsAuswahl.Load("ID_TYPE").lVal == 1 &&
              Globals.theApp.dsAuswahl.Load("KOPF").lVal == Start + 3)
          {
            Globals.tcAUSWAHL4[Cnt4] = Globals.theApp.dsAuswahl.Load("TEXT").GetNoSpacesValue();
            if (!Globals.theApp.dsAuswahl.Load("TEXT").IsEmpty) bEmpty4 = false;
            Cnt4++;
          }
          Globals.theApp.dsAuswahl.MoveNext();
        }
        Keyboards.keyb_auswahl1.value_text_array = Globals.tcAUSWAHL1;
        Keyboards.keyb_auswahl1.text_array = Globals.tcAUSWAHL1;
        Keyboards.keyb_auswahl1.act_page = 1;
        Keyboards.keyb_auswahl1.tot_pages = (Globals.tcAUSWAHL1.Length - 1) / Keyboards.keyb_auswahl1.page_length + 1;
        Keyboards.keyb_auswahl2.value_text_array = Globals.tcAUSWAHL2;
        Keyboards.keyb_auswahl2.text_array = Globals.tcAUSWAHL2;
        Keyboards.keyb_auswahl2.act_page = 1;
        Keyboards.keyb_auswahl2.tot_pages = (Globals.tcAUSWAHL2.Length - 1) / Keyboards.keyb_auswahl2.page_length + 1;
        Keyboards.keyb_auswahl3.value_text_array = Globals.tcAUSWAHL3;
        Keyboards.keyb_auswahl3.text_array = Globals.tcAUSWAHL3;
        Keyboards.keyb_auswahl3.act_page = 1;
        Keyboards.keyb_auswahl3.tot_pages = (Globals.tcAUSWAHL3.Length - 1) / Keyboards.keyb_auswahl3.page_length + 1;
        Keyboards.keyb_auswahl4.value_text_array = Globals.tcAUSWAHL4;
        Keyboards.keyb_auswahl4.text_array = Globals.tcAUSWAHL4;
        Keyboards.keyb_auswahl4.act_page = 1;
        Keyboards.keyb_auswahl4.tot_pages = (Globals.tcAUSWAHL4.Length - 1) / Keyboards.keyb_auswahl4.page_length + 1;

        // Each of the four keyboards is aimed at the matching box of this page. A box whose list
        // holds only empty texts gets no keyboard, which leaves it to the form's default keyboard.
        switch (m_KopfPage)
        {
          case 2:
            Keyboards.keyb_auswahl1.EditBox = "tbKOPF1_A";
            if (bEmpty1)
              tbKOPF1_A.Keyboard = null;
            else
              tbKOPF1_A.Keyboard = Keyboards.keyb_auswahl1;
            Keyboards.keyb_auswahl2.EditBox = "tbKOPF2_A";
            if (bEmpty2)
              tbKOPF2_A.Keyboard = null;
            else
              tbKOPF2_A.Keyboard = Keyboards.keyb_auswahl2;
            Keyboards.keyb_auswahl3.EditBox = "tbKOPF3_A";
            if (bEmpty3)
              tbKOPF3_A.Keyboard = null;
            else
              tbKOPF3_A.Keyboard = Keyboards.keyb_auswahl3;
            Keyboards.keyb_auswahl4.EditBox = "tbKOPF4_A";
            if (bEmpty4)
              tbKOPF4_A.Keyboard = null;
            else
              tbKOPF4_A.Keyboard = Keyboards.keyb_auswahl4;
            break;
          case 3:
            Keyboards.keyb_auswahl1.EditBox = "tbKOPF5_A";
            if (bEmpty1)
              tbKOPF5_A.Keyboard = null;
            else
              tbKOPF5_A.Keyboard = Keyboards.keyb_auswahl1;
            Keyboards.keyb_auswahl2.EditBox = "tbKOPF6_A";
            if (bEmpty2)
              tbKOPF6_A.Keyboard = null;
            else
              tbKOPF6_A.Keyboard = Keyboards.keyb_auswahl2;
            Keyboards.keyb_auswahl3.EditBox = "tbKOPF7_A";
            if (bEmpty3)
              tbKOPF7_A.Keyboard = null;
            else
              tbKOPF7_A.Keyboard = Keyboards.keyb_auswahl3;
            Keyboards.keyb_auswahl4.EditBox = "tbKOPF8_A";
            if (bEmpty4)
              tbKOPF8_A.Keyboard = null;
            else
              tbKOPF8_A.Keyboard = Keyboards.keyb_auswahl4;
            break;
          case 4:
            Keyboards.keyb_auswahl1.EditBox = "tbKOPF9_A";
            if (bEmpty1)
              tbKOPF9_A.Keyboard = null;
            else
              tbKOPF9_A.Keyboard = Keyboards.keyb_auswahl1;
            Keyboards.keyb_auswahl2.EditBox = "tbKOPF10_A";
            if (bEmpty2)
              tbKOPF10_A.Keyboard = null;
            else
              tbKOPF10_A.Keyboard = Keyboards.keyb_auswahl2;
            Keyboards.keyb_auswahl3.EditBox = "tbKOPF11_A";
            if (bEmpty3)
              tbKOPF11_A.Keyboard = null;
            else
              tbKOPF11_A.Keyboard = Keyboards.keyb_auswahl3;
            Keyboards.keyb_auswahl4.EditBox = "tbKOPF12_A";
            if (bEmpty4)
              tbKOPF12_A.Keyboard = null;
            else
              tbKOPF12_A.Keyboard = Keyboards.keyb_auswahl4;
            break;
          case 5:
            Keyboards.keyb_auswahl1.EditBox = "tbKOPF13_A";
            if (bEmpty1)
              tbKOPF13_A.Keyboard = null;
            else
              tbKOPF13_A.Keyboard = Keyboards.keyb_auswahl1;
            Keyboards.keyb_auswahl2.EditBox = "tbKOPF14_A";
            if (bEmpty2)
              tbKOPF14_A.Keyboard = null;
            else
              tbKOPF14_A.Keyboard = Keyboards.keyb_auswahl2;
            Keyboards.keyb_auswahl3.EditBox = "tbKOPF15_A";
            if (bEmpty3)
              tbKOPF15_A.Keyboard = null;
            else
              tbKOPF15_A.Keyboard = Keyboards.keyb_auswahl3;
            Keyboards.keyb_auswahl4.EditBox = "tbKOPF16_A";
            if (bEmpty4)
              tbKOPF16_A.Keyboard = null;
            else
              tbKOPF16_A.Keyboard = Keyboards.keyb_auswahl4;
            break;
        }
        // Redraws the form so the changed keyboard assignments are shown.
        Invalidate();
      }
    }

    /// <summary>
    /// Page-specific input checks. The result is the box that needs correcting, or null when
    /// everything passes; every failure has already shown a message.
    /// </summary>
    protected override async Task<TextBoxDb> Test()
    {
      if (m_KopfPage == 1)
      {
        // An empty list name offers to abort creating the list. The box is returned even when the
        // user aborts and the form has already switched to formSelFile.
        if (Field("LISTE_NR").IsEmpty)
        {
          if (await Globals.theApp.ShowMessageYesNo(Globals.GetText("Kein Listenname angegeben! Soll die Listenanlage abgebrochen werden?")) == DialogResult.Yes)
            await Globals.theApp.SwitchToForm(Globals.theApp.formSelFile);
          return tbLISTE_NR;
        }
        // Duplicate-name check. Dataset is the same object as dsKopfdaten, so the loop moves the
        // edit cursor; the saved index skips the record being edited and is restored on both exit
        // paths.
        int iSaveIndex = Globals.theApp.dsKopfdaten.Index;
        Globals.theApp.dsKopfdaten.MoveFirst();
        while (Globals.theApp.dsKopfdaten.Eof == false)
        {
          if (iSaveIndex != Dataset.Index && Globals.theApp.dsKopfdaten.Load("LISTE_NR").GetFormatedValue() == Field("LISTE_NR").GetFormatedValue())
          {
            Globals.theApp.dsKopfdaten.Index = iSaveIndex;
            await Globals.theApp.ShowMessageOk(Globals.GetText("Listenname existiert bereits! Bitte verwenden Sie einen anderen Listennamen."));
            return tbLISTE_NR;
          }
          Globals.theApp.dsKopfdaten.MoveNext();
        }
        Globals.theApp.dsKopfdaten.Index = iSaveIndex;
        if (Field("LISTE_NR").GetFormatedValue() != "MODELL  " && Field("DATUM_A").IsEmpty)
        {
          await Globals.theApp.ShowMessageOk(Globals.GetText("Eingabe fehlt !!!"));
          return tbDATUM_A;
        }
        // The correction factor must be from 50 to 150 inclusive, and a missing value counts as 0.
        // So 100 passes, while 49, 151 or null fail.
        if ((Field("KOR_FAKTOR_N").lVal ?? 0) < 50 || Field("KOR_FAKTOR_N").lVal > 150)
        {
          await Globals.theApp.ShowMessageOk(Globals.GetText("K-Faktor falsch !!!"));
          return tbKOR_FAKTOR_N;
        }
        if (Field("LISTE_NR").GetFormatedValue() != "MODELL  " && Field("REGION_A").IsEmpty)
        {
          await Globals.theApp.ShowMessageOk(Globals.GetText("Eingabe fehlt !!!"));
          return tbREGION_A;
        }
      }
      // The model list skips all mandatory KOPF checks. Only the four fields of the current page
      // are checked.
      if (Field("LISTE_NR").GetFormatedValue() != "MODELL  ")
      {
        TextBoxDb pEdit = null;
        if (m_KopfPage == 2)
        {
          // Checks run from the highest field number down, so the lowest-numbered missing field is
          // returned. With KOPF2 and KOPF4 both empty and mandatory, tbKOPF2_A wins.
          if (Field("KOPF4_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI4") == 1) pEdit = tbKOPF4_A;
          if (Field("KOPF3_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI3") == 1) pEdit = tbKOPF3_A;
          if (Field("KOPF2_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI2") == 1) pEdit = tbKOPF2_A;
          if (Field("KOPF1_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI1") == 1) pEdit = tbKOPF1_A;
        }
        if (m_KopfPage == 3)
        {
          if (Field("KOPF8_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI8") == 1) pEdit = tbKOPF8_A;
          if (Field("KOPF7_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI7") == 1) pEdit = tbKOPF7_A;
          if (Field("KOPF6_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI6") == 1) pEdit = tbKOPF6_A;
          if (Field("KOPF5_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI5") == 1) pEdit = tbKOPF5_A;
        }
        if (m_KopfPage == 4)
        {
          if (Field("KOPF12_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI12") == 1) pEdit = tbKOPF12_A;
          if (Field("KOPF11_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI11") == 1) pEdit = tbKOPF11_A;
          if (Field("KOPF10_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI10") == 1) pEdit = tbKOPF10_A;
          if (Field("KOPF9_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI9") == 1) pEdit = tbKOPF9_A;
        }
        if (m_KopfPage == 5)
        {
          if (Field("KOPF16_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI16") == 1) pEdit = tbKOPF16_A;
          if (Field("KOPF15_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI15") == 1) pEdit = tbKOPF15_A;
          if (Field("KOPF14_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI14") == 1) pEdit = tbKOPF14_A;
          if (Field("KOPF13_A").IsEmpty && Globals.theApp.ReadKonfigLong("H_PLAUSI13") == 1) pEdit = tbKOPF13_A;
        }
        if (pEdit != null)
        {
          await Globals.theApp.ShowMessageOk(Globals.GetText("Eingabe fehlt !!!"));
          return pEdit;
        }
      }
      return null;
    }

    /// <summary>
    /// Page-forward navigation. It steps only from pages 2 to 4 and does not save or call Test,
    /// unlike btEnter_Click.
    /// </summary>
    public override async Task MoveNext()
    {
      await Focus();
      if (m_KopfPage < 5 && m_KopfPage >= 2)
      {
        m_KopfPage++;
        FillAuswahl();
        ShowFocused();
      }
      else
      {
        // Page 1 cannot be skipped with this key, and page 5 is the last page. PlayHard is called
        // and focus returns to the previous box.
        Globals.theApp.PlayHard();
        if (LastFocused != null)
          LastFocused.Focus();
      }
    }

    /// <summary>
    /// Page-back navigation down to page 1, again without saving. Going back to page 1 reloads the
    /// region keyboard through FillAuswahl.
    /// </summary>
    public override async Task MovePrev()
    {
      await Focus();
      if (m_KopfPage > 1)
      {
        m_KopfPage--;
        FillAuswahl();
        ShowFocused();
      }
      else
      {
        Globals.theApp.PlayHard();
        if (LastFocused != null)
          LastFocused.Focus();
      }
    }

    /// <summary>
    /// Switches to the alphanumeric keyboard.
    /// </summary>
    public override void bt123_Click(object sender, EventArgs e)
    {
      SetKeyboard(Keyboards.keyb_alpha2);
    }
    /// <summary>
    /// Creates all label and text box pairs, hidden, with no dataset field and default input
    /// settings; the constructor binds them later through SetProperties. The views are added from
    /// KOPF16 down to the list number, and SetNextEmptyField is turned on for the form.
    /// </summary>
    private void InitializeComponent()
    {
      this.tbLISTE_NR = new Sense.TextBoxDb(this.theApp, this);
      this.lbLISTE_NR = new Sense.MyLabel(this.theApp);
      this.lbZUSATZ_A = new Sense.MyLabel(this.theApp);
      this.tbZUSATZ_A = new Sense.TextBoxDb(this.theApp, this);
      this.lbKOR_FAKTOR_N = new Sense.MyLabel(this.theApp);
      this.tbKOR_FAKTOR_N = new Sense.TextBoxDb(this.theApp, this);
      this.lbDATUM_A = new Sense.MyLabel(this.theApp);
      this.tbDATUM_A = new Sense.TextBoxDb(this.theApp, this);
      this.lbREGION_A = new Sense.MyLabel(this.theApp);
      this.tbREGION_A = new Sense.TextBoxDb(this.theApp, this);
      this.lbKOPF1_A = new Sense.MyLabel(this.theApp);
      this.tbKOPF1_A = new Sense.TextBoxDb(this.theApp, this);
      this.lbKOPF2_A = new Sense.MyLabel(this.theApp);
      this.tbKOPF2_A = new Sense.TextBoxDb(this.theApp, this);
      this.lbKOPF3_A = new Sense.MyLabel(this.theApp);
      this.tbKOPF3_A = new Sense.TextBoxDb(this.theApp, this);
      this.lbKOPF4_A = new Sense.MyLabel(this.theApp);
      this.tbKOPF4_A = new Sense.TextBoxDb(this.theApp, this);
      this.lbKOPF5_A = new Sense.MyLabel(this.theApp);
      this.tbKOPF5_A = new Sense.TextBoxDb(this.theApp, this);
      this.lbKOPF6_A = new Sense.MyLabel(this.theApp);
      this.tbKOPF6_A = new Sense.TextBoxDb(this.theApp, this);
      this.lbKOPF7_A = new Sense.MyLabel(this.theApp);
      this.tbKOPF7_A = new Sense.TextBoxDb(this.theApp, this);
      this.lbKOPF8_A = new Sense.MyLabel(this.theApp);
      this.tbKOPF8_A = new Sense.TextBoxDb(this.theApp, this);
      this.lbKOPF9_A = new Sense.MyLabel(this.theApp);
      this.tbKOPF9_A = new Sense.TextBoxDb(this.theApp, this);
      this.lbKOPF16_A = new Sense.MyLabel(this.theApp);
      this.tbKOPF16_A = new Sense.TextBoxDb(this.theApp, this);
      this.lbKOPF15_A = new Sense.MyLabel(this.theApp);
      this.tbKOPF15_A = new Sense.TextBoxDb(this.theApp, this);
      this.lbKOPF14_A = new Sense.MyLabel(this.theApp);
      this.tbKOPF14_A = new Sense.TextBoxDb(this.theApp, this);
      this.lbKOPF13_A = new Sense.MyLabel(this.theApp);
      this.tbKOPF13_A = new Sense.TextBoxDb(this.theApp, this);
      this.lbKOPF12_A = new Sense.MyLabel(this.theApp);
      this.tbKOPF12_A = new Sense.TextBoxDb(this.theApp, this);
      this.lbKOPF11_A = new Sense.MyLabel(this.theApp);
      this.tbKOPF11_A = new Sense.TextBoxDb(this.theApp, this);
      this.lbKOPF10_A = new Sense.MyLabel(this.theApp);
      this.tbKOPF10_A = new Sense.TextBoxDb(this.theApp, this);

      // TextBox:tbLISTE_NR
      // 
      this.tbLISTE_NR.AfterInputField = null;
      this.tbLISTE_NR.AutoNext = true;
      this.tbLISTE_NR.Caret = 0;
      this.tbLISTE_NR.ClipboardEnabled = false;
      this.tbLISTE_NR.DbField = null;
      this.tbLISTE_NR.DecimalPlaces = 0;
      this.tbLISTE_NR.FieldPreset = false;
      this.tbLISTE_NR.FieldTest = Sense.TestFlags.None;
      this.tbLISTE_NR.FixedEntry = false;
      this.tbLISTE_NR.Keyboard = null;
      this.tbLISTE_NR.Label = null;
      this.tbLISTE_NR.LengthFieldDecimals = 1;
      this.tbLISTE_NR.Name = "tbLISTE_NR";
      this.tbLISTE_NR.Page = 0;
      this.tbLISTE_NR.PointInput = true;
      this.tbLISTE_NR.Style = (Sense.MyLabelStyle)(0);
      this.tbLISTE_NR.TabIndex = 0;
      this.tbLISTE_NR.ValidateFor = Sense.ValidationType.None;
      this.tbLISTE_NR.Visible = false;
      // 
      // lbLISTE_NR
      // 
      this.lbLISTE_NR.Enabled = false;
      this.lbLISTE_NR.Name = "lbLISTE_NR";
      this.lbLISTE_NR.Style = Sense.MyLabelStyle.BOLD;
      this.lbLISTE_NR.Text = "Liste:";
      // 
      // lbZUSATZ_A
      // 
      this.lbZUSATZ_A.Enabled = false;
      this.lbZUSATZ_A.Name = "lbZUSATZ_A";
      this.lbZUSATZ_A.Style = Sense.MyLabelStyle.BOLD;
      this.lbZUSATZ_A.Text = "Zusatz:";
      // 
      // tbZUSATZ_A
      // 
      this.tbZUSATZ_A.AfterInputField = null;
      this.tbZUSATZ_A.AutoNext = true;
      this.tbZUSATZ_A.Caret = 0;
      this.tbZUSATZ_A.ClipboardEnabled = false;
      this.tbZUSATZ_A.DbField = null;
      this.tbZUSATZ_A.DecimalPlaces = 0;
      this.tbZUSATZ_A.FieldPreset = false;
      this.tbZUSATZ_A.FieldTest = Sense.TestFlags.None;
      this.tbZUSATZ_A.FixedEntry = false;
      this.tbZUSATZ_A.Keyboard = null;
      this.tbZUSATZ_A.Label = null;
      this.tbZUSATZ_A.LengthFieldDecimals = 1;
      this.tbZUSATZ_A.Name = "tbZUSATZ_A";
      this.tbZUSATZ_A.Page = 0;
      this.tbZUSATZ_A.PointInput = true;
      this.tbZUSATZ_A.Style = (Sense.MyLabelStyle)(0);
      this.tbZUSATZ_A.TabIndex = 2;
      this.tbZUSATZ_A.ValidateFor = Sense.ValidationType.None;
      this.tbZUSATZ_A.Visible = false;
      // 
      // lbKOR_FAKTOR_N
      // 
      this.lbKOR_FAKTOR_N.Enabled = false;
      this.lbKOR_FAKTOR_N.Name = "lbKOR_FAKTOR_N";
      this.lbKOR_FAKTOR_N.Style = Sense.MyLabelStyle.BOLD;
      this.lbKOR_FAKTOR_N.Text = "Korrektur:";
      // 
      // tbKOR_FAKTOR_N
      // 
      this.tbKOR_FAKTOR_N.AfterInputField = null;
      this.tbKOR_FAKTOR_N.AutoNext = true;
      this.tbKOR_FAKTOR_N.Caret = 0;
      this.tbKOR_FAKTOR_N.ClipboardEnabled = false;
      this.tbKOR_FAKTOR_N.DbField = null;
      this.tbKOR_FAKTOR_N.DecimalPlaces = 0;
      this.tbKOR_FAKTOR_N.FieldPreset = false;
      this.tbKOR_FAKTOR_N.FieldTest = Sense.TestFlags.None;
      this.tbKOR_FAKTOR_N.FixedEntry = false;
      this.tbKOR_FAKTOR_N.Keyboard = null;
      this.tbKOR_FAKTOR_N.Label = null;
      this.tbKOR_FAKTOR_N.LengthFieldDecimals = 1;
      this.tbKOR_FAKTOR_N.Name = "tbKOR_FAKTOR_N";
      this.tbKOR_FAKTOR_N.Page = 0;
      this.tbKOR_FAKTOR_N.PointInput = true;
      this.tbKOR_FAKTOR_N.Style = (Sense.MyLabelStyle)(0);
      this.tbKOR_FAKTOR_N.TabIndex = 4;
      this.tbKOR_FAKTOR_N.ValidateFor = Sense.ValidationType.None;
      this.tbKOR_FAKTOR_N.Visible = false;
      // 
      // lbDATUM_A
      // 
      this.lbDATUM_A.Enabled = false;
      this.lbDATUM_A.Name = "lbDATUM_A";
      this.lbDATUM_A.Style = Sense.MyLabelStyle.BOLD;
      this.lbDATUM_A.Text = "Datum:";
      // 
      // tbDATUM_A
      // 
      this.tbDATUM_A.AfterInputField = null;
      this.tbDATUM_A.AutoNext = true;
      this.tbDATUM_A.Caret = 0;
      this.tbDATUM_A.ClipboardEnabled = false;
      this.tbDATUM_A.DbField = null;
      this.tbDATUM_A.DecimalPlaces = 0;
      this.tbDATUM_A.FieldPreset = false;
      this.tbDATUM_A.FieldTest = Sense.TestFlags.None;
      this.tbDATUM_A.FixedEntry = false;
      this.tbDATUM_A.Keyboard = null;
      this.tbDATUM_A.Label = null;
      this.tbDATUM_A.LengthFieldDecimals = 1;
      this.tbDATUM_A.Name = "tbDATUM_A";
      this.tbDATUM_A.Page = 0;
      this.tbDATUM_A.PointInput = true;
      this.tbDATUM_A.Style = (Sense.MyLabelStyle)(0);
      this.tbDATUM_A.TabIndex = 6;
      this.tbDATUM_A.ValidateFor = Sense.ValidationType.None;
      this.tbDATUM_A.Visible = false;
      // 
      // lbREGION_A
      // 
      this.lbREGION_A.Enabled = false;
      this.lbREGION_A.Name = "lbREGION_A";
      this.lbREGION_A.Style = Sense.MyLabelStyle.BOLD;
      this.lbREGION_A.Text = "Region:";
      // 
      // tbREGION_A
      // 
      this.tbREGION_A.AfterInputField = null;
      this.tbREGION_A.AutoNext = true;
      this.tbREGION_A.Caret = 0;
      this.tbREGION_A.ClipboardEnabled = false;
      this.tbREGION_A.DbField = null;
      this.tbREGION_A.DecimalPlaces = 0;
      this.tbREGION_A.FieldPreset = false;
      this.tbREGION_A.FieldTest = Sense.TestFlags.None;
      this.tbREGION_A.FixedEntry = false;
      this.tbREGION_A.Keyboard = null;
      this.tbREGION_A.Label = null;
      this.tbREGION_A.LengthFieldDecimals = 1;
      this.tbREGION_A.Name = "tbREGION_A";
      this.tbREGION_A.Page = 0;
      this.tbREGION_A.PointInput = true;
      this.tbREGION_A.Style = (Sense.MyLabelStyle)(0);
      this.tbREGION_A.TabIndex = 10;
      this.tbREGION_A.ValidateFor = Sense.ValidationType.None;
      this.tbREGION_A.Visible = false;
      // 
      // lbKOPF1_A
      // 
      this.lbKOPF1_A.Enabled = false;
      this.lbKOPF1_A.Name = "lbKOPF1_A";
      this.lbKOPF1_A.Style = Sense.MyLabelStyle.BOLD;
      this.lbKOPF1_A.Text = "Kopf1:";
      // 
      // tbKOPF1_A
      // 
      this.tbKOPF1_A.AfterInputField = null;
      this.tbKOPF1_A.AutoNext = true;
      this.tbKOPF1_A.Caret = 0;
      this.tbKOPF1_A.ClipboardEnabled = false;
      this.tbKOPF1_A.DbField = null;
      this.tbKOPF1_A.DecimalPlaces = 0;
      this.tbKOPF1_A.FieldPreset = false;
      this.tbKOPF1_A.FieldTest = Sense.TestFlags.None;
      this.tbKOPF1_A.FixedEntry = false;
      this.tbKOPF1_A.Keyboard = null;
      this.tbKOPF1_A.Label = null;
      this.tbKOPF1_A.LengthFieldDecimals = 1;
      this.tbKOPF1_A.Name = "tbKOPF1_A";
      this.tbKOPF1_A.Page = 0;
      this.tbKOPF1_A.PointInput = true;
      this.tbKOPF1_A.Style = (Sense.MyLabelStyle)(0);
      this.tbKOPF1_A.TabIndex = 141;
      this.tbKOPF1_A.ValidateFor = Sense.ValidationType.None;
      this.tbKOPF1_A.Visible = false;
      // 
      // lbKOPF2_A
      // 
      this.lbKOPF2_A.Enabled = false;
      this.lbKOPF2_A.Name = "lbKOPF2_A";
      this.lbKOPF2_A.Style = Sense.MyLabelStyle.BOLD;
      this.lbKOPF2_A.Text = "Kopf2:";
      // 
      // tbKOPF2_A
      // 
      this.tbKOPF2_A.AfterInputField = null;
      this.tbKOPF2_A.AutoNext = true;
      this.tbKOPF2_A.Caret = 0;
      this.tbKOPF2_A.ClipboardEnabled = false;
      this.tbKOPF2_A.DbField = null;
      this.tbKOPF2_A.DecimalPlaces = 0;
      this.tbKOPF2_A.FieldPreset = false;
      this.tbKOPF2_A.FieldTest = Sense.TestFlags.None;
      this.tbKOPF2_A.FixedEntry = false;
      this.tbKOPF2_A.Keyboard = null;
      this.tbKOPF2_A.Label = null;
      this.tbKOPF2_A.LengthFieldDecimals = 1;
      this.tbKOPF2_A.Name = "tbKOPF2_A";
      this.tbKOPF2_A.Page = 0;
      this.tbKOPF2_A.PointInput = true;
      this.tbKOPF2_A.Style = (Sense.MyLabelStyle)(0);
      this.tbKOPF2_A.TabIndex = 143;
      this.tbKOPF2_A.ValidateFor = Sense.ValidationType.None;
      this.tbKOPF2_A.Visible = false;
      // 
      // lbKOPF3_A
      // 
      this.lbKOPF3_A.Enabled = false;
      this.lbKOPF3_A.Name = "lbKOPF3_A";
      this.lbKOPF3_A.Style = Sense.MyLabelStyle.BOLD;
      this.lbKOPF3_A.Text = "Kopf3:";
      // 
      // tbKOPF3_A
      // 
      this.tbKOPF3_A.AfterInputField = null;
      this.tbKOPF3_A.AutoNext = true;
      this.tbKOPF3_A.Caret = 0;
      this.tbKOPF3_A.ClipboardEnabled = false;
      this.tbKOPF3_A.DbField = null;
      this.tbKOPF3_A.DecimalPlaces = 0;
      this.tbKOPF3_A.FieldPreset = false;
      this.tbKOPF3_A.FieldTest = Sense.TestFlags.None;
      this.tbKOPF3_A.FixedEntry = false;
      this.tbKOPF3_A.Keyboard = null;
      this.tbKOPF3_A.Label = null;
      this.tbKOPF3_A.LengthFieldDecimals = 1;
      this.tbKOPF3_A.Name = "tbKOPF3_A";
      this.tbKOPF3_A.Page = 0;
      this.tbKOPF3_A.PointInput = true;
      this.tbKOPF3_A.Style = (Sense.MyLabelStyle)(0);
      this.tbKOPF3_A.TabIndex = 145;
      this.tbKOPF3_A.ValidateFor = Sense.ValidationType.None;
      this.tbKOPF3_A.Visible = false;
      // 
      // lbKOPF4_A
      // 
      this.lbKOPF4_A.Enabled = false;
      this.lbKOPF4_A.Name = "lbKOPF4_A";
      this.lbKOPF4_A.Style = Sense.MyLabelStyle.BOLD;
      this.lbKOPF4_A.Text = "Kopf4:";
      // 
      // tbKOPF4_A
      // 
      this.tbKOPF4_A.AfterInputField = null;
      this.tbKOPF4_A.AutoNext = true;
      this.tbKOPF4_A.Caret = 0;
      this.tbKOPF4_A.ClipboardEnabled = false;
      this.tbKOPF4_A.DbField = null;
      this.tbKOPF4_A.DecimalPlaces = 0;
      this.tbKOPF4_A.FieldPreset = false;
      this.tbKOPF4_A.FieldTest = Sense.TestFlags.None;
      this.tbKOPF4_A.FixedEntry = false;
      this.tbKOPF4_A.Keyboard = null;
      this.tbKOPF4_A.Label = null;
      this.tbKOPF4_A.LengthFieldDecimals = 1;
      this.tbKOPF4_A.Name = "tbKOPF4_A";
      this.tbKOPF4_A.Page = 0;
      this.tbKOPF4_A.PointInput = true;
      this.tbKOPF4_A.Style = (Sense.MyLabelStyle)(0);
      this.tbKOPF4_A.TabIndex = 147;
      this.tbKOPF4_A.ValidateFor = Sense.ValidationType.None;
      this.tbKOPF4_A.Visible = false;
      // 
      // lbKOPF5_A
      // 
      this.lbKOPF5_A.Enabled = false;
      this.lbKOPF5_A.Name = "lbKOPF5_A";
      this.lbKOPF5_A.Style = Sense.MyLabelStyle.BOLD;
      this.lbKOPF5_A.Text = "Kopf5:";
      // 
      // tbKOPF5_A
      // 
      this.tbKOPF5_A.AfterInputField = null;
      this.tbKOPF5_A.AutoNext = true;
      this.tbKOPF5_A.Caret = 0;
      this.tbKOPF5_A.ClipboardEnabled = false;
      this.tbKOPF5_A.DbField = null;
      this.tbKOPF5_A.DecimalPlaces = 0;
      this.tbKOPF5_A.FieldPreset = false;
      this.tbKOPF5_A.FieldTest = Sense.TestFlags.None;
      this.tbKOPF5_A.FixedEntry = false;
      this.tbKOPF5_A.Keyboard = null;
      this.tbKOPF5_A.Label = null;
      this.tbKOPF5_A.LengthFieldDecimals = 1;
      this.tbKOPF5_A.Name = "tbKOPF5_A";
      this.tbKOPF5_A.Page = 0;
      this.tbKOPF5_A.PointInput = true;
      this.tbKOPF5_A.Style = (Sense.MyLabelStyle)(0);
      this.tbKOPF5_A.TabIndex = 149;
      this.tbKOPF5_A.ValidateFor = Sense.ValidationType.None;
      this.tbKOPF5_A.Visible = false;
      // 
      // lbKOPF6_A
      // 
      this.lbKOPF6_A.Enabled = false;
      this.lbKOPF6_A.Name = "lbKOPF6_A";
      this.lbKOPF6_A.Style = Sense.MyLabelStyle.BOLD;
      this.lbKOPF6_A.Text = "Kopf6:";
      // 
      // tbKOPF6_A
      // 
      this.tbKOPF6_A.AfterInputField = null;
      this.tbKOPF6_A.AutoNext = true;
      this.tbKOPF6_A.Caret = 0;
      this.tbKOPF6_A.ClipboardEnabled = false;
      this.tbKOPF6_A.DbField = null;
      this.tbKOPF6_A.DecimalPlaces = 0;
      this.tbKOPF6_A.FieldPreset = false;
      this.tbKOPF6_A.FieldTest = Sense.TestFlags.None;
      this.tbKOPF6_A.FixedEntry = false;
      this.tbKOPF6_A.Keyboard = null;
      this.tbKOPF6_A.Label = null;
      this.tbKOPF6_A.LengthFieldDecimals = 1;
      this.tbKOPF6_A.Name = "tbKOPF6_A";
      this.tbKOPF6_A.Page = 0;
      this.tbKOPF6_A.PointInput = true;
      this.tbKOPF6_A.Style = (Sense.MyLabelStyle)(0);
      this.tbKOPF6_A.TabIndex = 151;
      this.tbKOPF6_A.ValidateFor = Sense.ValidationType.None;
      this.tbKOPF6_A.Visible = false;
      // 
      // lbKOPF7_A
      // 
      this.lbKOPF7_A.Enabled = false;
      this.lbKOPF7_A.Name = "lbKOPF7_A";
      this.lbKOPF7_A.Style = Sense.MyLabelStyle.BOLD;
      this.lbKOPF7_A.Text = "Kopf7:";
      // 
      // tbKOPF7_A
      // 
      this.tbKOPF7_A.AfterInputField = null;
      this.tbKOPF7_A.AutoNext = true;
      this.tbKOPF7_A.Caret = 0;
      this.tbKOPF7_A.ClipboardEnabled = false;
      this.tbKOPF7_A.DbField = null;
      this.tbKOPF7_A.DecimalPlaces = 0;
      this.tbKOPF7_A.FieldPreset = false;
      this.tbKOPF7_A.FieldTest = Sense.TestFlags.None;
      this.tbKOPF7_A.FixedEntry = false;
      this.tbKOPF7_A.Keyboard = null;
      this.tbKOPF7_A.Label = null;
      this.tbKOPF7_A.LengthFieldDecimals = 1;
      this.tbKOPF7_A.Name = "tbKOPF7_A";
      this.tbKOPF7_A.Page = 0;
      this.tbKOPF7_A.PointInput = true;
      this.tbKOPF7_A.Style = (Sense.MyLabelStyle)(0);
      this.tbKOPF7_A.TabIndex = 153;
      this.tbKOPF7_A.ValidateFor = Sense.ValidationType.None;
      this.tbKOPF7_A.Visible = false;
      // 
      // lbKOPF8_A
      // 
      this.lbKOPF8_A.Enabled = false;
      this.lbKOPF8_A.Name = "lbKOPF8_A";
      this.lbKOPF8_A.Style = Sense.MyLabelStyle.BOLD;
      this.lbKOPF8_A.Text = "Kopf8:";
      // 
      // tbKOPF8_A
      // 
      this.tbKOPF8_A.AfterInputField = null;
      this.tbKOPF8_A.AutoNext = true;
      this.tbKOPF8_A.Caret = 0;
      this.tbKOPF8_A.ClipboardEnabled = false;
      this.tbKOPF8_A.DbField = null;
      this.tbKOPF8_A.DecimalPlaces = 0;
      this.tbKOPF8_A.FieldPreset = false;
      this.tbKOPF8_A.FieldTest = Sense.TestFlags.None;
      this.tbKOPF8_A.FixedEntry = false;
      this.tbKOPF8_A.Keyboard = null;
      this.tbKOPF8_A.Label = null;
      this.tbKOPF8_A.LengthFieldDecimals = 1;
      this.tbKOPF8_A.Name = "tbKOPF8_A";
      this.tbKOPF8_A.Page = 0;
      this.tbKOPF8_A.PointInput = true;
      this.tbKOPF8_A.Style = (Sense.MyLabelStyle)(0);
      this.tbKOPF8_A.TabIndex = 155;
      this.tbKOPF8_A.ValidateFor = Sense.ValidationType.None;
      this.tbKOPF8_A.Visible = false;
      // 
      // lbKOPF9_A
      // 
      this.lbKOPF9_A.Enabled = false;
      this.lbKOPF9_A.Name = "lbKOPF9_A";
      this.lbKOPF9_A.Style = Sense.MyLabelStyle.BOLD;
      this.lbKOPF9_A.Text = "Kopf9:";
      // 
      // tbKOPF9_A
      // 
      this.tbKOPF9_A.AfterInputField = null;
      this.tbKOPF9_A.AutoNext = true;
      this.tbKOPF9_A.Caret = 0;
      this.tbKOPF9_A.ClipboardEnabled = false;
      this.tbKOPF9_A.DbField = null;
      this.tbKOPF9_A.DecimalPlaces = 0;
      this.tbKOPF9_A.FieldPreset = false;
      this.tbKOPF9_A.FieldTest = Sense.TestFlags.None;
      this.tbKOPF9_A.FixedEntry = false;
      this.tbKOPF9_A.Keyboard = null;
      this.tbKOPF9_A.Label = null;
      this.tbKOPF9_A.LengthFieldDecimals = 1;
      this.tbKOPF9_A.Name = "tbKOPF9_A";
      this.tbKOPF9_A.Page = 0;
      this.tbKOPF9_A.PointInput = true;
      this.tbKOPF9_A.Style = (Sense.MyLabelStyle)(0);
      this.tbKOPF9_A.TabIndex = 157;
      this.tbKOPF9_A.ValidateFor = Sense.ValidationType.None;
      this.tbKOPF9_A.Visible = false;
      // 
      // lbKOPF16_A
      // 
      this.lbKOPF16_A.Enabled = false;
      this.lbKOPF16_A.Name = "lbKOPF16_A";
      this.lbKOPF16_A.Style = Sense.MyLabelStyle.BOLD;
      this.lbKOPF16_A.Text = "Kopf16:";
      // 
      // tbKOPF16_A
      // 
      this.tbKOPF16_A.AfterInputField = null;
      this.tbKOPF16_A.AutoNext = true;
      this.tbKOPF16_A.Caret = 0;
      this.tbKOPF16_A.ClipboardEnabled = false;
      this.tbKOPF16_A.DbField = null;
      this.tbKOPF16_A.DecimalPlaces = 0;
      this.tbKOPF16_A.FieldPreset = false;
      this.tbKOPF16_A.FieldTest = Sense.TestFlags.None;
      this.tbKOPF16_A.FixedEntry = false;
      this.tbKOPF16_A.Keyboard = null;
      this.tbKOPF16_A.Label = null;
      this.tbKOPF16_A.LengthFieldDecimals = 1;
      this.tbKOPF16_A.Name = "tbKOPF16_A";
      this.tbKOPF16_A.Page = 0;
      this.tbKOPF16_A.PointInput = true;
      this.tbKOPF16_A.Style = (Sense.MyLabelStyle)(0);
      this.tbKOPF16_A.TabIndex = 171;
      this.tbKOPF16_A.ValidateFor = Sense.ValidationType.None;
      this.tbKOPF16_A.Visible = false;
      // 
      // lbKOPF15_A
      // 
      this.lbKOPF15_A.Enabled = false;
      this.lbKOPF15_A.Name = "lbKOPF15_A";
      this.lbKOPF15_A.Style = Sense.MyLabelStyle.BOLD;
      this.lbKOPF15_A.Text = "Kopf15:";
      // 
      // tbKOPF15_A
      // 
      this.tbKOPF15_A.AfterInputField = null;
      this.tbKOPF15_A.AutoNext = true;
      this.tbKOPF15_A.Caret = 0;
      this.tbKOPF15_A.ClipboardEnabled = false;
      this.tbKOPF15_A.DbField = null;
      this.tbKOPF15_A.DecimalPlaces = 0;
      this.tbKOPF15_A.FieldPreset = false;
      this.tbKOPF15_A.FieldTest = Sense.TestFlags.None;
      this.tbKOPF15_A.FixedEntry = false;
      this.tbKOPF15_A.Keyboard = null;
      this.tbKOPF15_A.Label = null;
      this.tbKOPF15_A.LengthFieldDecimals = 1;
      this.tbKOPF15_A.Name = "tbKOPF15_A";
      this.tbKOPF15_A.Page = 0;
      this.tbKOPF15_A.PointInput = true;
      this.tbKOPF15_A.Style = (Sense.MyLabelStyle)(0);
      this.tbKOPF15_A.TabIndex = 169;
      this.tbKOPF15_A.ValidateFor = Sense.ValidationType.None;
      this.tbKOPF15_A.Visible = false;
      // 
      // lbKOPF14_A
      // 
      this.lbKOPF14_A.Enabled = false;
      this.lbKOPF14_A.Name = "lbKOPF14_A";
      this.lbKOPF14_A.Style = Sense.MyLabelStyle.BOLD;
      this.lbKOPF14_A.Text = "Kopf14:";
      // 
      // tbKOPF14_A
      // 
      this.tbKOPF14_A.AfterInputField = null;
      this.tbKOPF14_A.AutoNext = true;
      this.tbKOPF14_A.Caret = 0;
      this.tbKOPF14_A.ClipboardEnabled = false;
      this.tbKOPF14_A.DbField = null;
      this.tbKOPF14_A.DecimalPlaces = 0;
      this.tbKOPF14_A.FieldPreset = false;
      this.tbKOPF14_A.FieldTest = Sense.TestFlags.None;
      this.tbKOPF14_A.FixedEntry = false;
      this.tbKOPF14_A.Keyboard = null;
      this.tbKOPF14_A.Label = null;
      this.tbKOPF14_A.LengthFieldDecimals = 1;
      this.tbKOPF14_A.Name = "tbKOPF14_A";
      this.tbKOPF14_A.Page = 0;
      this.tbKOPF14_A.PointInput = true;
      this.tbKOPF14_A.Style = (Sense.MyLabelStyle)(0);
      this.tbKOPF14_A.TabIndex = 167;
      this.tbKOPF14_A.ValidateFor = Sense.ValidationType.None;
      this.tbKOPF14_A.Visible = false;
      // 
      // lbKOPF13_A
      // 
      this.lbKOPF13_A.Enabled = false;
      this.lbKOPF13_A.Name = "lbKOPF13_A";
      this.lbKOPF13_A.Style = Sense.MyLabelStyle.BOLD;
      this.lbKOPF13_A.Text = "Kopf13:";
      // 
      // tbKOPF13_A
      // 
      this.tbKOPF13_A.AfterInputField = null;
      this.tbKOPF13_A.AutoNext = true;
      this.tbKOPF13_A.Caret = 0;
      this.tbKOPF13_A.ClipboardEnabled = false;
      this.tbKOPF13_A.DbField = null;
      this.tbKOPF13_A.DecimalPlaces = 0;
      this.tbKOPF13_A.FieldPreset = false;
      this.tbKOPF13_A.FieldTest = Sense.TestFlags.None;
      this.tbKOPF13_A.FixedEntry = false;
      this.tbKOPF13_A.Keyboard = null;
      this.tbKOPF13_A.Label = null;
      this.tbKOPF13_A.LengthFieldDecimals = 1;
      this.tbKOPF13_A.Name = "tbKOPF13_A";
      this.tbKOPF13_A.Page = 0;
      this.tbKOPF13_A.PointInput = true;
      this.tbKOPF13_A.Style = (Sense.MyLabelStyle)(0);
      this.tbKOPF13_A.TabIndex = 165;
      this.tbKOPF13_A.ValidateFor = Sense.ValidationType.None;
      this.tbKOPF13_A.Visible = false;
      // 
      // lbKOPF12_A
      // 
      this.lbKOPF12_A.Enabled = false;
      this.lbKOPF12_A.Name = "lbKOPF12_A";
      this.lbKOPF12_A.Style = Sense.MyLabelStyle.BOLD;
      this.lbKOPF12_A.Text = "Kopf12:";
      // 
      // tbKOPF12_A
      // 
      this.tbKOPF12_A.AfterInputField = null;
      this.tbKOPF12_A.AutoNext = true;
      this.tbKOPF12_A.Caret = 0;
      this.tbKOPF12_A.ClipboardEnabled = false;
      this.tbKOPF12_A.DbField = null;
      this.tbKOPF12_A.DecimalPlaces = 0;
      this.tbKOPF12_A.FieldPreset = false;
      this.tbKOPF12_A.FieldTest = Sense.TestFlags.None;
      this.tbKOPF12_A.FixedEntry = false;
      this.tbKOPF12_A.Keyboard = null;
      this.tbKOPF12_A.Label = null;
      this.tbKOPF12_A.LengthFieldDecimals = 1;
      this.tbKOPF12_A.Name = "tbKOPF12_A";
      this.tbKOPF12_A.Page = 0;
      this.tbKOPF12_A.PointInput = true;
      this.tbKOPF12_A.Style = (Sense.MyLabelStyle)(0);
      this.tbKOPF12_A.TabIndex = 163;
      this.tbKOPF12_A.ValidateFor = Sense.ValidationType.None;
      this.tbKOPF12_A.Visible = false;
      // 
      // lbKOPF11_A
      // 
      this.lbKOPF11_A.Enabled = false;
      this.lbKOPF11_A.Name = "lbKOPF11_A";
      this.lbKOPF11_A.Style = Sense.MyLabelStyle.BOLD;
      this.lbKOPF11_A.Text = "Kopf11:";
      // 
      // tbKOPF11_A
      // 
      this.tbKOPF11_A.AfterInputField = null;
      this.tbKOPF11_A.AutoNext = true;
      this.tbKOPF11_A.Caret = 0;
      this.tbKOPF11_A.ClipboardEnabled = false;
      this.tbKOPF11_A.DbField = null;
      this.tbKOPF11_A.DecimalPlaces = 0;
      this.tbKOPF11_A.FieldPreset = false;
      this.tbKOPF11_A.FieldTest = Sense.TestFlags.None;
      this.tbKOPF11_A.FixedEntry = false;
      this.tbKOPF11_A.Keyboard = null;
      this.tbKOPF11_A.Label = null;
      this.tbKOPF11_A.LengthFieldDecimals = 1;
      this.tbKOPF11_A.Name = "tbKOPF11_A";
      this.tbKOPF11_A.Page = 0;
      this.tbKOPF11_A.PointInput = true;
      this.tbKOPF11_A.Style = (Sense.MyLabelStyle)(0);
      this.tbKOPF11_A.TabIndex = 161;
      this.tbKOPF11_A.ValidateFor = Sense.ValidationType.None;
      this.tbKOPF11_A.Visible = false;
      // 
      // lbKOPF10_A
      // 
      this.lbKOPF10_A.Enabled = false;
      this.lbKOPF10_A.Name = "lbKOPF10_A";
      this.lbKOPF10_A.Style = Sense.MyLabelStyle.BOLD;
      this.lbKOPF10_A.Text = "Kopf10:";
      // 
      // tbKOPF10_A
      // 
      this.tbKOPF10_A.AfterInputField = null;
      this.tbKOPF10_A.AutoNext = true;
      this.tbKOPF10_A.Caret = 0;
      this.tbKOPF10_A.ClipboardEnabled = false;
      this.tbKOPF10_A.DbField = null;
      this.tbKOPF10_A.DecimalPlaces = 0;
      this.tbKOPF10_A.FieldPreset = false;
      this.tbKOPF10_A.FieldTest = Sense.TestFlags.None;
      this.tbKOPF10_A.FixedEntry = false;
      this.tbKOPF10_A.Keyboard = null;
      this.tbKOPF10_A.Label = null;
      this.tbKOPF10_A.LengthFieldDecimals = 1;
      this.tbKOPF10_A.Name = "tbKOPF10_A";
      this.tbKOPF10_A.Page = 0;
      this.tbKOPF10_A.PointInput = true;
      this.tbKOPF10_A.Style = (Sense.MyLabelStyle)(0);
      this.tbKOPF10_A.TabIndex = 159;
      this.tbKOPF10_A.ValidateFor = Sense.ValidationType.None;
      this.tbKOPF10_A.Visible = false;
      // 
      // FormKopf
      // 
      this.AddView(this.lbKOPF16_A);
      this.AddView(this.tbKOPF16_A);
      this.AddView(this.lbKOPF15_A);
      this.AddView(this.tbKOPF15_A);
      this.AddView(this.lbKOPF14_A);
      this.AddView(this.tbKOPF14_A);
      this.AddView(this.lbKOPF13_A);
      this.AddView(this.tbKOPF13_A);
      this.AddView(this.lbKOPF12_A);
      this.AddView(this.tbKOPF12_A);
      this.AddView(this.lbKOPF11_A);
      this.AddView(this.tbKOPF11_A);
      this.AddView(this.lbKOPF10_A);
      this.AddView(this.tbKOPF10_A);
      this.AddView(this.lbKOPF9_A);
      this.AddView(this.tbKOPF9_A);
      this.AddView(this.lbKOPF8_A);
      this.AddView(this.tbKOPF8_A);
      this.AddView(this.lbKOPF7_A);
      this.AddView(this.tbKOPF7_A);
      this.AddView(this.lbKOPF6_A);
      this.AddView(this.tbKOPF6_A);
      this.AddView(this.lbKOPF5_A);
      this.AddView(this.tbKOPF5_A);
      this.AddView(this.lbKOPF4_A);
      this.AddView(this.tbKOPF4_A);
      this.AddView(this.lbKOPF3_A);
      this.AddView(this.tbKOPF3_A);
      this.AddView(this.lbKOPF2_A);
      this.AddView(this.tbKOPF2_A);
      this.AddView(this.lbKOPF1_A);
      this.AddView(this.tbKOPF1_A);
      this.AddView(this.lbREGION_A);
      this.AddView(this.tbREGION_A);
      this.AddView(this.lbDATUM_A);
      this.AddView(this.tbDATUM_A);
      this.AddView(this.lbZUSATZ_A);
      this.AddView(this.tbZUSATZ_A);
      this.AddView(this.lbKOR_FAKTOR_N);
      this.AddView(this.tbKOR_FAKTOR_N);
      this.AddView(this.lbLISTE_NR);
      this.AddView(this.tbLISTE_NR);
      this.Name = "FormKopf";
      this.SetNextEmptyField = true;
    }
  }
}
