/*
 * Favoriten der Holzart-Tasten: erst den Platz wählen (keyb_fav), dann die Holzart (keyb_fav_ha);
 * die Wahl steht in der Konfig und auf den Tasten der Holzaufnahme.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Sense;

namespace Stehend
{
	public class FormFavoriten : FormDb
	{
		/// <summary>
		/// tbPLATZ takes the slot number, and tbHOLZART takes the species for that slot.
		/// </summary>
		TextBoxDb tbPLATZ, tbHOLZART;

		public FormFavoriten(ClassAppBase app, int theme) : base(app, theme)
		{
			iconForm.BackgroundImage = Keyboards.bmpConfig;
			lbHeader.Text = Globals.GetText("Favoriten");
			Keyboard = Keyboards.keyb_fav;
			tbPLATZ = new TextBoxDb(theApp, this) { Name = "tbPLATZ", AutoNext = false };
			tbHOLZART = new TextBoxDb(theApp, this) { Name = "tbHOLZART", AutoNext = false };
			tbPLATZ.Bounds = new Rectangle(5, 45, 200, 40);
			tbHOLZART.Bounds = new Rectangle(210, 45, 200, 40);
			tbPLATZ.SetProperties(new ClassDbField("PLATZ", ValidationType.None, 2, 0), 1, Keyboards.keyb_fav, null, null, 0);
			tbHOLZART.SetProperties(new ClassDbField("HOLZART", ValidationType.None, 4, 0), 1, Keyboards.keyb_fav_ha, null, null, 1);
			AddView(tbPLATZ);
			AddView(tbHOLZART);
			Name = "FormFavoriten";
		}

		public override async Task InitDialog()
		{
			await base.InitDialog();
			Keyboards.keyb_fav.EditBox = "tbPLATZ";
			// The slot keys show the current favourites, but each one enters its slot number
			// "1".."15" into tbPLATZ.
			Keyboards.keyb_fav.text_array = Globals.tcHA_KEYB;
			Keyboards.keyb_fav.value_text_array = Enumerable.Range(1, Globals.tcHA_KEYB.Length).Select(i => i.ToString()).ToArray();
			Keyboards.keyb_fav_ha.EditBox = "tbHOLZART";
			Keyboards.keyb_fav_ha.text_array = Globals.tcHOLZART;
			Keyboards.keyb_fav_ha.value_text_array = Globals.tcHOLZART;
			Keyboards.keyb_fav_ha.act_page = 1;
			// Page count rounds up: with 25 species and a page_length of 12 it is (24 / 12) + 1 =
			// 3.
			Keyboards.keyb_fav_ha.tot_pages = ((Globals.tcHOLZART.Length - 1) / Keyboards.keyb_fav_ha.page_length) + 1;
			ClearFields();
			tbPLATZ.Focus();
		}

		public override async Task Calc(string lastfield)
		{
			// Once a slot is chosen, focus moves on to the species.
			if (lastfield == "PLATZ" && !tbPLATZ.DbField.IsEmpty)
				tbHOLZART.Focus();
			if (lastfield == "HOLZART" && !tbPLATZ.DbField.IsEmpty && !tbHOLZART.DbField.IsEmpty)
			{
				// Stores the slot and rebuilds the favourites, then refreshes the slot key labels.
				Globals.theApp.SetFavorit((int)tbPLATZ.DbField.lVal, tbHOLZART.DbField.GetNoSpacesValue());
				Keyboards.keyb_fav.text_array = Globals.tcHA_KEYB;
				ClearFields();
				tbPLATZ.Focus();
			}
			await Task.CompletedTask;
		}

		public override async void btClose_Click(object sender, EventArgs e)
		{
			// When the species keyboard is active, Close returns to slot entry instead of leaving
			// the form.
			if (ActKeyboard != Keyboard)
			{
				tbPLATZ.Focus();
				return;
			}
			await theApp.SwitchToForm(Globals.theApp.formHolz);
		}
	}
}
