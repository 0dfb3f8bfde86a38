/*
 * Shows the summed STK and KUBATUR of the current file's Holzdaten records in a four-column grid,
 * grouped either by BAUMART or by NA, and writes three printouts of the same data as RTF or PDF,
 * as strAusdruckEinstellen selects. Each printout method first sets the shared filename and
 * deletes any old file, then calls Kopf. Kopf creates the RTF or PDF document in the shared fields
 * and writes the company and header block; the method then adds its own tables and finally saves
 * or closes the document. Data comes either through the dsHolzdaten record cursor or through
 * ExecSql, whose result is read from the dataset table named after dsHolzdaten.TableName;
 * InitDialog and AusdruckSortiment remove that table afterwards and reset the cursor to the file
 * filter. KUBATUR is divided by 100 wherever it is shown. A finished file is either opened in a
 * viewer through ShowFile or confirmed by a message, and then passed to the media scanner.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Util;
using Android.Database;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Graphics;
using Java.IO;
using System.Linq;
using AndroidX.Core.Content;
using Sense;

namespace Stehend
{
	/// <summary>
	/// Evaluation screen built on FormKeyb. Hilf is not declared here and is inherited; this class
	/// uses it only as 0 or 1. With 0 the grid groups by BAUMART and its first column header reads
	/// HA; with 1 it groups by NA.
	/// </summary>
	public class FormEvalDisp : FormKeyb
	{
		/// <summary>
		/// Output path of the current printout. Each Ausdruck method sets it before calling Kopf,
		/// because Kopf's PDF branch opens a FileStream on it. It is then used for saving, for
		/// ShowFile, for the media scan and for the error message.
		/// </summary>
		string filename;
		/// <summary>
		/// Formatted LISTE_NR of the header record. Kopf refreshes it on every call and places it
		/// in the RTF footer.
		/// </summary>
		public string liste;

		// pdf printing
		iTextSharp.text.Document pdfdoc;
		/// <summary>
		/// Working PDF objects. They hold the current table, cell, paragraph and font while a PDF
		/// is built. Most are replaced for each element, but in AusdruckSortiment pdftable keeps
		/// growing across all species until it is added to the document.
		/// </summary>
		iTextSharp.text.pdf.PdfPTable pdftable;
		iTextSharp.text.pdf.PdfPCell pdfcell;
		iTextSharp.text.Paragraph pdfpar;
		iTextSharp.text.Font pdffont;
		/// <summary>
		/// Set in Kopf's PDF branch. pdfgrayline is the stripe colour for every second detail row;
		/// pdfblack is the background of header cells and pdfwhite their text colour.
		/// </summary>
		iTextSharp.text.Color pdfgrayline, pdfsilver, pdflightgray, pdfdarkgray, pdfwhite, pdfblack;

		// rtf printing
		RtfWriter.RtfDocument rtf;
		/// <summary>
		/// Current RTF paragraph. It is reassigned for the footer, for each body paragraph and for
		/// each table cell, so a value set on it only affects the paragraph it currently points to.
		/// </summary>
		RtfWriter.RtfParagraph par;
		/// <summary>
		/// Current RTF table. Each call to rtf.addTable appends a new table to the document and
		/// replaces this reference.
		/// </summary>
		RtfWriter.RtfTable table;
		/// <summary>
		/// Font registered with the RTF document in Kopf and made its default character font.
		/// </summary>
		RtfWriter.FontDescriptor font;
		/// <summary>
		/// Colours registered with the RTF document in Kopf. They belong to that one document, so
		/// Kopf must run before any table cell uses them as a background.
		/// </summary>
		RtfWriter.ColorDescriptor grayline, silver, lightgray, darkgray, white, black;
		/// <summary>
		/// Stripe toggle for the detail tables. It is set to false before each table so the first
		/// row stays plain, and it flips after every row, giving every second row the gray
		/// background.
		/// </summary>
		bool bGray;

		// landscape
		float fPaperWidth;

		/// <summary>
		/// The three printout buttons and the button that switches the grouping.
		/// InitializeComponent creates them and wires their Click handlers.
		/// </summary>
		MyButton btAusdruck1, btAusdruck2, btAusdruck3, btNutzungsart;
		/// <summary>
		/// Four-column summary grid that InitDialog fills.
		/// </summary>
		MyGrid gridRundholz;

		/// <summary>
		/// Builds the controls and places them at fixed rectangles chosen by orientation. Then it
		/// adds four centred grid columns and starts in the BAUMART grouping. Header texts, widths,
		/// fonts and rows are set later, in InitDialog.
		/// </summary>
		public FormEvalDisp(ClassAppBase app, int theme) : base(app, theme)
		{
			// Must run first, because it creates the buttons and the grid that the following
			// assignments touch.
			InitializeComponent();
			lbHeader.Text = "Gesamtsumme";
			iconForm.BackgroundImage = Keyboards.bmpPrinter;

			// All three printout buttons share the printer image and the "Ausdruck" background;
			// the toggle button differs only in its image.
			btAusdruck1.ImageDefault = Keyboards.bmpPrinter;
			btAusdruck2.ImageDefault = Keyboards.bmpPrinter;
			btAusdruck3.ImageDefault = Keyboards.bmpPrinter;
			btNutzungsart.ImageDefault = Keyboards.bmpExchange;

			btAusdruck1.ImageBackground = Globals.theApp.GetButtonBackground("Ausdruck");
			btAusdruck2.ImageBackground = Globals.theApp.GetButtonBackground("Ausdruck");
			btAusdruck3.ImageBackground = Globals.theApp.GetButtonBackground("Ausdruck");
			btNutzungsart.ImageBackground = Globals.theApp.GetButtonBackground("Ausdruck");

			// Bounds are absolute pixel rectangles. Landscape puts the buttons in one row under a
			// wide, short grid; portrait puts them under a taller, narrower grid.
			if (this.theApp.orientation == ClassAppBase.Orientation.Landscape)
			{
				gridRundholz.Bounds = new Rectangle(10, 50, 1004, 350);
				btAusdruck1.Bounds = new Rectangle(30, 427, 125, 125);
				btAusdruck2.Bounds = new Rectangle(198, 427, 125, 125);
				btAusdruck3.Bounds = new Rectangle(366, 427, 125, 125);
				btNutzungsart.Bounds = new Rectangle(702, 427, 125, 125);
			}
			else
			{
				gridRundholz.Bounds = new Rectangle(5, 65, 590, 700);
				btAusdruck1.Bounds = new Rectangle(0, 780, 120, 145);
				btAusdruck2.Bounds = new Rectangle(120, 780, 120, 145);
				btAusdruck3.Bounds = new Rectangle(240, 780, 120, 145);
				btNutzungsart.Bounds = new Rectangle(480, 780, 120, 145);
			}

			// Exactly four columns are created. InitDialog indexes Columns[0] to Columns[3]
			// directly.
			for (int i = 0; i < 4; i++)
			{
				MyGrid.Column column = new MyGrid.Column();
				column.Alignment = MyGrid.Alignment.Center;
				column.GridLine = true;
				gridRundholz.Columns.Add(column);
			}

			// Start in the BAUMART grouping; btNutzungsart_Click flips this between 0 and 1.
			Hilf = 0;
		}

		/// <summary>
		/// Runs when the form is shown and again after each grouping toggle. It calls the base
		/// first, then sets header texts and styles and sizes rows from the screen height. Finally
		/// it queries the grouped sums and refills the grid with one row per group, an empty row
		/// and a totals row.
		/// </summary>
		public async override Task InitDialog()
		{
			await base.InitDialog();
			SetKeyboard(Keyboards.keyb_empty);

			// The first column header names the current grouping, while the toggle button's text
			// names the other grouping it switches to.
			if (Hilf == 0)
			{
				btNutzungsart.Text = Globals.GetText("Vorschau NA");
				gridRundholz.Columns[0].HeaderText = "HA";
			}
			else
			{
				btNutzungsart.Text = Globals.GetText("Vorschau HA");
				gridRundholz.Columns[0].HeaderText = "NA";
			}
			gridRundholz.Columns[1].HeaderText = "Kub.";
			gridRundholz.Columns[2].HeaderText = "Stk";
			gridRundholz.Columns[3].HeaderText = "Ø-Kub.";

			gridRundholz.SelectionBackColor = ClassAppBase.GetColor("#51964d");
			gridRundholz.SelectionForeColor = ClassAppBase.GetColor("White");

			// Header height is 50 per mille of iDefaultHeight in landscape and 55 per mille in
			// portrait, then scaled by fFactorY. For example, 1000 and 1.2 give 50 and then 60.
			if (Globals.theApp.orientation == ClassAppBase.Orientation.Landscape)
				gridRundholz.ColumnHeaderHeight = (int)(Globals.theApp.iDefaultHeight * 50d / 1000d);
			else
				gridRundholz.ColumnHeaderHeight = (int)(Globals.theApp.iDefaultHeight * 55d / 1000d);
			gridRundholz.ColumnHeaderHeight = (int)(gridRundholz.ColumnHeaderHeight * Globals.theApp.fFactorY);
			float fSize = 16 * Globals.theApp.fFactorFont;
			gridRundholz.HeaderStyle.Font = new Sense.Font(Globals.theApp.FontGeneral, fSize, TypefaceStyle.Bold);
			gridRundholz.HeaderStyle.ForeColor = ClassAppBase.GetColor("OrangeLight");
			gridRundholz.HeaderStyle.BackColor = ClassAppBase.GetColor("Black");
			gridRundholz.HeaderGridLineColor = gridRundholz.HeaderStyle.ForeColor;

			// Row height follows the same 50/55 per mille rule. It is written to
			// theApp.GridRowHeight, not only to this grid, and then copied into the grid.
			if (Globals.theApp.orientation == ClassAppBase.Orientation.Landscape)
				Globals.theApp.GridRowHeight = (int)(Globals.theApp.iDefaultHeight * 50d / 1000d);
			else
				Globals.theApp.GridRowHeight = (int)(Globals.theApp.iDefaultHeight * 55d / 1000d);
			Globals.theApp.GridRowHeight = (int)(Globals.theApp.GridRowHeight * Globals.theApp.fFactorY);
			gridRundholz.RowHeight = Globals.theApp.GridRowHeight;
			fSize = 14 * Globals.theApp.fFactorFont;
			gridRundholz.Font = new Sense.Font(Globals.theApp.FontGeneral, fSize, TypefaceStyle.Bold);
			gridRundholz.ForeColor = ClassAppBase.GetColor("Black");
			gridRundholz.AlternatingForeColor = ClassAppBase.GetColor("Black");
			gridRundholz.BackColor = ClassAppBase.GetColor("White");
			gridRundholz.AlternatingBackColor = ClassAppBase.GetColor("White");
			gridRundholz.GridLines = false;
			gridRundholz.GridLineColor = gridRundholz.ForeColor;

			// The first three columns get fixed widths scaled by fFactorX, with the minimum set to
			// the same value so they do not shrink. Column 3 fills whatever width is left.
			if (this.theApp.orientation == ClassAppBase.Orientation.Landscape)
			{
				gridRundholz.Columns[0].Width = gridRundholz.Columns[0].MinimumWidth = (int)(200 * this.theApp.fFactorX);
				gridRundholz.Columns[1].Width = gridRundholz.Columns[1].MinimumWidth = (int)(300 * this.theApp.fFactorX);
				gridRundholz.Columns[2].Width = gridRundholz.Columns[2].MinimumWidth = (int)(200 * this.theApp.fFactorX);
				gridRundholz.Columns[3].AutoSizeColumnMode = MyGrid.AutoSizeColumnMode.FILL;
			}
			else
			{
				gridRundholz.Columns[0].Width = gridRundholz.Columns[0].MinimumWidth = (int)(120 * this.theApp.fFactorX);
				gridRundholz.Columns[1].Width = gridRundholz.Columns[1].MinimumWidth = (int)(170 * this.theApp.fFactorX);
				gridRundholz.Columns[2].Width = gridRundholz.Columns[2].MinimumWidth = (int)(120 * this.theApp.fFactorX);
				gridRundholz.Columns[3].AutoSizeColumnMode = MyGrid.AutoSizeColumnMode.FILL;
			}

			// Clear before refilling. InitDialog runs again on every toggle and would otherwise
			// append a second set of rows.
			gridRundholz.Rows.Clear();
			// Running totals for the final row: lStk counts pieces, and dKub adds KUBATUR already
			// divided by 100.
			long lStk = 0;
			double dKub = 0;

			// Sums STK and KUBATUR per group for the current ID_File, sorted by the group value.
			// The loop below reads the result from the dataset table named dsHolzdaten.TableName.
			if (Hilf == 0)
				Globals.theApp.dsHolzdaten.ExecSql("select BAUMART, sum(STK) as STK, sum(KUBATUR) as KUBATUR from " + Globals.theApp.dsHolzdaten.TableName + " where ID_FILE = " + Globals.ID_File + " group by BAUMART order by BAUMART");
			else
				Globals.theApp.dsHolzdaten.ExecSql("select NA, sum(STK) as STK, sum(KUBATUR) as KUBATUR from " + Globals.theApp.dsHolzdaten.TableName + " where ID_FILE = " + Globals.ID_File + " group by NA order by NA");
			// Each result row yields the group name, KUBATUR/100, STK and the average KUBATUR/100
			// per piece. For example, KUBATUR 1234 and STK 5 show 12.34, 5 and 2.47.
			for (int n=0; n<Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows.Count; n++)
			{
				MyGrid.Row rowTmp;
				if (Hilf == 0)
					rowTmp = new MyGrid.Row(new string[] { Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["BAUMART"].ToString(), string.Format("{0,4:0.00}", Globals.theApp.ConvertToDouble(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["KUBATUR"].ToString()) / 100), Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["STK"].ToString(), string.Format("{0,4:0.00}", Globals.theApp.ConvertToDouble(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["KUBATUR"].ToString()) / 100 / Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["STK"].ToString())) });
				else
					rowTmp = new MyGrid.Row(new string[] { Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["NA"].ToString(), string.Format("{0,4:0.00}", Globals.theApp.ConvertToDouble(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["KUBATUR"].ToString()) / 100), Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["STK"].ToString(), string.Format("{0,4:0.00}", Globals.theApp.ConvertToDouble(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["KUBATUR"].ToString()) / 100 / Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["STK"].ToString())) });
				// Every row is given the grid's row height explicitly.
				rowTmp.Height = gridRundholz.RowHeight;
				gridRundholz.Rows.Add(rowTmp);
				// Totals use the same /100 scaling. The totals row's average is therefore total
				// volume over total pieces, not an average of the group averages.
				dKub = dKub + Globals.theApp.ConvertToDouble(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["KUBATUR"].ToString()) / 100;
				lStk = lStk + Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["STK"].ToString());
			}
			// An empty row separates the groups from the totals row.
			MyGrid.Row row = new MyGrid.Row();
			row.Height = gridRundholz.RowHeight;
			gridRundholz.Rows.Add(row);
			// Totals row: an empty name cell, total volume, total pieces, and total volume divided
			// by total pieces.
			row = new MyGrid.Row(new string[] { "", string.Format("{0,4:0.00}", dKub), lStk.ToString(), string.Format("{0,4:0.00}", dKub / lStk) });
			row.Height = gridRundholz.RowHeight;
			gridRundholz.Rows.Add(row);

			// Redraw after all rows are added.
			gridRundholz.Refresh();
			// Drops the grouped query result and reloads the cursor with the file filter. Later
			// cursor reads by the printouts then see the individual records of this file again.
			Sense.GlobalsDb.mydataset.Tables.Remove(Globals.theApp.dsHolzdaten.TableName);
			Globals.theApp.dsHolzdaten.Reset("ID_FILE = " + Globals.ID_File);
		}

		/// <summary>
		/// Leaves this screen for the file selection form.
		/// </summary>
		public async override void btClose_Click(object sender, EventArgs e)
		{
			await Globals.theApp.SwitchToForm(Globals.theApp.formSelFile);
		}

		/// <summary>
		/// Flips Hilf between 0 and 1 and rebuilds the whole grid with the other grouping.
		/// </summary>
		public async void btNutzungsart_Click(object sender, EventArgs e)
		{
			Hilf = 1 - Hilf;
			await InitDialog();
		}

		/// <summary>
		/// Each printout button awaits its printout method. Those methods catch their own
		/// exceptions and report them in a message, so nothing escapes into the async void handler.
		/// </summary>
		public async void btAusdruck1_Click(object sender, EventArgs e)
		{
			await AusdruckAufnahme();
		}

		/// <summary>
		/// Starts the assortment printout.
		/// </summary>
		async void btAusdruck2_Click(object sender, EventArgs e)
		{
			await AusdruckSortiment();
		}

		/// <summary>
		/// Starts the usage-type printout.
		/// </summary>
		async void btAusdruck3_Click(object sender, EventArgs e)
		{
			await AusdruckNutzungsart();
		}

		/// <summary>
		/// Starts a new output document in the format chosen by strAusdruckEinstellen and writes
		/// the common heading: the configured company lines, then each non-empty header field as a
		/// label and value pair. The new rtf or pdfdoc stays in the fields for the caller to extend
		/// and finish. For PDF the document is already open and bound to filename, so filename must
		/// be set before this call.
		/// </summary>
		void Kopf()
		{
			// sKopf and sPrintKopf are parallel arrays. Entry i of sKopf is the header field name,
			// and entry i of sPrintKopf is its label: taken literally for index 0, read as a
			// configuration key for every other index.
			string[] sKopf = { "LISTE_NR", "ZUSATZ_A", "DATUM_A", "KOR_FAKTOR_N", "REGION_A", "KOPF1_A", "KOPF2_A", "KOPF3_A", "KOPF4_A", "KOPF5_A", "KOPF6_A", "KOPF7_A", "KOPF8_A", "KOPF9_A", "KOPF10_A", "KOPF11_A", "KOPF12_A", "KOPF13_A", "KOPF14_A", "KOPF15_A", "KOPF16_A" };
			string[] sPrintKopf = { "Liste:", "H_ZUSATZ", "H_DATUM", "H_KORR_FAKTOR", "H_REGION", "H_KOPF1", "H_KOPF2", "H_KOPF3", "H_KOPF4", "H_KOPF5", "H_KOPF6", "H_KOPF7", "H_KOPF8", "H_KOPF9", "H_KOPF10", "H_KOPF11", "H_KOPF12", "H_KOPF13", "H_KOPF14", "H_KOPF15", "H_KOPF16" };
			// Stored in the field so the RTF footer below can show it.
			liste = Globals.theApp.dsKopfdaten.Load("LISTE_NR").GetFormatedValue();

			// Only the exact value RTF selects this branch; any other value falls through to PDF.
			if (Globals.theApp.strAusdruckEinstellen == "RTF")
			{
				RtfWriter.DefaultValue.Font = "Tahoma";
				RtfWriter.DefaultValue.FontSize = 10;
				// A fresh document is created on each call, so content from an earlier printout
				// never carries over.
				rtf = new RtfWriter.RtfDocument(RtfWriter.PaperSize.A4, RtfWriter.PaperOrientation.PORTRAIT, RtfWriter.Lcid.German);
				grayline = rtf.createColor(new RtfWriter.Color(System.Drawing.Color.FromArgb(235, 235, 235)));
				darkgray = rtf.createColor(new RtfWriter.Color(System.Drawing.Color.DarkGray));
				lightgray = rtf.createColor(new RtfWriter.Color(System.Drawing.Color.LightGray));
				silver = rtf.createColor(new RtfWriter.Color(System.Drawing.Color.Silver));
				white = rtf.createColor(new RtfWriter.Color(System.Drawing.Color.White));
				black = rtf.createColor(new RtfWriter.Color(0, 0, 1));
				rtf.Margins[RtfWriter.Direction.Top] = 50f;
				rtf.Margins[RtfWriter.Direction.Bottom] = 50f;
				rtf.Margins[RtfWriter.Direction.Left] = 50f;
				rtf.Margins[RtfWriter.Direction.Right] = 50f;
				// Printable width is the A4 portrait width in points minus the two 50-point side
				// margins. All later RTF column widths are fractions of it.
				fPaperWidth = RtfWriter.RtfUtility.paperWidthInPt(RtfWriter.PaperSize.A4, RtfWriter.PaperOrientation.PORTRAIT) - rtf.Margins[RtfWriter.Direction.Left] - rtf.Margins[RtfWriter.Direction.Right];
				font = rtf.createFont(RtfWriter.DefaultValue.Font);
				rtf.DefaultCharFormat.Font = font;
				rtf.DefaultCharFormat.FontSize = 10;
				// The footer paragraph is added once to the document footer and therefore repeats
				// on every page.
				par = rtf.Footer.addParagraph();
				par.DefaultCharFormat.FontSize = 10;
				par.Alignment = RtfWriter.Align.Distributed;
				// The spaces push the page counter to the right; %P% and %N% are placeholders that
				// the steps below turn into fields.
				string sFooter = "Liste: " + liste + "                                                                             Seite: %P% / %N%";
				int pos;
				// Each placeholder is cut out of the text and a field is inserted at the index
				// where it stood, minus one. Indices are measured after earlier placeholders were
				// removed, so %N% is placed within the already shortened text. Only %P% and %N%
				// occur in this footer; the %D% and %T% branches act only when those markers are
				// present.
				if (sFooter.Contains("%P%"))
				{
					pos = sFooter.IndexOf("%P%");
					sFooter = sFooter.Replace("%P%", "");
					par.addControlWord(pos - 1, RtfWriter.RtfFieldControlWord.FieldType.PageNumber);
				}
				if (sFooter.Contains("%N%"))
				{
					pos = sFooter.IndexOf("%N%");
					sFooter = sFooter.Replace("%N%", "");
					par.addControlWord(pos - 1, RtfWriter.RtfFieldControlWord.FieldType.PageCount);
				}
				if (sFooter.Contains("%D%"))
				{
					pos = sFooter.IndexOf("%D%");
					sFooter = sFooter.Replace("%D%", "");
					par.addControlWord(pos - 1, RtfWriter.RtfFieldControlWord.FieldType.Date);
				}
				if (sFooter.Contains("%T%"))
				{
					pos = sFooter.IndexOf("%T%");
					sFooter = sFooter.Replace("%T%", "");
					par.addControlWord(pos - 1, RtfWriter.RtfFieldControlWord.FieldType.Time);
				}
				// The remaining text, with all placeholders removed, becomes the footer text
				// around the inserted fields.
				par.setText(sFooter);
				// Each of the five company lines is written only when its configuration value is
				// non-empty: the first at 14 bold, the second at 12 bold, the others at 10
				// regular.
				if (Globals.theApp.ReadKonfigString("FIRMENKOPF1_A") != "")
				{
					par = rtf.addParagraph();
					par.Alignment = RtfWriter.Align.Left;
					par.DefaultCharFormat.FontSize = 14;
					par.DefaultCharFormat.FontStyle.addStyle(RtfWriter.FontStyleFlag.bold);
					par.setText(Globals.theApp.ReadKonfigString("FIRMENKOPF1_A"));
				}
				if (Globals.theApp.ReadKonfigString("FIRMENKOPF2_A") != "")
				{
					par = rtf.addParagraph();
					par.Alignment = RtfWriter.Align.Left;
					par.DefaultCharFormat.FontSize = 12;
					par.DefaultCharFormat.FontStyle.addStyle(RtfWriter.FontStyleFlag.bold);
					par.setText(Globals.theApp.ReadKonfigString("FIRMENKOPF2_A"));
				}
				if (Globals.theApp.ReadKonfigString("FIRMENKOPF3_A") != "")
				{
					par = rtf.addParagraph();
					par.Alignment = RtfWriter.Align.Left;
					par.DefaultCharFormat.FontSize = 10;
					par.setText(Globals.theApp.ReadKonfigString("FIRMENKOPF3_A"));
				}
				if (Globals.theApp.ReadKonfigString("FIRMENKOPF4_A") != "")
				{
					par = rtf.addParagraph();
					par.Alignment = RtfWriter.Align.Left;
					par.DefaultCharFormat.FontSize = 10;
					par.setText(Globals.theApp.ReadKonfigString("FIRMENKOPF4_A"));
				}
				if (Globals.theApp.ReadKonfigString("FIRMENKOPF5_A") != "")
				{
					par = rtf.addParagraph();
					par.Alignment = RtfWriter.Align.Left;
					par.DefaultCharFormat.FontSize = 10;
					par.setText(Globals.theApp.ReadKonfigString("FIRMENKOPF5_A"));
				}

				// Two empty paragraphs put space between the company block and the header fields.
				par = rtf.addParagraph();
				par.Alignment = RtfWriter.Align.Left;

				par = rtf.addParagraph();
				par.Alignment = RtfWriter.Align.Left;

				// Walks all header fields in array order. Before index 5 an extra empty paragraph
				// separates the first five fields from KOPF1_A onward.
				for (int i = 0; i < sKopf.Length; i++)
				{
					if (i==5)
					{
						par = rtf.addParagraph();
						par.Alignment = RtfWriter.Align.Left;
					}
					// A field with an empty value is skipped entirely, so neither its label nor
					// its value appears.
					if(!Globals.theApp.dsKopfdaten.Load(sKopf[i]).IsEmpty)
					{
						// Each field gets its own one-row, two-column table: a bold label in a
						// cell of width 100 and the value in the second cell.
						table = rtf.addTable(1, 2, rtf.DefaultCharFormat.FontSize);

						table.cell(0, 0).Width = 100;
						table.cell(0, 0).Alignment = RtfWriter.Align.Left;
						table.cell(0, 0).AlignmentVertical = RtfWriter.AlignVertical.Middle;
						par = table.cell(0, 0).addParagraph();
						par.Alignment = RtfWriter.Align.Left;
						par.DefaultCharFormat.FontStyle.addStyle(RtfWriter.FontStyleFlag.bold);
						// Index 0 prints the literal label; every other index looks its label up
						// in the configuration under the sPrintKopf key.
						if (i == 0)
							par.setText(sPrintKopf[i]);
						else
							par.setText(Globals.theApp.ReadKonfigString(sPrintKopf[i]));

						table.cell(0, 1).Alignment = RtfWriter.Align.Left;
						table.cell(0, 1).AlignmentVertical = RtfWriter.AlignVertical.Middle;
						par = table.cell(0, 1).addParagraph();
						par.Alignment = RtfWriter.Align.Left;
						// The value is printed through GetNoSpacesValue, while liste above uses
						// GetFormatedValue.
						par.setText(Globals.theApp.dsKopfdaten.Load(sKopf[i]).GetNoSpacesValue());
					}
				}
			}
			else // PDF 
			{
				// The A4 document is written directly into a FileStream on filename opened with
				// FileMode.CreateNew. That mode throws if the file already exists, which is why
				// each caller deletes the file beforehand.
				pdfdoc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4);
				iTextSharp.text.pdf.PdfWriter writer = iTextSharp.text.pdf.PdfWriter.GetInstance(pdfdoc, new System.IO.FileStream(filename, System.IO.FileMode.CreateNew));
				// The page event handler receives a title, a bold header font and left and right
				// header texts before the document is opened.
				TwoColumnHeaderFooter PageEventHandler = new TwoColumnHeaderFooter();
				writer.PageEvent = PageEventHandler;
				PageEventHandler.Title = "Liste";
				PageEventHandler.HeaderFont = iTextSharp.text.FontFactory.GetFont("Tahoma", 10, iTextSharp.text.Font.BOLD);
				PageEventHandler.HeaderLeft = "Group";
				PageEventHandler.HeaderRight = "1";

				// Colour set for the PDF branch, matching the RTF colours by role: stripe, gray
				// tones, white and black.
				pdfgrayline = new iTextSharp.text.Color(235, 235, 235);
				pdfdarkgray = iTextSharp.text.Color.DARK_GRAY;
				pdflightgray = iTextSharp.text.Color.LIGHT_GRAY;
				pdfsilver = new iTextSharp.text.Color(System.Drawing.Color.Silver);
				pdfwhite = iTextSharp.text.Color.WHITE;
				pdfblack = iTextSharp.text.Color.BLACK;

				// SetMargins takes left, right, top and bottom, so 50 points on each side. On an
				// A4 page of 595 points that leaves 495 points between GetLeft and GetRight,
				// stored as fPaperWidth.
				pdfdoc.SetMargins(50, 50, 10, 10);
				fPaperWidth = pdfdoc.GetRight(0) - pdfdoc.GetLeft(0);
				pdffont = iTextSharp.text.FontFactory.GetFont("Tahoma", 10, iTextSharp.text.Font.NORMAL);
				// The document must be open before the first Add.
				pdfdoc.Open();

				// Same five optional company lines as in RTF, with the same sizes and weights,
				// each as its own left-aligned paragraph.
				if (Globals.theApp.ReadKonfigString("FIRMENKOPF1_A") != "")
				{
					pdffont = iTextSharp.text.FontFactory.GetFont("Tahoma", 14, iTextSharp.text.Font.BOLD);
					pdfpar = new iTextSharp.text.Paragraph(new iTextSharp.text.Phrase(Globals.theApp.ReadKonfigString("FIRMENKOPF1_A"), pdffont));
					pdfpar.Alignment = iTextSharp.text.Element.ALIGN_LEFT;
					pdfdoc.Add(pdfpar);
				}
				if (Globals.theApp.ReadKonfigString("FIRMENKOPF2_A") != "")
				{
					pdffont = iTextSharp.text.FontFactory.GetFont("Tahoma", 12, iTextSharp.text.Font.BOLD);
					pdfpar = new iTextSharp.text.Paragraph(new iTextSharp.text.Phrase(Globals.theApp.ReadKonfigString("FIRMENKOPF2_A"), pdffont));
					pdfpar.Alignment = iTextSharp.text.Element.ALIGN_LEFT;
					pdfdoc.Add(pdfpar);
				}
				if (Globals.theApp.ReadKonfigString("FIRMENKOPF3_A") != "")
				{
					pdffont = iTextSharp.text.FontFactory.GetFont("Tahoma", 10, iTextSharp.text.Font.NORMAL);
					pdfpar = new iTextSharp.text.Paragraph(new iTextSharp.text.Phrase(Globals.theApp.ReadKonfigString("FIRMENKOPF3_A"), pdffont));
					pdfpar.Alignment = iTextSharp.text.Element.ALIGN_LEFT;
					pdfdoc.Add(pdfpar);
				}
				if (Globals.theApp.ReadKonfigString("FIRMENKOPF4_A") != "")
				{
					pdffont = iTextSharp.text.FontFactory.GetFont("Tahoma", 10, iTextSharp.text.Font.NORMAL);
					pdfpar = new iTextSharp.text.Paragraph(new iTextSharp.text.Phrase(Globals.theApp.ReadKonfigString("FIRMENKOPF4_A"), pdffont));
					pdfpar.Alignment = iTextSharp.text.Element.ALIGN_LEFT;
					pdfdoc.Add(pdfpar);
				}
				if (Globals.theApp.ReadKonfigString("FIRMENKOPF5_A") != "")
				{
					pdffont = iTextSharp.text.FontFactory.GetFont("Tahoma", 10, iTextSharp.text.Font.NORMAL);
					pdfpar = new iTextSharp.text.Paragraph(new iTextSharp.text.Phrase(Globals.theApp.ReadKonfigString("FIRMENKOPF5_A"), pdffont));
					pdfpar.Alignment = iTextSharp.text.Element.ALIGN_LEFT;
					pdfdoc.Add(pdfpar);
				}

				// An empty paragraph with 30 points of SpacingBefore separates the company block
				// from the header fields. Before index 5 a 15-point one splits the field list.
				pdfpar = new iTextSharp.text.Paragraph();
				pdfpar.Alignment = iTextSharp.text.Element.ALIGN_LEFT;
				pdfpar.SpacingBefore = 30;
				pdfdoc.Add(pdfpar);

				for (int i = 0; i < sKopf.Length; i++)
				{
					if (i == 5)
					{
						pdfpar = new iTextSharp.text.Paragraph();
						pdfpar.Alignment = iTextSharp.text.Element.ALIGN_LEFT;
						pdfpar.SpacingBefore = 15;
						pdfdoc.Add(pdfpar);
					}
					if (!Globals.theApp.dsKopfdaten.Load(sKopf[i]).IsEmpty)
					{
						// Relative column widths: 100 for the label and the rest of fPaperWidth
						// for the value. WidthPercentage 100 stretches the table across the full
						// printable width.
						float[] widths = new float[] { 100f, fPaperWidth - 100f };
						pdftable = new iTextSharp.text.pdf.PdfPTable(widths);
						pdftable.WidthPercentage = 100;
						pdftable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;

						pdffont = iTextSharp.text.FontFactory.GetFont("Tahoma", 10, iTextSharp.text.Font.BOLD);
						pdfcell = new iTextSharp.text.pdf.PdfPCell();
						// Border 0 leaves the header field tables without lines.
						pdfcell.Border = 0;
						pdfcell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
						pdfcell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
						if (i == 0)
						{
							// Index 0 takes the literal label, matching the RTF branch.
							pdfcell.Phrase = new iTextSharp.text.Phrase(sPrintKopf[i], pdffont);
						}
						else
						{
							pdfcell.Phrase = new iTextSharp.text.Phrase(Globals.theApp.ReadKonfigString(sPrintKopf[i]), pdffont);
						}
						pdftable.AddCell(pdfcell);

						pdffont = iTextSharp.text.FontFactory.GetFont("Tahoma", 10, iTextSharp.text.Font.NORMAL);
						pdfcell = new iTextSharp.text.pdf.PdfPCell();
						pdfcell.Border = 0;
						pdfcell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
						pdfcell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
						// Value printed without spaces, in the normal weight.
						pdfcell.Phrase = new iTextSharp.text.Phrase(Globals.theApp.dsKopfdaten.Load(sKopf[i]).GetNoSpacesValue(), pdffont);
						pdftable.AddCell(pdfcell);

						// One small table per field is added straight to the document.
						pdfdoc.Add(pdftable);
					}
				}
			}
		}

		/// <summary>
		/// Writes the tally printout: pieces and corrected volume per BAUMART and DMSTUFE, six
		/// species per block, followed by per-species sums and averages and a grand total. Data is
		/// first accumulated from the dsHolzdaten cursor into fixed arrays, then rendered in the
		/// chosen format.
		/// </summary>
		public async Task AusdruckAufnahme()
		{
			Globals.theApp.ShowWaitCursor(true);
			try
			{
				// The file name is LISTE_NR without spaces plus _A and the format extension; the
				// other printouts use _S and _N.
				if (Globals.theApp.strAusdruckEinstellen == "RTF")
					filename = Globals.ausdruckpath + Globals.strSlash + Globals.theApp.dsKopfdaten.Load("LISTE_NR").GetNoSpacesValue() + "_A.rtf";
				else
					filename = Globals.ausdruckpath + Globals.strSlash + Globals.theApp.dsKopfdaten.Load("LISTE_NR").GetNoSpacesValue() + "_A.pdf";
				// Delete first, because the PDF stream is opened with CreateNew. File.Delete does
				// not throw when the file is missing.
				System.IO.File.Delete(filename);

				// Must run after filename is set and before any body output, since it creates the
				// document the rest writes into.
				Kopf();

				// Room for 60 species and 50 stages. sBaumart holds species in order of first
				// appearance; lStk and lKub are per species and stage, and lStkAnzahl and lKubSum
				// per species.
				string[] sBaumart = new string[60];
				int[] lStkAnzahl = new int[60];
				long[] lKubSum = new long[60];
				int[,] lStk = new int[60, 50];
				long[,] lKub = new long[60, 50];
				int lStkAnzahlGes = 0;
				long lKubSumGes = 0;
				// This cap limits only the zeroing loop below.
				int iDmsStufen = Globals.iStufenanzahl;
				if (iDmsStufen > 50)
					iDmsStufen = 50; // Max Anzahl der Stufen

				for (int j = 0; j < 60; j++)
				{
					for (int i = 0; i < iDmsStufen; i++)
					{
						lStk[j, i] = 0;
						lKub[j, i] = 0;
					}
					// Unused species slots are filled with three spaces rather than left null.
					sBaumart[j] = "   ";
					lStkAnzahl[j] = 0;
					lKubSum[j] = 0;
				}

				// Restarts the cursor on the current file's records, so the loop reads every
				// record of ID_File.
				Globals.theApp.dsHolzdaten.Reset("ID_FILE = " + Globals.ID_File);

				int iBaumarten = 0;
				while (!Globals.theApp.dsHolzdaten.Eof)
				{
					// A species not yet in sBaumart is appended at iBaumarten. TextOffset then
					// finds its slot, which becomes the column index.
					if (Globals.theApp.TextOffset(sBaumart, Globals.theApp.dsHolzdaten.Load("BAUMART").GetFormatedValue()) < 0)
						sBaumart[iBaumarten++] = Globals.theApp.dsHolzdaten.Load("BAUMART").GetFormatedValue();
					int iColumn = Globals.theApp.TextOffset(sBaumart, Globals.theApp.dsHolzdaten.Load("BAUMART").GetFormatedValue());
					// The stage row is the DMSTUFE's index in tcSTUFE. A record whose species or
					// stage is not found, giving a negative index, is left out of every sum.
					int iRow = Globals.theApp.TextOffset(Globals.tcSTUFE, Globals.theApp.dsHolzdaten.Load("DMSTUFE").GetFormatedValue());
					if (iColumn >= 0 && iRow >= 0)
					{
						lStk[iColumn, iRow] = lStk[iColumn, iRow] + Globals.theApp.ConvertToInt(Globals.theApp.dsHolzdaten.Load("STK").lVal);
						// Volume is corrected with KOR_FAKTOR_N in integer arithmetic. For
						// example, KUBATUR 250 with factor 95 gives 250*95/100 = 237 after
						// truncation, printed later as 2.37.
						lKub[iColumn, iRow] = lKub[iColumn, iRow] + Globals.theApp.ConvertToLong(Globals.theApp.dsHolzdaten.Load("KUBATUR").lVal) * Globals.theApp.ConvertToInt(Globals.theApp.dsKopfdaten.Load("KOR_FAKTOR_N").lVal) / 100;

						lStkAnzahl[iColumn] = lStkAnzahl[iColumn] + Globals.theApp.ConvertToInt(Globals.theApp.dsHolzdaten.Load("STK").lVal);
						lKubSum[iColumn] = lKubSum[iColumn] + Globals.theApp.ConvertToLong(Globals.theApp.dsHolzdaten.Load("KUBATUR").lVal) * Globals.theApp.ConvertToInt(Globals.theApp.dsKopfdaten.Load("KOR_FAKTOR_N").lVal) / 100;

						// Grand totals use the same per-record corrected volume, so they equal the
						// sum of the species sums.
						lStkAnzahlGes = lStkAnzahlGes + Globals.theApp.ConvertToInt(Globals.theApp.dsHolzdaten.Load("STK").lVal);
						lKubSumGes = lKubSumGes + Globals.theApp.ConvertToLong(Globals.theApp.dsHolzdaten.Load("KUBATUR").lVal) * Globals.theApp.ConvertToInt(Globals.theApp.dsKopfdaten.Load("KOR_FAKTOR_N").lVal) / 100;
					}
					Globals.theApp.dsHolzdaten.MoveNext();
				}

				float temp;

				//Output
				if (Globals.theApp.strAusdruckEinstellen == "RTF")
				{
					// Species are printed six per block: block k shows species k to k+5 in columns
					// 1 to 6. With 8 species, the second block (k=6) fills columns 1 and 2 and
					// leaves columns 3 to 6 blank.
					for (int k = 0; k < iBaumarten; k = k + 6)
					{
						par = rtf.addParagraph();
						par.Alignment = RtfWriter.Align.Left;
						// Header table with one row. TitleRowCount 1 marks that row as a title row
						// of the table.
						table = rtf.addTable(1, 7, rtf.DefaultCharFormat.FontSize);

						temp = 0;
						table.TitleRowCount = 1;
						for (int j = 0; j < 7; j++)
						{
							// Seven equal columns: the stage column plus six species.
							table.setColWidth(j, fPaperWidth / 7);
							temp += table.cell(0, j).Width;
							table.cell(0, j).Alignment = RtfWriter.Align.Center;
							table.cell(0, j).AlignmentVertical = RtfWriter.AlignVertical.Middle;
							table.cell(0, j).BackgroundColour = black;
							par = table.cell(0, j).addParagraph();
							par.DefaultCharFormat.FontStyle.addStyle(RtfWriter.FontStyleFlag.bold);
							par.Alignment = RtfWriter.Align.Center;
							// Column 0 is the stage/BHD label; the others show the species name
							// over a pieces/volume caption, or stay blank past the last species.
							if (j == 0)
								par.setText("Stufe\n/BHD");
							else
							{
								if ((k + j - 1) < iBaumarten)
									par.setText(sBaumart[k + j - 1] + "\nStk    m3");
								else
									par.setText("\n");
							}
						}

						bGray = false;
						// One table row per stage, Globals.iStufenanzahl rows in all, each
						// labelled STUFE/BHD from tcSTUFE and tcBHD at the same index.
						table = rtf.addTable(Globals.iStufenanzahl, 7, rtf.DefaultCharFormat.FontSize);
						for (int i = 0; i < Globals.iStufenanzahl; i++)
						{
							for (int j = 0; j < 7; j++)
							{
								table.setColWidth(j, fPaperWidth / 7);
								table.cell(i, j).Alignment = RtfWriter.Align.Center;
								table.cell(i, j).AlignmentVertical = RtfWriter.AlignVertical.Middle;
								if (bGray)
									table.cell(i, j).BackgroundColour = grayline;
								par = table.cell(i, j).addParagraph();
								par.Alignment = RtfWriter.Align.Center;
								if (j == 0)
								{
									par.setText(Globals.tcSTUFE[i] + "/" + Globals.tcBHD[i]);
								}
								else if (((k + j - 1) < iBaumarten) && (lStk[k + j - 1, i] > 0))
								{
									// A cell shows pieces and volume/100 only when that stage has
									// pieces. Empty species slots and zero counts stay blank.
									par.setText(string.Format("{0,4:0} {1,8:0.00}", lStk[k + j - 1, i], lKub[k + j - 1, i] / 100f));
								}
								else
								{
									par.setText("");
								}
							}
							// Flip after each full row so the stripes alternate by row, not by
							// cell.
							bGray = !bGray;
						}

						// Two bold summary rows: pieces and volume per species, then average
						// volume per piece. For example, 2400 over 8 pieces gives 3.00.
						table = rtf.addTable(2, 7, rtf.DefaultCharFormat.FontSize);
						for (int j = 0; j < 7; j++)
						{
							table.setColWidth(j, fPaperWidth / 7);
							table.cell(0, j).Alignment = RtfWriter.Align.Center;
							table.cell(0, j).AlignmentVertical = RtfWriter.AlignVertical.Middle;
							par = table.cell(0, j).addParagraph();
							par.Alignment = RtfWriter.Align.Center;
							par.DefaultCharFormat.FontStyle.addStyle(RtfWriter.FontStyleFlag.bold);
							if (j == 0)
							{
								par.setText("Summen");
							}
							else if (((k + j - 1) < iBaumarten) && (lStkAnzahl[k + j - 1] > 0))
							{
								par.setText(string.Format("{0,4:0} {1,7:0.00}", lStkAnzahl[k + j - 1], lKubSum[k + j - 1] / 100f));
							}
							else
							{
								par.setText("");
							}

							table.cell(1, j).Alignment = RtfWriter.Align.Center;
							table.cell(1, j).AlignmentVertical = RtfWriter.AlignVertical.Middle;
							par = table.cell(1, j).addParagraph();
							par.Alignment = RtfWriter.Align.Center;
							par.DefaultCharFormat.FontStyle.addStyle(RtfWriter.FontStyleFlag.bold);
							if (j == 0)
							{
								par.setText("Ø");
							}
							else if (((k + j - 1) < iBaumarten) && (lStkAnzahl[k + j - 1] > 0))
							{
								// The average divides the species' corrected volume by its pieces
								// and then by 100; species with no pieces are blank rather than
								// divided.
								par.setText(string.Format("     {0,7:0.00}", (float)lKubSum[k + j - 1] / (float)lStkAnzahl[k + j - 1] / 100f));
							}
							else
							{
								par.setText("");
							}
						}
					}

					// An empty paragraph, then the bold grand total of pieces and volume/100.
					par = rtf.addParagraph();
					par.Alignment = RtfWriter.Align.Left;
					par = rtf.addParagraph();
					par.Alignment = RtfWriter.Align.Left;
					par.DefaultCharFormat.FontStyle.addStyle(RtfWriter.FontStyleFlag.bold);
					par.setText(string.Format("Gesamtsumme:     {0,4:0} Stk  {1,8:0.00} m3", lStkAnzahlGes, lKubSumGes / 100f));
				}
				else //PDF
				{
					// Same layout as the RTF branch, built from PdfPTable objects. Each block
					// consists of three tables added in turn: header, stage rows and sums.
					for (int k = 0; k < iBaumarten; k = k + 6)
					{
						// A 15-point spacer paragraph separates consecutive blocks.
						pdfpar = new iTextSharp.text.Paragraph();
						pdfpar.Alignment = iTextSharp.text.Element.ALIGN_LEFT;
						pdfpar.SpacingBefore = 15;
						pdfdoc.Add(pdfpar);

						// Seven equal relative widths; WidthPercentage 100 spreads them over the
						// printable width.
						float[] widths = new float[] { fPaperWidth / 7, fPaperWidth / 7, fPaperWidth / 7, fPaperWidth / 7, fPaperWidth / 7, fPaperWidth / 7, fPaperWidth / 7 };
						pdftable = new iTextSharp.text.pdf.PdfPTable(widths);
						pdftable.WidthPercentage = 100;
						pdftable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;

						temp = 0;
						for (int j = 0; j < 7; j++)
						{
							pdffont = iTextSharp.text.FontFactory.GetFont("Tahoma", 10, iTextSharp.text.Font.BOLD);
							// Header text is white bold on a black cell.
							pdffont.Color = pdfwhite;
							pdfcell = new iTextSharp.text.pdf.PdfPCell();
							pdfcell.Border = 0;
							pdfcell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
							pdfcell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
							pdfcell.BackgroundColor = pdfblack;
							if (j == 0)
								pdfcell.Phrase = new iTextSharp.text.Phrase("Stufe\n/BHD", pdffont);
							else
							{
								if ((k + j - 1) < iBaumarten)
									pdfcell.Phrase = new iTextSharp.text.Phrase(sBaumart[k + j - 1] + "\nStk    m3", pdffont);
								else
									pdfcell.Phrase = new iTextSharp.text.Phrase("\n", pdffont);
							}
							pdftable.AddCell(pdfcell);
						}
						pdfdoc.Add(pdftable);

						// Stage table with rows striped every second row, from a plain first row.
						bGray = false;
						pdftable = new iTextSharp.text.pdf.PdfPTable(widths);
						pdftable.WidthPercentage = 100;
						pdftable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
						for (int i = 0; i < Globals.iStufenanzahl; i++)
						{
							for (int j = 0; j < 7; j++)
							{
								pdffont = iTextSharp.text.FontFactory.GetFont("Tahoma", 10, iTextSharp.text.Font.NORMAL);
								pdfcell = new iTextSharp.text.pdf.PdfPCell();
								pdfcell.Border = 0;
								pdfcell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
								pdfcell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
								if (bGray)
									pdfcell.BackgroundColor = pdfgrayline;
								if (j == 0)
								{
									pdfcell.Phrase = new iTextSharp.text.Phrase(Globals.tcSTUFE[i] + "/" + Globals.tcBHD[i], pdffont);
								}
								else if (((k + j - 1) < iBaumarten) && (lStk[k + j - 1, i] > 0))
								{
									pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("{0,4:0} {1,8:0.00}", lStk[k + j - 1, i], lKub[k + j - 1, i] / 100f), pdffont);
								}
								else
								{
									pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
								}
								pdftable.AddCell(pdfcell);
							}
							bGray = !bGray;
						}
						pdfdoc.Add(pdftable);

						// One table holds both summary rows: the first seven cells are the sums,
						// the next seven the averages.
						pdftable = new iTextSharp.text.pdf.PdfPTable(widths);
						pdftable.WidthPercentage = 100;
						pdftable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
						for (int j = 0; j < 7; j++)
						{
							pdffont = iTextSharp.text.FontFactory.GetFont("Tahoma", 10, iTextSharp.text.Font.BOLD);
							pdfcell = new iTextSharp.text.pdf.PdfPCell();
							pdfcell.Border = 0;
							pdfcell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
							pdfcell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
							if (j == 0)
							{
								pdfcell.Phrase = new iTextSharp.text.Phrase("Summen", pdffont);
							}
							else if (((k + j - 1) < iBaumarten) && (lStkAnzahl[k + j - 1] > 0))
							{
								pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("{0,4:0} {1,7:0.00}", lStkAnzahl[k + j - 1], lKubSum[k + j - 1] / 100f), pdffont);
							}
							else
							{
								pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
							}
							pdftable.AddCell(pdfcell);
						}
						for (int j = 0; j < 7; j++)
						{
							pdffont = iTextSharp.text.FontFactory.GetFont("Tahoma", 10, iTextSharp.text.Font.BOLD);
							pdfcell = new iTextSharp.text.pdf.PdfPCell();
							pdfcell.Border = 0;
							pdfcell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
							pdfcell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
							if (j == 0)
							{
								pdfcell.Phrase = new iTextSharp.text.Phrase("Ø", pdffont);
							}
							else if (((k + j - 1) < iBaumarten) && (lStkAnzahl[k + j - 1] > 0))
							{
								pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("     {0,7:0.00}", (float)lKubSum[k + j - 1] / (float)lStkAnzahl[k + j - 1] / 100f), pdffont);
							}
							else
							{
								pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
							}
							pdftable.AddCell(pdfcell);
						}
						pdfdoc.Add(pdftable);
					}

					pdfpar = new iTextSharp.text.Paragraph();
					pdfpar.Alignment = iTextSharp.text.Element.ALIGN_LEFT;
					pdfpar.SpacingBefore = 15;
					pdfdoc.Add(pdfpar);

					// Bold grand total, after a 15-point spacer.
					pdffont = iTextSharp.text.FontFactory.GetFont("Tahoma", 10, iTextSharp.text.Font.BOLD);
					pdfpar = new iTextSharp.text.Paragraph(new iTextSharp.text.Phrase(string.Format("Gesamtsumme:     {0,4:0} Stk  {1,8:0.00} m3", lStkAnzahlGes, lKubSumGes / 100f), pdffont));
					pdfpar.Alignment = iTextSharp.text.Element.ALIGN_LEFT;
					pdfdoc.Add(pdfpar);
				}

				// The wait cursor is cleared before saving; on an exception the catch clears it as
				// well.
				Globals.theApp.ShowWaitCursor(false);
				if (Globals.theApp.strAusdruckEinstellen == "RTF")
				{
					// The RTF is built entirely in memory and written to disk only here.
					rtf.save(filename);
				}
				else
				{
					// Closing the PDF document finishes the content written into the stream opened
					// in Kopf.
					pdfdoc.Close();
				}
				// bAusdruckAnzeige chooses between opening the file in a viewer and showing a
				// confirmation message.
				if (Globals.theApp.bAusdruckAnzeige == true)
				{
					// ab Android 7.0 Sicherheitsmeldung vermeiden
					ShowFile(filename);
				}
				else
				{
					await Globals.theApp.ShowMessageOk(Globals.GetText("Ausdruck wurde erstellt!"));
				}

				// Registers the new file with the media store through the media scanner, with no
				// callback.
				Android.Media.MediaScannerConnection.ScanFile(Globals.theApp, new string[] { filename }, null, null);
			}
			catch
			{
				// Every exception in the printout, whatever its cause, ends here with the same
				// message naming filename.
				string strMessage = "Zugriff auf Datei 'xxx' nicht möglich, da diese von einem anderen Programm verwendet wird.";
				strMessage = strMessage.Replace("xxx", filename);
				Globals.theApp.ShowWaitCursor(false);
				await Globals.theApp.ShowMessageOk(strMessage);
			}
		}

		/// <summary>
		/// Writes the assortment printout: for each BAUMART and each configured diameter range,
		/// pieces, volume and the share volumes HS1 to HS6, with a subtotal after each species and
		/// grand totals at the end. Before any data is output, every Holzdaten record's species
		/// must have at least one ID_TYPE 4 entry in dsEinstellungen; otherwise the printout stops
		/// with a message.
		/// </summary>
		public async Task AusdruckSortiment()
		{
			Globals.theApp.ShowWaitCursor(true);
			try
			{
				if (Globals.theApp.strAusdruckEinstellen == "RTF")
					filename = Globals.ausdruckpath + Globals.strSlash + Globals.theApp.dsKopfdaten.Load("LISTE_NR").GetNoSpacesValue() + "_S.rtf";
				else
					filename = Globals.ausdruckpath + Globals.strSlash + Globals.theApp.dsKopfdaten.Load("LISTE_NR").GetNoSpacesValue() + "_S.pdf";
				// Delete first, for the same CreateNew reason as in AusdruckAufnahme.
				System.IO.File.Delete(filename);

				Kopf();

				// Per-species subtotals, reset at each species change, and grand totals. dMit
				// belongs to HS1, and dTan1 to dTan5 belong to HS2 to HS6.
				string sBaumart = "";
				int iStückEinz = 0;
				double dKubEinz = 0, dMit = 0, dTan1 = 0, dTan2 = 0, dTan3 = 0, dTan4 = 0, dTan5 = 0;
				int iGesStk = 0;
				double dGesKub = 0, dGesMit = 0, dGesTan1 = 0, dGesTan2 = 0, dGesTan3 = 0, dGesTan4 = 0, dGesTan5 = 0;
				float temp;

				//Output
				if (Globals.theApp.strAusdruckEinstellen == "RTF")
				{
					par = rtf.addParagraph();
					par.Alignment = RtfWriter.Align.Left;
					// Ten-column header: species, range end, pieces, total volume and six share
					// columns.
					table = rtf.addTable(1, 10, rtf.DefaultCharFormat.FontSize);

					temp = 0;
					table.TitleRowCount = 1;
					for (int j = 0; j < 10; j++)
					{
						table.setColWidth(j, fPaperWidth / 10);
						temp += table.cell(0, j).Width;
						table.cell(0, j).Alignment = RtfWriter.Align.Center;
						table.cell(0, j).AlignmentVertical = RtfWriter.AlignVertical.Middle;
						table.cell(0, j).BackgroundColour = black;
						par = table.cell(0, j).addParagraph();
						par.DefaultCharFormat.FontStyle.addStyle(RtfWriter.FontStyleFlag.bold);
						par.Alignment = RtfWriter.Align.Center;
						// Columns 4 to 9 take their titles from the configuration keys SORTE1 to
						// SORTE6, since j-3 runs from 1 to 6.
						switch (j)
						{
							case 0:
								par.setText("HA");
								break;
							case 1:
								par.setText("Bis_DMS");
								break;
							case 2:
								par.setText("Stück");
								break;
							case 3:
								par.setText("Gesamt");
								break;
							default:
								par.setText(Globals.theApp.ReadKonfigString("SORTE" + (j - 3).ToString()));
								break;
						}
					}


					// Completeness check over every record of the current file.
					Globals.theApp.dsHolzdaten.Reset("ID_FILE = " + Globals.ID_File);
					// iPos caches the index of the first ID_TYPE 4 entry. Later scans start there
					// instead of at the first entry.
					int iPos = -1;
					while (!Globals.theApp.dsHolzdaten.Eof)
					{
						if (iPos == -1)
							Globals.theApp.dsEinstellungen.MoveFirst();
						else
							Globals.theApp.dsEinstellungen.Index = iPos;
						bool pfl = false;
						// Each scan stops at the first ID_TYPE 3 entry it meets, so only ID_TYPE 4
						// entries before it can match.
						while (!Globals.theApp.dsEinstellungen.Eof)
						{
							if (Globals.theApp.dsEinstellungen.Load("ID_TYPE").lVal == 4)
							{
								if (iPos == -1)
									iPos = Globals.theApp.dsEinstellungen.Index;
								// Species are compared as formatted values here, while the query
								// below compares them with spaces removed.
								if (Globals.theApp.dsEinstellungen.Load("BAUMART").GetFormatedValue() == Globals.theApp.dsHolzdaten.Load("BAUMART").GetFormatedValue())
									pfl = true;
							}
							if (Globals.theApp.dsEinstellungen.Load("ID_TYPE").lVal == 3)
								break;
							Globals.theApp.dsEinstellungen.MoveNext();
						}
						// A species with no matching entry aborts the printout. The method returns
						// before the query, so nothing is written to the file.
						if (pfl != true)
						{
							Globals.theApp.ShowWaitCursor(false);
							await Globals.theApp.ShowMessageOk(Globals.GetText("Ausdruck nicht möglich, da Sortiments-Verteilung nicht vollständig!"), Globals.GetText("Abbruch"));
							return;
						}

						Globals.theApp.dsHolzdaten.MoveNext();
					}


					// Joins each record to the ID_TYPE 4 entries of the same species, spaces
					// ignored on both sides, whose range holds the record's DMSTUFE: above
					// DMSTUFEVON and up to and including DMSTUFE. STK and KUBATUR are summed per
					// species and range, ordered by species then range. A record outside every
					// range appears in no row.
					Globals.theApp.dsHolzdaten.ExecSql("select Holzdaten.BAUMART, Einstellungen.DMSTUFE, Einstellungen.HS1, Einstellungen.HS2, Einstellungen.HS3, Einstellungen.HS4, Einstellungen.HS5, Einstellungen.HS6, sum(Holzdaten.STK) as STK, sum(Holzdaten.KUBATUR) as KUBATUR from Holzdaten, Einstellungen where Holzdaten.ID_FILE = " + Globals.ID_File + " and Einstellungen.ID_TYPE = 4 and REPLACE(Holzdaten.BAUMART, ' ', '') = REPLACE(Einstellungen.BAUMART, ' ', '') and Holzdaten.DMSTUFE > Einstellungen.DMSTUFEVON and Holzdaten.DMSTUFE <= Einstellungen.DMSTUFE group by Holzdaten.BAUMART, Einstellungen.DMSTUFE, Einstellungen.HS1, Einstellungen.HS2, Einstellungen.HS3, Einstellungen.HS4, Einstellungen.HS5, Einstellungen.HS6 order by Holzdaten.BAUMART, Einstellungen.DMSTUFE");
					// With no result rows, nothing is written between the header and the totals.
					if(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows.Count > 0)
					{
						// The loop runs one step past the last row (n == Count). That extra step
						// only writes the last species' subtotal and breaks before any row is
						// read.
						for (int n = 0; n <= Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows.Count; n++)
						{
							// Seed the current species from the first row so the first pass writes
							// no subtotal.
							if (n == 0)
								sBaumart = Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["BAUMART"].ToString();

							// A change of species, or the extra final step, writes the subtotal of
							// the species just finished and then adds it to the grand totals.
							if (n == Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows.Count || sBaumart != Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["BAUMART"].ToString())
							{
								// Bold subtotal row: species name, empty range cell, pieces,
								// volume and the six share sums. Zero sums stay blank.
								table = rtf.addTable(1, 10, rtf.DefaultCharFormat.FontSize);
								for (int j = 0; j < 10; j++)
								{
									table.setColWidth(j, fPaperWidth / 10);
									table.cell(0, j).Alignment = RtfWriter.Align.Center;
									table.cell(0, j).AlignmentVertical = RtfWriter.AlignVertical.Middle;
									par = table.cell(0, j).addParagraph();
									par.DefaultCharFormat.FontStyle.addStyle(RtfWriter.FontStyleFlag.bold);
									par.Alignment = RtfWriter.Align.Center;
									switch (j)
									{
										case 0:
											par.setText(sBaumart);
											break;
										case 1:
											par.setText("");
											break;
										case 2:
											par.setText(iStückEinz.ToString());
											break;
										case 3:
											if (dKubEinz > 0)
												par.setText(string.Format("{0,4:0.00}", dKubEinz));
											else
												par.setText("");
											break;
										case 4:
											if (dMit > 0)
												par.setText(string.Format("{0,4:0.00}", dMit));
											else
												par.setText("");
											break;
										case 5:
											if (dTan1 > 0)
												par.setText(string.Format("{0,4:0.00}", dTan1));
											else
												par.setText("");
											break;
										case 6:
											if (dTan2 > 0)
												par.setText(string.Format("{0,4:0.00}", dTan2));
											else
												par.setText("");
											break;
										case 7:
											if (dTan3 > 0)
												par.setText(string.Format("{0,4:0.00}", dTan3));
											else
												par.setText("");
											break;
										case 8:
											if (dTan4 > 0)
												par.setText(string.Format("{0,4:0.00}", dTan4));
											else
												par.setText("");
											break;
										case 9:
											if (dTan5 > 0)
												par.setText(string.Format("{0,4:0.00}", dTan5));
											else
												par.setText("");
											break;
									}
								}

								// An empty one-row table adds a gap after each subtotal.
								table = rtf.addTable(1, 10, rtf.DefaultCharFormat.FontSize);
								iGesStk = iGesStk + iStückEinz;
								dGesKub = dGesKub + dKubEinz;
								dGesMit = dGesMit + dMit;
								dGesTan1 = dGesTan1 + dTan1;
								dGesTan2 = dGesTan2 + dTan2;
								dGesTan3 = dGesTan3 + dTan3;
								dGesTan4 = dGesTan4 + dTan4;
								dGesTan5 = dGesTan5 + dTan5;
								// On the final step the totals are added and the loop stops before
								// reading the row that does not exist.
								if (n == Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows.Count)
									break;
								// Reset the subtotals for the species that starts with row n.
								iStückEinz = 0;
								dKubEinz = 0;
								dMit = 0;
								dTan1 = 0;
								dTan2 = 0;
								dTan3 = 0;
								dTan4 = 0;
								dTan5 = 0;
							}

							// Detail row for one species and range; its values also feed the
							// subtotals.
							sBaumart = Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["BAUMART"].ToString();
							table = rtf.addTable(1, 10, rtf.DefaultCharFormat.FontSize);
							for (int j = 0; j < 10; j++)
							{
								table.setColWidth(j, fPaperWidth / 10);
								table.cell(0, j).Alignment = RtfWriter.Align.Center;
								table.cell(0, j).AlignmentVertical = RtfWriter.AlignVertical.Middle;
								par = table.cell(0, j).addParagraph();
								par.Alignment = RtfWriter.Align.Center;
								// dTemp is reset for every column, so each share column sees only
								// its own HS value.
								double dTemp = 0;
								switch (j)
								{
									case 0:
										par.setText(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["BAUMART"].ToString());
										break;
									case 1:
										par.setText(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["DMSTUFE"].ToString());
										break;
									case 2:
										par.setText(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["STK"].ToString());
										break;
									case 3:
										// Total volume of the range, KUBATUR divided by 100.
										par.setText(string.Format("{0,4:0.00}", Globals.theApp.ConvertToDouble(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["KUBATUR"].ToString()) / 100));
										break;
									case 4:
										// Share volume = KUBATUR × HS / 1,000,000, which is
										// KUBATUR/100 × HS/10000. For example, KUBATUR 1250 and
										// HS1 4000 give 5.00. An HS of 0 or below leaves the cell
										// blank and adds 0.
										if (Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["HS1"].ToString()) > 0)
											dTemp = Globals.theApp.ConvertToDouble(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["KUBATUR"].ToString()) * Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["HS1"].ToString()) / 1000000;
										if (dTemp > 0)
											par.setText(string.Format("{0,4:0.00}", dTemp));
										else
											par.setText("");
										// The first share column adds to dMit; the next five add
										// to dTan1 to dTan5 in order.
										dMit = dMit + dTemp;
										break;
									case 5:
										if (Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["HS2"].ToString()) > 0)
											dTemp = Globals.theApp.ConvertToDouble(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["KUBATUR"].ToString()) * Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["HS2"].ToString()) / 1000000;
										if (dTemp > 0)
											par.setText(string.Format("{0,4:0.00}", dTemp));
										else
											par.setText("");
										dTan1 = dTan1 + dTemp;
										break;
									case 6:
										if (Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["HS3"].ToString()) > 0)
											dTemp = Globals.theApp.ConvertToDouble(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["KUBATUR"].ToString()) * Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["HS3"].ToString()) / 1000000;
										if (dTemp > 0)
											par.setText(string.Format("{0,4:0.00}", dTemp));
										else
											par.setText("");
										dTan2 = dTan2 + dTemp;
										break;
									case 7:
										if (Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["HS4"].ToString()) > 0)
											dTemp = Globals.theApp.ConvertToDouble(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["KUBATUR"].ToString()) * Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["HS4"].ToString()) / 1000000;
										if (dTemp > 0)
											par.setText(string.Format("{0,4:0.00}", dTemp));
										else
											par.setText("");
										dTan3 = dTan3 + dTemp;
										break;
									case 8:
										if (Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["HS5"].ToString()) > 0)
											dTemp = Globals.theApp.ConvertToDouble(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["KUBATUR"].ToString()) * Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["HS5"].ToString()) / 1000000;
										if (dTemp > 0)
											par.setText(string.Format("{0,4:0.00}", dTemp));
										else
											par.setText("");
										dTan4 = dTan4 + dTemp;
										break;
									case 9:
										if (Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["HS6"].ToString()) > 0)
											dTemp = Globals.theApp.ConvertToDouble(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["KUBATUR"].ToString()) * Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["HS6"].ToString()) / 1000000;
										if (dTemp > 0)
											par.setText(string.Format("{0,4:0.00}", dTemp));
										else
											par.setText("");
										dTan5 = dTan5 + dTemp;
										break;
								}
							}
							// Subtotals of pieces and volume accumulate after the row is written.
							// Volume is divided by 100, matching the detail cells.
							iStückEinz = iStückEinz + Globals.theApp.ConvertToInt(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["STK"].ToString());
							dKubEinz = dKubEinz + Globals.theApp.ConvertToDouble(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["KUBATUR"].ToString()) / 100;
						}
					}
					// Bold heading for the grand totals.
					par = rtf.addParagraph();
					par.Alignment = RtfWriter.Align.Left;
					par.DefaultCharFormat.FontStyle.addStyle(RtfWriter.FontStyleFlag.bold);
					par.setText("Gesamtsummen:");

					// Second header row in black, like the first, but with the species and range
					// titles left blank.
					table = rtf.addTable(1, 10, rtf.DefaultCharFormat.FontSize);
					table.TitleRowCount = 1;
					for (int j = 0; j < 10; j++)
					{
						table.setColWidth(j, fPaperWidth / 10);
						temp += table.cell(0, j).Width;
						table.cell(0, j).Alignment = RtfWriter.Align.Center;
						table.cell(0, j).AlignmentVertical = RtfWriter.AlignVertical.Middle;
						table.cell(0, j).BackgroundColour = black;
						par = table.cell(0, j).addParagraph();
						par.DefaultCharFormat.FontStyle.addStyle(RtfWriter.FontStyleFlag.bold);
						par.Alignment = RtfWriter.Align.Center;
						switch (j)
						{
							case 0:
								par.setText("");
								break;
							case 1:
								par.setText("");
								break;
							case 2:
								par.setText("Stück");
								break;
							case 3:
								par.setText("Gesamt");
								break;
							default:
								par.setText(Globals.theApp.ReadKonfigString("SORTE" + (j - 3).ToString()));
								break;
						}
					}

					// Grand totals row; zero volumes and shares stay blank, while the piece count
					// is always printed.
					table = rtf.addTable(1, 10, rtf.DefaultCharFormat.FontSize);
					for (int j = 0; j < 10; j++)
					{
						table.setColWidth(j, fPaperWidth / 10);
						table.cell(0, j).Alignment = RtfWriter.Align.Center;
						table.cell(0, j).AlignmentVertical = RtfWriter.AlignVertical.Middle;
						par = table.cell(0, j).addParagraph();
						par.DefaultCharFormat.FontStyle.addStyle(RtfWriter.FontStyleFlag.bold);
						par.Alignment = RtfWriter.Align.Center;
						switch (j)
						{
							case 0:
								par.setText("");
								break;
							case 1:
								par.setText("");
								break;
							case 2:
								par.setText(iGesStk.ToString());
								break;
							case 3:
								if (dGesKub > 0)
									par.setText(string.Format("{0,4:0.00}", dGesKub));
								else
									par.setText("");
								break;
							case 4:
								if (dGesMit > 0)
									par.setText(string.Format("{0,4:0.00}", dGesMit));
								else
									par.setText("");
								break;
							case 5:
								if (dGesTan1 > 0)
									par.setText(string.Format("{0,4:0.00}", dGesTan1));
								else
									par.setText("");
								break;
							case 6:
								if (dGesTan2 > 0)
									par.setText(string.Format("{0,4:0.00}", dGesTan2));
								else
									par.setText("");
								break;
							case 7:
								if (dGesTan3 > 0)
									par.setText(string.Format("{0,4:0.00}", dGesTan3));
								else
									par.setText("");
								break;
							case 8:
								if (dGesTan4 > 0)
									par.setText(string.Format("{0,4:0.00}", dGesTan4));
								else
									par.setText("");
								break;
							case 9:
								if (dGesTan5 > 0)
									par.setText(string.Format("{0,4:0.00}", dGesTan5));
								else
									par.setText("");
								break;
						}
					}
				}
				else //PDF
				{
					// The PDF branch keeps header, detail, subtotal and spacer rows in one
					// PdfPTable, which is added to the document only after the loop.
					pdfpar = new iTextSharp.text.Paragraph();
					pdfpar.Alignment = iTextSharp.text.Element.ALIGN_LEFT;
					pdfpar.SpacingBefore = 15;
					pdfdoc.Add(pdfpar);

					// Ten equal relative widths across the printable width.
					float[] widths = new float[] { fPaperWidth / 10, fPaperWidth / 10, fPaperWidth / 10, fPaperWidth / 10, fPaperWidth / 10, fPaperWidth / 10, fPaperWidth / 10, fPaperWidth / 10, fPaperWidth / 10, fPaperWidth / 10 };
					pdftable = new iTextSharp.text.pdf.PdfPTable(widths);
					pdftable.WidthPercentage = 100;
					pdftable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;

					temp = 0;
					for (int j = 0; j < 10; j++)
					{
						pdffont = iTextSharp.text.FontFactory.GetFont("Tahoma", 10, iTextSharp.text.Font.BOLD);
						pdffont.Color = pdfwhite;
						pdfcell = new iTextSharp.text.pdf.PdfPCell();
						pdfcell.Border = 0;
						pdfcell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
						pdfcell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
						pdfcell.BackgroundColor = pdfblack;
						switch (j)
						{
							case 0:
								pdfcell.Phrase = new iTextSharp.text.Phrase("HA", pdffont);
								break;
							case 1:
								pdfcell.Phrase = new iTextSharp.text.Phrase("Bis_DMS", pdffont);
								break;
							case 2:
								pdfcell.Phrase = new iTextSharp.text.Phrase("Stück", pdffont);
								break;
							case 3:
								pdfcell.Phrase = new iTextSharp.text.Phrase("Gesamt", pdffont);
								break;
							default:
								pdfcell.Phrase = new iTextSharp.text.Phrase(Globals.theApp.ReadKonfigString("SORTE" + (j - 3).ToString()), pdffont);
								break;
						}
						pdftable.AddCell(pdfcell);
					}

					// Same completeness check as in the RTF branch. An abort here leaves the
					// already opened PDF unfinished and returns.
					Globals.theApp.dsHolzdaten.Reset("ID_FILE = " + Globals.ID_File);
					int iPos = -1;
					while (!Globals.theApp.dsHolzdaten.Eof)
					{
						if (iPos == -1)
							Globals.theApp.dsEinstellungen.MoveFirst();
						else
							Globals.theApp.dsEinstellungen.Index = iPos;
						bool pfl = false;
						while (!Globals.theApp.dsEinstellungen.Eof)
						{
							if (Globals.theApp.dsEinstellungen.Load("ID_TYPE").lVal == 4)
							{
								if (iPos == -1)
									iPos = Globals.theApp.dsEinstellungen.Index;
								if (Globals.theApp.dsEinstellungen.Load("BAUMART").GetFormatedValue() == Globals.theApp.dsHolzdaten.Load("BAUMART").GetFormatedValue())
									pfl = true;
							}
							if (Globals.theApp.dsEinstellungen.Load("ID_TYPE").lVal == 3)
								break;
							Globals.theApp.dsEinstellungen.MoveNext();
						}
						if (pfl != true)
						{
							Globals.theApp.ShowWaitCursor(false);
							await Globals.theApp.ShowMessageOk(Globals.GetText("Ausdruck nicht möglich, da Sortiments-Verteilung nicht vollständig!"), Globals.GetText("Abbruch"));
							return;
						}

						Globals.theApp.dsHolzdaten.MoveNext();
					}


					// Same grouped query as in the RTF branch.
					Globals.theApp.dsHolzdaten.ExecSql("select Holzdaten.BAUMART, Einstellungen.DMSTUFE, Einstellungen.HS1, Einstellungen.HS2, Einstellungen.HS3, Einstellungen.HS4, Einstellungen.HS5, Einstellungen.HS6, sum(Holzdaten.STK) as STK, sum(Holzdaten.KUBATUR) as KUBATUR from Holzdaten, Einstellungen where Holzdaten.ID_FILE = " + Globals.ID_File + " and Einstellungen.ID_TYPE = 4 and REPLACE(Holzdaten.BAUMART, ' ', '') = REPLACE(Einstellungen.BAUMART, ' ', '') and Holzdaten.DMSTUFE > Einstellungen.DMSTUFEVON and Holzdaten.DMSTUFE <= Einstellungen.DMSTUFE group by Holzdaten.BAUMART, Einstellungen.DMSTUFE, Einstellungen.HS1, Einstellungen.HS2, Einstellungen.HS3, Einstellungen.HS4, Einstellungen.HS5, Einstellungen.HS6 order by Holzdaten.BAUMART, Einstellungen.DMSTUFE");
					if (Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows.Count > 0)
					{
						// Same one-past-the-end loop as in the RTF branch; the final step writes
						// only the last subtotal.
						for (int n = 0; n <= Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows.Count; n++)
						{
							if (n == 0)
								sBaumart = Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["BAUMART"].ToString();

							if (n == Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows.Count || sBaumart != Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["BAUMART"].ToString())
							{
								// Bold subtotal cells appended to the running table.
								for (int j = 0; j < 10; j++)
								{
									pdffont = iTextSharp.text.FontFactory.GetFont("Tahoma", 10, iTextSharp.text.Font.BOLD);
									pdfcell = new iTextSharp.text.pdf.PdfPCell();
									pdfcell.Border = 0;
									pdfcell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
									pdfcell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
									switch (j)
									{
										case 0:
											pdfcell.Phrase = new iTextSharp.text.Phrase(sBaumart, pdffont);
											break;
										case 1:
											pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
											break;
										case 2:
											pdfcell.Phrase = new iTextSharp.text.Phrase(iStückEinz.ToString(), pdffont);
											break;
										case 3:
											if (dKubEinz > 0)
												pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("{0,4:0.00}", dKubEinz), pdffont);
											else
												pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
											break;
										case 4:
											if (dMit > 0)
												pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("{0,4:0.00}", dMit), pdffont);
											else
												pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
											break;
										case 5:
											if (dTan1 > 0)
												pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("{0,4:0.00}", dTan1), pdffont);
											else
												pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
											break;
										case 6:
											if (dTan2 > 0)
												pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("{0,4:0.00}", dTan2), pdffont);
											else
												pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
											break;
										case 7:
											if (dTan3 > 0)
												pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("{0,4:0.00}", dTan3), pdffont);
											else
												pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
											break;
										case 8:
											if (dTan4 > 0)
												pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("{0,4:0.00}", dTan4), pdffont);
											else
												pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
											break;
										case 9:
											if (dTan5 > 0)
												pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("{0,4:0.00}", dTan5), pdffont);
											else
												pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
											break;
									}
									pdftable.AddCell(pdfcell);
								}
								// A borderless cell of fixed height 15, added ten times, forms a
								// full empty spacer row after each subtotal.
								pdfcell = new iTextSharp.text.pdf.PdfPCell();
								pdfcell.Border = 0;
								pdfcell.FixedHeight = 15;
								for (int j = 0; j < 10; j++)
								{
									pdftable.AddCell(pdfcell);
								}
								iGesStk = iGesStk + iStückEinz;
								dGesKub = dGesKub + dKubEinz;
								dGesMit = dGesMit + dMit;
								dGesTan1 = dGesTan1 + dTan1;
								dGesTan2 = dGesTan2 + dTan2;
								dGesTan3 = dGesTan3 + dTan3;
								dGesTan4 = dGesTan4 + dTan4;
								dGesTan5 = dGesTan5 + dTan5;
								if (n == Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows.Count)
									break;
								iStückEinz = 0;
								dKubEinz = 0;
								dMit = 0;
								dTan1 = 0;
								dTan2 = 0;
								dTan3 = 0;
								dTan4 = 0;
								dTan5 = 0;
							}

							sBaumart = Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["BAUMART"].ToString();
							// Normal-weight detail cells with the same values and share formula as
							// in RTF.
							for (int j = 0; j < 10; j++)
							{
								pdffont = iTextSharp.text.FontFactory.GetFont("Tahoma", 10, iTextSharp.text.Font.NORMAL);
								pdfcell = new iTextSharp.text.pdf.PdfPCell();
								pdfcell.Border = 0;
								pdfcell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
								pdfcell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
								double dTemp = 0;
								switch (j)
								{
									case 0:
										pdfcell.Phrase = new iTextSharp.text.Phrase(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["BAUMART"].ToString(), pdffont);
										break;
									case 1:
										pdfcell.Phrase = new iTextSharp.text.Phrase(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["DMSTUFE"].ToString(), pdffont);
										break;
									case 2:
										pdfcell.Phrase = new iTextSharp.text.Phrase(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["STK"].ToString(), pdffont);
										break;
									case 3:
										pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("{0,4:0.00}", Globals.theApp.ConvertToDouble(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["KUBATUR"].ToString()) / 100), pdffont);
										break;
									case 4:
										if (Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["HS1"].ToString()) > 0)
											dTemp = Globals.theApp.ConvertToDouble(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["KUBATUR"].ToString()) * Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["HS1"].ToString()) / 1000000;
										if (dTemp > 0)
											pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("{0,4:0.00}", dTemp), pdffont);
										else
											pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
										dMit = dMit + dTemp;
										break;
									case 5:
										if (Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["HS2"].ToString()) > 0)
											dTemp = Globals.theApp.ConvertToDouble(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["KUBATUR"].ToString()) * Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["HS2"].ToString()) / 1000000;
										if (dTemp > 0)
											pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("{0,4:0.00}", dTemp), pdffont);
										else
											pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
										dTan1 = dTan1 + dTemp;
										break;
									case 6:
										if (Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["HS3"].ToString()) > 0)
											dTemp = Globals.theApp.ConvertToDouble(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["KUBATUR"].ToString()) * Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["HS3"].ToString()) / 1000000;
										if (dTemp > 0)
											pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("{0,4:0.00}", dTemp), pdffont);
										else
											pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
										dTan2 = dTan2 + dTemp;
										break;
									case 7:
										if (Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["HS4"].ToString()) > 0)
											dTemp = Globals.theApp.ConvertToDouble(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["KUBATUR"].ToString()) * Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["HS4"].ToString()) / 1000000;
										if (dTemp > 0)
											pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("{0,4:0.00}", dTemp), pdffont);
										else
											pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
										dTan3 = dTan3 + dTemp;
										break;
									case 8:
										if (Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["HS5"].ToString()) > 0)
											dTemp = Globals.theApp.ConvertToDouble(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["KUBATUR"].ToString()) * Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["HS5"].ToString()) / 1000000;
										if (dTemp > 0)
											pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("{0,4:0.00}", dTemp), pdffont);
										else
											pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
										dTan4 = dTan4 + dTemp;
										break;
									case 9:
										if (Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["HS6"].ToString()) > 0)
											dTemp = Globals.theApp.ConvertToDouble(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["KUBATUR"].ToString()) * Globals.theApp.ConvertToLong(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["HS6"].ToString()) / 1000000;
										if (dTemp > 0)
											pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("{0,4:0.00}", dTemp), pdffont);
										else
											pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
										dTan5 = dTan5 + dTemp;
										break;
								}
								pdftable.AddCell(pdfcell);
							}
							// Subtotal accumulation, identical to the RTF branch.
							iStückEinz = iStückEinz + Globals.theApp.ConvertToInt(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["STK"].ToString());
							dKubEinz = dKubEinz + Globals.theApp.ConvertToDouble(Sense.GlobalsDb.mydataset.Tables[Globals.theApp.dsHolzdaten.TableName].Rows[n]["KUBATUR"].ToString()) / 100;
						}
					}

					// The single table with all species is added here, once.
					pdfdoc.Add(pdftable);

					pdffont = iTextSharp.text.FontFactory.GetFont("Tahoma", 10, iTextSharp.text.Font.BOLD);
					pdfpar = new iTextSharp.text.Paragraph(new iTextSharp.text.Phrase("Gesamtsummen:", pdffont));
					pdfpar.Alignment = iTextSharp.text.Element.ALIGN_LEFT;
					// Small gap between the heading and the totals table.
					pdfpar.SpacingAfter = 2;
					pdfdoc.Add(pdfpar);

					// Totals table: a black header row, then the bold totals row.
					pdftable = new iTextSharp.text.pdf.PdfPTable(widths);
					pdftable.WidthPercentage = 100;
					pdftable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
					for (int j = 0; j < 10; j++)
					{
						pdffont = iTextSharp.text.FontFactory.GetFont("Tahoma", 10, iTextSharp.text.Font.BOLD);
						pdffont.Color = pdfwhite;
						pdfcell = new iTextSharp.text.pdf.PdfPCell();
						pdfcell.Border = 0;
						pdfcell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
						pdfcell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
						pdfcell.BackgroundColor = pdfblack;
						switch (j)
						{
							case 0:
								pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
								break;
							case 1:
								pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
								break;
							case 2:
								pdfcell.Phrase = new iTextSharp.text.Phrase("Stück", pdffont);
								break;
							case 3:
								pdfcell.Phrase = new iTextSharp.text.Phrase("Gesamt", pdffont);
								break;
							default:
								pdfcell.Phrase = new iTextSharp.text.Phrase(Globals.theApp.ReadKonfigString("SORTE" + (j - 3).ToString()), pdffont);
								break;
						}
						pdftable.AddCell(pdfcell);
					}

					for (int j = 0; j < 10; j++)
					{
						pdffont = iTextSharp.text.FontFactory.GetFont("Tahoma", 10, iTextSharp.text.Font.BOLD);
						pdfcell = new iTextSharp.text.pdf.PdfPCell();
						pdfcell.Border = 0;
						pdfcell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
						pdfcell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
						switch (j)
						{
							case 0:
								pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
								break;
							case 1:
								pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
								break;
							case 2:
								pdfcell.Phrase = new iTextSharp.text.Phrase(iGesStk.ToString(), pdffont);
								break;
							case 3:
								if (dGesKub > 0)
									pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("{0,4:0.00}", dGesKub), pdffont);
								else
									pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
								break;
							case 4:
								if (dGesMit > 0)
									pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("{0,4:0.00}", dGesMit), pdffont);
								else
									pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
								break;
							case 5:
								if (dGesTan1 > 0)
									pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("{0,4:0.00}", dGesTan1), pdffont);
								else
									pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
								break;
							case 6:
								if (dGesTan2 > 0)
									pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("{0,4:0.00}", dGesTan2), pdffont);
								else
									pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
								break;
							case 7:
								if (dGesTan3 > 0)
									pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("{0,4:0.00}", dGesTan3), pdffont);
								else
									pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
								break;
							case 8:
								if (dGesTan4 > 0)
									pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("{0,4:0.00}", dGesTan4), pdffont);
								else
									pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
								break;
							case 9:
								if (dGesTan5 > 0)
									pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("{0,4:0.00}", dGesTan5), pdffont);
								else
									pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
								break;
						}
						pdftable.AddCell(pdfcell);
					}

					pdfdoc.Add(pdftable);
				}
				// auf Datei mit Aufnahmen zurücksetzen
				Sense.GlobalsDb.mydataset.Tables.Remove(Globals.theApp.dsHolzdaten.TableName);
				// Reached only when the completeness check passed; an early return happens before
				// ExecSql, so it leaves no query table to remove.
				Globals.theApp.dsHolzdaten.Reset("ID_FILE = " + Globals.ID_File);

				// Clear the wait cursor before saving and showing anything.
				Globals.theApp.ShowWaitCursor(false);
				if (Globals.theApp.strAusdruckEinstellen == "RTF")
				{
					rtf.save(filename);
				}
				else
				{
					pdfdoc.Close();
				}
				// Same choice between viewer and confirmation as in the other printouts.
				if (Globals.theApp.bAusdruckAnzeige == true)
				{
					// ab Android 7.0 Sicherheitsmeldung vermeiden
					ShowFile(filename);
				}
				else
				{
					await Globals.theApp.ShowMessageOk(Globals.GetText("Ausdruck wurde erstellt!"));
				}

				Android.Media.MediaScannerConnection.ScanFile(Globals.theApp, new string[] { filename }, null, null);
			}
			catch (System.Exception)
			{
				// Same message for any exception, naming filename.
				string strMessage = "Zugriff auf Datei 'xxx' nicht möglich, da diese von einem anderen Programm verwendet wird.";
				strMessage = strMessage.Replace("xxx", filename);
				Globals.theApp.ShowWaitCursor(false);
				await Globals.theApp.ShowMessageOk(strMessage);
			}
		}


		/// <summary>
		/// Same structure as AusdruckAufnahme, but the rows are usage types. A record's NA is
		/// looked up in tcNA_KURZ, and rows are labelled from tcNA_LANG, which is indexed the same
		/// way.
		/// </summary>
		public async Task AusdruckNutzungsart()
		{
			Globals.theApp.ShowWaitCursor(true);
			try
			{
				if (Globals.theApp.strAusdruckEinstellen == "RTF")
					filename = Globals.ausdruckpath + Globals.strSlash + Globals.theApp.dsKopfdaten.Load("LISTE_NR").GetNoSpacesValue() + "_N.rtf";
				else
					filename = Globals.ausdruckpath + Globals.strSlash + Globals.theApp.dsKopfdaten.Load("LISTE_NR").GetNoSpacesValue() + "_N.pdf";
				// Delete first because of CreateNew in Kopf.
				System.IO.File.Delete(filename);

				Kopf();

				string[] sBaumart = new string[60];
				int[] lStkAnzahl = new int[60];
				long[] lKubSum = new long[60];
				int[,] lStk = new int[60, 50];
				long[,] lKub = new long[60, 50];
				int lStkAnzahlGes = 0;
				long lKubSumGes = 0;

				for (int j = 0; j < 60; j++)
				{
					// Zeroes as many rows as tcNA_LANG has entries.
					for (int i = 0; i < Globals.tcNA_LANG.Length; i++)
					{
						lStk[j, i] = 0;
						lKub[j, i] = 0;
					}
					sBaumart[j] = "   ";
					lStkAnzahl[j] = 0;
					lKubSum[j] = 0;
				}

				Globals.theApp.dsHolzdaten.Reset("ID_FILE = " + Globals.ID_File);

				int iBaumarten = 0;
				while (!Globals.theApp.dsHolzdaten.Eof)
				{
					// Species columns are collected in order of first appearance, as in the tally
					// printout.
					if (Globals.theApp.TextOffset(sBaumart, Globals.theApp.dsHolzdaten.Load("BAUMART").GetFormatedValue()) < 0)
						sBaumart[iBaumarten++] = Globals.theApp.dsHolzdaten.Load("BAUMART").GetFormatedValue();
					int iColumn = Globals.theApp.TextOffset(sBaumart, Globals.theApp.dsHolzdaten.Load("BAUMART").GetFormatedValue());
					// The row is the record's NA index in tcNA_KURZ. An unknown NA gives a
					// negative index and the record is skipped.
					int iRow = Globals.theApp.TextOffset(Globals.tcNA_KURZ, Globals.theApp.dsHolzdaten.Load("NA").GetFormatedValue());
					if (iColumn >= 0 && iRow >= 0)
					{
						lStk[iColumn, iRow] = lStk[iColumn, iRow] + Globals.theApp.ConvertToInt(Globals.theApp.dsHolzdaten.Load("STK").lVal);
						// Corrected volume in integer arithmetic: KUBATUR × KOR_FAKTOR_N / 100,
						// truncated.
						lKub[iColumn, iRow] = lKub[iColumn, iRow] + Globals.theApp.ConvertToLong(Globals.theApp.dsHolzdaten.Load("KUBATUR").lVal) * Globals.theApp.ConvertToInt(Globals.theApp.dsKopfdaten.Load("KOR_FAKTOR_N").lVal) / 100;

						lStkAnzahl[iColumn] = lStkAnzahl[iColumn] + Globals.theApp.ConvertToInt(Globals.theApp.dsHolzdaten.Load("STK").lVal);
						lKubSum[iColumn] = lKubSum[iColumn] + Globals.theApp.ConvertToLong(Globals.theApp.dsHolzdaten.Load("KUBATUR").lVal) * Globals.theApp.ConvertToInt(Globals.theApp.dsKopfdaten.Load("KOR_FAKTOR_N").lVal) / 100;

						lStkAnzahlGes = lStkAnzahlGes + Globals.theApp.ConvertToInt(Globals.theApp.dsHolzdaten.Load("STK").lVal);
						lKubSumGes = lKubSumGes + Globals.theApp.ConvertToLong(Globals.theApp.dsHolzdaten.Load("KUBATUR").lVal) * Globals.theApp.ConvertToInt(Globals.theApp.dsKopfdaten.Load("KOR_FAKTOR_N").lVal) / 100;
					}
					Globals.theApp.dsHolzdaten.MoveNext();
				}

				float temp;

				//Output
				if (Globals.theApp.strAusdruckEinstellen == "RTF")
				{
					// Six species per block, as in the tally printout.
					for (int k = 0; k < iBaumarten; k = k + 6)
					{
						par = rtf.addParagraph();
						par.Alignment = RtfWriter.Align.Left;
						table = rtf.addTable(1, 7, rtf.DefaultCharFormat.FontSize);

						temp = 0;
						table.TitleRowCount = 1;
						for (int j = 0; j < 7; j++)
						{
							table.setColWidth(j, fPaperWidth / 7);
							temp += table.cell(0, j).Width;
							table.cell(0, j).Alignment = RtfWriter.Align.Center;
							table.cell(0, j).AlignmentVertical = RtfWriter.AlignVertical.Middle;
							table.cell(0, j).BackgroundColour = black;
							par = table.cell(0, j).addParagraph();
							par.DefaultCharFormat.FontStyle.addStyle(RtfWriter.FontStyleFlag.bold);
							par.Alignment = RtfWriter.Align.Center;
							if (j == 0)
								par.setText("Nutzungsart");
							else
							{
								if ((k + j - 1) < iBaumarten)
									par.setText(sBaumart[k + j - 1] + "\nStk    m3");
								else
									par.setText("\n");
							}
						}

						bGray = false;
						// One row per entry of tcNA_LANG, labelled with that long name.
						table = rtf.addTable(Globals.tcNA_LANG.Length, 7, rtf.DefaultCharFormat.FontSize);
						for (int i = 0; i < Globals.tcNA_LANG.Length; i++)
						{
							for (int j = 0; j < 7; j++)
							{
								table.setColWidth(j, fPaperWidth / 7);
								table.cell(i, j).Alignment = RtfWriter.Align.Center;
								table.cell(i, j).AlignmentVertical = RtfWriter.AlignVertical.Middle;
								if (bGray)
									table.cell(i, j).BackgroundColour = grayline;
								par = table.cell(i, j).addParagraph();
								par.Alignment = RtfWriter.Align.Center;
								if (j == 0)
								{
									par.setText(Globals.tcNA_LANG[i]);
								}
								else if (((k + j - 1) < iBaumarten) && (lStk[k + j - 1, i] > 0))
								{
									// Pieces and volume/100 only where the usage type has pieces.
									par.setText(string.Format("{0,4:0} {1,8:0.00}", lStk[k + j - 1, i], lKub[k + j - 1, i] / 100f));
								}
								else
								{
									par.setText("");
								}
							}
							bGray = !bGray;
						}

						// Sums and averages per species, computed as in the tally printout.
						table = rtf.addTable(2, 7, rtf.DefaultCharFormat.FontSize);
						for (int j = 0; j < 7; j++)
						{
							table.setColWidth(j, fPaperWidth / 7);
							table.cell(0, j).Alignment = RtfWriter.Align.Center;
							table.cell(0, j).AlignmentVertical = RtfWriter.AlignVertical.Middle;
							par = table.cell(0, j).addParagraph();
							par.Alignment = RtfWriter.Align.Center;
							par.DefaultCharFormat.FontStyle.addStyle(RtfWriter.FontStyleFlag.bold);
							if (j == 0)
							{
								par.setText("Summen");
							}
							else if (((k + j - 1) < iBaumarten) && (lStkAnzahl[k + j - 1] > 0))
							{
								par.setText(string.Format("{0,4:0} {1,7:0.00}", lStkAnzahl[k + j - 1], lKubSum[k + j - 1] / 100f));
							}
							else
							{
								par.setText("");
							}

							table.cell(1, j).Alignment = RtfWriter.Align.Center;
							table.cell(1, j).AlignmentVertical = RtfWriter.AlignVertical.Middle;
							par = table.cell(1, j).addParagraph();
							par.Alignment = RtfWriter.Align.Center;
							par.DefaultCharFormat.FontStyle.addStyle(RtfWriter.FontStyleFlag.bold);
							if (j == 0)
							{
								par.setText("Ø");
							}
							else if (((k + j - 1) < iBaumarten) && (lStkAnzahl[k + j - 1] > 0))
							{
								par.setText(string.Format("     {0,7:0.00}", (float)lKubSum[k + j - 1] / (float)lStkAnzahl[k + j - 1] / 100f));
							}
							else
							{
								par.setText("");
							}
						}
					}

					par = rtf.addParagraph();
					par.Alignment = RtfWriter.Align.Left;
					par = rtf.addParagraph();
					par.Alignment = RtfWriter.Align.Left;
					par.DefaultCharFormat.FontStyle.addStyle(RtfWriter.FontStyleFlag.bold);
					// Grand total of pieces and corrected volume/100.
					par.setText(string.Format("Gesamtsumme:     {0,4:0} Stk  {1,8:0.00} m3", lStkAnzahlGes, lKubSumGes / 100f));
				}
				else //PDF
				{
					//Output
					for (int k = 0; k < iBaumarten; k = k + 6)
					{
						// PDF counterpart of the same blocks, spaced by 15 points.
						pdfpar = new iTextSharp.text.Paragraph();
						pdfpar.Alignment = iTextSharp.text.Element.ALIGN_LEFT;
						pdfpar.SpacingBefore = 15;
						pdfdoc.Add(pdfpar);

						float[] widths = new float[] { fPaperWidth / 7, fPaperWidth / 7, fPaperWidth / 7, fPaperWidth / 7, fPaperWidth / 7, fPaperWidth / 7, fPaperWidth / 7 };
						pdftable = new iTextSharp.text.pdf.PdfPTable(widths);
						pdftable.WidthPercentage = 100;
						pdftable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;

						temp = 0;
						for (int j = 0; j < 7; j++)
						{
							pdffont = iTextSharp.text.FontFactory.GetFont("Tahoma", 10, iTextSharp.text.Font.BOLD);
							pdffont.Color = pdfwhite;
							pdfcell = new iTextSharp.text.pdf.PdfPCell();
							pdfcell.Border = 0;
							pdfcell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
							pdfcell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
							pdfcell.BackgroundColor = pdfblack;
							if (j == 0)
								pdfcell.Phrase = new iTextSharp.text.Phrase("Nutzungsart", pdffont);
							else
							{
								if ((k + j - 1) < iBaumarten)
									pdfcell.Phrase = new iTextSharp.text.Phrase(sBaumart[k + j - 1] + "\nStk    m3", pdffont);
								else
									pdfcell.Phrase = new iTextSharp.text.Phrase("\n", pdffont);
							}
							pdftable.AddCell(pdfcell);
						}
						pdfdoc.Add(pdftable);

						bGray = false;
						pdftable = new iTextSharp.text.pdf.PdfPTable(widths);
						pdftable.WidthPercentage = 100;
						pdftable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
						// Usage-type rows striped every second row.
						for (int i = 0; i < Globals.tcNA_LANG.Length; i++)
						{
							for (int j = 0; j < 7; j++)
							{
								pdffont = iTextSharp.text.FontFactory.GetFont("Tahoma", 10, iTextSharp.text.Font.NORMAL);
								pdfcell = new iTextSharp.text.pdf.PdfPCell();
								pdfcell.Border = 0;
								pdfcell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
								pdfcell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
								if (bGray)
									pdfcell.BackgroundColor = pdfgrayline;
								if (j == 0)
								{
									pdfcell.Phrase = new iTextSharp.text.Phrase(Globals.tcNA_LANG[i], pdffont);
								}
								else if (((k + j - 1) < iBaumarten) && (lStk[k + j - 1, i] > 0))
								{
									pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("{0,4:0} {1,8:0.00}", lStk[k + j - 1, i], lKub[k + j - 1, i] / 100f), pdffont);
								}
								else
								{
									pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
								}
								pdftable.AddCell(pdfcell);
							}
							bGray = !bGray;
						}
						pdfdoc.Add(pdftable);

						// One table holding both the sums row and the averages row.
						pdftable = new iTextSharp.text.pdf.PdfPTable(widths);
						pdftable.WidthPercentage = 100;
						pdftable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_LEFT;
						for (int j = 0; j < 7; j++)
						{
							pdffont = iTextSharp.text.FontFactory.GetFont("Tahoma", 10, iTextSharp.text.Font.BOLD);
							pdfcell = new iTextSharp.text.pdf.PdfPCell();
							pdfcell.Border = 0;
							pdfcell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
							pdfcell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
							if (j == 0)
							{
								pdfcell.Phrase = new iTextSharp.text.Phrase("Summen", pdffont);
							}
							else if (((k + j - 1) < iBaumarten) && (lStkAnzahl[k + j - 1] > 0))
							{
								pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("{0,4:0} {1,7:0.00}", lStkAnzahl[k + j - 1], lKubSum[k + j - 1] / 100f), pdffont);
							}
							else
							{
								pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
							}
							pdftable.AddCell(pdfcell);
						}
						for (int j = 0; j < 7; j++)
						{
							pdffont = iTextSharp.text.FontFactory.GetFont("Tahoma", 10, iTextSharp.text.Font.BOLD);
							pdfcell = new iTextSharp.text.pdf.PdfPCell();
							pdfcell.Border = 0;
							pdfcell.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
							pdfcell.VerticalAlignment = iTextSharp.text.Element.ALIGN_MIDDLE;
							if (j == 0)
							{
								pdfcell.Phrase = new iTextSharp.text.Phrase("Ø", pdffont);
							}
							else if (((k + j - 1) < iBaumarten) && (lStkAnzahl[k + j - 1] > 0))
							{
								pdfcell.Phrase = new iTextSharp.text.Phrase(string.Format("     {0,7:0.00}", (float)lKubSum[k + j - 1] / (float)lStkAnzahl[k + j - 1] / 100f), pdffont);
							}
							else
							{
								pdfcell.Phrase = new iTextSharp.text.Phrase("", pdffont);
							}
							pdftable.AddCell(pdfcell);
						}
						pdfdoc.Add(pdftable);
					}

					pdfpar = new iTextSharp.text.Paragraph();
					pdfpar.Alignment = iTextSharp.text.Element.ALIGN_LEFT;
					pdfpar.SpacingBefore = 15;
					pdfdoc.Add(pdfpar);

					pdffont = iTextSharp.text.FontFactory.GetFont("Tahoma", 10, iTextSharp.text.Font.BOLD);
					// Bold grand total line, matching the RTF text.
					pdfpar = new iTextSharp.text.Paragraph(new iTextSharp.text.Phrase(string.Format("Gesamtsumme:     {0,4:0} Stk  {1,8:0.00} m3", lStkAnzahlGes, lKubSumGes / 100f), pdffont));
					pdfpar.Alignment = iTextSharp.text.Element.ALIGN_LEFT;
					pdfdoc.Add(pdfpar);
				}

				// Clear the wait cursor before saving.
				Globals.theApp.ShowWaitCursor(false);
				if (Globals.theApp.strAusdruckEinstellen == "RTF")
				{
					rtf.save(filename);
				}
				else
				{
					pdfdoc.Close();
				}
				// Viewer or confirmation, as in the other printouts.
				if (Globals.theApp.bAusdruckAnzeige == true)
				{
					// ab Android 7.0 Sicherheitsmeldung vermeiden
					ShowFile(filename);
				}
				else
				{
					await Globals.theApp.ShowMessageOk(Globals.GetText("Ausdruck wurde erstellt!"));
				}


				// Register the file with the media store.
				Android.Media.MediaScannerConnection.ScanFile(Globals.theApp, new string[] { filename }, null, null);
			}
			catch
			{
				// Same message for any exception, naming filename.
				string strMessage = "Zugriff auf Datei 'xxx' nicht möglich, da diese von einem anderen Programm verwendet wird.";
				strMessage = strMessage.Replace("xxx", filename);
				Globals.theApp.ShowWaitCursor(false);
				await Globals.theApp.ShowMessageOk(strMessage);
			}
		}

		/// <summary>
		/// Opens the written file in another app. It builds a content URI through FileProvider,
		/// takes the MIME type from the extension and grants read and write access to every
		/// activity that can handle the view intent. It is called inside the printout's try block,
		/// so a failure here shows the file-in-use message.
		/// </summary>
		void ShowFile(string filename)
		{
			// Authority passed to FileProvider. GetUriForFile requires it to equal the authority
			// of a provider declared for this app.
			string sAppId = "com.ixrira.mobilestehend.provider";

			// The MIME type comes from the file extension, rtf or pdf here.
			string mimeType = Android.Webkit.MimeTypeMap.Singleton.GetMimeTypeFromExtension(Android.Webkit.MimeTypeMap.GetFileExtensionFromUrl(filename));
			if (mimeType == null)
				mimeType = "*/*";
			Java.IO.File file = new Java.IO.File(filename);
			// GetUriForFile throws when the authority or the file's directory is not configured
			// for the provider.
			Android.Net.Uri uri = FileProvider.GetUriForFile(this.theApp, sAppId, file);
			Intent intent = new Intent(Intent.ActionView);
			intent.SetDataAndType(uri, mimeType);
			// The flags pass read and write access on the URI to the activity that receives the
			// intent.
			intent.AddFlags(ActivityFlags.GrantReadUriPermission | ActivityFlags.GrantWriteUriPermission);
			// NoHistory keeps the viewer out of the back stack; NewTask starts it in its own task.
			intent.AddFlags(ActivityFlags.NoHistory | ActivityFlags.NewTask);
			// Weitere Apps die die Datei anzeigen können
			var resInfoList = this.theApp.PackageManager.QueryIntentActivities(intent, PackageInfoFlags.MatchDefaultOnly);
			foreach (var resolveInfo in resInfoList)
			{
				var packageName = resolveInfo.ActivityInfo.PackageName;
				// Grants each matching package direct access to the URI, in addition to the intent
				// flags.
				this.theApp.GrantUriPermission(packageName, uri, ActivityFlags.GrantReadUriPermission | ActivityFlags.GrantPrefixUriPermission | ActivityFlags.GrantWriteUriPermission);
			}

			// Starts the viewer; the printout method continues without waiting for it.
			Context.StartActivity(intent);
		}

		/// <summary>
		/// Creates the four buttons with their texts and click handlers, then the grid, and adds
		/// them as child views. The constructor sets their bounds afterwards.
		/// </summary>
		void InitializeComponent()
        {
			btAusdruck1 = new MyButton(theApp);
			btAusdruck1.Name = "btAusdruck1";
			btAusdruck1.Style = 2;
			btAusdruck1.Text = Globals.GetText("Ausdruck Aufnahme");
			btAusdruck1.Click += btAusdruck1_Click;

			btAusdruck2 = new MyButton(theApp);
			btAusdruck2.Name = "btAusdruck2";
			btAusdruck2.Style = 2;
			btAusdruck2.Text = Globals.GetText("Ausdruck Sortiment");
			btAusdruck2.Click += btAusdruck2_Click;

			btAusdruck3 = new MyButton(theApp);
			btAusdruck3.Name = "btAusdruck3";
			btAusdruck3.Style = 2;
			btAusdruck3.Text = Globals.GetText("Ausdruck\nNA");
			btAusdruck3.Click += btAusdruck3_Click;

			btNutzungsart = new MyButton(theApp);
			btNutzungsart.Name = "btNutzungsart";
			btNutzungsart.Style = 2;
			btNutzungsart.Text = "Nutzungsart";
			btNutzungsart.Click += btNutzungsart_Click;

			gridRundholz = new MyGrid(theApp);
			gridRundholz.HeaderVistaStyle = true;
			this.AddView(gridRundholz);
			this.AddView(btNutzungsart);
			this.AddView(btAusdruck3);
			this.AddView(btAusdruck2);
			this.AddView(btAusdruck1);
			Name = "FormEvalDisp";
		}
	}
}
