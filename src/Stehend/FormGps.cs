/*
 * Shows a modal GPS dialog that waits for a position fix, shows it in degrees, minutes and
 * seconds, and reports the user's choice back to a calling form. The constructor builds the view,
 * may start GPS and starts a two-second timer. PositionReceived writes formatted coordinates into
 * the shared Globals.theApp.strLat and strLong and updates the label, and the timer tick redraws
 * the label from those same strings. OK closes only once both strings are set and calls
 * ModalAction(1), while Cancel calls ModalAction(0); both disable the timer and stop GPS under the
 * same test that started it.
 */
namespace Stehend
{
    using Android.App;
    using Android.Widget;
    using Sense;
    using System;
    using System.Globalization;

    public class FormGps : MyDialog
    {
        TextView lbText;
        Button btYes;
        Button btNo;
        /// <summary>
        /// Set by PositionReceived; the timer tick only changes the label while this is false.
        /// </summary>
        bool isGPSFix = false;
        Android.Locations.Location mLastLocation;
        public System.Timers.Timer timerGps;
        bool bClosing;
        public int iAccuracy;
        /// <summary>
        /// Whole seconds (DateTime ticks divided by TicksPerSecond) at the last received position;
        /// the timer subtracts it from the current second count.
        /// </summary>
        public long lElapsed;
        /// <summary>
        /// Backing field of theForm, the form told of the result through ModalAction when the
        /// dialog closes.
        /// </summary>
        Sense.FormBase theform;

