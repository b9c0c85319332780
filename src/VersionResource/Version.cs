using System;
using System.ComponentModel;
using System.Runtime.InteropServices;



namespace NOAHVERSIONLib
{
	// NOAHVersion Version Class
	[ComVisible(true), ProgId("NoahVersion.Version"), Description("Version Class"), Guid("ACE9741B-5B6D-42f2-9EBA-CB7699F5661B"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class Version : IVersion
	{
		// Numerical version accessors
		[DispId(1)]
		public void GetNoahClientVersionLS(ref int val)
		{
		}

		[DispId(2)]
		public void GetNoahClientVersionMS(ref int val)
		{
		}

		[DispId(3)]
		public void GetNoahServerVersionLS(ref int val)
		{
		}

		[DispId(4)]
		public void GetNoahServerVersionMS(ref int val)
		{
		}

		[DispId(5)]
		public void GeteTONABuildNo(ref int val)
		{
		}

		[DispId(6)]
		public void GeteTONAPatch([MarshalAs(UnmanagedType.BStr)] ref string val)
		{
		}

		//True or False depending on if eTona in installed onthat machine
		[DispId(7)]
		public void IseTONAInstalled([MarshalAs(UnmanagedType.VariantBool)] ref bool pVal)
		{
		}

		[DispId(8)]
		public void GetNOAHSystemVersion([MarshalAs(UnmanagedType.BStr)] ref string pMajor, [MarshalAs(UnmanagedType.BStr)] ref string pMinor, [MarshalAs(UnmanagedType.BStr)] ref string pRevision, [MarshalAs(UnmanagedType.BStr)] ref string pBuildNumber, [MarshalAs(UnmanagedType.BStr)] ref string pPatchLevel)
		{
		}

		[DispId(9)]
		public void GetNOAHEngineVersion([MarshalAs(UnmanagedType.BStr)] ref string pMajor, [MarshalAs(UnmanagedType.BStr)] ref string pMinor, [MarshalAs(UnmanagedType.BStr)] ref string pRevision, [MarshalAs(UnmanagedType.BStr)] ref string pBuildNumber, [MarshalAs(UnmanagedType.BStr)] ref string pPatchLevel)
		{
		}
	}
}
