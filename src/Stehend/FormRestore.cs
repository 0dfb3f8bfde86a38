/*
 * Shows a dialog that lists backup database files and, on confirmation, copies the chosen file
 * over the live database. The constructor builds the controls, sizes them for the current
 * orientation and scale factors, and fills a two-column grid with the matching files from
 * Globals.backuppath, sorted by name in descending order. The OK handler awaits Sichern, closes
 * the connection, swaps the .db3 file, reopens it and resets the app's datasets. If CheckDb then
 * fails, konvert_db is copied in instead. Both buttons report their outcome through ret.
 */
using System;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Widget;
using Android.Views;
using Sense;
using System.IO;

namespace Stehend
{
    public class FormRestore : MyDialog
    {
        Button btYes;
        Button btNo;
        MyGrid myGrid1;
        MyGrid.Column column1;
        MyGrid.Column column2;


        /// <summary>
        /// InitializeComponent must run first because it creates every control that the rest of the
        /// constructor styles and positions.
        /// </summary>
        public FormRestore(ClassAppBase app, string strCaption) : base(app, strCaption)
        {
            InitializeComponent();
            btYes.Text = Globals.GetText("OK");
            btNo.Text = Globals.GetText("Abbruch");


            btNo.SetPadding(0, 0, 0, 0);
            btYes.SetPadding(0, 0, 0, 0);

            btYes.SetTextSize(ComplexUnitType.Px, 21 * theApp.fFactorFont);
            btNo.SetTextSize(ComplexUnitType.Px, 21 * theApp.fFactorFont);
            btYes.SetTypeface(Typeface.DefaultBold, TypefaceStyle.Bold);
            btNo.SetTypeface(Typeface.DefaultBold, TypefaceStyle.Bold);

            // Sizes are design units multiplied by fFactorX and fFactorY; for example, with
            // fFactorX 1.5, the 590-unit landscape width becomes 885 pixels.
            if (theApp.orientation == ClassAppBase.Orientation.Landscape)
            {
                layout.LayoutParameters = new Android.Widget.FrameLayout.LayoutParams((int)(590 * theApp.fFactorX), (int)(510 * theApp.fFactorY));
                panel.Bounds = new Rectangle((int)(0 * theApp.fFactorX), (int)(0 * theApp.fFactorY), (int)(590 * theApp.fFactorX), (int)(35 * theApp.fFactorY));

                myGrid1.Bounds = new Rectangle((int)(10 * theApp.fFactorX), (int)(40 * theApp.fFactorY), (int)(570 * theApp.fFactorX), (int)(370 * theApp.fFactorY));

                // AbsoluteLayout.LayoutParams takes width, height, x and y, so both buttons share
                // a row at y 430, with one starting at x 70 and the other at x 330.
                btYes.LayoutParameters = new AbsoluteLayout.LayoutParams((int)(190 * theApp.fFactorX), (int)(50 * theApp.fFactorY), (int)(70 * theApp.fFactorX), (int)(430 * theApp.fFactorY));
                btNo.LayoutParameters = new AbsoluteLayout.LayoutParams((int)(190 * theApp.fFactorX), (int)(50 * theApp.fFactorY), (int)(330 * theApp.fFactorX), (int)(430 * theApp.fFactorY));
            }
            else
            {
                layout.LayoutParameters = new Android.Widget.FrameLayout.LayoutParams((int)(510 * theApp.fFactorX), (int)(700 * theApp.fFactorY));
                panel.Bounds = new Rectangle((int)(0 * theApp.fFactorX), (int)(0 * theApp.fFactorY), (int)(590 * theApp.fFactorX), (int)(50 * theApp.fFactorY));


                myGrid1.Bounds = new Rectangle((int)(10 * theApp.fFactorX), (int)(60 * theApp.fFactorY), (int)(490 * theApp.fFactorX), (int)(520 * theApp.fFactorY));

                btYes.LayoutParameters = new AbsoluteLayout.LayoutParams((int)(180 * theApp.fFactorX), (int)(60 * theApp.fFactorY), (int)(50 * theApp.fFactorX), (int)(590 * theApp.fFactorY));
                btNo.LayoutParameters = new AbsoluteLayout.LayoutParams((int)(180 * theApp.fFactorX), (int)(60 * theApp.fFactorY), (int)(280 * theApp.fFactorX), (int)(590 * theApp.fFactorY));
            }

            layout.SetBackgroundColor(theApp.BackColorForm);
            btYes.SetTextColor(Color.White);
            btNo.SetTextColor(Color.White);

            btYes.SetBackgroundColor(theApp.BackColorKey);
            btNo.SetBackgroundColor(theApp.BackColorKey);

            myGrid1.Rows.Clear();

            myGrid1.SelectionBackColor = ClassAppBase.GetColor("#51964d");
            myGrid1.SelectionForeColor = ClassAppBase.GetColor("White");

            // The header height is 5% of iDefaultHeight, then scaled; for example, 1000 gives 50,
            // and with fFactorY 1.2 that becomes 60.
            myGrid1.ColumnHeaderHeight = (int)((Globals.theApp.iDefaultHeight * 50.0 / 1000.0));
            myGrid1.ColumnHeaderHeight = (int)((myGrid1.ColumnHeaderHeight * Globals.theApp.fFactorY));

            float fSize = 16 * Globals.theApp.fFactorFont;
            myGrid1.HeaderStyle.Font = new Font(Globals.theApp.FontGeneral, fSize, TypefaceStyle.Bold);
            myGrid1.HeaderStyle.ForeColor = ClassAppBase.GetColor("White");

            myGrid1.HeaderStyle.BackColor = ClassAppBase.GetColor("Black");
            myGrid1.HeaderGridLineColor = ClassAppBase.GetColor("White");


            if (Globals.theApp.orientation == ClassAppBase.Orientation.Landscape)
            {
                // GridRowHeight is an app-wide value that is overwritten here: 5% of
                // iDefaultHeight in landscape and 5.5% in portrait, before scaling by fFactorY.
                Globals.theApp.GridRowHeight = (int)(Globals.theApp.iDefaultHeight * 50.0 / 1000.0);
            }
            else
            {
                Globals.theApp.GridRowHeight = (int)(Globals.theApp.iDefaultHeight * 55.0 / 1000.0);
            }

            Globals.theApp.GridRowHeight = (int)(Globals.theApp.GridRowHeight * Globals.theApp.fFactorY);

            myGrid1.RowHeight = Globals.theApp.GridRowHeight;

            fSize = 14 * Globals.theApp.fFactorFont;
            myGrid1.Font = new Font(Globals.theApp.FontGeneral, fSize, TypefaceStyle.Bold);
            myGrid1.ForeColor = ClassAppBase.GetColor("Black");
            myGrid1.AlternatingForeColor = ClassAppBase.GetColor("Black");
            myGrid1.BackColor = ClassAppBase.GetColor("White");
            myGrid1.AlternatingBackColor = ClassAppBase.GetColor("White");
            myGrid1.GridLines = true;
            myGrid1.GridLineColor = myGrid1.ForeColor;
            // Headers are hidden, so the header font and colours set above only take effect if
            // they are shown again.
            myGrid1.ColumnHeadersVisible = false;

            // The first column has a fixed scaled width of 250 units, and the second column fills
            // whatever width remains.
            column1.Width = column1.MinimumWidth = (int)(250 * theApp.fFactorX);
            column2.AutoSizeColumnMode = MyGrid.AutoSizeColumnMode.FILL;
            column1.GridLine = true;
            column2.GridLine = true;

            DirectoryInfo d = new DirectoryInfo(Globals.backuppath);
            // The pattern matches any four characters followed by an underscore and anything else,
            // with the .db3 extension; each row holds the file name and its last write time.
            foreach (FileInfo f in d.GetFiles("????_*.db3"))
            {

                MyGrid.Row row;
                row = new MyGrid.Row(new string[] { f.Name, f.LastWriteTime.ToString() });
                row.Height = myGrid1.RowHeight;
                int i;
                // The loop stops at the first row whose name sorts below the new name and inserts
                // before it, which keeps the list descending. For example, with rows 0002_x and
                // 0001_x, a new 0003_x breaks at i = 0 and goes to the top.
                for (i = 0; i < myGrid1.Rows.Count; ++i)
                {
                    if (f.Name.CompareTo(myGrid1.Rows[i].StringData[0]) > 0)
                        break;
                }
                myGrid1.Rows.Insert(i, row);

            }

            myGrid1.Refresh();

            // Selects the top entry, which is highest by name; with no files, ActiveRowIndex stays
            // at the -1 set in InitializeComponent.
            if (myGrid1.Rows.Count > 0)
            {
                myGrid1.ActiveRowIndex = 0;

            }

        }

