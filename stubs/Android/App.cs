// Stand-in for Mono.Android (Android.App, Android.Content, Android.OS): activities and dialogs open and close windows,
// one UI thread runs queued work, storage lives under the data folder the host was given.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Android.Views;

namespace Android.App
{
	/// <summary>The one UI thread: posted work, timers' UI work and await continuations queue here; the host runs the queue.</summary>
	public static class UiThread
	{
		static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
		static Thread thread;

		sealed class Context : SynchronizationContext
		{
			public override void Post(SendOrPostCallback d, object state) => UiThread.Post(() => d(state));
			public override void Send(SendOrPostCallback d, object state) => d(state);
			public override SynchronizationContext CreateCopy() => this;
		}

		/// <summary>Makes the calling thread the UI thread.</summary>
		public static void Install()
		{
			thread = Thread.CurrentThread;
			SynchronizationContext.SetSynchronizationContext(new Context());
		}

		public static bool IsUiThread => Thread.CurrentThread == thread;

		public static void Post(Action action) => queue.Add(action);

		/// <summary>Runs queued work until none has come for quietMs milliseconds.</summary>
		public static void RunUntilIdle(int quietMs = 300)
		{
			while (queue.TryTake(out var action, quietMs))
				Run(action);
		}

		static void Run(Action action)
		{
			// An exception from queued work is written to the error output and the queue goes on;
			// on Android an uncaught exception on the main thread ends the app.
			try { action(); }
			catch (Exception e) { Console.Error.WriteLine("UI thread: " + e); }
		}
	}

	/// <summary>The windows on the screen, bottom first: activities' content and dialogs.</summary>
	public static class WindowStack
	{
		public class Window
		{
			public object Owner;
			public View Root;
		}

		public static readonly List<Window> Windows = new List<Window>();
		public static Window Top => Windows.Count > 0 ? Windows[Windows.Count - 1] : null;

		internal static void Show(object owner, View root)
		{
			Windows.RemoveAll(w => w.Owner == owner);
			Windows.Add(new Window { Owner = owner, Root = root });
		}

		internal static void Close(object owner) => Windows.RemoveAll(w => w.Owner == owner);
	}

	public class Activity : Android.Content.Context
	{
		static readonly List<Activity> running = new List<Activity>();

		public Android.Content.Intent Intent { get; set; }
		public View CurrentFocus { get; internal set; }
		public bool IsFinishing { get; private set; }
		public Android.Content.PM.ScreenOrientation RequestedOrientation
		{
			get => requested;
			set
			{
				requested = value;
				bool portrait = value == Android.Content.PM.ScreenOrientation.Portrait || value == Android.Content.PM.ScreenOrientation.ReversePortrait;
				Android.Content.Res.DisplayMetrics.Landscape = !portrait;
			}
		}
		Android.Content.PM.ScreenOrientation requested = Android.Content.PM.ScreenOrientation.Unspecified;
		View content;

		protected virtual void OnCreate(Android.OS.Bundle savedInstanceState) { }

		public void SetContentView(View view)
		{
			content = view;
			WindowStack.Show(this, view);
		}

		public void RunOnUiThread(Action action)
		{
			if (UiThread.IsUiThread) action();
			else UiThread.Post(action);
		}

		public virtual void Finish()
		{
			IsFinishing = true;
			running.Remove(this);
			WindowStack.Windows.RemoveAll(w => w.Owner == this || (w.Owner is Dialog d && d.Context == this));
		}

		/// <summary>Creates the activity the intent names and runs its OnCreate, as Android's launcher does.</summary>
		internal static Activity Launch(Android.Content.Intent intent)
		{
			// The activity is created and its OnCreate runs before StartActivity returns; Android
			// starts activities later, after the caller's code has run.
			var activity = (Activity)System.Activator.CreateInstance(intent.ComponentType);
			activity.Intent = intent;
			running.Add(activity);
			activity.OnCreate(null);
			return activity;
		}

		public static IReadOnlyList<Activity> Running => running;
	}

	public class Dialog
	{
		View content;

		public Dialog(Android.Content.Context context) : this(context, 0) { }
		public Dialog(Android.Content.Context context, int theme) { Context = context; }

		public Android.Content.Context Context { get; }
		public bool IsShowing { get; private set; }
		bool cancelable = true;

		public void SetCancelable(bool flag) { cancelable = flag; }

		/// <summary>The back key (and a touch outside): closes the dialog unless it is not cancelable.</summary>
		public virtual void OnBackPressed()
		{
			if (cancelable) Dismiss();
		}

		public void SetContentView(View view)
		{
			content = view;
			if (IsShowing) WindowStack.Show(this, view);
		}

		public virtual void Show()
		{
			IsShowing = true;
			WindowStack.Show(this, content);
		}

		public virtual void Dismiss()
		{
			IsShowing = false;
			WindowStack.Close(this);
		}

		protected virtual void Dispose(bool disposing) { }
		public void Dispose() => Dispose(true);
	}

	public class ActivityManager { }
}

namespace Android.Content
{
	using Android.App;

	[Flags]
	public enum ActivityFlags { NewTask = 0x10000000, NoHistory = 0x40000000, GrantReadUriPermission = 1, GrantWriteUriPermission = 2, GrantPrefixUriPermission = 128 }

	public enum FileCreationMode { Private = 0 }

	public class Intent
	{
		public const string ActionView = "android.intent.action.VIEW";
		readonly Dictionary<string, string> extras = new Dictionary<string, string>();

