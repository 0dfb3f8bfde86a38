/*
 * Edits the ID_TYPE 3 rows of the settings dataset, each pairing a REGION_A with a BAUMART and a
 * TARIF. InitDialog queries those rows, and Ende moves past the last one so the three boxes under
 * the five-row grid start as a blank new record. ShowPrev keeps the grid showing the records
 * before the cursor. The navigation handlers move the cursor, then refresh the grid and either
 * Read the record or start a blank one with SetDatBuf. Hilf decides whether rows are limited to
 * the header's region and which form btClose_Click returns to.
 */
using System;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Util;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Database;
using Android.Locations;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using System.Data;
using Sense;

namespace Stehend
{
	//==========================isoliert==============================
	public class FormRegion : FormDb
	{
		//==========================isoliert==============================
		private Sense.MyGrid myGrid1;
		/// <summary>
		/// Columns and boxes pair up in order (region, BAUMART, TARIF); the constructor sizes each
		/// column to its box so the grid lines up above the entry row.
		/// </summary>
		private Sense.MyGrid.Column columnRegion;
		private Sense.MyGrid.Column columnHolzart;
		private Sense.MyGrid.Column columnTarif;
		private Sense.TextBoxDb tbREGION_A;
		private Sense.TextBoxDb tbBAUMART;
		private Sense.TextBoxDb tbTARIF;
			
	public FormRegion(Sense.ClassAppBase app, int theme) : base(app, theme)
		{
			InitializeComponent();
			
		iconForm.BackgroundImage = Keyboards.bmpExchange;
		lbHeader.Text =	"Tarif-Zuordnung";
		
		// Dataset has to be set before the SetProperties calls below, which take their fields from
		// it.
		Dataset = Globals.theApp.dsEinstellungen;
		Keyboard = Keyboards.keyb_alpha;

		if (theApp.orientation == Sense.ClassAppBase.Orientation.Landscape)
		{
			myGrid1.Bounds = new Sense.Rectangle( 0, 35,1024,133);
			// Each box starts one pixel above the grid's bottom edge, and the box widths add up to
			// the grid width (500 + 260 + 264 = 1024, in portrait 300 + 150 + 150 = 600).
			tbREGION_A.Bounds	= new Sense.Rectangle(0,myGrid1.Bottom - 1,500,40);
			tbBAUMART.Bounds	= new Sense.Rectangle(500,myGrid1.Bottom - 1,260,40);
				tbTARIF.Bounds = new Sense.Rectangle(760,myGrid1.Bottom - 1,264, 40);
		}
		else
		{
			myGrid1.Bounds = new Sense.Rectangle( 0, 60,600,200);
			tbREGION_A.Bounds	= new Sense.Rectangle(0,myGrid1.Bottom - 1,300,50);
			tbBAUMART.Bounds	= new Sense.Rectangle(300,myGrid1.Bottom - 1,150,50);
				tbTARIF.Bounds = new Sense.Rectangle(450,myGrid1.Bottom - 1,150, 50);
		}

		//Grid
		columnRegion.Width = columnRegion.MinimumWidth = tbREGION_A.Width;
		columnHolzart.Width = columnHolzart.MinimumWidth = tbBAUMART.Width;
		columnTarif.Width = columnTarif.MinimumWidth = tbTARIF.Width;

		//Properties of TextBoxes
		tbREGION_A.SetProperties(Dataset.Field("REGION_A"), 1, Keyboards.keyb_auswahl1, null, null, 0);		
		tbBAUMART.SetProperties(Dataset.Field("BAUMART"), 1, Keyboards.keyb_holzart, null, tbTARIF, 1);	
		tbTARIF.SetProperties(Dataset.Field("TARIF"), 1, Keyboards.keyb_tarif, null, null, 2);

		// MoveNext, MovePrev and btEnter_Click put the focus back on this box after every step.
		CentralField = tbBAUMART;
		}
		
