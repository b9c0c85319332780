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
			// A reflection-only load yields the assembly's file location without running its code.
			return FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.ReflectionOnlyLoad(longName).Location);
		}

		// This function can read version info for COM-deployed components
		public static FileVersionInfo ReadComFileVersion(string programId)
		{
			// The default value of the ProgID's CLSID subkey holds the class GUID.
			RegistryKey key = Registry.ClassesRoot.OpenSubKey(programId + "\\CLSID");
			if (key == null)
				return null;
			return ReadComFileVersion(Type.GetTypeFromCLSID(new Guid((string)key.GetValue(null))));
		}

		// This function can read version info for COM-deployed components
		public static FileVersionInfo ReadComFileVersion(Type type)
		{
			// Guid prints without braces, so they are added for the key name. The default value is
			// the server executable path, possibly quoted.
			return FileVersionInfo.GetVersionInfo(RemoveQuotesFromString((string)Registry.ClassesRoot.OpenSubKey("CLSID\\{" + type.GUID + "}\\LocalServer32").GetValue(null)));
		}

		// Removes the quote chars from a string, if any
		private static string RemoveQuotesFromString(string path)
		{
			// Quotes anywhere in the path are removed.
			return path.Replace("\"", "");
		}
	}
}
