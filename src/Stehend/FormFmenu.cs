/*
 * Builds and drives a settings menu with three tab pages of buttons for data backup and deletion,
 * configuration, GPS, sounds, printout format, screen rotation and switching to other forms. The
 * constructor creates the buttons, sets their images and backgrounds and lays them out for
 * landscape or portrait; every page reuses the same screen slots, because ShowPage hides every
 * button and then shows only the current page's group. InitDialog must run before the form is
 * used, since it opens the page held in iPage. Most click handlers ask a question, store the
 * answer with WriteKonfig and, in some cases, copy the stored value back into a flag on theApp.
 */
using System;
using System.Text;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Database;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Locations;
using Sense;

namespace Stehend
{
    /****************************************************************
     *   Formular "Funktionsauswahl"                                *
     ***************************************************************/
    public class FormFmenu : Sense.FormKeyb
    {
        /// <summary>
        /// Index of the visible tab page, from 0 to 2. ShowPage sets it, and it stays on the
        /// instance, so the form reopens on the last page shown.
        /// </summary>
        public int iPage;

        /// <summary>
        /// The three tab buttons open pages 2, 1 and 0 in that order, through btTab3_Click,
        /// btTab2_Click and btTab1_Click.
        /// </summary>
        MyButton btTab3;
        MyButton btTab2;
        MyButton btTab1;

        // Seite 2
        MyButton btPiepser;

        //Seite 1
        MyButton btBackup;
        /// <summary>
        /// Along with btBackup, the restore, delete and auto-backup buttons make up page 0.
        /// </summary>
        MyButton btRestore;
        MyButton btReset;
        MyButton btDeleteDb;
        /// <summary>
        /// These two GPS buttons are shown on page 2, even though they are declared in this group.
        /// </summary>
        MyButton btGPS;
        MyButton btAnzeigeGPS;
        MyButton btAutoBackup;

        // Seite 3
        MyButton btKonfig;  
        /// <summary>
        /// Together with btKonfig, these buttons make up page 1.
        /// </summary>
        MyButton btLizenz;
        MyButton btFirmenkopf;
        MyButton btTarif;

        // Seite 4
        MyButton btGeoViewer;
        /// <summary>
        /// These buttons, along with btFtp, btDrehen and btPiepser, are shown on page 2.
        /// </summary>
        MyButton btAusdruck;
        MyButton btAusdruckEinstellen;

        MyButton btFtp;
        MyButton btDrehen;
        
