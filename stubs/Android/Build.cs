// Stand-in for Mono.Android: Android.OS.Build, the device's hardware serial from the setting STEHEND_SERIAL.
namespace Android.OS
{
	public static class Build
	{
		public static string Serial
		{
			get
			{
				string s = System.Environment.GetEnvironmentVariable("STEHEND_SERIAL");
				return string.IsNullOrEmpty(s) ? "0000000000" : s;
			}
		}
	}
}
