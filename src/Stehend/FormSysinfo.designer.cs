using System;

using Sense;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.OS;
using Android.Widget;

namespace Stehend
{
    public partial class FormSysinfo
	{
		private void InitializeComponent ()
		{
		    this.lbSoftware= new Sense.MyLabel(this.theApp);
			this.lbHardware= new Sense.MyLabel(this.theApp);
       this.lbSerial = new Sense.MyLabel (this.theApp);
		    this.lbLizenz= new Sense.MyLabel(this.theApp);
			this.btAktivieren= new Sense.MyButton(this.theApp);
			// 
			// lbSoftware
			// 
			this.lbSoftware.Enabled = false;
			this.lbSoftware.Name = "lbSoftware";
            this.lbSoftware.Style=Sense.MyLabelStyle.INFO;
			this.lbSoftware.Text = "myLabel1";
			// 
			// lbHardware
			// 
			this.lbHardware.Enabled = false;
			this.lbHardware.Name = "lbHardware";
			this.lbHardware.Style=Sense.MyLabelStyle.INFO;
			this.lbHardware.Text = "myLabel1";
			// 
			// lbSerial
			// 
			this.lbSerial.Enabled = false;
			this.lbSerial.Name = "lbSerial";
			this.lbSerial.Style=Sense.MyLabelStyle.INFO;
			this.lbSerial.Text = "lbSerial";
			// 
			// lbLizenz
			// 
			this.lbLizenz.Name = "lbLizenz";
			this.lbLizenz.Style=Sense.MyLabelStyle.INFO;
			this.btAktivieren.ImageDefault=Resource.Drawable.menu_aktiv;
			this.btAktivieren.Name = "btAktivieren";
			this.btAktivieren.Style = (int)Sense.MyButton.ButtonStyle.STANDARD_NOICON;
			this.btAktivieren.Text = "Lizenzierung";
			this.btAktivieren.Click += new System.EventHandler (this.btAktivieren_Click);
			this.Touch += this.FormSysinfo_Touch;
			// 
			// FormSysinfo
			// 
			this.AddView(this.lbSerial);
			this.AddView(this.lbHardware);
			this.AddView(this.lbSoftware);
			this.AddView(this.lbLizenz);
			this.AddView(this.btAktivieren);
			this.Name = "FormSysinfo";
		}    }
}
