NoahVersion.dll: src/VersionResource/*.cs
	mcs -t:library -out:$@ $^
test: NoahVersion.dll
	sh stubs/install-noah.sh
	csharp -r:NoahVersion.dll tests/VersionTests.cs