        /// <summary>
        /// InitializeComponent must run first, because every button field is null until it creates
        /// them. The lines after it override some of the images that InitializeComponent set.
        /// </summary>
        public FormFmenu(Sense.ClassAppBase app, int theme)
            : base(app, theme)
        {
            InitializeComponent();
            iconForm.BackgroundImage = Keyboards.bmpConfig;

            btAusdruck.ImageDefault = Keyboards.bmpPrint_preview;
            btAusdruckEinstellen.ImageDefault = Keyboards.bmpPrinter;
            btTarif.ImageDefault =  Keyboards.bmpExchange;
            btFirmenkopf.ImageDefault = Keyboards.bmpFirmenkopf;
            btFtp.ImageDefault = Keyboards.bmpUpload;

            #region Texte Buttons
            lbHeader.Text = Globals.GetText("Funktionen/Einstellungen");
           
            btFtp.Text = Globals.GetText("FTP- Einstellungen");
           
            #endregion

            #region Farben Buttons
            // Backgrounds are looked up by a function key, and several buttons share one key. For
            // example, btKonfig, btTarif and btFtp all use "Konfig_laden".
            btLizenz.ImageBackground = Globals.theApp.GetButtonBackground("Lizensierung");
            btPiepser.ImageBackground = Globals.theApp.GetButtonBackground("Sounds");

            btBackup.ImageBackground = Globals.theApp.GetButtonBackground("Daten_sichern");
            btRestore.ImageBackground = Globals.theApp.GetButtonBackground("Daten_rücksichern");
            btDeleteDb.ImageBackground = Globals.theApp.GetButtonBackground("Datenbank_löschen");
            btGPS.ImageBackground = Globals.theApp.GetButtonBackground("GPS");
            btAnzeigeGPS.ImageBackground = Globals.theApp.GetButtonBackground("GPS");
            btAutoBackup.ImageBackground = Globals.theApp.GetButtonBackground("Automatische_Sicherung");

            btGeoViewer.ImageBackground = Globals.theApp.GetButtonBackground("GeoViewer");
            btAusdruck.ImageBackground = Globals.theApp.GetButtonBackground("Ausdruck");
            btAusdruckEinstellen.ImageBackground = Globals.theApp.GetButtonBackground("Ausdruck");

            btKonfig.ImageBackground = Globals.theApp.GetButtonBackground("Konfig_laden");
            btTarif.ImageBackground = Globals.theApp.GetButtonBackground("Konfig_laden");
            btFirmenkopf.ImageBackground = Globals.theApp.GetButtonBackground("Lizensierung");
            btFtp.ImageBackground = Globals.theApp.GetButtonBackground("Konfig_laden");
            btDrehen.ImageBackground = Globals.theApp.GetButtonBackground("Lizensierung");
            #endregion

            // Landscape uses a 1024-wide layout with three tabs of 341+341+342 = 1024. Each row
            // holds four 205-wide buttons starting at x 40, 287, 532 and 778. Pages overlap in the
            // same slots because only one page is visible at a time.
            if (theApp.orientation == Sense.ClassAppBase.Orientation.Landscape)
            {
                btTab1.Bounds = new Sense.Rectangle(0, 40, 341, 55);
                btTab2.Bounds = new Sense.Rectangle(341, 40, 341, 55);
                btTab3.Bounds = new Sense.Rectangle(682, 40, 342, 55);

                btBackup.Bounds = new Sense.Rectangle(40, 120, 205, 132);
                btRestore.Bounds = new Sense.Rectangle(287, 120, 205, 132);
                btDeleteDb.Bounds = new Sense.Rectangle(532, 120, 205, 132);
                btAutoBackup.Bounds = new Sense.Rectangle(778, 120, 205, 132);

                btKonfig.Bounds = new Sense.Rectangle(40, 120, 205, 132);
                btFirmenkopf.Bounds = new Sense.Rectangle(287, 120, 205, 132);
                btTarif.Bounds = new Sense.Rectangle(532, 120, 205, 132);
                btLizenz.Bounds = new Sense.Rectangle(778, 120, 205, 132);

                // Page 2 has more than four buttons, so its printout, FTP and rotation buttons use
                // a second row at y 320.
                btPiepser.Bounds = new Sense.Rectangle(40, 120, 205, 132);
                btGPS.Bounds = new Sense.Rectangle(287, 120, 205, 132);

                btAnzeigeGPS.Bounds = new Sense.Rectangle(532, 120, 205, 132);
                btGeoViewer.Bounds = new Sense.Rectangle(778, 120, 205, 132);

                btAusdruck.Bounds = new Sense.Rectangle(40, 320, 205, 132);
                btAusdruckEinstellen.Bounds = new Sense.Rectangle(287, 320, 205, 132);

                btFtp.Bounds = new Sense.Rectangle(532, 320, 205, 132);
                btDrehen.Bounds = new Sense.Rectangle(778, 320, 205, 132);

            }
            else
            {
                // Portrait uses a 600-wide layout with three 200-wide tabs. Each row holds four
                // 150-wide buttons (4 × 150 = 600), with rows at y 200 and 450.
                btTab1.Bounds = new Sense.Rectangle(0, 50, 200, 87);
                btTab2.Bounds = new Sense.Rectangle(200, 50, 200, 87);
                btTab3.Bounds = new Sense.Rectangle(400, 50, 200, 87);

                btBackup.Bounds = new Sense.Rectangle(0, 200, 150, 200);
                btRestore.Bounds = new Sense.Rectangle(150, 200, 150, 200);
                btDeleteDb.Bounds = new Sense.Rectangle(300, 200, 150, 200);
                btAutoBackup.Bounds = new Sense.Rectangle(450, 200, 150, 200);

                btKonfig.Bounds = new Sense.Rectangle(0, 200, 150, 200);
                btFirmenkopf.Bounds = new Sense.Rectangle(150, 200, 150, 200);
                btTarif.Bounds = new Sense.Rectangle(300, 200, 150, 200);
                btLizenz.Bounds = new Sense.Rectangle(450, 200, 150, 200);

                btPiepser.Bounds = new Sense.Rectangle(0, 200, 150, 200);
                btGPS.Bounds = new Sense.Rectangle(150, 200, 150, 200);

                btAnzeigeGPS.Bounds = new Sense.Rectangle(300, 200, 150, 200);
                btGeoViewer.Bounds = new Sense.Rectangle(450, 200, 150, 200);

                btAusdruck.Bounds = new Sense.Rectangle(0, 450, 150, 200);
                btAusdruckEinstellen.Bounds = new Sense.Rectangle(150, 450, 150, 200);

                btFtp.Bounds = new Sense.Rectangle(300, 450, 150, 200);
                btDrehen.Bounds = new Sense.Rectangle(450, 450, 150, 200);

            }

        }
        public override async Task InitDialog()
        {
            // The base initialisation is awaited first so that setting the keyboard and showing
            // the page come after it.
            await base.InitDialog();
           
            base.SetKeyboard(Keyboards.keyb_empty);

            // Reopens the page stored in iPage instead of always starting at page 0.
            ShowPage(iPage);
        }