        public FormGps(ClassAppBase app, Sense.FormBase form) : base(app, "GPS")
        {
            theForm = form;
            lbText = new TextView(theApp);
            btYes = new Button(theApp);
            btNo = new Button(theApp);
            lbText.Gravity = Android.Views.GravityFlags.CenterHorizontal;
            btYes.SetPadding(0, 0, 0, 0);
            btNo.SetPadding(0, 0, 0, 0);
            lbText.SetTextSize(Android.Util.ComplexUnitType.Px, 21 * theApp.fFactorFont);
            btYes.SetTextSize(Android.Util.ComplexUnitType.Px, 21 * theApp.fFactorFont);
            btNo.SetTextSize(Android.Util.ComplexUnitType.Px, 21 * theApp.fFactorFont);
            lbText.SetTypeface(Android.Graphics.Typeface.DefaultBold, Android.Graphics.TypefaceStyle.Bold);
            btYes.SetTypeface(Android.Graphics.Typeface.DefaultBold, Android.Graphics.TypefaceStyle.Bold);
            btNo.SetTypeface(Android.Graphics.Typeface.DefaultBold, Android.Graphics.TypefaceStyle.Bold);
            // Sizes are in a 510-wide reference grid scaled by fFactorX and fFactorY.
            // AbsoluteLayout parameters are width, height, x, y, so the 180-wide buttons sit side
            // by side at x 50 and 280. Portrait only makes the dialog, header, label and buttons
            // taller.
            if (theApp.orientation == ClassAppBase.Orientation.Landscape)
            {
                layout.LayoutParameters = new Android.Widget.FrameLayout.LayoutParams((int)(510 * theApp.fFactorX), (int)(250 * theApp.fFactorY));
                panel.Bounds = new Rectangle((int)(0 * theApp.fFactorX), (int)(0 * theApp.fFactorY), (int)(510 * theApp.fFactorX), (int)(35 * theApp.fFactorY));
                lbText.LayoutParameters = new Android.Widget.AbsoluteLayout.LayoutParams((int)(490 * theApp.fFactorX), (int)(130 * theApp.fFactorY), (int)(10 * theApp.fFactorX), (int)(55 * theApp.fFactorY));
                btYes.LayoutParameters = new Android.Widget.AbsoluteLayout.LayoutParams((int)(180 * theApp.fFactorX), (int)(50 * theApp.fFactorY), (int)(50 * theApp.fFactorX), (int)(185 * theApp.fFactorY));
                btNo.LayoutParameters = new Android.Widget.AbsoluteLayout.LayoutParams((int)(180 * theApp.fFactorX), (int)(50 * theApp.fFactorY), (int)(280 * theApp.fFactorX), (int)(185 * theApp.fFactorY));
            }
            else
            {
                layout.LayoutParameters = new Android.Widget.FrameLayout.LayoutParams((int)(510 * theApp.fFactorX), (int)(350 * theApp.fFactorY));
                panel.Bounds = new Rectangle((int)(0 * theApp.fFactorX), (int)(0 * theApp.fFactorY), (int)(510 * theApp.fFactorX), (int)(50 * theApp.fFactorY));
                lbText.LayoutParameters = new Android.Widget.AbsoluteLayout.LayoutParams((int)(490 * theApp.fFactorX), (int)(180 * theApp.fFactorY), (int)(10 * theApp.fFactorX), (int)(70 * theApp.fFactorY));
                btYes.LayoutParameters = new Android.Widget.AbsoluteLayout.LayoutParams((int)(180 * theApp.fFactorX), (int)(60 * theApp.fFactorY), (int)(50 * theApp.fFactorX), (int)(250 * theApp.fFactorY));
                btNo.LayoutParameters = new Android.Widget.AbsoluteLayout.LayoutParams((int)(180 * theApp.fFactorX), (int)(60 * theApp.fFactorY), (int)(280 * theApp.fFactorX), (int)(250 * theApp.fFactorY));
            }
            layout.AddView(lbText);
            layout.AddView(btYes);
            layout.AddView(btNo);
            layout.SetBackgroundColor(Android.Graphics.Color.White);
            btYes.SetTextColor(Android.Graphics.Color.White);
            btNo.SetTextColor(Android.Graphics.Color.White);
            lbText.SetTextColor(Android.Graphics.Color.Black);
            // One drawable is shared by both buttons, so changing it later changes both.
            var shape = new Android.Graphics.Drawables.GradientDrawable();
            shape.SetColor(Android.Graphics.Color.DarkGray);
            shape.SetCornerRadius(10);
            btYes.SetBackgroundDrawable(shape);
            btNo.SetBackgroundDrawable(shape);
            lbText.Text = "\n" + theApp.GetKonfigString("Allgemein", "Empfange GPS-Daten, aber noch keine Position fixiert. Bitte warten...");
            btYes.Text = Globals.GetText("OK");
            btNo.Text = Globals.GetText("Abbruch");
            btYes.Click += new System.EventHandler(this.btYes_Click);
            btNo.Click += new System.EventHandler(this.btNo_Click);
            // GPS is started only when detected and the GPS setting is 2; both buttons repeat this
            // test before stopping it, so start and stop stay paired.
            if (Globals.theApp.bGpsDetected && Globals.theApp.ReadKonfigLong("GPS") == 2)
            {
                Globals.theApp.GpsStart();
            }
            // System.Timers.Timer raises Elapsed on a pool thread, which is why the tick sends
            // label changes through RunOnUiThread.
            timerGps = new System.Timers.Timer();
            timerGps.Elapsed += new System.Timers.ElapsedEventHandler(timerGps_Tick);
            timerGps.Interval = 2000;
            timerGps.Enabled = true;
        }
        /// <summary>
        /// Cancel stops the timer first so no tick rewrites the label after the dialog is
        /// dismissed, then reports 0 to the caller.
        /// </summary>
        void btNo_Click(object sender, EventArgs e)
        {
            timerGps.Enabled = false;
            if (Globals.theApp.bGpsDetected && Globals.theApp.ReadKonfigLong("GPS") == 2)
            {
                Globals.theApp.GpsStop();
            }
            Dismiss();
            theForm.ModalAction(0);
        }

        void btYes_Click(object sender, EventArgs e)
        {
            // Before both coordinate strings exist the OK button does nothing and the dialog stays
            // open. On success the position is copied to strOldLat and strOldLong before
            // ModalAction(1), so the caller can read it.
            if (Globals.theApp.strLat != null && Globals.theApp.strLong != null)
            {
                timerGps.Enabled = false;
                if (Globals.theApp.bGpsDetected && Globals.theApp.ReadKonfigLong("GPS") == 2)
                {
                    Globals.theApp.GpsStop();
                }
                Dismiss();
                Globals.theApp.strOldLat = Globals.theApp.strLat;
                Globals.theApp.strOldLong = Globals.theApp.strLong;
                theForm.ModalAction(1);
            }
        }

