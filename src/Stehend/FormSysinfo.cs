/*
 * Shows a system information screen with the app name and version, the license state, an optional
 * device serial number and the hardware serial, plus a button that leads to the settings form for
 * licensing. The constructor builds the controls and stacks the labels vertically with sizes that
 * depend on orientation. InitDialog fills in the texts each time the dialog is initialized,
 * deriving the license line from the LIC3 configuration value. Tapping a small zone just below
 * panelTop offers to open the ini file or the master data file in EditorActivity, and closing
 * returns to the main form.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Views;
using Android.OS;
using Android.Widget;
using Sense;

namespace Stehend
{
	public partial class FormSysinfo : FormKeyb
	{
		private MyLabel lbSoftware;
		private MyLabel lbHardware;
		private MyLabel lbSerial;
		private MyLabel lbLizenz;
		private MyButton btAktivieren;

		public FormSysinfo (ClassAppBase app, int theme) : base (app, theme)
		{
			InitializeComponent ();
			this.iconForm.BackgroundImage = Keyboards.bmpInfo;
			this.lbHeader.Text = "Systeminfo";

			this.btAktivieren.ImageDefault = Keyboards.bmpKey;

			this.btAktivieren.ImageBackground = Globals.theApp.GetButtonBackground ("Lizensierung");

			// Running y position: each label is placed at the current value, which then advances.
			// In landscape, software is at 50, license at 100 and serial at 150, with hardware at
			// 200 when a device serial exists. Without one, hardware moves up to 150 and takes the
			// hidden serial label's slot. Portrait uses 90, 170, 250 and 330 (or 250) the same
			// way.
			int iDiffInch = 50;

			if (Globals.theApp.orientation == Sense.ClassAppBase.Orientation.Landscape) {

				iDiffInch = 50;

				lbSoftware.Bounds = new Sense.Rectangle (0, iDiffInch, 1024, 25);
				iDiffInch += 50;
				lbLizenz.Bounds = new Sense.Rectangle (0, iDiffInch, 1024, 25);
				iDiffInch += 50;
				lbSerial.Bounds = new Sense.Rectangle (0, iDiffInch, 1024, 25);
				if (ClassDbAppBase.MySerialNumber != null) {
					iDiffInch += 50;
				}
				lbHardware.Bounds = new Sense.Rectangle (0, iDiffInch, 1024, 25);

				btAktivieren.Bounds = new Sense.Rectangle (450, 400, 125, 125);
			} else {

				iDiffInch = 90;

				lbSoftware.Bounds = new Sense.Rectangle (0, iDiffInch, 1024, 55);
				iDiffInch += 80;
				lbLizenz.Bounds = new Sense.Rectangle (0, iDiffInch, 1024, 55);
				iDiffInch += 80;
				lbSerial.Bounds = new Sense.Rectangle (0, iDiffInch, 1024, 55);
				if (ClassDbAppBase.MySerialNumber != null) {
					iDiffInch += 80;
				}
				lbHardware.Bounds = new Sense.Rectangle (0, iDiffInch, 1024, 55);

				btAktivieren.Bounds = new Sense.Rectangle (230, 780, 140, 150);
			}

			if (ClassDbAppBase.MySerialNumber == null) {
				this.lbSerial.Visible = false;
			}

			// Multi-line is needed because the portrait texts put a line break between caption and
			// value.
			this.lbSoftware.SetSingleLine (false);
			this.lbHardware.SetSingleLine (false);
		}

		public override async Task InitDialog ()
		{
			await base.InitDialog ();
		
			SetKeyboard (Keyboards.keyb_empty);



			if (Globals.theApp.orientation == Sense.ClassAppBase.Orientation.Landscape) {

				this.lbSoftware.Text = "Software: " + Globals.theApp.AppText + " " + Globals.theApp.GetAssemblyVersion ();

				this.lbHardware.Text = "Hardware: " + ClassDbAppBase.SerialNumber;

				if (ClassDbAppBase.MySerialNumber != null) {
					this.lbSerial.Text = "Geräte S/N: " + ClassDbAppBase.MySerialNumber;
				}
			} else {
				// Portrait splits caption and value with "\r\n", which fits the taller 55-pixel
				// labels set in the constructor.
				this.lbSoftware.Text = "Software:\r\n" + Globals.theApp.AppText + " " + Globals.theApp.GetAssemblyVersion ();


				this.lbHardware.Text = "Hardware:\r\n" + ClassDbAppBase.SerialNumber;

				if (ClassDbAppBase.MySerialNumber != null) {
					this.lbSerial.Text = "Geräte S/N:\r\n" + ClassDbAppBase.MySerialNumber;
				}
			}

			this.lbLizenz.Text = "Lizenz:";

			// Two stored license strings mean a full version without GeoViewer and two mean one
			// with it. Any other LIC3 value falls through to the demo branch.
			if (Globals.theApp.ReadKonfigString ("LIC3") == Globals.strLizenzOhne ||
			    Globals.theApp.ReadKonfigString ("LIC3") == Globals.strLizenzOhneAlgiz) {
				this.lbLizenz.Text += "  Vollversion (ohne GeoViewer)";
			} else if (Globals.theApp.ReadKonfigString ("LIC3") == Globals.strLizenzMit ||
			           Globals.theApp.ReadKonfigString ("LIC3") == Globals.strLizenzMitAlgiz) {
				this.lbLizenz.Text += "  Vollversion (mit GeoViewer)";
			} else {
				// Only these two values change the trial length. For any other value, iTrial keeps
				// whatever it already held.
				if (Globals.theApp.ReadKonfigString ("LIC3") == "473830") {
					// 30 Tage
					Globals.theApp.iTrial = 30;
				}

				if (Globals.theApp.ReadKonfigString ("LIC3") == "47380") {
					// 15 Tage
					Globals.theApp.iTrial = 15;
				}

				// The days shown are iTrial minus lDaysLeft. With iTrial 30 and lDaysLeft 28 the
				// result is 2, giving "Demoversion (2 Tage)". A result of 1 uses the singular
				// "Tag", and 0 or less reports the demo period as expired.
				long lTage = Globals.theApp.iTrial - Globals.theApp.lDaysLeft;
				if (lTage < 1) {
					this.lbLizenz.Text += "  Demo-Zeitraum abgelaufen";
				} else if (lTage == 1) {
					this.lbLizenz.Text += "  " + "Demoversion (xxx Tag)".Replace ("xxx", lTage.ToString ());
				} else {
					this.lbLizenz.Text += "  " + "Demoversion (xxx Tage)".Replace ("xxx", lTage.ToString ());
				}
			}
		}

		override public async void btClose_Click (object sender, System.EventArgs e)
		{
			await Globals.theApp.SwitchToForm (Globals.theApp.formMain);
		}

		async public void btAktivieren_Click (object sender, EventArgs e)
		{
			// Hilf is set on the settings form before the switch, so the value is already in place
			// when that form becomes current.
			Globals.theApp.formEinstellungen.Hilf= 2;
			await Globals.theApp.SwitchToForm (Globals.theApp.formEinstellungen);
		}

			async private void FormSysinfo_Touch (object sender, Android.Views.View.TouchEventArgs e)
			{
				// The handler reacts only to the finger being lifted, so one tap triggers the
				// dialog once rather than on each move.
				if (e.Event.Action != MotionEventActions.Up)
				return;

				double xPosition = e.Event.GetX ();
				double yPosition = e.Event.GetY ();

				double accessWidth;
				double accessHeight;

				// The hidden zone starts at panelTop's bottom edge. In landscape it is 10% of the
				// form height tall and 7% of its width wide; portrait swaps these. Example: with
				// Height 600, Width 1024 and panelTop.Bottom 80 in landscape, taps with y between
				// 80 and 140 and x below about 71.7 qualify.
				if (Globals.theApp.orientation == ClassAppBase.Orientation.Landscape) {
					accessHeight = this.Height * 0.10 + this.panelTop.Bottom;
					accessWidth = this.Width * 0.07;
				} else {
					accessHeight = this.Height * 0.07 + this.panelTop.Bottom;
					accessWidth = this.Width * 0.10;
				}

				if (yPosition > this.panelTop.Bottom && yPosition < accessHeight && xPosition < accessWidth) {
					// Marking the event handled keeps the tap from being processed further.
					e.Handled = true;

					// Yes opens the ini file and No opens the master data path. Every other
					// result, including the cancel button, does nothing.
					switch (await Globals.theApp.ShowMessage3Buttons ("Texteditor", "Ini", "Stammd.", "Abbruch", 3)) {
					case DialogResult.Yes:

						Intent editorIntent = new Intent (this.theApp, typeof(EditorActivity));
						editorIntent.PutExtra ("file", System.IO.Path.Combine (Globals.programpath, "Stehend.ini"));
						this.theApp.StartActivity (editorIntent);
						break;

					case DialogResult.No:
						Intent editorIntent2 = new Intent (this.theApp, typeof(EditorActivity));
						editorIntent2.PutExtra ("file", Globals.stammdaten);
						this.theApp.StartActivity (editorIntent2);
						break;

					default:
						break;
					}
				}
			}
	}
}