        void ShowPage(int page)
        {
            if (iPage != page)
            {
                iPage = page;
               
            }

            // Each tab gets state true only when it matches the requested page.
            Globals.theApp.ChangeState(btTab1, page == 0);
            Globals.theApp.ChangeState(btTab2, page == 1);
            Globals.theApp.ChangeState(btTab3, page == 2);

            // Every button is hidden first, so no button from the previously shown page stays
            // visible after a switch.
            btDeleteDb.Visible = btReset.Visible = btRestore.Visible = btAutoBackup.Visible = btBackup.Visible =
            btPiepser.Visible = btGPS.Visible = btAnzeigeGPS.Visible = btGeoViewer.Visible = btKonfig.Visible =
            btLizenz.Visible = btFirmenkopf.Visible = btTarif.Visible = btAusdruck.Visible = btAusdruckEinstellen.Visible =
            btFtp.Visible = btDrehen.Visible =  
            
            false;

            // The switch reads iPage, which the lines above have just set to page. A value outside
            // 0 to 2 leaves all content buttons hidden.
            switch (iPage)
            {
                case 0:
                    btBackup.Visible = btRestore.Visible = btDeleteDb.Visible  = btAutoBackup.Visible = true;
                    break;
                case 1:
                    btKonfig.Visible = btLizenz.Visible = btFirmenkopf.Visible = btTarif.Visible = true;
                    break;
                case 2:
                    btPiepser.Visible = btGPS.Visible = btAnzeigeGPS.Visible = btGeoViewer.Visible = btAusdruck.Visible = btAusdruckEinstellen.Visible =
                   btFtp.Visible = btDrehen.Visible =   true;
                    break;
            }
            // This runs after the switch, so btGeoViewer stays hidden even on page 2.
            btGeoViewer.Visible = false;

            btEnter.Focus();
        }


        /// <summary>
        /// Button: Zurück zum Hauptmenu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public async override void btClose_Click(object sender, EventArgs e)
        {
            await theApp.SwitchToForm(Globals.theApp.formMain);
        }

        public void btTab1_Click(object sender, EventArgs e)
        {
           ShowPage(0);
        }

        public void btTab2_Click(object sender, EventArgs e)
        {
           ShowPage(1);
        }

        public void btTab3_Click(object sender, EventArgs e)
        {
           ShowPage(2);
        }

        /// <summary>
        /// The stored PIEPSER value decides which of the two yes/no dialog variants is shown. A Yes
        /// writes 1, and any other result writes 0.
        /// </summary>
        private async void btPiepser_Click(object sender, EventArgs e)
        {
            Sense.DialogResult result;

            if (Globals.theApp.ReadKonfigLong("PIEPSER") == 1)
            {
                result = await theApp.ShowMessageYesNo(Globals.GetText("Sounds beim Tippen:"), Globals.GetText("Ein"), Globals.GetText("Aus"));
            }
            else
            {
                result = await theApp.ShowMessageYesNo1(Globals.GetText("Sounds beim Tippen:"), Globals.GetText("Ein"), Globals.GetText("Aus"));

            }
            if (result == Sense.DialogResult.Yes)
            {
                Globals.theApp.WriteKonfig("PIEPSER", 1);
            }
            else
            {
                Globals.theApp.WriteKonfig("PIEPSER", 0);
            }
            // Sounds is read back from the stored value, so the in-memory flag matches what was
            // just written.
            this.theApp.Sounds = (Globals.theApp.ReadKonfigLong("PIEPSER") == 1);
        }