        /// <summary>
        /// Takes a location, stamps lElapsed, marks the fix and stores latitude and longitude as
        /// "DD MM SS.SS" strings in the shared app object; the label is then rebuilt on the UI
        /// thread.
        /// </summary>
        public void PositionReceived(Android.Locations.Location location)
        {
            lElapsed = DateTime.Now.Ticks / TimeSpan.TicksPerSecond;

            isGPSFix = true;
            Int32 Grad;
            Int32 Minuten;
            Double Sekunden;
            Grad = (Int32)location.Latitude;
            // Example: latitude 48.1375 gives Grad 48, Minuten (int)(0.1375*60) = 8, Sekunden
            // (0.1375 - 8/60)*3600 = 15.0, formatted as "48 08 15.00". Casts truncate toward zero,
            // so a negative value keeps its sign in each part.
            Minuten = (Int32)((location.Latitude - Grad) * 60);
            Sekunden = (location.Latitude - Grad - Minuten / 60.0) * 3600;
            // InvariantCulture fixes the decimal point regardless of device locale; "00" pads
            // degrees and minutes to two digits and "00.00" pads seconds.
            Globals.theApp.strLat = string.Format(CultureInfo.InvariantCulture, "{0,2:00} {1,2:00} {2,5:00.00}", Grad, Minuten, Sekunden);
            Grad = (Int32)location.Longitude;
            Minuten = (Int32)((location.Longitude - Grad) * 60);
            Sekunden = (location.Longitude - Grad - Minuten / 60.0) * 3600;
            Globals.theApp.strLong = string.Format(CultureInfo.InvariantCulture, "{0,2:00} {1,2:00} {2,5:00.00}", Grad, Minuten, Sekunden);
            // Truncated to whole metres, so an accuracy under 1 m becomes 0 and its line is left
            // off the label.
            iAccuracy = (int)location.Accuracy;
            theApp.RunOnUiThread(() =>
            {
                lbText.Text = theApp.GetKonfigString("Allgemein", "N:") + " " + Globals.theApp.strLat
                + "\n" + theApp.GetKonfigString("Allgemein", "O:") + " " + Globals.theApp.strLong + "\n";
                if (iAccuracy > 0)
                {
                    lbText.Text = lbText.Text + theApp.GetKonfigString("Allgemein", "Genauigkeit:") + " " + iAccuracy.ToString() + "m";
                }
                btYes.Text = theApp.GetKonfigString("Allgemein", "OK"); ;
            }
            );
            mLastLocation = location;
        }
        void timerGps_Tick(System.Object sender, EventArgs e)
        {
            if (!isGPSFix)
            {
                // Seconds since the last position. While lElapsed is still 0 this equals seconds
                // since DateTime's year-one epoch, so the first branch is taken.
                long elapsed = DateTime.Now.Ticks / TimeSpan.TicksPerSecond - lElapsed;
                // Over 13 seconds without a fix, the waiting message is shown again.
                if (elapsed > 13)
                {
                    theApp.RunOnUiThread(() =>
                        {
                            lbText.Text = "\n" + theApp.GetKonfigString("Allgemein", "Empfange GPS-Daten, aber noch keine Position fixiert. Bitte warten...");
                        }
                    );
                }
                else if (elapsed > 3)
                {
                    // Between 4 and 13 seconds, accuracy is cleared and, unless the label already
                    // shows the waiting text, the stored coordinates are shown without an accuracy
                    // line.
                    iAccuracy = 0;
                    if (lbText.Text != "\n" + theApp.GetKonfigString("Allgemein", "Empfange GPS-Daten, aber noch keine Position fixiert. Bitte warten..."))
                        theApp.RunOnUiThread(() =>
                            {
                                lbText.Text = theApp.GetKonfigString("Allgemein", "N:") + " " + Globals.theApp.strLat
                                + "\n" + theApp.GetKonfigString("Allgemein", "O:") + " " + Globals.theApp.strLong + "\n";
                            }
                        );
                }
            }
        }

        /// <summary>
        /// Declared with new so it hides any inherited member of the same name; callers using the
        /// base type will not reach this one.
        /// </summary>
        public new FormBase theForm
        {
            get { return theform; }
            set { theform = value; }
        }
    }
}