		public Intent(string action) { Action = action; }
		public Intent(Context context, Type type) { ComponentType = type; }

		public string Action { get; }
		public Type ComponentType { get; }
		public Android.Net.Uri Data { get; private set; }
		public string Type { get; private set; }
		public ActivityFlags Flags { get; private set; }

		public Intent PutExtra(string name, string value) { extras[name] = value; return this; }
		public string GetStringExtra(string name) => extras.TryGetValue(name, out var v) ? v : null;
		public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
		public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
	}

	public partial class Context
	{
		/// <summary>The data folder the host was given: files, external storage, assets and preferences live under it.</summary>
		public static string DataFolder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "stehend");
		/// <summary>The view intents started (no other app is installed to take them).</summary>
		public static readonly List<Intent> ViewIntents = new List<Intent>();

		static string Folder(string name)
		{
			string path = System.IO.Path.Combine(DataFolder, name);
			Directory.CreateDirectory(path);
			return path;
		}

		public Java.IO.File FilesDir => new Java.IO.File(Folder("files"));
		public Android.Content.Res.AssetManager Assets => new Android.Content.Res.AssetManager(Folder("assets"));
		public Android.Content.Res.Resources Resources => new Android.Content.Res.Resources();
		public string PackageName => "com.ixrira.mobilestehend";
		public Android.Content.PM.PackageManager PackageManager => new Android.Content.PM.PackageManager();

		/// <summary>
		/// Values are stored as key=value lines in a text file.
		/// </summary>
		public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) =>
			new SharedPreferences(System.IO.Path.Combine(Folder("shared_prefs"), name + ".txt"));

		public object GetSystemService(string name)
		{
			switch (name)
			{
				case "location": return Android.Locations.LocationManager.Instance;
				case "bluetooth": return Android.Bluetooth.BluetoothManager.Instance;
				default: return null;
			}
		}

		public void StartActivity(Intent intent)
		{
			if (intent.ComponentType != null)
				Activity.Launch(intent);
			else
				ViewIntents.Add(intent);
		}

		/// <summary>
		/// Empty body: Android grants the named package access to the uri; nothing is granted here.
		/// </summary>
		public void GrantUriPermission(string packageName, Android.Net.Uri uri, ActivityFlags flags) { }
	}

	public interface ISharedPreferences
	{
		string GetString(string key, string defValue);
		ISharedPreferencesEditor Edit();
	}

	public interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor PutString(string key, string value);
		bool Commit();
		void Apply();
	}

	class SharedPreferences : ISharedPreferences, ISharedPreferencesEditor
	{
		readonly string file;
		readonly Dictionary<string, string> values = new Dictionary<string, string>();

		public SharedPreferences(string file)
		{
			this.file = file;
			if (File.Exists(file))
				foreach (string line in File.ReadAllLines(file))
				{
					int eq = line.IndexOf('=');
					if (eq > 0) values[line.Substring(0, eq)] = line.Substring(eq + 1);
				}
		}

		public string GetString(string key, string defValue) => values.TryGetValue(key, out var v) ? v : defValue;
		public ISharedPreferencesEditor Edit() => this;
		public ISharedPreferencesEditor PutString(string key, string value) { values[key] = value; return this; }
		/// <summary>
		/// Android's Apply writes to disk in the background; here it writes at once through Commit.
		/// </summary>
		public void Apply() => Commit();
		public bool Commit()
		{
			var lines = new List<string>();
			foreach (var kv in values) lines.Add(kv.Key + "=" + kv.Value);
			File.WriteAllLines(file, lines);
			// Always true; a failed write throws here instead of returning false as Android does.
			return true;
		}
	}
}

namespace Android.Content.Res
{
	public class AssetManager
	{
		readonly string folder;
		public AssetManager(string folder) { this.folder = folder; }
		public Stream Open(string name) => File.OpenRead(System.IO.Path.Combine(folder, name));
		public string[] List(string path) => Array.ConvertAll(Directory.GetFiles(System.IO.Path.Combine(folder, path)), f => System.IO.Path.GetFileName(f));
	}

	public class Resources
	{
		public DisplayMetrics DisplayMetrics => new DisplayMetrics();
	}

	public class DisplayMetrics
	{
		/// <summary>The device's display: 1024×600 in landscape, turned when the activity asks for portrait.</summary>
		public static bool Landscape = true;
		public int WidthPixels => Landscape ? 1024 : 600;
		public int HeightPixels => Landscape ? 600 : 1024;
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, ReverseLandscape = 8, ReversePortrait = 9 }

	[Flags]
	public enum PackageInfoFlags { MatchDefaultOnly = 0x10000 }

	public class ActivityInfo { public string PackageName; }
	public class ResolveInfo { public ActivityInfo ActivityInfo; }

	public class PackageManager
	{
		/// <summary>No other app is installed here.</summary>
		public IList<ResolveInfo> QueryIntentActivities(Android.Content.Intent intent, PackageInfoFlags flags) => new List<ResolveInfo>();
	}
}

namespace Android.OS
{
	public class Bundle { }

	public static class Environment
	{
		public static Java.IO.File ExternalStorageDirectory
		{
			get
			{
				string path = System.IO.Path.Combine(Android.Content.Context.DataFolder, "sdcard");
				Directory.CreateDirectory(path);
				return new Java.IO.File(path);
			}
		}
	}
}