        /// <summary>
        /// The backup runs only after an explicit Yes. The call is awaited, so the handler finishes
        /// only after Sichern completes.
        /// </summary>
        private async void btBackup_Click(object sender, EventArgs e)
        {
            if (await theApp.ShowMessageYesNo2(Globals.GetText("Manuelle Datensicherung durchführen?"),
                                            Globals.GetText("OK"), Globals.GetText("Abbruch")) == Sense.DialogResult.Yes)
            {
                
                await Globals.theApp.Sichern(false, 0);
            }
        }

     

        /// <summary>
        /// Sichern(true, 2) is awaited before any table is removed, so it finishes before the data
        /// is deleted. The Kopfdaten table is deleted and then reset, while Holzdaten is only
        /// deleted.
        /// </summary>
        private async void btDeleteDb_Click(object sender, EventArgs e)
        {
            if (await theApp.ShowMessageYesNo2(Globals.GetText("Achtung, hiermit werden alle Holzdaten gelöscht!"),
                                            Globals.GetText("OK"), Globals.GetText("Abbruch")) == Sense.DialogResult.Yes)
            {
                  await Globals.theApp.Sichern(true, 2);
                  Globals.theApp.dsKopfdaten.DeleteTable();
                  Globals.theApp.dsKopfdaten.Reset();
                  Globals.theApp.dsHolzdaten.DeleteTable();
            }
        }

        /// <summary>
        /// Opens the restore selection as a dialog and waits until it is closed.
        /// </summary>
        private async void btRestore_Click(object sender, EventArgs e)
        {
                FormRestore formRestore = new FormRestore(Globals.theApp, "Auswahl Datensicherungen");
                await formRestore.ShowDialog();
        }

        

        /// <summary>
        /// Follows the same yes/no pattern as the sounds setting, but only writes GPS_ANZEIGE. No
        /// flag on theApp is refreshed here.
        /// </summary>
        private async void btAnzeigeGPS_Click(object sender, EventArgs e)
        {
            Sense.DialogResult result;

            if (Globals.theApp.ReadKonfigLong("GPS_ANZEIGE") == 1)
            {
                result = await theApp.ShowMessageYesNo(Globals.GetText("GPS-Fenster/GeoViewer einblenden bei Positions-Übernahme?"), Globals.GetText("EIN"), Globals.GetText("AUS"));
               
            }
            else
            {
                result = await theApp.ShowMessageYesNo1(Globals.GetText("GPS-Fenster/GeoViewer einblenden bei Positions-Übernahme?"), Globals.GetText("EIN"), Globals.GetText("AUS"));
               
            }
            if (result == Sense.DialogResult.Yes)
            {
                Globals.theApp.WriteKonfig("GPS_ANZEIGE", 1);
            }
            else
            {
                Globals.theApp.WriteKonfig("GPS_ANZEIGE", 0);
            }
        }

        private async void btGeoViewer_Click(object sender, EventArgs e)
        {
            // The old value is captured before the dialog so the transition can be detected
            // afterwards.
            long GeoViewer_old = Globals.theApp.ReadKonfigLong("GEOVIEWER");

            Sense.DialogResult result;

            if (Globals.theApp.ReadKonfigLong("GEOVIEWER") == 1)
            {
                result = await theApp.ShowMessageYesNo(Globals.GetText("GeoViewer einschalten?"), Globals.GetText("EIN"), Globals.GetText("AUS"));
              
            }
            else
            {
                result = await theApp.ShowMessageYesNo1(Globals.GetText("GeoViewer einschalten?"), Globals.GetText("EIN"), Globals.GetText("AUS"));
               
            }
           
            if (result == Sense.DialogResult.Yes)
            {
                Globals.theApp.WriteKonfig("GEOVIEWER", 1);
            }
            else
            {
                Globals.theApp.WriteKonfig("GEOVIEWER", 0);
            }


            // Switching on needs a restart. For example, old 0 and a Yes answer writes 1, so the
            // message is shown and SwitchToForm(null) is called. An old value of 0 is required
            // exactly, so any other previous value skips this path.
            if ((GeoViewer_old == 0) && Globals.theApp.ReadKonfigLong("GEOVIEWER") == 1)
            {
                await theApp.ShowMessageOk(Globals.GetText("Zur Übernahme der Einstellungen wird Programm nun beendet, bitte neu starten!"));
                await theApp.SwitchToForm(null);
            }

            // Switching off needs no restart; only the runtime flag bGeoViewer is cleared.
            if ((GeoViewer_old == 1) && Globals.theApp.ReadKonfigLong("GEOVIEWER") != 1)
            {
                Globals.theApp.bGeoViewer = false;
            }


        }


       

