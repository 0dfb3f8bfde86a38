// Stand-in for Mono.Android (Java.IO, Java.Util, Android.Net, Android.Webkit, Android.Media, Android.Runtime, AndroidX.Core.Content):
// files are the machine's files, a content:// uri names the file, the mime type comes from the extension, nothing is scanned.
using System;
using System.Collections.Generic;
using System.IO;

namespace Java.IO
{
	public class File
	{
		public File(string path) { Path = path; }
		public File(File parent, string child) { Path = System.IO.Path.Combine(parent.Path, child); }
		public string Path { get; }
		public string AbsolutePath => System.IO.Path.GetFullPath(Path);
		public string Name => System.IO.Path.GetFileName(Path);
		public bool IsDirectory => Directory.Exists(Path);
		public bool Exists() => Directory.Exists(Path) || System.IO.File.Exists(Path);
		/// <summary>
		/// Java's mkdir returns false when the directory exists or cannot be made; here the result
		/// is always true.
		/// </summary>
		public bool Mkdir() { Directory.CreateDirectory(Path); return true; }
		public string[] List() => Array.ConvertAll(Directory.GetFileSystemEntries(Path), System.IO.Path.GetFileName);
		public File[] ListFiles() => Array.ConvertAll(Directory.GetFileSystemEntries(Path), p => new File(p));
		public override string ToString() => Path;
	}

	public class InputStream
	{
		protected Stream stream;
		public int Read(byte[] buffer) { int n = stream.Read(buffer, 0, buffer.Length); return n == 0 ? -1 : n; }
		public void Close() => stream.Dispose();
	}

	public class OutputStream
	{
		protected Stream stream;
		public void Write(byte[] buffer, int offset, int count) => stream.Write(buffer, offset, count);
		public void Close() => stream.Dispose();
	}

	public class FileInputStream : InputStream
	{
		public FileInputStream(File file) { stream = System.IO.File.OpenRead(file.Path); }
	}

	public class FileOutputStream : OutputStream
	{
		public FileOutputStream(File file) { stream = System.IO.File.Create(file.Path); }
	}
}

namespace Java.Util
{
	public class UUID
	{
		readonly Guid guid;
		UUID(Guid guid) { this.guid = guid; }
		public static UUID FromString(string s) => new UUID(Guid.Parse(s));
		public override string ToString() => guid.ToString();
	}
}

namespace Java.Lang
{
	public class JavaSystem { }
}

namespace Android.Net
{
	public class Uri
	{
		readonly string text;
		Uri(string text) { this.text = text; }
		public static Uri Parse(string text) => new Uri(text);
		public override string ToString() => text;
	}
}

namespace AndroidX.Core.Content
{
	public static class FileProvider
	{
		/// <summary>
		/// Android resolves the file against the provider's configured paths and throws for a file
		/// outside them; this stub ignores the folder and keeps only the file name.
		/// </summary>
		public static Android.Net.Uri GetUriForFile(Android.Content.Context context, string authority, Java.IO.File file) =>
			Android.Net.Uri.Parse("content://" + authority + "/files/" + file.Name);
	}
}

namespace Android.Webkit
{
	public class MimeTypeMap
	{
		/// <summary>
		/// Only these four extensions have a type here, and any other gives null; Android's table
		/// knows many more.
		/// </summary>
		static readonly Dictionary<string, string> types = new Dictionary<string, string>
		{
			["pdf"] = "application/pdf", ["rtf"] = "application/rtf", ["txt"] = "text/plain", ["ini"] = "text/plain",
		};
		public static MimeTypeMap Singleton { get; } = new MimeTypeMap();
		public static string GetFileExtensionFromUrl(string url)
		{
			string ext = System.IO.Path.GetExtension(url);
			return string.IsNullOrEmpty(ext) ? "" : ext.Substring(1).ToLowerInvariant();
		}
		public string GetMimeTypeFromExtension(string ext) => types.TryGetValue(ext ?? "", out var t) ? t : null;
	}
}

namespace Android.Media
{
	public interface IOnScanCompletedListener { }

	public static class MediaScannerConnection
	{
		/// <summary>Nothing to scan here.</summary>
		public static void ScanFile(Android.Content.Context context, string[] paths, string[] mimeTypes, IOnScanCompletedListener callback) { }
	}
}

namespace Android.Runtime
{
	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public class GeneratedEnumAttribute : Attribute { }

	public static class ResourceIdManager
	{
		public static void UpdateIdValues() { }
	}
}

// Namespaces the app's files name in a using line.
namespace Android.Database { public interface ICursor { } }
namespace Android.Database.Sqlite { public class SQLiteDatabase { } }
namespace Android.Provider { public static class Settings { } }
namespace Android.Text { public enum InputTypes { Null = 0 } }
namespace Android.Views.InputMethods { public class InputMethodManager { } }
namespace Android.Icu.Text { public class Transliterator { } }
