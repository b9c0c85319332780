using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Win32;



namespace NOAHVERSIONLib
{
	// This class provides a version reader for 2 types of
	// components: GAC and COM
	[ComVisible(false)]
	internal class VersionReader
	{
		// This function can read version info for GAC-deployed components
		public static FileVersionInfo ReadGacFileVersion(string longName)
		{
			return null;
		}

		// This function can read version info for COM-deployed components
		public static FileVersionInfo ReadComFileVersion(string programId)
		{
			return null;
		}

		// This function can read version info for COM-deployed components
		public static FileVersionInfo ReadComFileVersion(System.Type t)
		{
			return null;
		}

		// Removes the quote chars from a string, if any
		private static string RemoveQuotesFromString(string path)
		{
			return null;
		}
	}
}
