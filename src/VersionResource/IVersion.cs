/*
 * Declares version queries that hand back results only through ref parameters: integers, a patch
 * string, an installed flag, or five version-part strings for system and engine.
 */
namespace NOAHVERSIONLib
{
	// NOAHVersion Version Interface
	public interface IVersion
	{
		void GetNoahClientVersionLS(ref int val);
		void GetNoahClientVersionMS(ref int val);
		void GetNoahServerVersionLS(ref int val);
		void GetNoahServerVersionMS(ref int val);
		void GeteTONABuildNo(ref int val);
		void GeteTONAPatch(ref string val);
		void IseTONAInstalled(ref bool pVal);
		void GetNOAHSystemVersion(ref string pMajor, ref string pMinor, ref string pRevision, ref string pBuildNumber, ref string pPatchLevel);
		void GetNOAHEngineVersion(ref string pMajor, ref string pMinor, ref string pRevision, ref string pBuildNumber, ref string pPatchLevel);
	}
}
