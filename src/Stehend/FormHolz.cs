using Android.App;
using Android.Bluetooth;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Util;
using Sense;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Stehend
{
	/// <summary>
	/// Form bound to dsHolzdaten; the static members below are shared by every instance, so the
	/// Bluetooth reader outlives any single form object.
	/// </summary>
	public class FormHolz : FormDb
	{
		/// <summary>
		/// Background reader thread; it is started only while this is null, so the first
		/// constructed form starts it and later ones reuse it.
		/// </summary>
		public static Thread thread;
		/// <summary>
		/// Kept across reader passes so that a later pass calls Connect on the existing GATT client
		/// instead of opening a new one with ConnectGatt.
		/// </summary>
		static BluetoothGatt gatt;
		/// <summary>
		/// Classic-Bluetooth socket of the current pass; each pass closes the previous socket
		/// before creating a new one.
		/// </summary>
		static BluetoothSocket btSocket;

		private MyGrid myGrid1;
		private MyGrid myGrid2;
		private TextBoxDb tbPARZ;
		private TextBoxDb tbBAUMART;
		private TextBoxDb tbNA;
		private TextBoxDb tbKAL;
		private TextBoxDb tbSTK;
		private TextBoxDb tbBHD;
		private TextBoxDb tbDMSTUFE;
		private TextBoxDb tbKUBATUR;
		private TextBoxDb tbKluppe;
		private ButtonKeyb btEtc;
		private ButtonKeyb btLoeschen;
		private ButtonKeyb btKluppe;
		private ButtonKeyb btAnfang;
		private ButtonKeyb btEnde;
		private ButtonKeyb btTastatur;
		private ButtonKeyb btPosition;
		private ButtonKeyb btBackup;

        /// <summary>
        /// Builds the controls, picks the keyboard for the orientation, lays out grids and boxes
        /// and binds each box to its dataset field; grid columns and rows are created later in
        /// InitDialog.
        /// </summary>
        public FormHolz(ClassAppBase app, int theme)
            : base(app, theme)
        {
            // Must run first: every control used below is created there, and the Bounds set here
            // replace the empty defaults it leaves.
            InitializeComponent();

			iconForm.BackgroundImage = Keyboards.bmpWood;
			lbHeader.Text = "Holzaufnahme";

			// Dataset is dsHolzdaten from here on, so Field(...) and Dataset.Load(...) in this
			// class work on the same data that Umrechnung walks through as dsHolzdaten.
			Dataset = Globals.theApp.dsHolzdaten;
			Keyboard = Keyboards.keyb_holz;

            // Portrait starts on the numeric variant of the keyboard; bt123_Click switches between
            // the two later.
            if (Globals.theApp.orientation == ClassAppBase.Orientation.Portrait)
                Keyboard = Keyboards.keyb_holz_ziff;

            //          GRID-Positionen setzen
            if (Globals.theApp.orientation == ClassAppBase.Orientation.Landscape) {
				// Landscape uses one full-width grid and one row of boxes under it: widths 150 +
				// 6×120 + 154 = 1024, which matches the grid width. Each box starts at Bottom - 1,
				// so it overlaps the grid by one pixel.
				myGrid1.Bounds = new Rectangle(0,35,1024,133);
				myGrid2.Visible = false;
				this.tbPARZ.Bounds = new Rectangle(0, myGrid1.Bottom - 1, 150, 40);
				this.tbBAUMART.Bounds = new Rectangle(150, myGrid1.Bottom - 1, 120, 40);
				this.tbNA.Bounds = new Rectangle(270, myGrid1.Bottom - 1, 120, 40);
				this.tbKAL.Bounds = new Rectangle(390, myGrid1.Bottom - 1, 120, 40);
                this.tbSTK.Bounds = new Rectangle(510, myGrid1.Bottom - 1, 120, 40);
                this.tbBHD.Bounds = new Rectangle(630, myGrid1.Bottom - 1, 120, 40);
				this.tbDMSTUFE.Bounds = new Rectangle(750, myGrid1.Bottom - 1, 120, 40);
                this.tbKUBATUR.Bounds = new Rectangle(870, myGrid1.Bottom - 1, 154, 40);
            }
            else {
                // Portrait splits the eight fields over two grids of 600 pixels: 210 + 3×130 = 600
                // for PARZ..KAL under myGrid1, and 3×130 + 210 = 600 for STK..KUBATUR under
                // myGrid2.
                myGrid1.Bounds = new Rectangle(0, 50, 600, 113);
                this.tbPARZ.Bounds = new Rectangle(0, myGrid1.Bottom - 1, 210, 50);
				this.tbBAUMART.Bounds = new Rectangle(210, myGrid1.Bottom - 1, 130, 50);
				this.tbNA.Bounds = new Rectangle(340, myGrid1.Bottom - 1, 130, 50);
				this.tbKAL.Bounds = new Rectangle(470, myGrid1.Bottom - 1, 130, 50);
                myGrid2.Bounds = new Rectangle(0, 210, 600, 113);
                this.tbSTK.Bounds = new Rectangle(0, myGrid2.Bottom - 1, 130, 50);
                this.tbBHD.Bounds = new Rectangle(130, myGrid2.Bottom - 1, 130, 50);
                this.tbDMSTUFE.Bounds = new Rectangle(260, myGrid2.Bottom - 1, 130, 50);
                this.tbKUBATUR.Bounds = new Rectangle(390, myGrid2.Bottom - 1, 210, 50);
            }

 			//          TEXTBOX-Zuordnung
             this.tbPARZ.SetProperties(Dataset.Field("PARZ"), 1, Keyboards.keyb_alpha, null, null, 0);
			// BAUMART, NA and KA get their own paged selection keyboards, which InitDialog fills
			// from the global code tables; STK to KUBATUR get none and use the form keyboard.
			this.tbBAUMART.SetProperties(Dataset.Field("BAUMART"), 1, Keyboards.keyb_holz_ha, null, null, 1);
			this.tbNA.SetProperties(Dataset.Field("NA"), 1, Keyboards.keyb_holz_na, null, null, 2);
			this.tbKAL.SetProperties(Dataset.Field("KA"), 1, Keyboards.keyb_holz_kal, null, null, 3);
            this.tbSTK.SetProperties(Dataset.Field("STK"), 1, null, null, null, 4);
            this.tbBHD.SetProperties(Dataset.Field("BHD"), 1, null, null, null, 5);
            this.tbDMSTUFE.SetProperties(Dataset.Field("DMSTUFE"), 1, null, null, null, 6);
            this.tbKUBATUR.SetProperties(Dataset.Field("KUBATUR"), 1, null, null, null, 7);

            // tbKluppe is bound to a standalone ClassDbField named Kluppe (not a dataset column)
            // and takes the same last argument as tbBHD. Calc("Kluppe") parses its raw text into
            // BHD and BAUMART.
            this.tbKluppe.SetProperties(new ClassDbField("Kluppe", ValidationType.None, 100, 0), 1, null, null, null, 5);
             // Kept far off-screen (and invisible) so that it can hold caliper text without
             // showing on the form.
             tbKluppe.Top = -1000;


            // The reader thread is process-wide; this check keeps a second form construction from
            // starting a second polling loop.
            if (thread == null)
            {
                thread = new Thread(new ThreadStart(VerschiebeTask));
                thread.Start();
            }

        }

        /// <summary>
        /// Parses one caliper message: the bytes are decoded as UTF-16 little-endian (two bytes per
        /// character, as the RFCOMM reader stores them) and split at ';'. Field 0 is taken as a
        /// BAUMART code and field 3 as a diameter; all other fields are skipped.
        /// </summary>
        public static void ProcessBuffer(byte[] buffer, int len)
        {
            string temp = Encoding.Unicode.GetString(buffer, 0, len);
            if (temp != "" && temp.Contains("\u2072") == false && Globals.theApp.activeForm == Globals.theApp.formHolz && Globals.theApp.formGps?.IsShowing != true)
            {
                int iField = 0;
                while (temp != "")
                {
                    // Cuts the text one segment at a time: "A;B;C" yields A, B, C, and a last
                    // segment without ';' is taken whole and ends the loop.
                    int pos = temp.IndexOf(';');
                    string sub;
                    if (pos > -1)
                    {
                        sub = temp.Substring(0, pos);
                        temp = temp.Remove(0, pos + 1);
                    }
                    else
                    {
                        sub = temp;
                        temp = "";
                    }
                    switch (iField)
                    {
                        case 0:
                            if (sub != "")
                            {
                                // The caller is the background thread or a GATT callback, so
                                // control updates are posted to the UI thread; the lambda captures
                                // this iteration's sub.
                                Globals.theApp.RunOnUiThread(new Action(async () =>
                                {
                                    // A code is only accepted if tcHOLZART lists it;
                                    // Calc("BAUMART") then recomputes KUBATUR for the new species.
                                    if (Globals.tcHOLZART.Contains(sub))
                                    {
                                        Globals.theApp.formHolz.tbBAUMART.SetValue(sub);
                                        await Globals.theApp.formHolz.Calc("BAUMART");
                                    }
                                }));
                            }
                            break;

                        case 3:
                            // Rounds half up, e.g. a converted 23.6 gives (int)(24.1) = 24 and
                            // 23.4 gives 23.
                            int wert = (int)(Globals.theApp.ConvertToDouble(sub) + 0.5);
                            // A diameter of exactly "0" means no measurement, so nothing is
                            // entered or saved.
                            if (sub != "0")
                            {
                                Globals.theApp.RunOnUiThread(new Action(async () =>
                                {
                                        Globals.theApp.formHolz.tbBHD.SetValue(wert);
                                    await Globals.theApp.formHolz.Calc("BHD");
                                    // The null sender makes btEnter_Click treat this as a caliper
                                    // entry, which keeps the previous coordinates for the
                                    // following record and skips the GPS dialog on timeout.
                                    Globals.theApp.formHolz.btEnter_Click(null, null);

                                }));

                            }
                            break;

                    }
                    iField++;
                }
            }
        }


        /// <summary>
        /// Endless polling loop run on the static thread: each pass looks for the caliper, connects
        /// or reconnects, and waits 5 seconds. Any exception in a pass is swallowed and the loop
        /// simply tries again.
        /// </summary>
        public static async void VerschiebeTask()
        {
            while (true)
            {
                try
                {
                    BluetoothManager manager;
                    // The adapter is looked up again on every pass, so turning Bluetooth off and
                    // on is picked up without restarting the loop.
                    manager = (BluetoothManager)Globals.theApp.GetSystemService("bluetooth");

                    BluetoothAdapter adapter = manager.Adapter;

					if (adapter.IsEnabled)
					{
						BluetoothDevice device = null;
						// Only paired devices are considered; if several names contain "caliper"
						// (compared in lower case) the last one enumerated wins.
						foreach (BluetoothDevice dev in adapter.BondedDevices)
						{
							if (dev.Name != null && dev.Name.ToLower().Contains("caliper"))
								device = dev;

						}
						if (device != null)
        					{
							// LE devices deliver readings through MyGattCallback notifications;
							// everything else is read here through a serial socket.
							if (device.Type == BluetoothDeviceType.Le)
							{
								if (gatt == null)
								{

									// autoConnect is false and LE transport is forced; the
									// callback enables notifications once the connection is up.
									gatt = device.ConnectGatt(Globals.theApp, false, new MyGattCallback(), BluetoothTransports.Le);

								}
								else
								{
									// On later passes the existing client is reconnected only when
									// the device is not in the manager's list of connected GATT
									// devices.
									if (!manager.GetConnectedDevices(ProfileType.Gatt).Contains(device))
									{
										gatt.Connect();
									}
								}
							}
							else
							{
								btSocket?.Close();
								// Opens a new RFCOMM socket on the standard serial-port service
								// UUID each pass, after closing the one from the previous pass.
								btSocket = device.CreateRfcommSocketToServiceRecord(UUID.FromString("00001101-0000-1000-8000-00805f9b34fb"));
                                try
								{
									// A failed Connect is ignored here; IsConnected below decides
									// whether anything is read.
									btSocket.Connect();
								}
								catch (Exception)
								{
								}
								if (btSocket.IsConnected)
								{
								    Stream inStream = btSocket.InputStream;

									// Reads one message up to carriage return, two bytes per
									// character, checking only the first byte of each pair. For
									// example "2\0" "3\0" "\r\0" stores 0x32 0 0x33 0 and gives
									// pos 4, which decodes to "23".
									byte[] buffer = new byte[1024];
									int c = inStream.ReadByte();
									int pos = 0;

									while (c != 13)
									{
										buffer[pos++] = (byte) c;	
										c = inStream.ReadByte();
										buffer[pos++] = (byte)c;
                                        c = inStream.ReadByte();
									}
                                    // Consumes the second byte of the carriage-return pair so that
                                    // it is not left in the stream.
                                    c = inStream.ReadByte();

                                    ProcessBuffer(buffer, pos);

                                    await Task.Delay(100);
								}
							}
						}

					}
				}
				catch { }

                 await Task.Delay(5000);
			}


        }

		/// <summary>
		/// Chain of GATT callbacks: a successful connect starts service discovery, discovery
		/// enables notifications on one characteristic, and each notification is passed to
		/// ProcessBuffer.
		/// </summary>
		public class MyGattCallback : BluetoothGattCallback
		{
			public override void OnConnectionStateChange(BluetoothGatt gatt, [GeneratedEnum] Android.Bluetooth.GattStatus status, [GeneratedEnum] ProfileState newState)
			{
				base.OnConnectionStateChange(gatt, status, newState);
				// Discovery is only started for a successful transition into Connected; failures
				// and disconnects are left to the reader loop's next pass.
				if (status == Android.Bluetooth.GattStatus.Success)
				{
					if (newState == ProfileState.Connected)
					{
						gatt.DiscoverServices();
					}
				}
			}

			public override void OnServicesDiscovered(BluetoothGatt gatt, [GeneratedEnum] Android.Bluetooth.GattStatus status)
			{
				base.OnServicesDiscovered(gatt, status);
				foreach (BluetoothGattService s in gatt.Services)
				{
					// Java UUID strings are lower case, so they are upper-cased before the
					// comparison with these constants.
					if (s.Uuid.ToString().ToUpper() == "49535343-FE7D-4AE5-8FA9-9FAFD205E455")
					{
						foreach (BluetoothGattCharacteristic characteristic in s.Characteristics)
						{
							if (characteristic.Uuid.ToString().ToUpper() == "49535343-1E4D-4BD9-BA61-23C647249616")
							{
								// Notifications need both the local flag set here and the value
								// written to the remote 0x2902 Client Characteristic Configuration
								// descriptor below.
								gatt.SetCharacteristicNotification(characteristic, true);

								BluetoothGattDescriptor descriptor = characteristic.GetDescriptor(Java.Util.UUID.FromString("00002902-0000-1000-8000-00805f9b34fb"));
								// EnableNotificationValue is copied into a plain byte array
								// because SetValue takes byte[].
								byte[] val = new byte[BluetoothGattDescriptor.EnableNotificationValue.Count];
								BluetoothGattDescriptor.EnableNotificationValue.CopyTo(val, 0);
								descriptor.SetValue(val);
								gatt.WriteDescriptor(descriptor);


							}

						}

					}
				}
			}

			public override void OnCharacteristicChanged(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic)
			{
				base.OnCharacteristicChanged(gatt, characteristic);
				
				// Each notification is handled on its own; there is no carriage-return framing on
				// this path, so a message is whatever one notification carries.
				byte[] data = characteristic.GetValue();
                FormHolz.ProcessBuffer(data, data.Length);
            }
        }


        /// <summary>
        /// Runs whenever the form is shown: it builds header, grid styles, columns and rows, labels
        /// keyboard keys from the global code tables, rebuilds tariffs when coming from file
        /// selection, and positions on a new record after the last one.
        /// </summary>
        public  override async Task InitDialog()
        {

            await base.InitDialog();

            // Überschrift
            lbHeader.Text = "Liste: " + Globals.theApp.dsKopfdaten.Load("LISTE_NR").GetNoSpacesValue() + "-" + Globals.theApp.dsKopfdaten.Load("REGION_A").GetNoSpacesValue() + "-" + Globals.theApp.dsKopfdaten.Load("KOR_FAKTOR_N").GetNoSpacesValue();

            // GRID-Eigenschaften

            if (Globals.theApp.orientation == ClassAppBase.Orientation.Landscape)
                myGrid1.ColumnHeaderHeight = (int)(33 * Globals.theApp.fFactorY);
            else
                myGrid1.ColumnHeaderHeight = (int)(50 * Globals.theApp.fFactorY);
            // Sizes scale with the device factors and are truncated to int, e.g. a header height
            // of 33 × 1.5 = 49.5 becomes 49.
            float theSize = 15 * Globals.theApp.fFactorFont;
            myGrid1.HeaderStyle.Font = new Font(Globals.theApp.FontGeneral, theSize, TypefaceStyle.Bold);
            myGrid1.HeaderStyle.ForeColor = ClassAppBase.GetColor("OrangeLight"); 
            myGrid1.HeaderStyle.BackColor = ClassAppBase.GetColor("Black");
            myGrid1.HeaderGridLineColor = myGrid1.HeaderStyle.ForeColor;
            // GridRowHeight is stored on the application object, so myGrid2 below, and anything
            // else reading it, uses the value set here.
            if (Globals.theApp.orientation == ClassAppBase.Orientation.Landscape)
                Globals.theApp.GridRowHeight = (int)(20 * Globals.theApp.fFactorY);
            else
                Globals.theApp.GridRowHeight = (int)(30 * Globals.theApp.fFactorY);
            myGrid1.RowHeight = Globals.theApp.GridRowHeight;
            theSize = 11 * Globals.theApp.fFactorFont;
            myGrid1.Font = new Font(Globals.theApp.FontGeneral, theSize, TypefaceStyle.Bold);
            myGrid1.ForeColor = ClassAppBase.GetColor("Black");
            myGrid1.AlternatingForeColor = ClassAppBase.GetColor("Black");
            // Normal and alternating rows get the same colors, so the rows are not striped.
            myGrid1.BackColor = Globals.theApp.prevgrid;
            myGrid1.AlternatingBackColor = Globals.theApp.prevgrid;
            myGrid1.GridLines = false;
			myGrid1.GridLineColor = myGrid1.ForeColor;

			if (Globals.theApp.orientation == ClassAppBase.Orientation.Landscape)
				myGrid2.ColumnHeaderHeight = (int)(33 * Globals.theApp.fFactorY);
			else
				myGrid2.ColumnHeaderHeight = (int)(50 * Globals.theApp.fFactorY);
			theSize = 15 * Globals.theApp.fFactorFont;
			myGrid2.HeaderStyle.Font = new Font(Globals.theApp.FontGeneral, theSize, TypefaceStyle.Bold);
			myGrid2.HeaderStyle.ForeColor = ClassAppBase.GetColor("OrangeLight"); 
			myGrid2.HeaderStyle.BackColor = ClassAppBase.GetColor("Black");
			myGrid2.HeaderGridLineColor = myGrid2.HeaderStyle.ForeColor;
			// Depends on GridRowHeight having been set above for myGrid1; moving this block before
			// that assignment would use the previous value.
			myGrid2.RowHeight = Globals.theApp.GridRowHeight;
			theSize = 11 * Globals.theApp.fFactorFont;
			myGrid2.Font = new Font(Globals.theApp.FontGeneral, theSize, TypefaceStyle.Bold);
			myGrid2.ForeColor = ClassAppBase.GetColor("Black");
			myGrid2.AlternatingForeColor = ClassAppBase.GetColor("Black");
			myGrid2.BackColor = Globals.theApp.prevgrid;
			myGrid2.AlternatingBackColor = Globals.theApp.prevgrid;
			myGrid2.GridLines = false;
			myGrid2.GridLineColor = myGrid2.ForeColor;

            // Spaltenanlage
            if (Globals.theApp.orientation == ClassAppBase.Orientation.Landscape)
            {
				// Columns and rows are cleared first because InitDialog runs on every show, and
				// adding again would duplicate them.
				myGrid1.Columns.Clear();
				myGrid1.Rows.Clear();
				MyGrid.Column c = new MyGrid.Column();
                c.Alignment = MyGrid.Alignment.Center;
                c.GridLine = true;
                c.HeaderStyle = "HeaderStyle";
				c.HeaderText = "ParzNr";
				// Each column is as wide as the text box below it, so the history lines up with
				// the entry boxes; this relies on the constructor's Bounds.
				c.Width = c.MinimumWidth = this.tbPARZ.Width;
				myGrid1.Columns.Add(c);
                c = new MyGrid.Column();
                c.Alignment = MyGrid.Alignment.Center;
                c.GridLine = true;
                c.HeaderStyle = "HeaderStyle";
                c.HeaderText = "HA";
                c.Width = c.MinimumWidth = this.tbBAUMART.Width;
                myGrid1.Columns.Add(c);
                c = new MyGrid.Column();
                c.Alignment = MyGrid.Alignment.Center;
                c.GridLine = true;
                c.HeaderStyle = "HeaderStyle";
                c.HeaderText = Globals.strNA;
                c.Width = c.MinimumWidth = this.tbNA.Width;
                myGrid1.Columns.Add(c);
                c = new MyGrid.Column();
                c.Alignment = MyGrid.Alignment.Center;
                c.GridLine = true;
                c.HeaderStyle = "HeaderStyle";
                c.HeaderText = "Kal";
                c.Width = c.MinimumWidth = this.tbKAL.Width;
                myGrid1.Columns.Add(c);
                c = new MyGrid.Column();
                c.Alignment = MyGrid.Alignment.Center;
                c.GridLine = true;
                c.HeaderStyle = "HeaderStyle";
                c.HeaderText = "Stk";
                c.Width = c.MinimumWidth = this.tbSTK.Width;
                myGrid1.Columns.Add(c);
                c = new MyGrid.Column();
                c.Alignment = MyGrid.Alignment.Center;
                c.GridLine = true;
                c.HeaderStyle = "HeaderStyle";
                c.HeaderText = "BHD";
                c.Width = c.MinimumWidth = this.tbBHD.Width;
                myGrid1.Columns.Add(c);
                c = new MyGrid.Column();
                c.Alignment = MyGrid.Alignment.Center;
                c.GridLine = true;
                c.HeaderStyle = "HeaderStyle";
                c.HeaderText = "Stufe";
                c.Width = c.MinimumWidth = this.tbDMSTUFE.Width;
                myGrid1.Columns.Add(c);
                c = new MyGrid.Column();
                c.Alignment = MyGrid.Alignment.Center;
                c.GridLine = true;
                c.HeaderStyle = "HeaderStyle";
                c.HeaderText = "m3";
                c.Width = c.MinimumWidth = this.tbKUBATUR.Width;
                myGrid1.Columns.Add(c);

				// Five history rows in landscape; ShowPrev puts the newest previous record into
				// row 4 and older ones upwards.
				MyGrid.Row r = new MyGrid.Row();
				r.Height = myGrid1.RowHeight;
				myGrid1.Rows.Add(r);
				r = new MyGrid.Row();
				r.Height = myGrid1.RowHeight;
				myGrid1.Rows.Add(r);
				r = new MyGrid.Row();
				r.Height = myGrid1.RowHeight;
				myGrid1.Rows.Add(r);
				r = new MyGrid.Row();
				r.Height = myGrid1.RowHeight;
				myGrid1.Rows.Add(r);
				r = new MyGrid.Row();
				r.Height = myGrid1.RowHeight;
				myGrid1.Rows.Add(r);
			}
            else
            {
				// Portrait puts the first four columns in myGrid1 and the last four in myGrid2,
				// each with two history rows.
				myGrid1.Columns.Clear();
				myGrid1.Rows.Clear();
				myGrid2.Columns.Clear();
				myGrid2.Rows.Clear();
				MyGrid.Column c = new MyGrid.Column();
				c.Alignment = MyGrid.Alignment.Center;
				c.GridLine = true;
				c.HeaderStyle = "HeaderStyle";
				c.HeaderText = "ParzNr";
				c.Width = c.MinimumWidth = this.tbPARZ.Width;
				myGrid1.Columns.Add(c);
				c = new MyGrid.Column();
				c.Alignment = MyGrid.Alignment.Center;
				c.GridLine = true;
				c.HeaderStyle = "HeaderStyle";
				c.HeaderText = "HA";
				c.Width = c.MinimumWidth = this.tbBAUMART.Width;
				myGrid1.Columns.Add(c);
				c = new MyGrid.Column();
				c.Alignment = MyGrid.Alignment.Center;
				c.GridLine = true;
				c.HeaderStyle = "HeaderStyle";
				c.HeaderText = Globals.strNA;
				c.Width = c.MinimumWidth = this.tbNA.Width;
				myGrid1.Columns.Add(c);
				c = new MyGrid.Column();
				c.Alignment = MyGrid.Alignment.Center;
				c.GridLine = true;
				c.HeaderStyle = "HeaderStyle";
				c.HeaderText = "Kal";
				c.Width = c.MinimumWidth = this.tbKAL.Width;
				myGrid1.Columns.Add(c);
				c = new MyGrid.Column();
				c.Alignment = MyGrid.Alignment.Center;
				c.GridLine = true;
				c.HeaderStyle = "HeaderStyle";
				c.HeaderText = "Stk";
				c.Width = c.MinimumWidth = this.tbSTK.Width;
				myGrid2.Columns.Add(c);
				c = new MyGrid.Column();
				c.Alignment = MyGrid.Alignment.Center;
				c.GridLine = true;
				c.HeaderStyle = "HeaderStyle";
				c.HeaderText = "BHD";
				c.Width = c.MinimumWidth = this.tbBHD.Width;
				myGrid2.Columns.Add(c);
				c = new MyGrid.Column();
				c.Alignment = MyGrid.Alignment.Center;
				c.GridLine = true;
				c.HeaderStyle = "HeaderStyle";
				c.HeaderText = "Stufe";
				c.Width = c.MinimumWidth = this.tbDMSTUFE.Width;
				myGrid2.Columns.Add(c);
				c = new MyGrid.Column();
				c.Alignment = MyGrid.Alignment.Center;
				c.GridLine = true;
				c.HeaderStyle = "HeaderStyle";
				c.HeaderText = "m3";
				c.Width = c.MinimumWidth = this.tbKUBATUR.Width;
				myGrid2.Columns.Add(c);

				// myGrid2 rows use myGrid1's RowHeight, which is the same GridRowHeight value.
				MyGrid.Row r = new MyGrid.Row();
				r.Height = myGrid1.RowHeight;
				myGrid1.Rows.Add(r);
				r = new MyGrid.Row();
				r.Height = myGrid1.RowHeight;
				myGrid1.Rows.Add(r);
				r = new MyGrid.Row();
				r.Height = myGrid1.RowHeight;
				myGrid2.Rows.Add(r);
				r = new MyGrid.Row();
				r.Height = myGrid1.RowHeight;
				myGrid2.Rows.Add(r);
			}

            int p = 0;


            if (Globals.theApp.orientation == ClassAppBase.Orientation.Landscape)

            {
                // Landscape key layout: keys 4–15 get the first 12 species labels (tcHA_KEYB must
                // hold at least 12), keys 16–19 and 20–23 up to four short NA and KAL codes.
                for (int i = 0; i < 12; i++)
                {
                    Keyboards.keyb_holz.keys[i + 4].Text1 = Globals.tcHA_KEYB[i];
                }
                for (int i = 0; i < 4 && i < Globals.tcNA_KURZ.Length; i++)
                {
                    Keyboards.keyb_holz.keys[i + 16].Text1 = Globals.tcNA_KURZ[i];
                }
                for (int i = 0; i < 4 && i < Globals.tcKAL_KURZ.Length; i++)
                {
                    Keyboards.keyb_holz.keys[i + 20].Text1 = Globals.tcKAL_KURZ[i];
                }
            }
            else
            {
                // Portrait key layout: keys 4–18 get 15 species labels on both keyboards
                // (tcHA_KEYB must hold at least 15), then up to five NA codes on keys 19–23 and
                // five KAL codes on keys 24–28.
                for (int i = 0; i < 15; i++)
                {
                    Keyboards.keyb_holz.keys[i + 4].Text1 = Globals.tcHA_KEYB[i];
                }
                for (int i = 0; i < 15; i++)
                {
                    Keyboards.keyb_holz_ziff.keys[i + 4].Text1 = Globals.tcHA_KEYB[i];
                }

                // p is min(length, 5), so a table with 3 codes fills keys 19–21 and leaves 22–23
                // unchanged.
                p = (Globals.tcNA_KURZ.Length < 5) ? Globals.tcNA_KURZ.Length : 5;
                for (int i = 0; i < p; i++)
                {
                    Keyboards.keyb_holz.keys[i + 19].Text1 = Globals.tcNA_KURZ[i];
                }
                p = (Globals.tcKAL_KURZ.Length < 5) ? Globals.tcKAL_KURZ.Length : 5;
                for (int i = 0; i < p; i++)
                {
                    Keyboards.keyb_holz.keys[i + 24].Text1 = Globals.tcKAL_KURZ[i];
                }
            }
 
          
            // Index of the configurable key on keyb_holz; it differs by orientation because the
            // two layouts have different key counts.
            int btpos;
            if (Globals.theApp.orientation == ClassAppBase.Orientation.Landscape)

            {
                btpos = 27;
            }
            else
            {
                btpos = 33;

            }
            // GPS = 3 turns that key into the backup button; otherwise it opens the position, with
            // a map icon when GEOVIEWER = 1. The Control string matches the Name given to the
            // button in InitializeComponent.
            if (Globals.theApp.ReadKonfigLong("GPS") == 3L)
            {
                Keyboards.keyb_holz.keys[btpos].Icon = Keyboards.bmpBackup;
                Keyboards.keyb_holz.keys[btpos].Icon_Pressed = Keyboards.bmpBackup;
                Keyboards.keyb_holz.keys[btpos].Control = "btBackup";
            }
            else if (Globals.theApp.ReadKonfigLong("GEOVIEWER") == 1L)
            {
                Keyboards.keyb_holz.keys[btpos].Icon = Keyboards.bmpKarte;
                Keyboards.keyb_holz.keys[btpos].Icon_Pressed = Keyboards.bmpKarte;
                Keyboards.keyb_holz.keys[btpos].Control = "btPosition";
            }
            else
            {
                Keyboards.keyb_holz.keys[btpos].Icon = Keyboards.bmpGps;
                Keyboards.keyb_holz.keys[btpos].Icon_Pressed = Keyboards.bmpGps;
                Keyboards.keyb_holz.keys[btpos].Control = "btPosition";
            }
            // Applies the stored caliper mode before the record is set up, since it decides
            // whether DMSTUFE is enabled and which field SetCentral focuses.
            SetKluppe();

            // Paged keyboards: tot_pages is a ceiling division, e.g. 25 entries with page_length
            // 12 give (24 / 12) + 1 = 3 pages, and 24 entries give 2. NA and KAL insert the short
            // codes but display the long texts.
            Keyboards.keyb_holz_ha.value_text_array = Globals.tcHOLZART;
            Keyboards.keyb_holz_ha.text_array = Globals.tcHOLZART;
            Keyboards.keyb_holz_ha.act_page = 1;
            Keyboards.keyb_holz_ha.tot_pages = ((Globals.tcHOLZART.Length - 1) / Keyboards.keyb_holz_ha.page_length) + 1;

            Keyboards.keyb_holz_na.value_text_array = Globals.tcNA_KURZ;
            Keyboards.keyb_holz_na.text_array = Globals.tcNA_LANG;
            Keyboards.keyb_holz_na.act_page = 1;
            Keyboards.keyb_holz_na.tot_pages = ((Globals.tcNA_KURZ.Length - 1) / Keyboards.keyb_holz_na.page_length) + 1;

            Keyboards.keyb_holz_kal.value_text_array = Globals.tcKAL_KURZ;
            Keyboards.keyb_holz_kal.text_array = Globals.tcKAL_LANG;
            Keyboards.keyb_holz_kal.act_page = 1;
            Keyboards.keyb_holz_kal.tot_pages = ((Globals.tcKAL_KURZ.Length - 1) / Keyboards.keyb_holz_kal.page_length) + 1;

            // --- Farben, Modus
            tbKUBATUR.BackColor = ClassAppBase.GetColor("YellowLight");
            // KUBATUR is only ever computed by Calc, so it is shown but not editable.
            tbKUBATUR.Enabled = false;
            // Tariffs are rebuilt only when arriving from file selection, because a newly chosen
            // file may carry a different region in dsKopfdaten.
            if (Globals.theApp.oldForm == Globals.theApp.formSelFile)
                await SetTarife();

            // Reloads the dataset filtered to the current file, then Ende moves to the empty
            // position after its last record.
            ClearFields();
            Dataset.Reset("ID_FILE = " + Globals.ID_File);
            await Ende();

        }


        /// <summary>
        /// Moves to the append position after the last record: the last record is read so that the
        /// fields SetDatBuf does not reset (PARZ, BAUMART, NA, KA) carry over into the new entry.
        /// </summary>
        private async Task Ende()
        {

            await Focus();

            // Clearing first matters because ShowPrev only overwrites the rows it reaches.
            ClearPrev();
            if (Dataset.Eof == false)
            {
                // MoveLast, Read, MoveNext: load the last record's values, then step past it so
                // that the cursor is at Eof, the new-record slot.
                Dataset.MoveLast();
                Dataset.Read();
                Dataset.MoveNext();
            }
            ShowPrev();

            // Feldinhalte setzen

            FillEdit();

            // false clears the coordinates, so a new record started here never inherits the
            // previous position.
            SetDatBuf(false);

        }

        //--- TouchUp
        public  override async void btClose_Click(object sender, EventArgs e)
        {
            // While a secondary keyboard is open, Close only returns to the main input and focuses
            // the central field instead of leaving the form.
            if (ActKeyboard != Keyboard)
            {
                await Focus();

                CentralField.Focus();
                return;
            }

            await Globals.theApp.SwitchToForm(Globals.theApp.formSelFile);
            return;

        }


        /// <summary>
        /// Resets the per-tree fields for a new record: STK 1, BHD 0, DMSTUFE two spaces (the width
        /// Calc formats stages to) and KUBATUR 0. With kluppe true the coordinates of the previous
        /// record are kept.
        /// </summary>
        void SetDatBuf(bool kluppe)
        {
            if (Dataset.Bof == true)
            {
                // When the cursor reports Bof, ID_FILE is written explicitly so that the new
                // record belongs to the open file.
                base.Field("ID_FILE").lVal = Globals.ID_File;

            }
			 
			tbSTK.SetValue(1L);
			tbBHD.SetValue(0L);
			tbDMSTUFE.SetValue("  ");
			tbKUBATUR.SetValue(0L);

            // Logs the latitude before it may be cleared, for console tracing.
            System.Console.WriteLine("SetDatBuf Latitude " + Field("LATITUDE").GetFormatedValue());
            if (!kluppe)
            {
                base.Field("LATITUDE").strVal = null;
                base.Field("LONGITUDE").strVal = null;
            }

            // Puts focus on BHD or DMSTUFE, depending on mode, for the next entry.
            SetCentral();

        }
        /// <summary>
        /// Builds one history row from the record at the cursor: all eight columns in landscape,
        /// only the first four in portrait, where MakePrevString2 supplies the rest for myGrid2.
        /// </summary>
        string[] MakePrevString1()
        {
            string[] theString;
            if (Globals.theApp.orientation == ClassAppBase.Orientation.Landscape)
            {
                theString = new string[8];
                theString[0] = Dataset.Load("PARZ").GetNoSpacesValue();
                theString[1] = Dataset.Load("BAUMART").GetNoSpacesValue();
                theString[2] = Dataset.Load("NA").GetNoSpacesValue();
                theString[3] = Dataset.Load("KA").GetNoSpacesValue();
                theString[4] = Dataset.Load("STK").GetNoSpacesValue();
                theString[5] = Dataset.Load("BHD").GetNoSpacesValue();
                theString[6] = Dataset.Load("DMSTUFE").GetNoSpacesValue();
                theString[7] = Dataset.Load("KUBATUR").GetNoSpacesValue();
            }
            else
            {
                theString = new string[4];
                theString[0] = Dataset.Load("PARZ").GetNoSpacesValue();
                theString[1] = Dataset.Load("BAUMART").GetNoSpacesValue();
                theString[2] = Dataset.Load("NA").GetNoSpacesValue();
                theString[3] = Dataset.Load("KA").GetNoSpacesValue();
            }
            return theString;
        }
        /// <summary>
        /// The four portrait columns shown in myGrid2: STK, BHD, DMSTUFE, KUBATUR.
        /// </summary>
        string[] MakePrevString2()
        {
            string[] theString = new string[4];
            theString[0] = Dataset.Load("STK").GetNoSpacesValue();
            theString[1] = Dataset.Load("BHD").GetNoSpacesValue();
            theString[2] = Dataset.Load("DMSTUFE").GetNoSpacesValue();
            theString[3] = Dataset.Load("KUBATUR").GetNoSpacesValue();
            return theString;
        }


        /// <summary>
        /// Fills the history grids with the records before the cursor. Every MovePrev is matched by
        /// a MoveNext on the way back out of the nesting, so the cursor ends where it started; a
        /// row with no record at its level gets an empty array.
        /// </summary>
        void ShowPrev()
        {
 
            if (Dataset.Bof == false)
            {
                // Anzeige vorherige Sätze falls vorhanden
                if (Globals.theApp.orientation == ClassAppBase.Orientation.Landscape)
                {
                    Dataset.MovePrev();
					// The record directly before the cursor goes into the bottom row, and each
					// deeper level fills the row above.
					myGrid1.Rows[4].StringData = MakePrevString1();
                    if (Dataset.Bof == false)
                    {
                        Dataset.MovePrev();
						myGrid1.Rows[3].StringData = MakePrevString1();
                        if (Dataset.Bof == false)
                        {
                            Dataset.MovePrev();
							myGrid1.Rows[2].StringData = MakePrevString1();
                            if (Dataset.Bof == false)
                            {
                                Dataset.MovePrev();
								myGrid1.Rows[1].StringData = MakePrevString1();
                                if (Dataset.Bof == false)
                                {
                                    Dataset.MovePrev();
									myGrid1.Rows[0].StringData = MakePrevString1();
                                    Dataset.MoveNext();
                                }
                                else
                                {
									myGrid1.Rows[0].StringData = new string[8];
                                }
                                Dataset.MoveNext();
                            }
                            else
                            {
								myGrid1.Rows[1].StringData = new string[8];
                            }
                            Dataset.MoveNext();
                        }
                        else
                        {
							myGrid1.Rows[2].StringData = new string[8];
                        }
                        Dataset.MoveNext();
                    }
                    else
                    {
						myGrid1.Rows[3].StringData = new string[8];
                    }
                    Dataset.MoveNext();
                }
                else
                {
                    // Portrait shows two previous records, split across both grids by
                    // MakePrevString1 and MakePrevString2.
                    Dataset.MovePrev();
					myGrid1.Rows[1].StringData = MakePrevString1();
					myGrid2.Rows[1].StringData = MakePrevString2();
                    if (Dataset.Bof == false)
                    {
                        Dataset.MovePrev();
						myGrid1.Rows[0].StringData = MakePrevString1();
						myGrid2.Rows[0].StringData = MakePrevString2();
						Dataset.MoveNext();
                    }
                    else
                    {
						myGrid1.Rows[0].StringData = new string[4];
						myGrid2.Rows[0].StringData = new string[4];
					}
                    Dataset.MoveNext();
                }

            }
            else
            {
                // At Bof there is nothing before the cursor, so all history rows are blanked.
                ClearPrev();
            }
            // Both grids are refreshed even in landscape, where myGrid2 is hidden.
            myGrid1.Refresh();
			myGrid2.Refresh();
		}

        /// <summary>
        /// Sets each history row to an array of nulls sized to its grid's column count (8 in
        /// landscape, 4 per grid in portrait).
        /// </summary>
        void ClearPrev()
        {
            if (Globals.theApp.orientation == ClassAppBase.Orientation.Landscape)
            {
				myGrid1.Rows[0].StringData = new string[8];
				myGrid1.Rows[1].StringData = new string[8];
				myGrid1.Rows[2].StringData = new string[8];
				myGrid1.Rows[3].StringData = new string[8];
				myGrid1.Rows[4].StringData = new string[8];
				myGrid1.Refresh();
			}
            else
            {
                myGrid1.Rows[0].StringData = new string[4];
                myGrid1.Rows[1].StringData = new string[4];
                myGrid1.Refresh();

                myGrid2.Rows[0].StringData = new string[4];
                myGrid2.Rows[1].StringData = new string[4];
                myGrid2.Refresh();
            }
        }


        // die aktuelle Eingabe auf Gültigkeit prüfen

        protected override async Task<TextBoxDb> Test()
        {
            // Checks run in this order and stop at the first failure, returning the box to focus;
            // null means every check passed. BAUMART must be set and listed in tcHOLZART.
            if (Field("BAUMART").IsEmpty || Globals.theApp.TextOffset(Globals.tcHOLZART, Field("BAUMART").GetNoSpacesValue()) == -1)
            {
                // Meldung
                await Globals.theApp.ShowMessageOk(Globals.GetText("Baumart fehlt !!!"));

                return this.tbBAUMART;
            }
            // BHD, DMSTUFE and STK must be non-zero or non-empty; the first two send the user back
            // to the central entry field.
            if (Globals.theApp.ConvertToInt(Field("BHD").lVal) == 0)
            {
                // Meldung
                await Globals.theApp.ShowMessageOk(Globals.GetText("Eingabe fehlt !!!"));

                return this.CentralField;
            }
            if (Field("DMSTUFE").IsEmpty)
            {
                // Meldung
                await Globals.theApp.ShowMessageOk(Globals.GetText("Eingabe fehlt !!!"));

                return CentralField;
            }
            if (Globals.theApp.ConvertToInt(Field("STK").lVal) == 0)
            {
                // Meldung
                await Globals.theApp.ShowMessageOk(Globals.GetText("Eingabe fehlt !!!"));

                return tbSTK;
            }
            // A zero KUBATUR means no volume row matched the tariff and stage; focus goes to the
            // field last used for entry, which Calc records as BHD_STUFE 1 (BHD) or 2 (DMSTUFE).
            if (Globals.theApp.ConvertToInt(Field("KUBATUR").lVal) == 0)
            {
                await Globals.theApp.ShowMessageOk(Globals.GetText("Keine Kubatur vorhanden, bitte Stammdaten korrigieren!"));
                if (Globals.theApp.ReadKonfigLong("BHD_STUFE") == 1)
                    return this.tbBHD;
                else
                    return tbDMSTUFE;
            }

            // alle Tests bestanden
            return null;
        }

        // — REGELN --------------------------------------------------------------------------------
        // --- Navigation
        public  override async Task MoveNext()
        {
            // Does nothing at Eof. Stepping onto Eof prepares a blank new record; otherwise the
            // next stored record is read into the fields.
            if (Dataset.Eof == false)
            {
                await Focus();
                Dataset.MoveNext();
                ShowPrev();
                if (Dataset.Eof == true)
                {
                    SetDatBuf(false);
                }
                else
                {
                    await this.Read();
                }
            }
        }

        public  override async Task MovePrev()
        {

            // Does nothing at Bof; otherwise it steps back, redraws the history for the new
            // position and reads the record.
            if (Dataset.Bof == false)
            {
                await Focus();
                Dataset.MovePrev();
                ShowPrev();
                await Read();
            }

        }

        /// <summary>
        /// Result handler for FormGps: 0 cancels without saving, 1 takes the received position and
        /// saves. formGps is cleared first, so ProcessBuffer accepts caliper readings again.
        /// </summary>
        public  override async void ModalAction(int type)
        {
            Globals.theApp.formGps = null;


            if (type == 0)   // cancel
            {
                return;
            }
            // ok

            else if (type == 1)
            {
                // The position is copied from the shared strLat and strLong; if either comes out
                // empty, the record is not saved and stays on screen.
                base.Field("LATITUDE").strVal = Globals.theApp.strLat;
                base.Field("LONGITUDE").strVal = Globals.theApp.strLong;
                if (Field("LATITUDE").IsEmpty || Field("LONGITUDE").IsEmpty)
                {
                    // Meldung
                    await Globals.theApp.ShowMessageOk(Globals.GetText("Position konnte nicht empfangen werden!"));
                    return;
                }
                EnterNoGps(false);
 
            }
        }



        public void Karte(int type)
        {
        }

  

        /// <summary>
        /// Saves the current record and moves on. At the append position this prepares the next
        /// blank record; when editing, the next stored record is read. Being async void, its
        /// callers do not wait for it.
        /// </summary>
        async  void  EnterNoGps(bool kluppe)
        {
            
            System.Console.WriteLine("EnterNoGps Latitude " + Field("LATITUDE").GetFormatedValue());

            if (await SaveDs() == true)
            {
                Dataset.MoveNext();
                ShowPrev();
                if (Dataset.Eof == true)
                {

                    // Automatic backup every 50 records: when saving the 50th, 100th, and so on,
                    // record makes RecordCount a multiple of 50, Sichern(true, 0) runs.
                    if (Dataset.RecordCount % 50 == 0)
                    {
                        await Globals.theApp.Sichern(true,0);
                        // The reset drops the cursor, so MoveLast then MoveNext puts it back at
                        // the append position before SetDatBuf.
                        Dataset.Reset("ID_FILE = " + Globals.ID_File);
                        if (Dataset.Eof == false)
                        {
                            Dataset.MoveLast();
                            Dataset.MoveNext();
                        }
                    }
                    SetDatBuf(kluppe);
                    
                }
                else
                {
                    await this.Read();
                }
            }
        }

        /// <summary>
        /// Validates first, then gets a position. With GPS_ANZEIGE = 1 (and no geo viewer) the GPS
        /// dialog is shown and ModalAction finishes the save; with any other value the position is
        /// polled silently.
        /// </summary>
        async void   EnterWithGps(bool kluppe)
        {
            // Gps-Eingabe aus Konfig
            TextBoxDb x = await this.Test();
            if (x == null)
            {
                if (Globals.theApp.ReadKonfigLong("GPS_ANZEIGE") == 1L && Globals.theApp.bGeoViewer == false)
                {
                    // Without a detected GPS module nothing is saved; GpsDetect is started so that
                    // a later Enter can succeed.
                    if (Globals.theApp.bGpsDetected == false)
                    {
                        await Globals.theApp.ShowMessageOk(Globals.GetText("Kein GPS-Modul gefunden!"));
                        Globals.theApp.GpsDetect();
                        return;
                    }
                    Globals.theApp.strLat = null;
                    Globals.theApp.strLong = null;
                    Globals.theApp.formGps = new FormGps(Globals.theApp, this);
                    Globals.theApp.formGps.Show();
                }
                else if (Globals.theApp.ReadKonfigLong("GPS_ANZEIGE") != 1)
                {
                    if (Globals.theApp.bGpsDetected == false && Globals.theApp.bGeoViewer == false) 
                    {
                        await Globals.theApp.ShowMessageOk(Globals.GetText("Kein GPS-Modul gefunden!"));
                        Globals.theApp.GpsDetect();
                        return;
                    }
                    Globals.theApp.strLat = null;
                    Globals.theApp.strLong = null;
                    Globals.theApp.formGps = new FormGps(Globals.theApp, this);
                    // Polls up to 20 × 200 ms, about 4 seconds, for both coordinates. The sleep
                    // runs in Task.Run so the UI thread is not blocked.
                    for (int i = 0; i < 20; i++)
                    {
                        await Task.Run(() => { Thread.Sleep(200); });
                        if (Globals.theApp.strLat != null && Globals.theApp.strLong != null)
                            break;
                    }
                    System.Console.WriteLine("EnterWithGps Latitude " + Field("LATITUDE").GetFormatedValue());

                    if (Globals.theApp.strLat != null && Globals.theApp.strLong != null)
                    {
                        // Caliper entries copy the coordinates and save directly; manual entries
                        // go through ModalAction(1), which copies, checks and saves.
                        if (kluppe)
                        {
                            base.Field("LATITUDE").strVal = Globals.theApp.strLat;
                            base.Field("LONGITUDE").strVal = Globals.theApp.strLong;

                            EnterNoGps(kluppe);
                        }
                        else
                        {
                            ModalAction(1);
                        }
                        return;
                    }
                    // On timeout a caliper entry is saved with whatever coordinates the record
                    // already holds, while a manual entry falls back to the visible GPS dialog.
                    if (kluppe)
                        EnterNoGps(kluppe);
                    else
                        Globals.theApp.formGps.Show();

                    return;
                }
            }
            else
            {
                // Validation failed: focus the box that Test returned.
                x.Focus();
            }
        }
        
        

        /// <summary>
        /// Enter handler, also called by ProcessBuffer with a null sender, which marks a caliper
        /// entry. The position prompt is only asked when changing an existing record.
        /// </summary>
        async  public override void  btEnter_Click(object sender, EventArgs e)
        {
            // Datensätze der Tabelle anlegen
            await Focus();
            bool kluppe = false;
            if (sender == null)
                kluppe = true;

            if (Dataset.Eof == false)


            {

            bool aktuell = true;
            // Asked only when none of GPS = 3, GEOVIEWER = 1 or GPS_ANZEIGE = 1 is configured; the
            // wording depends on whether the record already has a position.
            if (Globals.theApp.ReadKonfigLong("GPS") != 3 && Globals.theApp.ReadKonfigLong("GEOVIEWER") != 1 && Globals.theApp.ReadKonfigLong("GPS_ANZEIGE") != 1)
            {
                    if (Field("LATITUDE").IsEmpty && Field("LONGITUDE").IsEmpty)
                    {
                        if (await Globals.theApp.ShowMessageYesNo1(Globals.GetText("Bisher war keine Position gespeichert. Keine Position beibehalten oder aktuelle Position übernehmen?"),Globals.GetText("Keine"),Globals.GetText("Aktuell")) == DialogResult.Yes)
                        {
                            aktuell = false;
                        }
                    }

                    else
                    {
                        if (await Globals.theApp.ShowMessageYesNo(Globals.GetText("Alte Position beibehalten oder aktuelle Position übernehmen?"), Globals.GetText("Alt"), Globals.GetText("Aktuell")) == DialogResult.Yes)
                        {
                            aktuell = false;
                        }
                    }

                }
                // A Yes to either prompt keeps the stored position and saves without GPS;
                // otherwise GPS = 3 still skips GPS capture.
                if (aktuell == false)
                {
                    EnterNoGps(kluppe);
                }
                else
                if (Globals.theApp.ReadKonfigLong("GPS") != 3) 
                    EnterWithGps(kluppe);
                else
                    EnterNoGps(kluppe);
            }
            else
            {
                // New record at Eof: no prompt, the GPS rule is applied directly.
                if (Globals.theApp.ReadKonfigLong("GPS") != 3)
                    EnterWithGps(kluppe);
                else
                    EnterNoGps(kluppe);
            }






        }

        //=============================================================


        public async override Task Read()
        {
            // After the base class loads the record, focus goes back to the mode's central field.
            await base.Read();
            SetCentral();

        }


        //=============================================================

        private void btEtc_Click(object sender, EventArgs e)
        {

            // Opens the extra keyboard, whose key 3 SetKluppe labels with the caliper mode.
            SetKeyboard(Keyboards.keyb_holz_etc);
            return;

        }
 
 
        //---	TouchUp
        async private void btLoeschen_Click(object sender, EventArgs e)
        {
            // evtl. MsgBox Satz wirklich löschen
            if (Dataset.Eof == false)
            {
                // Deleting is only possible on a stored record; at the append position btLoeschen
                // just calls PlayHard.
                if (await Globals.theApp.ShowMessageYesNo(Globals.GetText("Aktuellen Satz wirklich löschen?")) == DialogResult.Yes)
                {
                    await Focus();
                    Dataset.DeleteDs();
                    // When the deleted record was the last one: an empty file reinitializes the
                    // whole dialog, otherwise the cursor goes back to the new-record slot after
                    // the remaining last record.
                    if (Dataset.Eof == true)
                    {
                        // Anzeige vorherige Sätze falls vorhanden
                        if (Dataset.RecordCount == 0)
                        {
                            await this.InitDialog();
                        }

                        else
                        {
                            Dataset.MovePrev();
                            Dataset.Read();
                            Dataset.MoveNext();
                            await this.Ende();
                        }
                    }

                    else
                    {
                        await this.Read();
                    }
                }
            }

            else
            {
                Globals.theApp.PlayHard();
            }
            return;

        }

        //---	TouchUp
        async private void btAnfang_Click(object sender, EventArgs e)
        {
            await Focus();
            // The first record has no predecessors, so the history is cleared instead of redrawn;
            // if the file is empty the form stays on the blank record.
            ClearPrev();
            Dataset.MoveFirst();
            if (Dataset.Eof == true)
            {
                Globals.theApp.PlayHard();
                SetCentral();
            }
            else
            {
                await this.Read();
            }
        }

     

        //---	TouchUp
        async private void btEnde_Click(object sender, EventArgs e)
        {
            // Jumps to the new-record slot after the last record.
            await this.Ende();
        }

        //--- TouchUp
        async private void btTastatur_Click(object sender, EventArgs e)
        {
            // Leaves this form for the favourites form.
            await Globals.theApp.SwitchToForm(Globals.theApp.formFavoriten);
            return;
        }

        //---	TouchUp
        async private void btBackup_Click(object sender, EventArgs e)
        {
            // Manual backup after confirmation. Sichern is called with false here, whereas the
            // automatic backup in EnterNoGps passes true.
            if (await Globals.theApp.ShowMessageYesNo2(Globals.GetText("Manuelle Datensicherung durchführen?"), Globals.GetText("OK"), Globals.GetText("Abbruch")) == DialogResult.Yes)
            {
                // Reset reloads the filtered dataset and loses the cursor, so the index is saved
                // before and restored after.
                int iIndex = Dataset.Index;
                await Globals.theApp.Sichern(false, 0);
                Dataset.Reset("ID_FILE = " + Globals.ID_File);
                Dataset.Index = iIndex;
                SetKeyboard(Keyboard);
            }

            return;

        }

        //---	TouchUp
        async private void btPosition_Click(object sender, EventArgs e)
        {
            // Shows the stored position of the current record. With GEOVIEWER = 1 it hands over to
            // Karte, otherwise it shows the coordinates in a message. The shared strLat and
            // strLong are overwritten either way.
            if (Globals.theApp.ReadKonfigLong("GEOVIEWER") == 1)
            {
                Globals.theApp.strLat = base.Field("LATITUDE").strVal;
                Globals.theApp.strLong = base.Field("LONGITUDE").strVal;
                if (Globals.theApp.strLat != null && Globals.theApp.strLong != null)
                    Karte(2);
                else
                    await Globals.theApp.ShowMessageOk(Globals.GetText("Keine Position gespeichert!"));
                return;
            }
            Globals.theApp.strLat = base.Field("LATITUDE").strVal;
            Globals.theApp.strLong = base.Field("LONGITUDE").strVal;
            if (Globals.theApp.strLat != null && Globals.theApp.strLong != null)
            {
                await Globals.theApp.ShowMessageOk("\nN: " + Globals.theApp.strLat + "\nO: " + Globals.theApp.strLong, "OK", "Position");

            }
            else
                await Globals.theApp.ShowMessageOk(Globals.GetText("Keine Position gespeichert!"));
            return;

        }

        /// <summary>
        /// Rebuilds tcTARIFE, a 60-slot table indexed by each species' position in tcHOLZART, from
        /// ID_TYPE 3 rows whose region matches the header's REGION_A. Species without a row keep a
        /// null slot, so Calc finds no volume for them.
        /// </summary>
        async Task  SetTarife()
        {
            Globals.tcTARIFE = new string[60];
            string csRegion = Globals.theApp.dsKopfdaten.Field("REGION_A").GetFormatedValue();

            Globals.theApp.dsEinstellungen.MoveFirst();
            while (Globals.theApp.dsEinstellungen.Eof == false)
            {
                if (Globals.theApp.dsEinstellungen.Load("ID_TYPE").lVal == 3 &&
                    Globals.theApp.dsEinstellungen.Load("REGION_A").GetFormatedValue() == csRegion)
                {
                    // A tariff row for a species that tcHOLZART does not list produces a message
                    // but does not stop the loop; species positions must stay below 60 to fit the
                    // table.
                    int i = Globals.theApp.TextOffset(Globals.tcHOLZART, Globals.theApp.dsEinstellungen.Load("BAUMART").GetNoSpacesValue());
                    if (i == -1)
                    {
                        await Globals.theApp.ShowMessageOk(Globals.GetText("Tarifzuordnung der Baumart '") + Globals.theApp.dsEinstellungen.Load("BAUMART").GetNoSpacesValue() + Globals.GetText("' vorhanden, aber Baumart nicht geladen !"));
                    }
                    else
                    {
                        Globals.tcTARIFE[i] = Globals.theApp.dsEinstellungen.Load("TARIF").GetFormatedValue();
                    }
                }
                Globals.theApp.dsEinstellungen.MoveNext();
            }

            // nur bei der Baumartenauswahl
            // prüfen, ob Kubaturen vollständig
            if (Globals.theApp.activeForm == this)
            {
                uint iStufenann = 0;
                string csTarif = "     ";
                Globals.theApp.dsEinstellungen.MoveFirst();
                while (Globals.theApp.dsEinstellungen.Eof == false)
                {
                    if (Globals.theApp.dsEinstellungen.Load("ID_TYPE").lVal == 2)
                    {
                        if (Globals.theApp.dsEinstellungen.Load("TARIF").GetFormatedValue() != csTarif)
                        {
                            // Checked whenever the tariff changes. For example, with 10 stages a
                            // group "T2" of 9 rows fails if some species uses T2; five spaces mark
                            // that no group has started yet.
                            if (csTarif != "     " && iStufenann != Globals.iStufenanzahl)
                            {
                                for (int j = 0; j < 60; j++)
                                {
                                    if (Globals.tcTARIFE[j] == csTarif)
                                    {
                                        {
                                            await Globals.theApp.ShowMessageOk(Globals.GetText("Kubaturen eines Tarifes unvollständig, bitte Stammdaten korrigieren und erneut laden!"));
                                            return;
                                        }
                                    }
                                }
                            }
                            csTarif = Globals.theApp.dsEinstellungen.Load("TARIF").GetFormatedValue();
                            iStufenann = 0;
                        }
                        iStufenann++;
                    }
                    Globals.theApp.dsEinstellungen.MoveNext();
                }
                // The last group is never followed by a change, so it is checked once more after
                // the loop.
                if (csTarif != "     " && iStufenann != Globals.iStufenanzahl)
                {
                    for (int j = 0; j < 60; j++)
                    {
                        if (Globals.tcTARIFE[j] == csTarif)
                        {
                            {
                                await Globals.theApp.ShowMessageOk(Globals.GetText("Kubaturen eines Tarifes unvollständig, bitte Stammdaten korrigieren und erneut laden!"));
                                return;
                            }
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Recalculates TARIF and KUBATUR of every row with the current region's tariffs and saves
        /// each row. Returns false and reverts if any row ends with KUBATUR 0.
        /// </summary>
        public async Task<bool>Umrechnung()
        {
            await SetTarife();

            long lSaetze = Globals.theApp.dsHolzdaten.RecordCount;
            long lI = 0;

            // Änderungen in HOLZ_HI und OUT_HOLZ_HO
            Globals.theApp.dsHolzdaten.MoveFirst();
            while (Globals.theApp.dsHolzdaten.Eof == false)
            {
                lI++;
                Globals.theApp.dsHolzdaten.Read();
                await Calc("Umrechnung");
                // Rows before the failing one are already saved with the new tariffs, so the
                // rollback below recomputes and saves every row again with the previous region.
                if (Globals.theApp.ConvertToInt(Field("KUBATUR").lVal) == 0)
                {

                    await Globals.theApp.ShowMessageOk(Globals.GetText("Neuberechnung nicht möglich da Tarife/Kubaturen der neuen Wuchregion nicht vollständig."));

                    string csRegion;

                    csRegion = Globals.theApp.dsKopfdaten.Field("REGION_A").GetFormatedValue();
                    // Puts the stored REGION_A back into the header field (Load returns the stored
                    // value), rebuilds the tariffs for it, and afterwards restores the new region
                    // string.
                    Globals.theApp.dsKopfdaten.Field("REGION_A").strVal = Globals.theApp.dsKopfdaten.Load("REGION_A").strVal;
                    await SetTarife();
                    lSaetze = Globals.theApp.dsHolzdaten.RecordCount;
                    lI = 0;
                    // Änderungen in HOLZ_HI und OUT_HOLZ_HO
                    Globals.theApp.dsHolzdaten.MoveFirst();
                    while (Globals.theApp.dsHolzdaten.Eof == false)
                    {
                        lI++;
                        Globals.theApp.dsHolzdaten.Read();
                        await Calc("Umrechnung");
                        Globals.theApp.dsHolzdaten.SaveDs();
                        Globals.theApp.dsHolzdaten.MoveNext();
                    }
                    Globals.theApp.dsKopfdaten.Field("REGION_A").strVal = csRegion;

                    return false;
                }
                Globals.theApp.dsHolzdaten.SaveDs();
                Globals.theApp.dsHolzdaten.MoveNext();
            }
            return true;
        }

        /// <summary>
        /// Chooses the entry field: BHD_STUFE = 1 means BHD; otherwise DMSTUFE while it is enabled.
        /// Caliper mode disables DMSTUFE, so BHD is used then.
        /// </summary>
        void SetCentral()
        {
            if (Globals.theApp.ReadKonfigLong("BHD_STUFE") == 1)
                CentralField = tbBHD;
            else if (tbDMSTUFE.Enabled)
                CentralField = tbDMSTUFE;
            else
                CentralField = tbBHD;

                CentralField.Focus();

        }

        /// <summary>
        /// Recalculates dependent fields after the field named by lastfield changed. DMSTUFE and
        /// BHD fill each other in and set the entry mode, several names recompute KUBATUR, and
        /// "Kluppe" parses raw caliper text.
        /// </summary>
        public override async Task Calc(string lastfield)
        {
            // Normalizes the stage to two characters, right-aligned: "5" becomes " 5"; "00" and
            // empty are left alone.
            if (lastfield == "DMSTUFE" && Field("DMSTUFE").GetFormatedValue() != "00" && Field("DMSTUFE").GetFormatedValue() != "")
            {
                tbDMSTUFE.SetValue (string.Format ("{0,2:0}",Globals.theApp.ConvertToInt (Field("DMSTUFE").GetNoSpacesValue())));
            }


            if (lastfield == "DMSTUFE")
            {
                // Looks up the ID_TYPE 1 row for this stage (compared without spaces) and takes
                // that row's BHD. If none matches, PlayHard is called and BHD, stage and KUBATUR
                // are cleared.
                Globals.theApp.dsEinstellungen.MoveFirst();
                while (Globals.theApp.dsEinstellungen.Eof == false)
                {
                    if (Globals.theApp.dsEinstellungen.Load("ID_TYPE").lVal == 1 &&
                        Globals.theApp.dsEinstellungen.Load("DMSTUFE").GetNoSpacesValue() == Field("DMSTUFE").GetNoSpacesValue())
                    {
                        // BHDMITTE in BHD übernehmen
                        tbBHD.SetValue(Globals.theApp.dsEinstellungen.Load("BHD").lVal);
                        break;
                    }
                    Globals.theApp.dsEinstellungen.MoveNext();
                }
                if (Globals.theApp.dsEinstellungen.Eof == true)
                {
                    Globals.theApp.PlayHard();
					tbBHD.SetValue(0L);
					tbDMSTUFE.SetValue("  ");
					tbKUBATUR.SetValue(0L);

                }
                // Writes the mode to the configuration, so later SetCentral and Test calls target
                // DMSTUFE.
                Globals.theApp.WriteKonfig("BHD_STUFE", 2);
                CentralField = tbDMSTUFE;

            }

            if (lastfield == "BHD")
            {
                // The first ID_TYPE 1 row whose BHDBIS is at least the entered BHD gives the
                // stage, and BHD is replaced by that row's BHD. Rows must be in ascending BHDBIS
                // order.
                if (Globals.theApp.ConvertToInt(Field("BHD").lVal) > 0)
                {
                    Globals.theApp.dsEinstellungen.MoveFirst();
                    long lDist = 0;
                    string csDm = "";
                    while (Globals.theApp.dsEinstellungen.Eof == false)
                    {
                        if (Globals.theApp.dsEinstellungen.Load("ID_TYPE").lVal == 1)
                        {
                            if (Globals.theApp.dsEinstellungen.Load("BHDBIS").lVal >= Field("BHD").lVal)
                            {
                                // DMSTUFE eintragen
                                tbDMSTUFE.SetValue(Globals.theApp.dsEinstellungen.Load("DMSTUFE").strVal);
                                tbBHD.SetValue(Globals.theApp.dsEinstellungen.Load("BHD").lVal);
                                break;
                            }
                            // Remembers the last row passed. For example, with rows (" 1", BHD 10,
                            // BHDBIS 12) and (" 2", 14, 16), BHD 15 gives stage " 2" with BHD 14,
                            // and BHD 30 falls past the end and also gets " 2" with 14.
                            lDist = Globals.theApp.ConvertToLong(Globals.theApp.dsEinstellungen.Load("BHD").lVal);
                            csDm = Globals.theApp.dsEinstellungen.Load("DMSTUFE").strVal;
                        }
                        Globals.theApp.dsEinstellungen.MoveNext();
                    }
                    if (Globals.theApp.dsEinstellungen.Eof == true)
                    {
                        tbDMSTUFE.SetValue(csDm);
                        tbBHD.SetValue(lDist);
                    }
                }
                // A BHD entry switches the mode to BHD, even when BHD was zero and no lookup ran.
                Globals.theApp.WriteKonfig("BHD_STUFE", 1);
                CentralField = tbBHD;
            }

        if (lastfield == "DMSTUFE" || lastfield == "BHD" || lastfield == "STK" || lastfield == "BAUMART"|| lastfield == "Umrechnung")
        {
            // KUBATUR is zeroed first, so any missing input or missing volume row leaves 0, which
            // Test rejects.
            tbKUBATUR.SetValue(0L);

            if (Field("DMSTUFE").IsEmpty == false &&
                Field("BHD").IsEmpty == false &&
                Field("STK").IsEmpty == false && Field("BAUMART").IsEmpty == false &&
                Globals.theApp.TextOffset(Globals.tcHOLZART, Field("BAUMART").GetNoSpacesValue()) != -1)
                {

                    // The tariff comes from the species' slot in tcTARIFE and is stored in TARIF.
                    // KUBATUR is the matching ID_TYPE 2 row's volume times STK, e.g. 35 × 3 = 105.
                    string tarif = Globals.tcTARIFE[Globals.theApp.TextOffset(Globals.tcHOLZART, Field("BAUMART").GetNoSpacesValue())];
                    Field("TARIF").strVal = tarif;
                    Globals.theApp.dsEinstellungen.MoveFirst();
                    while (Globals.theApp.dsEinstellungen.Eof == false)
                    {
                        if (Globals.theApp.dsEinstellungen.Load("ID_TYPE").lVal == 2 &&
                            Globals.theApp.dsEinstellungen.Load("TARIF").GetFormatedValue() == tarif &&
                            Globals.theApp.dsEinstellungen.Load("DMSTUFE").GetNoSpacesValue() == Field("DMSTUFE").GetNoSpacesValue())
                        {
                            tbKUBATUR.SetValue(Globals.theApp.ConvertToLong(Globals.theApp.dsEinstellungen.Load("KUBATUR").lVal) * Globals.theApp.ConvertToInt(Field("STK").lVal));
                            break;
                        }
                        Globals.theApp.dsEinstellungen.MoveNext();
                    }
                }
            }




            // Parses the hidden tbKluppe text. A ';' after the first character means a separated
            // format; otherwise the separator stays 'ö' and the Y/Z letters are swapped.
            if (lastfield == "Kluppe")
            {

                tbKluppe.Enabled = false;
                string temp = tbKluppe.DbField.strVal.TrimEnd();
                int ipos = 0;
                bool bRadius = true;
                char chTrenn = 'ö';
                #region "Trennervariation"

                if (temp.IndexOf(';') > 0)
                {
                    bRadius = false;
                    chTrenn = ';';
                }
                #endregion
                #region "Invers"
                if (bRadius==true)
                {
                    // Y und Z vertauschen
                    for (int i = 0; i < temp.Length; i++)
                    {
                        if (temp[i]=='Z')
                            temp = Globals.ReplaceAt(temp,i,'Y');
                        else if (temp[i]=='Y')
                            temp = Globals.ReplaceAt(temp, i, 'Z');
                        else if (temp[i]=='z')
                            temp = Globals.ReplaceAt(temp, i, 'y');
                        else if (temp[i]=='y')
                            temp = Globals.ReplaceAt(temp, i, 'z');
                    }
                }
                #endregion

                #region "No-Variation"
                // The separated format only applies when the separator occurs, the text does not
                // start with 'H', and 'Q' is neither at index 0 nor at index 4.
                bool bComma = true;
                if (temp.IndexOf(chTrenn) == -1)
                {
                    bComma = false;
                }
                if (temp.IndexOf('H') == 0)
                {
                    bComma = false;
                }
                if (temp.IndexOf('Q') == 0 || temp.IndexOf('Q') == 4)
                {
                    bComma = false;
                }
                #endregion


                if (bComma == true)
                {

              try
                    {
                        // Walks the separated fields: field 0 must be "1" or parsing ends without
                        // any change, and field 10 (the eleventh) becomes BHD.
                        while (temp != "")
                        {
                            int pos = temp.IndexOf(chTrenn);
                            if (pos < 0)
                                pos = temp.Length;
                            string field = temp.Substring(0, pos);
                            switch (ipos)
                            {
                                case 0:
                                    if (field != "1")
                                    {
                                        // Ausgang sonstige Wuchsklasse
                                        return;
                                    }
                                    break;

                                case 10:
                                    tbBHD.SetValue(Globals.theApp.ConvertToLong(field));
                                    await Calc("BHD");
                                    break;
                            }
                            ipos++;
                            if (pos < temp.Length)
                                temp = temp.Remove(0, pos + 1);
                            else
                                temp = "";
                        }
                    }
                    catch (Exception e)
                    {
                        await Globals.theApp.ShowMessageOk(e.Message);
                    }
                }
                else
                {
                    try
                    {
                        tbKluppe.bCanPressEnter = true;
                        // Fixed format, for example "H 3 001234": the character at index 2 is a
                        // 1-based species number (3 selects tcHOLZART[2]) and the first four
                        // characters are then dropped, leaving "001234".
                        if (temp.IndexOf("H") > -1)
                        {
                            int HA = Globals.theApp.ConvertToInt(temp.Substring(2, 1));
                            if (HA > 0)
                            {
                                int p = 0;
                                for (int j = 0; j < Globals.tcHOLZART.Length; j++)
                                {
                                    if (Globals.tcHOLZART[j].Trim() != "")
                                        p = p + 1;
                                }
                                // The species number is checked against the count of non-blank
                                // tcHOLZART entries; a value that is too large blocks Enter on
                                // tbKluppe.
                                if (HA > p)
                                {
                                    tbKluppe.bCanPressEnter = false;
                                    await Globals.theApp.ShowMessageOk(Globals.GetText("Übertragene 'HA' unzulässig!"));
                                }
                                else
                                {
                                    tbBAUMART.SetValue(Globals.tcHOLZART[HA - 1]);
                                    await Calc("BAUMART");
                                }
                            }
                            temp = temp.Remove(0, 4);
                        }
                        // After the 'H' block, a 'Q' drops four more characters, and a 6-character
                        // remainder keeps only its last two, so "001234" gives BHD 34.
                        if (temp.IndexOf("Q") > -1)
                        {
                            temp = temp.Remove(0, 4);
                        }
                        if (temp.Length == 6)
                        {
                            temp = temp.Remove(0, 4);
                        }
                        tbBHD.SetValue (Globals.theApp.ConvertToLong(temp));
                        await Calc("BHD");
                    }
                    catch (Exception e)
                    {

                        await Globals.theApp.ShowMessageOk(e.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Switches between the full and numeric keyboards. Keyboard is updated too, so later
        /// SetKeyboard(Keyboard) calls keep the choice; any other open keyboard is left unchanged.
        /// </summary>
        public override void bt123_Click (object sender, EventArgs e) 
        {
            if (ActKeyboard == Keyboards.keyb_holz_ziff)
            {
                Keyboard = Keyboards.keyb_holz;
                SetKeyboard(Keyboards.keyb_holz);
                return;
            }
            if (ActKeyboard == Keyboards.keyb_holz)
            {
                Keyboard = Keyboards.keyb_holz_ziff;
                SetKeyboard(Keyboards.keyb_holz_ziff);
                return;
            }
        }


        //--- TouchUp
        async private void btKluppe_Click(object sender, EventArgs e)
        {
            // Toggles KLUPPE: 0 becomes 1 and any other stored value becomes 0. The value is read
            // again to pick the message.
            if (Globals.theApp.ReadKonfigLong("KLUPPE") == 0)
            {
              Globals.theApp.WriteKonfig("KLUPPE", 1);
            }
            else
            {
              Globals.theApp.WriteKonfig("KLUPPE", 0);
            }
            if (Globals.theApp.ReadKonfigLong("KLUPPE") == 0)
            {
                await Globals.theApp.ShowMessageOk(Globals.GetText("Kluppen-Modus ausgeschaltet!"));
            }
            else
            {
                await Globals.theApp.ShowMessageOk(Globals.GetText("Kluppen-Modus aktiviert!"));
            }

            SetKluppe();

            return;

        }

        /// <summary>
        /// Applies the caliper mode: when on, tbBHD gets tbKluppe as its input field and DMSTUFE is
        /// greyed out and disabled; when off, both are restored. Either way key 3 of the extra
        /// keyboard is relabelled and focus is reset.
        /// </summary>
        private void SetKluppe()
        {
            if (Globals.theApp.ReadKonfigLong("KLUPPE") == 1)
            {
                Keyboards.keyb_holz_etc.keys[3].Text1 = "\n\n\n\n" + Globals.GetText("Kluppe = ein");
                Keyboards.keyb_holz_etc.keys[3].BgrColor2 = Color.Red;
                tbBHD.KluppeAktiv = true;
                tbBHD.KluppeField = tbKluppe;
                // tbKluppe takes tbBHD's page and starts empty, so the next caliper input is
                // parsed from a clean value.
                tbKluppe.Page = tbBHD.Page;
                tbKluppe.SetValue("");
                tbBHD.BackColor = Color.Red ;
                tbDMSTUFE.BackColor = Color.Gray;
                tbDMSTUFE.Enabled = false;
            }
            else
            {
                Keyboards.keyb_holz_etc.keys[3].Text1 = "\n\n\n\n" + Globals.GetText("Kluppe = aus");
                Keyboards.keyb_holz_etc.keys[3].BgrColor2 = ClassAppBase.GetColor("#51b4f9");
                tbBHD.KluppeAktiv = false;
                tbBHD.BackColor = Color.White;
                tbDMSTUFE.BackColor = Color.White;
                tbDMSTUFE.Enabled = true;

            }
            Keyboards.keyb_holz_etc.Refresh(3, this);

            SetKeyboard(Keyboard);
            SetCentral();
        }

        /// <summary>
        /// Creates all controls, sets their default properties, wires each button's Click to its
        /// handler and adds the views; positions are set afterwards in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.myGrid1 = new MyGrid(this.theApp);
            this.myGrid2 = new MyGrid(this.theApp);
            this.tbPARZ = new TextBoxDb(this.theApp, this);
            this.tbBAUMART = new TextBoxDb(this.theApp, this);
            this.tbNA = new TextBoxDb(this.theApp, this);
            this.tbKAL = new TextBoxDb(this.theApp, this);
            this.tbSTK = new TextBoxDb(this.theApp, this);
            this.tbBHD = new TextBoxDb(this.theApp, this);
            this.tbDMSTUFE = new TextBoxDb(this.theApp, this);
            this.tbKUBATUR = new TextBoxDb(this.theApp, this);
            this.tbKluppe = new TextBoxDb(this.theApp, this);
            this.btEtc = new ButtonKeyb(this.theApp);
            this.btAnfang = new ButtonKeyb(this.theApp);
            this.btEnde = new ButtonKeyb(this.theApp);
            this.btTastatur = new ButtonKeyb(this.theApp);
            this.btPosition = new ButtonKeyb(this.theApp);
            this.btBackup = new ButtonKeyb(this.theApp);
            this.btLoeschen = new ButtonKeyb(this.theApp);
            this.btKluppe = new ButtonKeyb(this.theApp);
            // 
            // myGrid1
            // 
            this.myGrid1.Enabled = false;
            // 
            // myGrid2
            // 
            this.myGrid2.Enabled = false;
            // 
            // tbPARZ
            // 
            this.tbPARZ.AfterInputField = null;
            this.tbPARZ.AutoNext = true;
            this.tbPARZ.Caret = 0;
            this.tbPARZ.DbField = null;
            this.tbPARZ.DecimalPlaces = 0;
            this.tbPARZ.FieldPreset = false;
            this.tbPARZ.FieldTest = TestFlags.None;
            this.tbPARZ.Keyboard = null;
            this.tbPARZ.Label = null;
            this.tbPARZ.LengthFieldDecimals = 1;
            this.tbPARZ.Name = "tbPARZ";
            this.tbPARZ.Page = 0;
            this.tbPARZ.Style = 0;
            this.tbPARZ.TabIndex = 13;
            this.tbPARZ.Text = "PARZ";
            this.tbPARZ.ValidateFor = ValidationType.None;
            this.tbPARZ.TextAlign = TextBoxMasked.HorizontalAlignment.Center;
            // 
            // tbBAUMART
            // 
            this.tbBAUMART.AfterInputField = null;
            this.tbBAUMART.AutoNext = true;
            this.tbBAUMART.Caret = 0;
            this.tbBAUMART.DbField = null;
            this.tbBAUMART.DecimalPlaces = 0;
            this.tbBAUMART.FieldPreset = false;
            this.tbBAUMART.FieldTest = TestFlags.None;
            this.tbBAUMART.Keyboard = null;
            this.tbBAUMART.Label = null;
            this.tbBAUMART.LengthFieldDecimals = 1;
            this.tbBAUMART.Name = "tbBAUMART";
            this.tbBAUMART.Page = 0;
            this.tbBAUMART.Style = 0;
            this.tbBAUMART.TabIndex = 13;
            this.tbBAUMART.Text = "HA";
            this.tbBAUMART.ValidateFor = ValidationType.None;
            this.tbBAUMART.TextAlign = TextBoxMasked.HorizontalAlignment.Center;
            // 
            // tbNA
            // 
            this.tbNA.AfterInputField = null;
            this.tbNA.AutoNext = true;
            this.tbNA.Caret = 0;
            this.tbNA.DbField = null;
            this.tbNA.DecimalPlaces = 0;
            this.tbNA.FieldPreset = false;
            this.tbNA.FieldTest = TestFlags.None;
            this.tbNA.Keyboard = null;
            this.tbNA.Label = null;
            this.tbNA.LengthFieldDecimals = 1;
            this.tbNA.Name = "tbNA";
            this.tbNA.Page = 0;
            this.tbNA.Style = 0;
            this.tbNA.TabIndex = 13;
            this.tbNA.Text = "NA";
            this.tbNA.ValidateFor = ValidationType.None;
            this.tbNA.TextAlign = TextBoxMasked.HorizontalAlignment.Center;
            // 
            // tbKAL
            // 
            this.tbKAL.AfterInputField = null;
            this.tbKAL.AutoNext = true;
            this.tbKAL.Caret = 0;
            this.tbKAL.DbField = null;
            this.tbKAL.DecimalPlaces = 0;
            this.tbKAL.FieldPreset = false;
            this.tbKAL.FieldTest = TestFlags.None;
            this.tbKAL.Keyboard = null;
            this.tbKAL.Label = null;
            this.tbKAL.LengthFieldDecimals = 1;
            this.tbKAL.Name = "tbKAL";
            this.tbKAL.Page = 0;
            this.tbKAL.Style = 0;
            this.tbKAL.TabIndex = 13;
            this.tbKAL.Text = "KAL";
            this.tbKAL.ValidateFor = ValidationType.None;
            this.tbKAL.TextAlign = TextBoxMasked.HorizontalAlignment.Center;
            // 
            // tbSTK
            // 
            this.tbSTK.AfterInputField = null;
            this.tbSTK.AutoNext = true;
            this.tbSTK.Caret = 0;
            this.tbSTK.DbField = null;
            this.tbSTK.DecimalPlaces = 0;
            this.tbSTK.FieldPreset = false;
            this.tbSTK.FieldTest = TestFlags.None;
            this.tbSTK.Keyboard = null;
            this.tbSTK.Label = null;
            this.tbSTK.LengthFieldDecimals = 1;
            this.tbSTK.Name = "tbSTK";
            this.tbSTK.Page = 0;
            this.tbSTK.Style = 0;
            this.tbSTK.TabIndex = 13;
            this.tbSTK.Text = "STK";
            this.tbSTK.ValidateFor = ValidationType.None;
            this.tbSTK.TextAlign = TextBoxMasked.HorizontalAlignment.Center;
            // 
            // tbBHD
            // 
            this.tbBHD.AfterInputField = null;
            this.tbBHD.AutoNext = true;
            this.tbBHD.Caret = 0;
            this.tbBHD.DbField = null;
            this.tbBHD.DecimalPlaces = 0;
            this.tbBHD.FieldPreset = false;
            this.tbBHD.FieldTest = TestFlags.None;
            this.tbBHD.Keyboard = null;
            this.tbBHD.Label = null;
            this.tbBHD.LengthFieldDecimals = 1;
            this.tbBHD.Name = "tbBHD";
            this.tbBHD.Page = 0;
            this.tbBHD.Style = 0;
            this.tbBHD.TabIndex = 13;
            this.tbBHD.Text = "BHD";
            this.tbBHD.ValidateFor = ValidationType.None;
            this.tbBHD.TextAlign = TextBoxMasked.HorizontalAlignment.Center;
            // 
            // tbDMSTUFE
            // 
            this.tbDMSTUFE.AfterInputField = null;
            this.tbDMSTUFE.AutoNext = true;
            this.tbDMSTUFE.Caret = 0;
            this.tbDMSTUFE.DbField = null;
            this.tbDMSTUFE.DecimalPlaces = 0;
            this.tbDMSTUFE.FieldPreset = false;
            this.tbDMSTUFE.FieldTest = TestFlags.None;
            this.tbDMSTUFE.Keyboard = null;
            this.tbDMSTUFE.Label = null;
            this.tbDMSTUFE.LengthFieldDecimals = 1;
            this.tbDMSTUFE.Name = "tbDMSTUFE";
            this.tbDMSTUFE.Page = 0;
            this.tbDMSTUFE.Style = 0;
            this.tbDMSTUFE.TabIndex = 13;
            this.tbDMSTUFE.Text = "DMSTUFE";
            this.tbDMSTUFE.ValidateFor = ValidationType.None;
            this.tbDMSTUFE.TextAlign = TextBoxMasked.HorizontalAlignment.Center;
            // 
            // tbKUBATUR
            // 
            this.tbKUBATUR.AfterInputField = null;
            this.tbKUBATUR.AutoNext = true;
            this.tbKUBATUR.Caret = 0;
            this.tbKUBATUR.DbField = null;
            this.tbKUBATUR.DecimalPlaces = 0;
            this.tbKUBATUR.FieldPreset = false;
            this.tbKUBATUR.FieldTest = TestFlags.None;
            this.tbKUBATUR.Keyboard = null;
            this.tbKUBATUR.Label = null;
            this.tbKUBATUR.LengthFieldDecimals = 1;
            this.tbKUBATUR.Name = "tbKUBATUR";
            this.tbKUBATUR.Page = 0;
            this.tbKUBATUR.Style = 0;
            this.tbKUBATUR.TabIndex = 13;
            this.tbKUBATUR.Text = "m3";
            this.tbKUBATUR.ValidateFor = ValidationType.None;
            this.tbKUBATUR.TextAlign = TextBoxMasked.HorizontalAlignment.Center;
            // 
            // tbKluppe
            // 
            this.tbKluppe.AfterInputField = null;
            this.tbKluppe.AutoNext = true;
            this.tbKluppe.Caret = 0;
            this.tbKluppe.ClipboardEnabled = true;
            this.tbKluppe.DbField = null;
            this.tbKluppe.DecimalPlaces = 0;
            this.tbKluppe.Enabled = false;
            this.tbKluppe.FieldPreset = false;
            this.tbKluppe.FieldTest = TestFlags.None;
            this.tbKluppe.FixedEntry = false;
            this.tbKluppe.Keyboard = null;
            this.tbKluppe.Label = null;
            this.tbKluppe.LengthFieldDecimals = 1;
            this.tbKluppe.Name = "tbKluppe";
            this.tbKluppe.Page = 0;
            this.tbKluppe.Style = (MyLabelStyle)1;
            this.tbKluppe.TabIndex = 150;
            this.tbKluppe.ValidateFor = ValidationType.None;
            this.tbKluppe.Visible = false;
            // 
            // btEtc
            // 
            this.btEtc.Name = "btEtc";
            this.btEtc.Text = "Etc";
            this.btEtc.Click += new EventHandler(this.btEtc_Click);
            // 
            // btAnfang
            // 
            this.btAnfang.Name = "btAnfang";
            this.btAnfang.Text = "Etc";
            this.btAnfang.Click += new EventHandler(this.btAnfang_Click);
            // 
            // btEnde
            // 
            this.btEnde.Name = "btEnde";
            this.btEnde.Text = "Etc";
            this.btEnde.Click += new EventHandler(this.btEnde_Click);
            // 
            // btPosition
            // 
            this.btPosition.Name = "btPosition";
            this.btPosition.Text = "Etc";
            this.btPosition.Click += new EventHandler(this.btPosition_Click);
            // 
            // btBackup
            // 
            this.btBackup.Name = "btBackup";
            this.btBackup.Text = "Etc";
            this.btBackup.Click += new EventHandler(this.btBackup_Click);
            // 
            // btTastatur
            // 
            this.btTastatur.Name = "btTastatur";
            this.btTastatur.Text = "Etc";
            this.btTastatur.Click += new EventHandler(this.btTastatur_Click);
            // 
            // btLoeschen
            // 
            this.btLoeschen.Name = "btLoeschen";
            this.btLoeschen.Text = "Loeschen";
            this.btLoeschen.Click += new EventHandler(this.btLoeschen_Click);
            // 
            // btKluppe
            // 
            this.btKluppe.Name = "btKluppe";
            this.btKluppe.Text = "Kluppe";
            this.btKluppe.Click += new EventHandler(this.btKluppe_Click);
            // 
            // FormHolz
            // 
            this.AddView(this.btKluppe);
            this.AddView(this.btLoeschen);
            this.AddView(this.btEtc);
            this.AddView(this.btAnfang);
            this.AddView(this.btEnde);
            this.AddView(this.btPosition);
            this.AddView(this.btBackup);
            this.AddView(this.btTastatur);
            this.AddView(this.myGrid1);
            this.AddView(this.myGrid2);
            this.AddView(this.tbPARZ);
            this.AddView(this.tbBAUMART);
            this.AddView(this.tbNA);
            this.AddView(this.tbKAL);
            this.AddView(this.tbSTK);
            this.AddView(this.tbBHD);
            this.AddView(this.tbDMSTUFE);
            this.AddView(this.tbKUBATUR);
            this.AddView(this.tbKluppe);
            this.Name = "FormHolz";
        }
    }
}