        private void btNo_Click(object sender, EventArgs e)
        {
            ret = Sense.DialogResult.CANCEL;
        }

        /// <summary>
        /// This is an async void event handler, so exceptions outside the try block are not caught
        /// here.
        /// </summary>
        private async void btYes_Click(object sender, EventArgs e)
        {
            //copieren
            if (myGrid1.ActiveRowIndex >= 0)
            {
                // Sichern is awaited before the current database file is closed or replaced.
                await Globals.theApp.Sichern(true,0);
                string file = Globals.backuppath + "/" + myGrid1.Rows[myGrid1.ActiveRowIndex].StringData[0];
                // The connection is closed before the delete and copy and reopened after them; if
                // any step throws, the message is shown and the method returns with ret unchanged.
                try
                {
                    Globals.theApp.CloseConnection();
                    File.Delete(Globals.theApp.dbfile + ".db3");
                    File.Copy(file, Globals.theApp.dbfile + ".db3");
                    Globals.theApp.OpenConnection();

                }
                catch (Exception ex)
                {
                    await Globals.theApp.ShowMessageOk( ex.Message);
                    return;
                }

                // The datasets are reset after the file swap and before CheckDb runs against the
                // new file.
                Globals.theApp.dsKonfig.Reset(null);
                Globals.theApp.dsKopfdaten.Reset(null);
                // When CheckDb returns false, the restored file is replaced by a copy of
                // konvert_db, and the configuration dataset is reset again.
                if (!await Globals.theApp.CheckDb())
                {
                    Globals.theApp.CloseConnection();
                    File.Delete(Globals.theApp.dbfile + Globals.dbext);
                    File.Copy(Globals.konvert_db, Globals.theApp.dbfile + Globals.dbext);
                    Globals.theApp.OpenConnection();
                    Globals.theApp.dsKonfig.Reset(null);
                }
                Globals.theApp.dsKopfdaten.Reset(null);
                Globals.theApp.dsEinstellungen.Reset(null);
                Globals.theApp.dsAuswahl.Reset(null);
            }
            // ret is set to OK even when no row was selected and nothing was restored.
            ret = Sense.DialogResult.OK;
            return;
        }