        /// <summary>
        /// GPS has three modes: 1 means always on, 2 means on demand and 3 means off. The current
        /// value is passed to the dialog as an int. A result other than the three buttons writes
        /// nothing.
        /// </summary>
        private async void btGPS_Click(object sender, EventArgs e)
        {
            long gps_old = Globals.theApp.ReadKonfigLong("GPS");

            Sense.DialogResult result;

            result = await theApp.ShowMessage3Buttons(Globals.GetText("GPS-Empfang 'Ständig' oder bei 'Bedarf' oder 'Aus'?"), Globals.GetText("Ständig"), Globals.GetText("Bedarf"), Globals.GetText("Aus"),
                                       (int)gps_old);

            if (result == Sense.DialogResult.ThreeButtons1)
            {
                Globals.theApp.WriteKonfig("GPS", 1);
                // GPS is started only if a receiver was detected and it is not already running.
                if (Globals.theApp.bGpsDetected && (Globals.theApp.GpsRunning == false))
                {
                    
                    Globals.theApp.GpsStart();
                  
                }
               
            }
            if (result == Sense.DialogResult.ThreeButtons2)
            {
                Globals.theApp.WriteKonfig("GPS", 2);
                // Modes 2 and 3 both stop a running GPS, provided a receiver was detected.
                if (Globals.theApp.bGpsDetected && Globals.theApp.GpsRunning)
                {
                    Globals.theApp.GpsStop();
                  

                }
            }
            if (result == Sense.DialogResult.ThreeButtons3)
            {
                Globals.theApp.WriteKonfig("GPS", 3);
                if (Globals.theApp.bGpsDetected && Globals.theApp.GpsRunning)
                {
                    Globals.theApp.GpsStop();
                }
            }
        }

        /// <summary>
        /// Stores DATENSICHERUNG as 1 on Yes and 0 otherwise. The dialog variant depends on the
        /// current stored value.
        /// </summary>
        private async void btAutoBackup_Click(object sender, EventArgs e)
        {
            Sense.DialogResult result;

            if (Globals.theApp.ReadKonfigLong("DATENSICHERUNG") == 1)
            {
                result = await theApp.ShowMessageYesNo(Globals.GetText("Automatische Datensicherung aktivieren?"), Globals.GetText("JA"), Globals.GetText("NEIN"));
                
            }
            else
            {
                result = await theApp.ShowMessageYesNo1(Globals.GetText("Automatische Datensicherung aktivieren?"), Globals.GetText("JA"), Globals.GetText("NEIN"));
                
            }
            if (result == Sense.DialogResult.Yes)
            {
                Globals.theApp.WriteKonfig("DATENSICHERUNG", 1);
            }
            else
            {
                Globals.theApp.WriteKonfig("DATENSICHERUNG", 0);
            }
        }

        private async void btKonfig_Click(object sender, EventArgs e)
        {
            // The load itself does not happen here. A Yes only enables timer2 on formSelFile,
            // which carries out the work later.
            if (await theApp.ShowMessageYesNo(Globals.GetText("Wollen Sie die neue Konfiguration laden?")) == Sense.DialogResult.Yes)
            {
                Globals.theApp.formSelFile.timer2.Enabled = true;

            }
        }

        private async void btLizenz_Click(object sender, EventArgs e)
        {
            // Hilf is set before the switch so the target form can read it. Here it is 2, the
            // company header uses 1 and FTP uses 3, all on formEinstellungen.
            Globals.theApp.formEinstellungen.Hilf = 2;
            await theApp.SwitchToForm(Globals.theApp.formEinstellungen);
        }

        private async void btFirmenkopf_Click(object sender, EventArgs e)
        {
            Globals.theApp.formEinstellungen.Hilf = 1;
            await theApp.SwitchToForm(Globals.theApp.formEinstellungen);
        }

        private async void btTarif_Click(object sender, EventArgs e)
        {
            // Sets Hilf to 2 on formRegion before switching to that form.
            Globals.theApp.formRegion.Hilf = 2;
            await theApp.SwitchToForm(Globals.theApp.formRegion);
        }

       
     