		public override async Task InitDialog()
		{	
			await base.InitDialog();

			//declare the keyboards without intermediate keyboards
			if (theApp.orientation == ClassAppBase.Orientation.Landscape)
			{
				Keyboards.keyb_auswahl1.With_Keyboard = Keyboards.keyb_empty;
				Keyboards.keyb_auswahl2.With_Keyboard = Keyboards.keyb_empty;
				Keyboards.keyb_auswahl3.With_Keyboard = Keyboards.keyb_empty;
				Keyboards.keyb_auswahl4.With_Keyboard = Keyboards.keyb_empty;
			}

			//myGrid1
			if (theApp.orientation == Sense.ClassAppBase.Orientation.Landscape)
				myGrid1.ColumnHeaderHeight = (int)(33 * Globals.theApp.fFactorY);
			else
				myGrid1.ColumnHeaderHeight = (int)(50 * Globals.theApp.fFactorY);

			float fFontSize = 15 * Globals.theApp.fFactorFont;
			myGrid1.HeaderStyle.Font = new Sense.Font(Globals.theApp.FontGeneral, fFontSize, TypefaceStyle.Bold);
			myGrid1.HeaderStyle.ForeColor = Sense.ClassAppBase.GetColor("OrangeLight");
			myGrid1.HeaderStyle.BackColor = Sense.ClassAppBase.GetColor("Black");	
				
			myGrid1.HeaderGridLineColor = Sense.ClassAppBase.GetColor("OrangeLight");
			
		//-----	
		if (theApp.orientation == Sense.ClassAppBase.Orientation.Landscape)
			Globals.theApp.GridRowHeight = (int)(20 * Globals.theApp.fFactorY);// Portrait 390 x 784		
		else
			Globals.theApp.GridRowHeight = (int)(30 * Globals.theApp.fFactorY);// Landscape 680 x 460			
		
		myGrid1.RowHeight = Globals.theApp.GridRowHeight;
		fFontSize = 11 * Globals.theApp.fFactorFont;
		
		myGrid1.Font = new Sense.Font(Globals.theApp.FontGeneral ,fFontSize , TypefaceStyle.Bold);		
		myGrid1.ForeColor = Sense.ClassAppBase.GetColor("Black");
		myGrid1.AlternatingForeColor = Sense.ClassAppBase.GetColor("Black");
		
		myGrid1.BackColor = Globals.theApp.prevgrid; 
		myGrid1.AlternatingBackColor = Globals.theApp.prevgrid; 

		myGrid1.GridLines = false;
		myGrid1.GridLineColor = myGrid1.ForeColor;

		//fill a grid with 5 empty rows
		myGrid1.Rows.Clear();
		// ShowPrev and ClearPrev write Rows[0] to Rows[4] directly, so exactly these five rows
		// must exist before either runs.
		Sense.MyGrid.Row row = new Sense.MyGrid.Row();
		row.Height = myGrid1.RowHeight;
		myGrid1.Rows.Add(row);
		row = new Sense.MyGrid.Row();
		row.Height = myGrid1.RowHeight;
		myGrid1.Rows.Add(row);
		row = new Sense.MyGrid.Row();
		row.Height = myGrid1.RowHeight;
		myGrid1.Rows.Add(row);
		row = new Sense.MyGrid.Row();
		row.Height = myGrid1.RowHeight;
		myGrid1.Rows.Add(row);
		row = new Sense.MyGrid.Row();
		row.Height = myGrid1.RowHeight;
		myGrid1.Rows.Add(row);

		//fill with data from the active rows	
		if (Hilf == 1)
			Dataset.ExecSql("SELECT * FROM " + Dataset.TableName + " WHERE ID_TYPE = 3 AND REGION_A = '" + (Globals.theApp.dsKopfdaten.Field("REGION_A").GetNoSpacesValue() ?? "").Replace("'", "''") + "'");
		else
			Dataset.ExecSql("SELECT * FROM " + Dataset.TableName + " WHERE ID_TYPE = 3 ORDER BY REGION_A");

		// With Hilf 1 the query keeps only rows whose REGION_A equals the header's region (single
		// quotes doubled to stay inside the literal, null treated as empty); otherwise all ID_TYPE
		// 3 rows are loaded, sorted by region.
		Ende();

		//Fill PickerVars

		if (Hilf == 1)
			tbREGION_A.Enabled = false;
		else
			tbREGION_A.Enabled = true;

		// Each picker keyboard gets one array as both shown text and stored value and starts on
		// page 1.
		Keyboards.keyb_auswahl1.EditBox = "tbREGION_A";
		Keyboards.keyb_auswahl1.value_text_array = Globals.tcREGION;
		Keyboards.keyb_auswahl1.text_array = Globals.tcREGION;
		Keyboards.keyb_auswahl1.act_page = 1;
		// Page count is a ceiling division: 25 entries with page_length 10 give (24 / 10) + 1 = 3
		// pages, exactly 20 give 2, and an empty array still gives 1 because -1 / 10 truncates to
		// 0.
		Keyboards.keyb_auswahl1.tot_pages = ((Globals.tcREGION.Length - 1) / Keyboards.keyb_auswahl1.page_length) + 1;

		Keyboards.keyb_holzart.value_text_array = Globals.tcHOLZART;
		Keyboards.keyb_holzart.text_array = Globals.tcHOLZART;
		Keyboards.keyb_holzart.act_page = 1;
		Keyboards.keyb_holzart.tot_pages = ((Globals.tcHOLZART.Length - 1) / Keyboards.keyb_holzart.page_length) + 1;
		
		Keyboards.keyb_tarif.value_text_array = Globals.tcTARIFE_ALL;
		Keyboards.keyb_tarif.text_array = Globals.tcTARIFE_ALL;
		Keyboards.keyb_tarif.act_page = 1;
		Keyboards.keyb_tarif.tot_pages = ((Globals.tcTARIFE_ALL.Length - 1) / Keyboards.keyb_tarif.page_length) + 1;

		tbBAUMART.Focus();
		}
		//-----------------------------------------------------------------------------------------------------------------------------------
		private void Ende()
		{
			// Clearing first leaves no stale rows when the query returns nothing. With rows,
			// MoveLast, Read and MoveNext read the last record and step past it, so ShowPrev lists
			// the records before the end and SetDatBuf blanks the boxes for a new entry.
			ClearPrev();
			if (!Dataset.Eof)
			{
				Dataset.MoveLast();
				Dataset.Read();
				Dataset.MoveNext();
			}
			ShowPrev();
			FillEdit();
			SetDatBuf();
		}
		
