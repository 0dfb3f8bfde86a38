// Stand-in for Mono.Android (Android.Locations, Android.Bluetooth): the GPS provider delivers the position the host feeds in
// and keeps delivering the last one while updates are requested; Bluetooth has a bonded device that reports no name and
// a bonded classic caliper that takes one socket at a time, whose socket reads the bytes the host feeds in.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using Android.Content;

namespace Android.Locations
{
	public enum Availability { OutOfService = 0 }

	public class Location
	{
		public Location(string provider) { Provider = provider; }
		public string Provider { get; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public float Accuracy { get; set; }
	}

	public interface ILocationListener
	{
		void OnLocationChanged(Location location);
		void OnProviderDisabled(string provider);
		void OnProviderEnabled(string provider);
		void OnStatusChanged(string provider, Availability status, Android.OS.Bundle extras);
	}

	public class LocationManager
	{
		public const string GpsProvider = "gps";
		internal static readonly LocationManager Instance = new LocationManager();
		readonly List<ILocationListener> listeners = new List<ILocationListener>();
		Location last;
		Timer timer;

		/// <summary>The host's fix: delivered now and every second while updates are requested.</summary>
		public static void Feed(double latitude, double longitude, float accuracy)
		{
			Instance.last = new Location(GpsProvider) { Latitude = latitude, Longitude = longitude, Accuracy = accuracy };
			Instance.Deliver();
		}

		void Deliver()
		{
			Location fix = last;
			if (fix == null) return;
			foreach (var l in listeners.ToArray())
				Android.App.UiThread.Post(() => { if (listeners.Contains(l)) l.OnLocationChanged(fix); });
		}

		public IList<string> AllProviders => new List<string> { GpsProvider };

		/// <summary>
		/// minTime and minDistance are ignored here: every listener gets the last fix each second,
		/// while Android spaces updates by them.
		/// </summary>
		public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener)
		{
			if (!listeners.Contains(listener)) listeners.Add(listener);
			timer ??= new Timer(_ => Deliver(), null, 1000, 1000);
		}

		public void RemoveUpdates(ILocationListener listener)
		{
			listeners.Remove(listener);
			if (listeners.Count == 0) { timer?.Dispose(); timer = null; }
		}
	}
}

namespace Android.Bluetooth
{
	public enum BluetoothDeviceType { Classic = 1, Le = 2 }
	public enum BluetoothTransports { Le = 2 }
	public enum GattStatus { Success = 0 }
	public enum ProfileState { Connected = 2 }
	public enum ProfileType { Gatt = 7 }

	public class BluetoothManager
	{
		internal static readonly BluetoothManager Instance = new BluetoothManager();
		public BluetoothAdapter Adapter { get; } = new BluetoothAdapter();
		/// <summary>
		/// Always empty here, whatever devices Android would report as connected.
		/// </summary>
		public IList<BluetoothDevice> GetConnectedDevices(ProfileType profile) => new List<BluetoothDevice>();
	}

	public class BluetoothAdapter
	{
		static readonly BluetoothDevice caliper = new BluetoothDevice("Caliper");
		static readonly BluetoothDevice unnamed = new BluetoothDevice(null);
		public bool IsEnabled => true;
		public ICollection<BluetoothDevice> BondedDevices => new List<BluetoothDevice> { unnamed, caliper };
	}

	public class BluetoothDevice
	{
		/// <summary>The readings the host feeds in, in UTF-16, each ended by CR; each goes whole to the one socket that takes it.</summary>
		static readonly BlockingCollection<byte[]> received = new BlockingCollection<byte[]>();

		public static void Feed(string reading)
		{
			received.Add(Encoding.Unicode.GetBytes(reading + "\r"));
		}

		internal BluetoothDevice(string name) { Name = name; }
		public string Name { get; }
		/// <summary>
		/// Every device is classic here, including the unnamed one; Android reports each device's
		/// real type.
		/// </summary>
		public BluetoothDeviceType Type => BluetoothDeviceType.Classic;