        private async void btAusdruck_Click(object sender, EventArgs e)
        {
            Sense.DialogResult result;

            // The dialog variant is chosen from the in-memory flag bAusdruckAnzeige, not from the
            // stored value.
            if (Globals.theApp.bAusdruckAnzeige)
            {
                result = await theApp.ShowMessageYesNo(Globals.GetText("Ausdruck nach Erstellung öffnen?"));
                
            }
            else
            {
                result = await theApp.ShowMessageYesNo1(Globals.GetText("Ausdruck nach Erstellung öffnen?"));
               
            }
            if (result == Sense.DialogResult.Yes)
            {
                Globals.theApp.WriteKonfig("AUSDRUCK_ANZEIGE", 1);
            }
            else
            {
                Globals.theApp.WriteKonfig("AUSDRUCK_ANZEIGE", 0);
            }

            // The flag is refreshed from AUSDRUCK_ANZEIGE so it matches what was just written.
            Globals.theApp.bAusdruckAnzeige = (Globals.theApp.ReadKonfigLong("AUSDRUCK_ANZEIGE") == 1);

        }

        private async void btAusdruckEinstellen_Click(object sender, EventArgs e)
        {
            Sense.DialogResult result;

            // Any value other than exactly "RTF", including "PDF" or an empty string, selects the
            // second dialog variant.
            if (Globals.theApp.strAusdruckEinstellen=="RTF")
            {
                result = await theApp.ShowMessageYesNo(Globals.GetText("Ausdruck-Einstellung"), "RTF","PDF");

            }
            else
            {
                result = await theApp.ShowMessageYesNo1(Globals.GetText("Ausdruck-Einstellung"), "RTF", "PDF");

            }
            // Yes stands for "RTF" and any other result stores "PDF".
            if (result == Sense.DialogResult.Yes)
            {
                Globals.theApp.WriteKonfig("AUSDRUCK_EINSTELLUNG", "RTF");
            }
            else
            {
                Globals.theApp.WriteKonfig("AUSDRUCK_EINSTELLUNG", "PDF");
            }

            // The runtime setting is read back from storage so it matches the value just written.
            Globals.theApp.strAusdruckEinstellen= Globals.theApp.ReadKonfigString("AUSDRUCK_EINSTELLUNG");

        }
     
        private async void btFtp_Click(object sender, EventArgs e)
        {
            Globals.theApp.formEinstellungen.Hilf = 3;
            await theApp.SwitchToForm(Globals.theApp.formEinstellungen);
        }

        void btDrehen_Click(object sender, EventArgs e)
        {
            // The orientation is kept in Android shared preferences under "MSNG", separate from
            // the values written with WriteKonfig.
            ISharedPreferences prefs = Globals.theApp.GetSharedPreferences("MSNG", FileCreationMode.Private);
            string val= prefs.GetString("ORIENTATION", "");

            ISharedPreferencesEditor editor = prefs.Edit();
        
                // Each tap moves the orientation one step: Portrait, then ReverseLandscape, then
                // ReversePortrait, then Landscape, then back to Portrait. An empty or unknown
                // value matches no branch and stays unchanged.
                if (val == "Portrait")
            {
                editor.PutString("ORIENTATION", "ReverseLandscape");
            }
            else            
            if (val == "ReverseLandscape")
                {
                    editor.PutString("ORIENTATION", "ReversePortrait");
                }
              else
            if (val == "ReversePortrait")
                {
                     editor.PutString("ORIENTATION", "Landscape");
                }
            else
            if (val == "Landscape")
                {
                     editor.PutString("ORIENTATION", "Portrait");
                }
           
                
            
                    // Commit writes synchronously, so the restarted activity below reads the new
                    // orientation.
                    editor.Commit();
                   
                // DREHEN is set to 1 in the configuration before the restart.
                Globals.theApp.WriteKonfig("DREHEN", 1);


                // Finishing the activity and starting it again with its own Intent restarts the
                // app, so the new orientation and layout take effect.
                Globals.theApp.Finish();
                base.Context.StartActivity(Globals.theApp.Intent);

        }
       
        #region Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {


            this.btTab3 = new MyButton(this.theApp);
            this.btTab2 = new MyButton(this.theApp);
            this.btTab1 = new MyButton(this.theApp);
            this.btPiepser = new MyButton(this.theApp);
            this.btBackup = new MyButton(this.theApp);
            this.btRestore = new MyButton(this.theApp);
            this.btReset = new MyButton(this.theApp);
            this.btDeleteDb = new MyButton(this.theApp);
            this.btGPS = new MyButton(this.theApp);
            this.btAnzeigeGPS = new MyButton(this.theApp);
            this.btAutoBackup = new MyButton(this.theApp);
            this.btKonfig = new MyButton(this.theApp);
            this.btLizenz = new MyButton(this.theApp);
            this.btFirmenkopf = new MyButton(this.theApp);
            this.btTarif = new MyButton(this.theApp);
            this.btGeoViewer = new MyButton(this.theApp);
            this.btAusdruck = new MyButton(this.theApp);
            this.btAusdruckEinstellen = new MyButton(this.theApp);
            this.btFtp = new MyButton(this.theApp);
            this.btDrehen = new MyButton(this.theApp);

            this.btTab3.Active = true;
            this.btTab3.Name = "btTab3";
            this.btTab3.Style = 3;
            this.btTab3.Text = Globals.GetText("Einstellungen");
            this.btTab3.Click += new System.EventHandler(this.btTab3_Click);
            // 
            // btTab2
            // 
            this.btTab2.Active = true;
         
            this.btTab2.Name = "btTab2";
            this.btTab2.Style = 3;
            this.btTab2.Text = Globals.GetText("Konfiguration");
            this.btTab2.Click += new System.EventHandler(this.btTab2_Click);
            // 
            // btTab1
            // 
            this.btTab1.Active = true;
          
            this.btTab1.Name = "btTab1";
            this.btTab1.Style = 3;
            this.btTab1.Text =Globals.GetText("Funktionen");
            this.btTab1.Click += new System.EventHandler(this.btTab1_Click);
            // 
            // btPiepser
            //
            // 
            this.btPiepser.ImageDefault = Resource.Drawable.config;
            this.btPiepser.Name = "btPiepser";
            this.btPiepser.Style = 2;
            this.btPiepser.Text =Globals.GetText("Sounds");
            this.btPiepser.Click += new System.EventHandler(this.btPiepser_Click);
            // btBackup
            // 
          
            this.btBackup.ImageDefault = Resource.Drawable.icon_up;
            this.btBackup.Name = "btBackup";
            this.btBackup.Style = 2;
            this.btBackup.Text = Globals.GetText("Daten sichern"); ;
            this.btBackup.Click += new System.EventHandler(this.btBackup_Click);
            // 
            // btRestore
            //
             
            this.btRestore.ImageDefault = Resource.Drawable.icon_down;
            this.btRestore.Name = "btRestore";
            this.btRestore.Style = 2;
            this.btRestore.Text = Globals.GetText("Daten rücksichern"); ;
            this.btRestore.Click += new System.EventHandler(this.btRestore_Click);
            // 
            // btDeleteDb
            // 
           
           this.btDeleteDb.ImageDefault = Resource.Drawable.icon_gruen;
            this.btDeleteDb.Name = "btDeleteDb";
            this.btDeleteDb.Style = 2;
            this.btDeleteDb.Text = Globals.GetText("Datenbank löschen"); 
            this.btDeleteDb.Click += new System.EventHandler(this.btDeleteDb_Click);
            // 
            // btGPS
            // 
            this.btGPS.ImageDefault = Resource.Drawable.icon_person;
            this.btGPS.Name = "btGPS";
            this.btGPS.Style = 2;
            this.btGPS.Text = Globals.GetText("GPS ein/aus"); ;
            this.btGPS.Click += new System.EventHandler(this.btGPS_Click);
            // 
            // btAnzeigeGPS
            // 
            this.btAnzeigeGPS.ImageDefault = Resource.Drawable.icon_person;
            this.btAnzeigeGPS.Name = "btAnzeigeGPS";
            this.btAnzeigeGPS.Style = 2;
            this.btAnzeigeGPS.Text = Globals.GetText("GPS-Anzeige"); ;
            this.btAnzeigeGPS.Click += new System.EventHandler(this.btAnzeigeGPS_Click);
            // 
            // btGeoViewer
            // 
            this.btGeoViewer.ImageDefault = Resource.Drawable.geoviewer;
            this.btGeoViewer.Name = "btGeoViewer";
            this.btGeoViewer.Style = 2;
            this.btGeoViewer.Text = Globals.GetText("GeoViewer"); ;
            this.btGeoViewer.Click += new System.EventHandler(this.btGeoViewer_Click);
            // 
            // btAutoBackup
            // 
            this.btAutoBackup.ImageDefault = Resource.Drawable.icon_up;
            this.btAutoBackup.Name = "btAutoBackup";
            this.btAutoBackup.Style = 2;
            this.btAutoBackup.Text = Globals.GetText("Automat. Sicherung");
           this.btAutoBackup.Click += new System.EventHandler(this.btAutoBackup_Click);
            // 
            // btKonfig
            // 
           