		//==========================================================================
		public override async void btClose_Click(object sender, EventArgs e) //---------------Beenden-----------------
		{
		// A first press while the last focused box uses a different keyboard only brings that
		// keyboard back; the next press closes the form.
		if (LastFocused != null && LastFocused.Keyboard != null && LastFocused.Keyboard != ActKeyboard)
		{
			SetKeyboard(LastFocused.Keyboard);
			return;
		}
			
		// The dataset is reset and the master data refilled before leaving; with a Hilf value
		// other than 1 or 2 no form switch follows.
		Dataset.Reset(null);
			Globals.theApp.FillStammdaten();

		if (Hilf == 1)
				await theApp.SwitchToForm(Globals.theApp.formKopf);
		if (Hilf == 2)
				await theApp.SwitchToForm(Globals.theApp.formFmenu);
			
		}
		
		//-----------------------------------------------------------------------------------------------------------------------------------
		private void SetDatBuf()
		{		
			// Region is preset only at Bof (from dsKopfdaten when Hilf is 1, empty otherwise) and
			// otherwise left as it is, while BAUMART and TARIF are always cleared and ID_TYPE is
			// set to 3 to match the query's filter.
			if (Dataset.Bof)
			{
				if (Hilf == 1)
					tbREGION_A.SetValue(Globals.theApp.dsKopfdaten.Field("REGION_A").GetNoSpacesValue());
				else
					tbREGION_A.SetValue("");
			}

			Field("ID_TYPE").lVal = 3;
			tbBAUMART.SetValue("");
			tbTARIF.SetValue("");
		}
			