		public BluetoothSocket CreateRfcommSocketToServiceRecord(Java.Util.UUID uuid) => new BluetoothSocket();

		/// <summary>
		/// The callback is never called here, so a GATT connection never reports a state change as
		/// it does on Android.
		/// </summary>
		public BluetoothGatt ConnectGatt(Context context, bool autoConnect, BluetoothGattCallback callback, BluetoothTransports transport) => new BluetoothGatt();

		internal class ReceivedStream : Stream
		{
			readonly Queue<byte> reading = new Queue<byte>();
			readonly CancellationToken closed;
			public ReceivedStream(CancellationToken closed) { this.closed = closed; }
			public override int ReadByte()
			{
				try
				{
					if (reading.Count == 0)
						foreach (byte b in received.Take(closed)) reading.Enqueue(b);
				}
				catch (OperationCanceledException) { throw new IOException("socket closed"); }
				return reading.Dequeue();
			}
			public override int Read(byte[] buffer, int offset, int count)
			{
				buffer[offset] = (byte)ReadByte();
				return 1;
			}
			public override bool CanRead => true;
			public override bool CanSeek => false;
			public override bool CanWrite => false;
			public override long Length => throw new NotSupportedException();
			public override long Position { get => 0; set => throw new NotSupportedException(); }
			public override void Flush() { }
			public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
			public override void SetLength(long value) => throw new NotSupportedException();
			public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
		}
	}

	public class BluetoothSocket
	{
		/// <summary>The socket connected to the caliper, which takes no second one until it is closed.</summary>
		static BluetoothSocket connected;
		readonly CancellationTokenSource closed = new CancellationTokenSource();

		internal BluetoothSocket() { InputStream = new BluetoothDevice.ReceivedStream(closed.Token); }
		public Stream InputStream { get; }
		public bool IsConnected { get; private set; }

		public void Connect()
		{
			if (closed.IsCancellationRequested || Interlocked.CompareExchange(ref connected, this, null) != null)
				throw new IOException("read failed, socket might closed or timeout");
			IsConnected = true;
		}

		public void Close()
		{
			closed.Cancel();
			IsConnected = false;
			Interlocked.CompareExchange(ref connected, null, this);
		}
	}

	public class BluetoothGatt
	{
		/// <summary>
		/// Android returns true when the connection or discovery has started; here both return
		/// false and nothing follows.
		/// </summary>
		public bool Connect() => false;
		public bool DiscoverServices() => false;
		public IList<BluetoothGattService> Services => new List<BluetoothGattService>();
		public bool SetCharacteristicNotification(BluetoothGattCharacteristic c, bool enable) => false;
		public bool WriteDescriptor(BluetoothGattDescriptor d) => false;
	}

	public class BluetoothGattCallback
	{
		public virtual void OnConnectionStateChange(BluetoothGatt gatt, GattStatus status, ProfileState newState) { }
		public virtual void OnServicesDiscovered(BluetoothGatt gatt, GattStatus status) { }
		public virtual void OnCharacteristicChanged(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic) { }
	}

	public class BluetoothGattService
	{
		public Java.Util.UUID Uuid { get; set; }
		/// <summary>
		/// Always empty here, so no service exposes a characteristic.
		/// </summary>
		public IList<BluetoothGattCharacteristic> Characteristics => new List<BluetoothGattCharacteristic>();
	}

	public class BluetoothGattCharacteristic
	{
		public Java.Util.UUID Uuid { get; set; }
		public BluetoothGattDescriptor GetDescriptor(Java.Util.UUID uuid) => new BluetoothGattDescriptor();
		public byte[] GetValue() => new byte[0];
	}

	public class BluetoothGattDescriptor
	{
		public static IList<byte> EnableNotificationValue => new byte[] { 1, 0 };
		/// <summary>
		/// The value is not stored; Android's descriptor keeps it for the next write.
		/// </summary>
		public bool SetValue(byte[] value) => true;
	}
}