            this.btKonfig.ImageDefault = Resource.Drawable.icon_search;
            this.btKonfig.Name = "btKonfig";
            this.btKonfig.Style = 2;
            this.btKonfig.Text = Globals.GetText("Konfiguration laden"); ;
            this.btKonfig.Click += new System.EventHandler(this.btKonfig_Click);
            // 
            // btLizenz
            // 
           
            this.btLizenz.ImageDefault = Resource.Drawable.icon_lupe_menu;
            this.btLizenz.Name = "btLizenz";
            this.btLizenz.Style = 2;
            this.btLizenz.Text = Globals.GetText("Lizenznummer eingeben");
            this.btLizenz.Click += new System.EventHandler(this.btLizenz_Click);
            // 
            // btFirmenkopf
            // 
           
            this.btFirmenkopf.ImageDefault = Resource.Drawable.icon_lupe_menu;
            this.btFirmenkopf.Name = "btFirmenkopf";
            this.btFirmenkopf.Style = 2;
            this.btFirmenkopf.Text = Globals.GetText("Firmenkopf");
            this.btFirmenkopf.Click += new System.EventHandler(this.btFirmenkopf_Click);
            // 
            // btTarif
            // 
            this.btTarif.ImageDefault = Resource.Drawable.icon_zuordnung2;
            this.btTarif.Name = "btTarif";
            this.btTarif.Style = 2;
            this.btTarif.Text = Globals.GetText("Tarif- Zuordnung");
            this.btTarif.Click += new System.EventHandler(this.btTarif_Click);
            // 
            // btAusdruck
            // 
            this.btAusdruck.ImageDefault = Resource.Drawable.icon_zuordnung2;
            this.btAusdruck.Name = "btAusdruck";
            this.btAusdruck.Style = 2;
            this.btAusdruck.Text = Globals.GetText("Ausdruck anzeigen");
            this.btAusdruck.Click += new System.EventHandler(this.btAusdruck_Click);
            // 
            // btAusdruckEinstellen
            // 
            this.btAusdruckEinstellen.ImageDefault = Resource.Drawable.icon_zuordnung2;
            this.btAusdruckEinstellen.Name = "btAusdruckEinstellen";
            this.btAusdruckEinstellen.Style = 2;
            this.btAusdruckEinstellen.Text = Globals.GetText("Ausdruck einstellen");
            this.btAusdruckEinstellen.Click += new System.EventHandler(this.btAusdruckEinstellen_Click);
            // 
            // btFtp
            // 
            this.btFtp.ImageDefault = Resource.Drawable.icon_zuordnung2;
            this.btFtp.Name = "btFtp";
            this.btFtp.Style = 2;
            this.btFtp.Click += new System.EventHandler(this.btFtp_Click);
            // 
            // btDrehen
            // 
            this.btDrehen.ImageDefault = Resource.Drawable.icon_change;
            this.btDrehen.Name = "btDrehen";
            this.btDrehen.Style = 2;
            this.btDrehen.Text = Globals.GetText("Anzeige drehen"); ;
            this.btDrehen.Click += new System.EventHandler(this.btDrehen_Click);
            //
            this.AddView(btDrehen);
            this.AddView(btFtp);
            this.AddView(btAusdruckEinstellen);
            this.AddView(btAusdruck);
            this.AddView(btGeoViewer);
            this.AddView(btTarif);
            this.AddView(btFirmenkopf);
            this.AddView(btLizenz);
            this.AddView(btKonfig);
            this.AddView(btAutoBackup);
            this.AddView(btGPS);
            this.AddView(btAnzeigeGPS);
            this.AddView(btDeleteDb);
            this.AddView(btReset);
            this.AddView(btRestore);
            this.AddView(btBackup);
            
            this.AddView(btPiepser);
          
            this.AddView(btTab3);
            this.AddView(btTab2);
            this.AddView(btTab1);
            this.Name = "FormFmenu";

        }
        #endregion
    }
}