		//-----------------------------------------------------------------------------------------------------------------------------------
		private string[] MakePrevString1()
		{
			// Cells follow the column order region, BAUMART, TARIF and come from the record under
			// the cursor.
			string[] tcResults = new string[3];
			tcResults[0] = Dataset.Load("REGION_A").GetNoSpacesValue();
			tcResults[1] = Dataset.Load("BAUMART").GetNoSpacesValue();
			tcResults[2] = Dataset.Load("TARIF").GetNoSpacesValue();
			return tcResults;
		}

		//-----------------------------------------------------------------------------------------------------------------------------------
		private void ShowPrev()
		{
			// Each nesting level steps back one record and fills one grid row from the bottom up,
			// row 4 getting the record just before the cursor. When Bof stops the walk, the next
			// row up gets an empty three-cell array. Every MovePrev is matched by a MoveNext on
			// the way out, so the cursor ends where it began.
			if (!Dataset.Bof)
			{
				Dataset.MovePrev();
				myGrid1.Rows[4].StringData = MakePrevString1();
				
				if (!Dataset.Bof)
				{						
					Dataset.MovePrev();
					myGrid1.Rows[3].StringData = MakePrevString1();
					
					if (!Dataset.Bof)
					{						
						Dataset.MovePrev();
						myGrid1.Rows[2].StringData = MakePrevString1();
						
						if (!Dataset.Bof)
						{						
							Dataset.MovePrev();
							myGrid1.Rows[1].StringData = MakePrevString1();
							
							if (!Dataset.Bof)
							{						
								Dataset.MovePrev();
								myGrid1.Rows[0].StringData = MakePrevString1();
								Dataset.MoveNext();
							}
							else
								myGrid1.Rows[0].StringData = new string[3];
							
							Dataset.MoveNext();
						}
						else
							myGrid1.Rows[1].StringData = new string[3];

						Dataset.MoveNext();
					}
					else
						myGrid1.Rows[2].StringData = new string[3];

					Dataset.MoveNext();
				}
				else
					myGrid1.Rows[3].StringData = new string[3];

				Dataset.MoveNext();
			}
			else
				ClearPrev();
			
			myGrid1.Refresh();
		}
		
		//-----------------------------------------------------------------------------------------------------------------------------------
		private void ClearPrev()
		{
			// Used when nothing precedes the cursor and before Ende repositions it, so no rows
			// from an earlier query stay visible.
			myGrid1.Rows[0].StringData = new string[3];
			myGrid1.Rows[1].StringData = new string[3];
			myGrid1.Rows[2].StringData = new string[3];
			myGrid1.Rows[3].StringData = new string[3];
			myGrid1.Rows[4].StringData = new string[3];
			myGrid1.Refresh();
		}

		//-----------------------------------------------------------------------------------------------------------------------------------
		protected override async Task<TextBoxDb> Test()
		{
			// Returns the box to refocus after showing a message, or null when all checks pass;
			// checks run in box order, so only the first problem is reported.
			if (Field("REGION_A").IsEmpty)
			{
				await theApp.ShowMessageOk(Globals.GetText("Eingabe fehlt !!!"));
				return tbREGION_A;
			}
					
			// A BAUMART value not found in tcHOLZART (TextOffset gives -1) is rejected with the
			// same message as an empty one.
			if ((Field("BAUMART").IsEmpty)
			|| (theApp.TextOffset(Globals.tcHOLZART, Field("BAUMART").GetNoSpacesValue()) == -1))
			{
				await theApp.ShowMessageOk(Globals.GetText("Baumart fehlt !!!"));
				return tbBAUMART;
			}
			if (Field("TARIF").IsEmpty)
			{
				await theApp.ShowMessageOk(Globals.GetText("Eingabe fehlt !!!"));
				return tbTARIF;
			}
			if (theApp.TextOffset(Globals.tcTARIFE_ALL, Field("TARIF").GetNoSpacesValue()) == -1)
			{
				await theApp.ShowMessageOk(Globals.GetText("Tarif nicht in Stammdaten vorhanden !!!"));
				return tbTARIF;
			}
			
			return null;
		}

