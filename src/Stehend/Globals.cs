/*
 * Nimmt die globalen Variablen auf
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Provider;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Locations;

using Stehend;
using Sense;

namespace Stehend
{
    /// <summary>
    /// Process-wide static state shared by all forms: the running App instance, paths, FTP and
    /// Netlogistik settings, the license comparison strings and lookup tables. The fields are plain
    /// mutable statics, so a change made by any form is seen by all others.
    /// </summary>
    public static class Globals
    {
        public static App theApp;
        public static bool showdemoonceaday= false;
        public static bool showdatumonceaday= false;
        public static long? iModell;
        /// <summary>
        /// Nullable, with -1 as its starting value instead of null.
        /// </summary>
        public static long? ID_File= -1;
        public static bool bDeactivate= false;
        public static string programpath;
        public static string strRegistry;
        public static string backuppath;
        public static string dbext= ".db3";
        public static string exportpath;
        public static string ausdruckpath;
        public static string stammdaten;
        public static string strSlash= "/";
        public static int iErstinitialisierung;
        public static string konvert_db= null;
        public static bool multistart= false;
        /// <summary>
        /// Begins with a backslash, unlike strSlash.
        /// </summary>
        public static string geoviewerini= "\\GeoViewer.ini";
        public static string ftpServer;
        public static string strFtpProtokoll= "FTP";
        public static int ftpPort= 0;
        public static string ftpUsername;
        public static string ftpPassword;
        public static string ftpFilesDir;
        public static string ftpPrintDir;
        public static string ftpConfigDir;
        public static bool bFtpAktiv;
        public static bool bFtpDue= false;
        public static bool bFtpAusdruck= false;
        public static bool bFtpConfig= false;
        public static int ftpEscapeDataString= 0;
		public static bool bNetlogistikDue= false;
		public static string netlogistikServer= "";
		public static string netlogistikUsername= "";
		public static string netlogistikPassword= "";
        public static string strNA= "NA";
        public static string strLizenzOhne;
        public static string strLizenzMit;
        public static string strLizenzOhneAlgiz;
        public static string strLizenzMitAlgiz;

        /// <summary>
        /// Fixed at 200 slots, all null until filled.
        /// </summary>
        public static string[] tcTARIFE= new string[200];

        /// <summary>
        /// Holds the values 1 through 15 in order.
        /// </summary>
        public static long[] lHA_KEYB = new long[] {
            1L, 2L, 3L, 4L, 5L, 6L, 7L, 8L, 9L, 10L, 11L, 12L, 13L, 14L, 15L
        };

        public static string[] tcHOLZART;
        public static string[] tcHOLZART_TARIF;
        public static string[] tcHA_KEYB;

        public static string[] tcTARIFE_ALL;
        public static string[] tcSTUFE;
        public static string[] tcBHD;

        public static string[] tcAUSWAHL1;
        public static string[] tcAUSWAHL2;
        public static string[] tcAUSWAHL3;
        public static string[] tcAUSWAHL4;

        public static int iStufenanzahl;
        public static string[] tcREGION;
        public static string[] tcNA_LANG;
        public static string[] tcNA_KURZ;
        public static string[] tcKAL_LANG;
        public static string[] tcKAL_KURZ;

	private static DateTime last= DateTime.MinValue;

/// <summary>
/// Copies a file or a directory tree recursively. A missing target directory is created with Mkdir,
/// which creates one level only, so its parent must already exist. Files are streamed in 1024-byte
/// chunks, and FileOutputStream truncates an existing target file.
/// </summary>
public static void CopyDirectory(Java.IO.File sourceLocation, Java.IO.File targetLocation)
{
     if (sourceLocation.IsDirectory) 
     { 
         if (!targetLocation.Exists()) 
         { 
             targetLocation.Mkdir(); 
         } 

         // Each child name is joined with both the source and the target directory, so the copy
         // mirrors the source structure.
         String[] children = sourceLocation.List();
         for (int i=0; i<sourceLocation.ListFiles().Length; i++) 
         { 
             CopyDirectory(new Java.IO.File(sourceLocation, children[i]), 
                        new Java.IO.File(targetLocation, children[i])); 
         } 
     } 
     else 
     {

         Java.IO.InputStream inStream = new Java.IO.FileInputStream(sourceLocation);
         Java.IO.OutputStream outStream = new Java.IO.FileOutputStream(targetLocation);

         // Copy the bits from instream to outstream
         byte[] buf = new byte[1024];
         int len;
         // Read returns -1 at end of stream, so the loop ends on any result of zero or less.
         while ((len = inStream.Read(buf)) > 0)
         {
             outStream.Write(buf, 0, len);
         }
         inStream.Close();
         outStream.Close();
     }
}

        public static void WriteLog(string strText)
        {
        }

        /// <summary>
        /// Returns its argument unchanged.
        /// </summary>
        public static string GetText (string deText)
        {
            return deText;
        }
        /// <summary>
        /// Extension method: a null input returns null. Otherwise the characters are copied into a
        /// new array and the one at index is replaced, leaving the original string untouched. For
        /// example, "abc".ReplaceAt(1, 'x') gives "axc". The index must lie within the string, or
        /// the array access throws IndexOutOfRangeException.
        /// </summary>
        public static string ReplaceAt(this string input, int index, char newChar)
        {
            if (input == null)
            {
                return null;
            }
            char[] chars = input.ToCharArray();
            chars[index] = newChar;
            return new string(chars);
        }
    }
}
