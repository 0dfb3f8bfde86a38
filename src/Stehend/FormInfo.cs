using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Graphics;
using System.Xml.Serialization;
using System.Net.Http;
using System.Net.Http.Headers;
using Sense;
using static Android.App.ActivityManager;
using FluentFTP;
using static Android.Icu.Text.Transliterator;

namespace Stehend
{
	/// <summary>
	/// Read-only screen showing the list's header fields, each as a bold label followed by its
	/// value.
	/// </summary>
	public class FormInfo : FormKeyb
	{
		public FormInfo(ClassAppBase app, int theme) : base(app, theme)
		{
			InitializeComponent ();
			this.iconForm.BackgroundImage = Keyboards.bmpOpen;
			lbHeader.Text = "Listeninfo";
			// Bounds here are fixed pixel values, not scaled by fFactorX/fFactorY.
			if (Globals.theApp.orientation == ClassAppBase.Orientation.Landscape)
			{
				this.gridGesamtsumme.Bounds = new Rectangle(10, 45, 1004, 452);
			}
			else
			{
				this.gridGesamtsumme.Bounds = new Rectangle(5, 65, 590, 820);
			}
		}
		public override async Task InitDialog()
		{
			await base.InitDialog();
			SetKeyboard(Keyboards.keyb_empty);
			// Cleared first so reopening the dialog does not append a second copy of the list.
			gridGesamtsumme.Clear();
			float fs = 15;
			if (Globals.theApp.orientation == ClassAppBase.Orientation.Landscape)
			{
				// A single tab stop lines values up in one column after each label, e.g. 250 * 1.5
				// = 375 px.
				gridGesamtsumme.SelectionTabs = new int[] { (int)(250 * Globals.theApp.fFactorX) };
			}
			// Fields 1 to 16 pair config key H_KOPFn (label) with dataset key KOPFn_A (value).
			for (int i = 1; i <= 16; i++)
			{
				// The font is set before each insert so labels come out bold and values regular.
				gridGesamtsumme.SelectionFont = new Font(Globals.theApp.FontFixed, fs * Globals.theApp.fFactorFont, Globals.theApp.GetFontStyle("Bold"));
				gridGesamtsumme.SelectedText = Globals.theApp.ReadKonfigString("H_KOPF" + i.ToString());
				// Landscape keeps label and value on one line split by the tab; portrait puts the
				// value on the next line.
				if (Globals.theApp.orientation == ClassAppBase.Orientation.Landscape)
				{
					gridGesamtsumme.SelectedText = "\t";
				}
				else
				{
					gridGesamtsumme.SelectedText = "\r\n";
				}
				gridGesamtsumme.SelectionFont = new Font(Globals.theApp.FontFixed, fs * Globals.theApp.fFactorFont , Globals.theApp.GetFontStyle("Regular"));
				gridGesamtsumme.SelectedText = Globals.theApp.dsKopfdaten.Load("KOPF" + i.ToString() + "_A").GetNoSpacesValue();
				gridGesamtsumme.SelectedText = "\r\n";
			}
		}

		public async override void btClose_Click(object sender, EventArgs e)
		{
			await Globals.theApp.SwitchToForm(Globals.theApp.formSelFile);
		}

		/// <summary>
		/// Enter and Close both return to the file selection form.
		/// </summary>
		public async override void btEnter_Click(object sender, EventArgs e)
		{
			await Globals.theApp.SwitchToForm(Globals.theApp.formSelFile);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		IContainer components = null;
		private MyRichTextBox gridGesamtsumme;

		private void InitializeComponent()
		{
			this.gridGesamtsumme = new MyRichTextBox(this.theApp);
			this.gridGesamtsumme.Text = "";
			this.AddView(this.gridGesamtsumme);
			this.Name = "FormInfo";
		}
	}
}