		//-----------------------------------------------------------------------------------------------------------------------------------
		public override async Task MoveNext()
		{
			// Advancing onto Eof turns the entry row into a blank new record through SetDatBuf
			// instead of reading; when already at Eof nothing happens.
			if (!Dataset.Eof)
			{
				await Focus();
					Dataset.MoveNext();
				
				ShowPrev();

					if (Dataset.Eof)
					SetDatBuf();
				else
					await Read();

				CentralField.Focus();
			}
		}

		//-----------------------------------------------------------------------------------------------------------------------------------
		public override async Task MovePrev()
		{
			// Stepping back lands on an existing record, so it is read unconditionally; at Bof
			// nothing happens.
			if (!Dataset.Bof)
			{
				await Focus();
					Dataset.MovePrev();
					
				ShowPrev();

				await Read();
				CentralField.Focus();
			}
		}

		//-----------------------------------------------------------------------------------------------------------------------------------
		public override async void btEnter_Click(object sender, EventArgs e)//----- OK -------
		{
			await Focus();
		
				// The cursor advances only after SaveDs succeeds, with the same Eof handling as
				// MoveNext; a failed save leaves the cursor where it is.
				if (await SaveDs())
				{
					Dataset.MoveNext();
					ShowPrev();

					if (Dataset.Eof)
					SetDatBuf();
					else
						await Read();

					CentralField.Focus();				
				}
		}
		
		//-----------------------------------------------------------------------------------------------------------------------------------
		//*** das aktuelle Feld löschen
		protected override async void btDel_Click(object sender, EventArgs e)//-------REC löschen--------
		{
		// With text in the focused box the base handler runs and no record is deleted; record
		// deletion needs an empty box.
		if (LastFocused != null && LastFocused.Text != "") 
		{
			base.btDel_Click(sender, e);
			return;
		}

			// On the blank entry row past the last record there is nothing to delete, so only
			// PlayHard is called.
			if (!Dataset.Eof)
			{
				
				if (await theApp.ShowMessageYesNo(Globals.GetText("Aktuellen Satz wirklich löschen?")) == Sense.DialogResult.Yes)
				{
					Dataset.DeleteDs();
					
					// When the delete leaves the cursor at Eof, an empty table triggers a full
					// InitDialog; otherwise the new last record is read and Ende returns to a
					// blank entry row below it.
					if (Dataset.Eof)
					{
						if (Dataset.RecordCount == 0)
						{
						await InitDialog();
						}
						else
						{
							Dataset.MovePrev();
							Dataset.Read();
							Dataset.MoveNext();
							Ende();
						}
						return;
					}
					await Read();
				}
			}
			else
			theApp.PlayHard(); 
		}


		public override void bt123_Click(object sender, EventArgs e) //-------------bt123--------------
		{
			SetKeyboard(Keyboards.keyb_alpha);
		}

