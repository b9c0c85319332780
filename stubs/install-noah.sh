# Stand-in for an installed Noah and eTONA, in Mono's GAC and registry
set -e
for component in NoahClient:3.7.1.3657 NoahServer:3.7.2.3700 eTONA:2.1.0.512 NoahSystem:4.12.1.4100 NoahEngine:4.12.3.4120
do
	file=/usr/lib/${component%:*}
	echo "using System.Reflection; [assembly: AssemblyVersion(\"4.0.0.0\")] [assembly: AssemblyFileVersion(\"${component#*:}\")]" > $file.cs
	mcs -t:library -keyfile:stubs/Noah.snk $file.cs
	gacutil -i $file.dll
done
csharp -e 'var root = Microsoft.Win32.Registry.ClassesRoot; foreach (var progId in new[] { "NoahClient.Client", "NoahServer.Server", "eTONA.Application" }) { var clsid = "{" + Guid.NewGuid() + "}"; root.CreateSubKey(progId + "\\CLSID").SetValue(null, clsid); root.CreateSubKey("CLSID\\" + clsid + "\\LocalServer32").SetValue(null, "\"/usr/lib/" + progId.Split('\''.'\'')[0] + ".dll\""); }'
