/*
 * Reports version numbers of installed components to COM callers through ref parameters. Each call
 * reads Win32 file version info afresh, either from the LocalServer32 executable registered for a
 * COM ProgId or from the file of a GAC assembly found by its full name. The numeric getters pack
 * the four version parts into two 32-bit ints. The string getters return each part as text, plus
 * the SpecialBuild string as the patch level.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;



namespace NOAHVERSIONLib
{
	// NOAHVersion Version Class
	[ComVisible(true), ProgId("NoahVersion.Version"), Description("Version Class"), Guid("ACE9741B-5B6D-42f2-9EBA-CB7699F5661B"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class Version : IVersion
	{
		/// <summary>
		/// Appended to a simple name to form the full assembly name, so the GAC lookup matches only
		/// this exact version and public key token.
		/// </summary>
		private const string NoahAssemblyTail = ", Version=4.0.0.0, Culture=neutral, PublicKeyToken=f0cd7d378d3e7313";

		// Numerical version accessors
		[DispId(1)]
		public void GetNoahClientVersionLS(ref int val)
		{
			val = LS(VersionReader.ReadComFileVersion("NoahClient.Client"));
		}

		[DispId(2)]
		public void GetNoahClientVersionMS(ref int val)
		{
			val = MS(VersionReader.ReadComFileVersion("NoahClient.Client"));
		}

		[DispId(3)]
		public void GetNoahServerVersionLS(ref int val)
		{
			val = LS(VersionReader.ReadComFileVersion("NoahServer.Server"));
		}

		[DispId(4)]
		public void GetNoahServerVersionMS(ref int val)
		{
			val = MS(VersionReader.ReadComFileVersion("NoahServer.Server"));
		}

		[DispId(5)]
		public void GeteTONABuildNo(ref int val)
		{
			// An unregistered ProgId makes the reader return null, which yields 0 here.
			val = VersionReader.ReadComFileVersion("eTONA.Application")?.FilePrivatePart ?? 0;
		}

		[DispId(6)]
		public void GeteTONAPatch([MarshalAs(UnmanagedType.BStr)] ref string val)
		{
			// This stays null when the ProgId is not registered.
			val = VersionReader.ReadComFileVersion("eTONA.Application")?.SpecialBuild;
		}

		//True or False depending on if eTona in installed onthat machine
		[DispId(7)]
		public void IseTONAInstalled([MarshalAs(UnmanagedType.VariantBool)] ref bool pVal)
		{
			// The result is false when the ProgId has no CLSID subkey.
			pVal = VersionReader.ReadComFileVersion("eTONA.Application") != null;
		}

		[DispId(8)]
		public void GetNOAHSystemVersion([MarshalAs(UnmanagedType.BStr)] ref string pMajor, [MarshalAs(UnmanagedType.BStr)] ref string pMinor, [MarshalAs(UnmanagedType.BStr)] ref string pRevision, [MarshalAs(UnmanagedType.BStr)] ref string pBuildNumber, [MarshalAs(UnmanagedType.BStr)] ref string pPatchLevel)
		{
			FileVersionInfo info = VersionReader.ReadGacFileVersion("NoahSystem" + NoahAssemblyTail);
			pMajor = info.FileMajorPart.ToString();
			pMinor = info.FileMinorPart.ToString();
			pRevision = info.FileBuildPart.ToString();
			pBuildNumber = info.FilePrivatePart.ToString();
			pPatchLevel = info.SpecialBuild;
		}

		[DispId(9)]
		public void GetNOAHEngineVersion([MarshalAs(UnmanagedType.BStr)] ref string pMajor, [MarshalAs(UnmanagedType.BStr)] ref string pMinor, [MarshalAs(UnmanagedType.BStr)] ref string pRevision, [MarshalAs(UnmanagedType.BStr)] ref string pBuildNumber, [MarshalAs(UnmanagedType.BStr)] ref string pPatchLevel)
		{
			FileVersionInfo info = VersionReader.ReadGacFileVersion("NoahEngine" + NoahAssemblyTail);
			pMajor = info.FileMajorPart.ToString();
			pMinor = info.FileMinorPart.ToString();
			pRevision = info.FileBuildPart.ToString();
			pBuildNumber = info.FilePrivatePart.ToString();
			pPatchLevel = info.SpecialBuild;
		}

		// The two halves of a Win32 file version
		private static int MS(FileVersionInfo info)
		{
			// For 4.1, this gives 4<<16|1 = 262145; a major part of 32768 or more makes the result
			// negative.
			return info.FileMajorPart << 16 | info.FileMinorPart;
		}

		private static int LS(FileVersionInfo info)
		{
			return info.FileBuildPart << 16 | info.FilePrivatePart;
		}
	}
}