		/// <summary>
		/// The grid is disabled, so input happens only in the three boxes, and the 30-pixel column
		/// widths set here are replaced in the constructor by the box widths.
		/// </summary>
		private void InitializeComponent()
		{
			myGrid1 = new Sense.MyGrid(theApp);
			columnRegion = new Sense.MyGrid.Column();
			columnHolzart = new Sense.MyGrid.Column();
			columnTarif = new Sense.MyGrid.Column();
			tbREGION_A = new Sense.TextBoxDb(theApp, this);
			tbBAUMART = new Sense.TextBoxDb(theApp, this);
			tbTARIF = new Sense.TextBoxDb(theApp, this);

			//myGrid1
			myGrid1.Columns.Add(columnRegion);
			myGrid1.Columns.Add(columnHolzart);
			myGrid1.Columns.Add(columnTarif);
			myGrid1.Enabled = false;

			//columnRegion
			columnRegion.Alignment = Sense.MyGrid.Alignment.Center;
			columnRegion.HeaderStyle = "HeaderStyle";
			columnRegion.HeaderText = "Wuchsregion";
			columnRegion.MinimumWidth = 30;
			columnRegion.Width = 30;
			columnRegion.GridLine = true;

			//columnHolzart
			columnHolzart.Alignment = Sense.MyGrid.Alignment.Center;
			columnHolzart.HeaderStyle = "HeaderStyle";
			columnHolzart.HeaderText = "HA";
			columnHolzart.MinimumWidth = 30;
			columnHolzart.Width = 30;
			columnHolzart.GridLine = true;

			//columnTarif
			columnTarif.Alignment = Sense.MyGrid.Alignment.Center;
			columnTarif.HeaderStyle = "HeaderStyle";
			columnTarif.HeaderText = "Tarif";
			columnTarif.MinimumWidth = 30;
			columnTarif.Width = 30;
			columnTarif.GridLine = true;

			//tbREGION_A
			tbREGION_A.AfterInputField = null;
			tbREGION_A.AutoNext = true;
			tbREGION_A.Caret = 0;
			tbREGION_A.DbField = null;
			tbREGION_A.DecimalPlaces = 0;
			tbREGION_A.FieldPreset = false;
			tbREGION_A.FieldTest = Sense.TestFlags.None;
			tbREGION_A.Keyboard = null;
			tbREGION_A.Label = null;
			tbREGION_A.LengthFieldDecimals = 1;
			tbREGION_A.Name = "tbREGION_A";
			tbREGION_A.Page = 0;
			tbREGION_A.Style = 0;
			tbREGION_A.TabIndex = 13;
			tbREGION_A.Text = "HA";
			tbREGION_A.ValidateFor = Sense.ValidationType.None;
			tbREGION_A.TextAlign = Sense.TextBoxMasked.HorizontalAlignment.Center;

			//tbBAUMART
			tbBAUMART.AfterInputField = null;
			tbBAUMART.AutoNext = true;
			tbBAUMART.Caret = 0;
			tbBAUMART.DbField = null;
			tbBAUMART.DecimalPlaces = 0;
			tbBAUMART.FieldPreset = false;
			tbBAUMART.FieldTest = Sense.TestFlags.None;
			tbBAUMART.Keyboard = null;
			tbBAUMART.Label = null;
			tbBAUMART.LengthFieldDecimals = 1;
			tbBAUMART.Name = "tbBAUMART";
			tbBAUMART.Page = 0;
			tbBAUMART.Style = 0;
			tbBAUMART.TabIndex = 13;
			tbBAUMART.Text = "HA";
			tbBAUMART.ValidateFor = Sense.ValidationType.None;
			tbBAUMART.TextAlign = Sense.TextBoxMasked.HorizontalAlignment.Center;

			//tbTARIF
			tbTARIF.AfterInputField = null;
			tbTARIF.AutoNext = true;
			tbTARIF.Caret = 0;
			tbTARIF.DbField = null;
			tbTARIF.DecimalPlaces = 0;
			tbTARIF.FieldPreset = false;
			tbTARIF.FieldTest = Sense.TestFlags.None;
			tbTARIF.Keyboard = null;
			tbTARIF.Label = null;
			tbTARIF.LengthFieldDecimals = 1;
			tbTARIF.Name = "tbTARIF";
			tbTARIF.Page = 0;
			tbTARIF.Style = 0;
			tbTARIF.TabIndex = 13;
			tbTARIF.Text = "HA";
			tbTARIF.ValidateFor = Sense.ValidationType.None;
			tbTARIF.TextAlign = Sense.TextBoxMasked.HorizontalAlignment.Center;

			AddView(myGrid1);
			AddView(tbREGION_A);
			AddView(tbBAUMART);
			AddView(tbTARIF);
			Name = "FormRegion";
		}

	}
}