        /// <summary>
        /// Creates the controls, wires both click handlers and attaches the two grid columns; the
        /// placeholder button texts are replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btNo = new Android.Widget.Button(theApp);
            this.btYes = new Android.Widget.Button(theApp);
            this.myGrid1 = new Sense.MyGrid(theApp);
            this.column1 = new Sense.MyGrid.Column();
            this.column2 = new Sense.MyGrid.Column();

            this.btNo.Text = "myButton2";
            this.btNo.Click += new System.EventHandler(this.btNo_Click);
            this.btYes.Text = "myButton1";
            this.btYes.Click += new System.EventHandler(this.btYes_Click);

            this.myGrid1.ActiveRowIndex = -1;
            this.myGrid1.Columns.Add(this.column1);
            this.myGrid1.Columns.Add(this.column2);
            this.myGrid1.HeaderVistaStyle = true;

            this.column1.Alignment = Sense.MyGrid.Alignment.TOP_LEFT;
            this.column2.Alignment = Sense.MyGrid.Alignment.TOP_LEFT;
            this.column2.AutoSizeColumnMode = Sense.MyGrid.AutoSizeColumnMode.FILL;

            this.layout.AddView(this.myGrid1);
            this.layout.AddView(this.btNo);
            this.layout.AddView(this.btYes);

        }
    }
}
