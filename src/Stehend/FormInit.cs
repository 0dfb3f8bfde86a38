/*
 * Builds a full-screen start dialog that shows a title, a logo, a status label and a progress bar
 * on an orange background. The constructor creates the widgets through InitializeComponent. It
 * then places them at fixed design coordinates, scaled by the app's X, Y and font factors, with
 * separate positions for landscape and portrait. Callers then drive the bar through Inc and can
 * set lbProgress text directly, since both are public.
 */
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Database;
using Android.App;
using Android.Database.Sqlite;
using System.Net.Http;
using Java.Lang;
using Java.IO;
using Android.Net;
using Android.Text;
using Sense;
using Rectangle = Sense.Rectangle;

namespace Stehend
{
	public class FormInit : Dialog
	{
		public Android.Widget.AbsoluteLayout layoutmain;

		public virtual ClassAppBase theApp
		{
			get
			{
				return theapp;
			}
			set
			{
				theapp = value;
			}
		}

		private ClassAppBase theapp;

		public FormInit(ClassAppBase app, int theme) : base(app, theme)
		{
			theApp = app;
			// Must follow the assignment of theApp, because InitializeComponent passes theApp to
			// each widget constructor.
			InitializeComponent();
			this.lbSfo.Text = "Mobile Stehenderfassung-NG";
			this.pictureBoxIxrira.BackgroundImage = Resource.Drawable.logo_0;
			// The layout is chosen once here from app.orientation; nothing shown repositions the
			// widgets later.
			if (app.orientation == ClassAppBase.Orientation.Landscape)
			{

				// Design coordinates are multiplied by the scale factors and truncated; with
				// fFactorX 1.5, the logo's left edge 739 becomes 1108.
				this.pictureBoxIxrira.Bounds = new Rectangle((int)(app.fFactorX * 739), (int)(app.fFactorY * 5), (int)(app.fFactorX * 280), (int)(app.fFactorY * 67));
				this.lbSfo.Bounds = new Rectangle((int)(app.fFactorX * 10), (int)(app.fFactorY * 10), (int)(app.fFactorX * 700), (int)(app.fFactorY * 50));
				this.lbProgress.Bounds = new Rectangle((int)(app.fFactorX * 600), (int)(app.fFactorY * 506), (int)(app.fFactorX * 400), (int)(app.fFactorY * 30));
				this.progressBar1.Bounds = new Rectangle((int)(app.fFactorX * 600), (int)(app.fFactorY * 536), (int)(app.fFactorX * 400), (int)(app.fFactorY * 40));
				this.lbSfo.TextAlignment = MyLabel.Alignment.Left;

			}
			else
			{
				this.pictureBoxIxrira.Bounds = new Rectangle((int)(app.fFactorX * 5), (int)(app.fFactorY * 5), (int)(app.fFactorX * 280), (int)(app.fFactorY * 67));
				this.lbSfo.Bounds = new Rectangle((int)(app.fFactorX * 0), (int)(app.fFactorY * 100), (int)(app.fFactorX * 600), (int)(app.fFactorY * 200));
				this.lbProgress.Bounds = new Rectangle((int)(app.fFactorX * 30), (int)(app.fFactorY * 924), (int)(app.fFactorX * 540), (int)(app.fFactorY * 40));
				this.progressBar1.Bounds = new Rectangle((int)(app.fFactorX * 30), (int)(app.fFactorY * 964), (int)(app.fFactorX * 540), (int)(app.fFactorY * 50));
				this.lbSfo.TextAlignment = MyLabel.Alignment.Center;

			}
			this.layoutmain.SetBackgroundColor(Color.Rgb(208, 115, 46));
			this.lbSfo.SetTextColor(Color.White);
			if (app.orientation == ClassAppBase.Orientation.Landscape)
			{
				lbSfo.SetTextSize(ComplexUnitType.Px, 42 * app.fFactorFont);
			}
			else
			{
				// Portrait uses three quarters of the landscape size: with fFactorFont 2, that is
				// 63 px against 84 px.
				lbSfo.SetTextSize(ComplexUnitType.Px, 31.5f * app.fFactorFont);
			}
			lbSfo.SetTypeface(Typeface.Default, TypefaceStyle.Bold);
			this.lbProgress.SetTextColor(Color.White);
			lbProgress.SetTextSize(ComplexUnitType.Px, 21 * app.fFactorFont);
			lbProgress.SetTypeface(Typeface.Default, TypefaceStyle.Normal);
			// Clears the placeholder text set in InitializeComponent.
			this.lbProgress.Text = "";
			theApp.HideNavigationBar(layoutmain);
			}

		public void Inc(int val)
		{
			// Replaces the bar's value with val rather than adding to it.
			this.progressBar1.Value = val;
		}

		#region Windows-Vom-Designer-generierter-Code
		public MyProgressBar progressBar1;

		
		public MyLabel lbProgress;
		private MyLabel lbSfo;
		private MyIcon pictureBoxIxrira;

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			
			this.progressBar1 = new MyProgressBar(this.theApp);
			this.lbSfo = new MyLabel(this.theApp);
			this.lbProgress = new MyLabel(this.theApp);
			this.pictureBoxIxrira = new MyIcon(this.theApp);
			this.layoutmain = new Android.Widget.AbsoluteLayout(this.theApp);
			this.layoutmain.LayoutParameters = new Android.Widget.FrameLayout.LayoutParams(-1, -1);

			// lbSfo
			this.lbSfo.Name = "lbSfo";
			this.lbSfo.Text = "MobileForst Rundholz-NG";
			// lbProgress
			this.lbProgress.Name = "lbProgress";
			this.lbProgress.Text = "myLabel1";
			// FormInit
			this.layoutmain.AddView(this.lbSfo);
			this.layoutmain.AddView(this.lbProgress);
			this.layoutmain.AddView(this.progressBar1);
			this.layoutmain.AddView(this.pictureBoxIxrira);
			SetContentView(this.layoutmain);
		}

		#endregion

	}
}
