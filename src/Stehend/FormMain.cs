/*
 * Shows the app's start menu: three buttons switch to the list-selection, system-info and
 * function/settings forms, and the close button asks for confirmation before switching to no form
 * at all. The constructor localizes, styles and positions the buttons that InitializeComponent
 * created, and InitDialog sets an empty keyboard and focuses the list-selection button.
 */
using System;
using System.IO.Compression;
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
using Sense;

namespace Stehend
{	
	public class FormMain : Sense.FormKeyb
	{
		private Sense.MyButton btNeu;
		private Sense.MyButton btInfo;
		private Sense.MyButton btAuswahl;
		private Sense.MyButton btEinstellungen;

		public FormMain(Sense.ClassAppBase app, int theme) : base(app, theme)
		{
			// Must come first: it creates the buttons, and the fixed texts it assigns are
			// overwritten below by the GetText results.
			InitializeComponent();
			
		iconForm.BackgroundImage = Keyboards.bmpIcon;		
		ShowCloseButton	= true;
	
		lbHeader.Text = theApp.AppText;
		btAuswahl.Text = Globals.GetText("Listen-Auswahl");
		btInfo.Text = Globals.GetText("System-Info");
		btEinstellungen.Text = Globals.GetText("Funktionen/ Einstellungen");
		btAuswahl.ImageBackground = Globals.theApp.GetButtonBackground( "Listenauswahl");
		btInfo.ImageBackground = Globals.theApp.GetButtonBackground( "Info");
		btEinstellungen.ImageBackground = Globals.theApp.GetButtonBackground( "Einstellungen");

		// The new-list button is built and wired but hidden, and its click handler is empty.
		btNeu.Visible = false;
		// Both layouts put list selection alone in the upper row and the other two buttons side by
		// side beneath it.
		if (theApp.orientation == Sense.ClassAppBase.Orientation.Landscape)
		{
			btAuswahl.Bounds = new Sense.Rectangle( 407, 70,		210,210);
			btInfo.Bounds= new Sense.Rectangle(    166,310,		210,210);
			btEinstellungen.Bounds = new Sense.Rectangle( 658,310,		210,210);
		}
		else
		{
			btAuswahl.Bounds = new Sense.Rectangle( 195,110,		210,250);
			btInfo.Bounds= new Sense.Rectangle(    60,530,		210,250);
			btEinstellungen.Bounds = new Sense.Rectangle( 330,530,		210,250);
		}
		}
		
		public override async Task InitDialog()
		{	
			await base.InitDialog();
			SetKeyboard(Keyboards.keyb_empty);
			btAuswahl.Focus();
		}
		
		//==========================================================================
		public override async void btClose_Click(object sender, EventArgs e)
		{
			if (await theApp.ShowMessageYesNo(Globals.GetText("Programm beenden?")) == Sense.DialogResult.Yes)
			{
				// Reached only after a Yes answer; switching to null is the exit path that this
				// confirmation guards.
				await theApp.SwitchToForm(null);
			}
		}
		
		private void btNeu_Click(object sender, EventArgs e)
		{
		
		}
		
		private async void btAuswahl_Click(object sender, EventArgs e)
		{
			await theApp.SwitchToForm(Globals.theApp.formSelFile);  
		}

		public async void btInfo_Click(object sender, EventArgs e)
		{
			await theApp.SwitchToForm(Globals.theApp.formSysinfo);  
		}
		
			public async void btEinstellungen_Click(object sender, EventArgs e)
				{
			await theApp.SwitchToForm(Globals.theApp.formFmenu);  
		}

		private void InitializeComponent()
		{
			btNeu = new Sense.MyButton(theApp);
			btAuswahl = new Sense.MyButton(theApp);
			btInfo = new Sense.MyButton(theApp);
			btEinstellungen = new Sense.MyButton(theApp);

			btNeu.ImageDefault = 2131165372;
			btNeu.Name = "btNeu";
			btNeu.Style = 0;
			btNeu.Text = "Neue Liste anlegen";
			btNeu.Click += new EventHandler(btNeu_Click);

			btAuswahl.ImageDefault = 2131165357;
			btAuswahl.Name = "btAuswahl";
			btAuswahl.Style = 0;
			btAuswahl.Text = "HAB-Auswahl";
			btAuswahl.Click += new EventHandler(btAuswahl_Click);

			btInfo.ImageDefault = 2131165349;
			btInfo.Name = "btInfo";
			btInfo.Style = 0;
			btInfo.Text = "System-Info";
			btInfo.Click += new EventHandler(btInfo_Click);

			btEinstellungen.ImageDefault = 2131165311;
			btEinstellungen.Name = "btEinstellungen";
			btEinstellungen.Style = 0;
			btEinstellungen.Text = "Funktionen/ Einstellungen";
			btEinstellungen.Click += new EventHandler(btEinstellungen_Click);

			AddView(btNeu);
			AddView(btAuswahl);
			AddView(btInfo);
			AddView(btEinstellungen);
			Name = "FormMain";
		}

	}
}
