// Each IVersion method against the stand-in Noah, then eTONA removed
var expected = new Dictionary<string, string> {
	{ "GetNoahClientVersionLS", "69193" }, { "GetNoahClientVersionMS", "196615" },
	{ "GetNoahServerVersionLS", "134772" }, { "GetNoahServerVersionMS", "196615" },
	{ "GeteTONABuildNo", "512" }, { "GeteTONAPatch", "" }, { "IseTONAInstalled", "True" },
	{ "GetNOAHSystemVersion", "4.12.1.4100." }, { "GetNOAHEngineVersion", "4.12.3.4120." } };
int passed = 0;
foreach (var method in typeof(NOAHVERSIONLib.IVersion).GetMethods())
{
	// Slots start null; Invoke writes each ref result back into this array.
	var args = new object[method.GetParameters().Length];
	method.Invoke(new NOAHVERSIONLib.Version(), args);
	// Dots join multi-part results, so an empty patch level leaves a trailing dot, as in
	// 4.12.1.4100.
	if (string.Join(".", args) == expected[method.Name])
		passed++;
	else
		Console.WriteLine(method.Name + " read " + string.Join(".", args));
}
Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("eTONA.Application");
int build = 1;
new NOAHVERSIONLib.Version().GeteTONABuildNo(ref build);
// Starting at 1 shows the call overwrote it with 0 once the registry key is gone.
if (build == 0)
	passed++;
Console.WriteLine(passed + " passed, " + (10 - passed) + " failed");
// The exit code is the failure count out of ten: nine methods plus the removal check.
Environment.Exit(10 - passed);
