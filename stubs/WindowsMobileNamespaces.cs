// Stand-in for Windows Mobile namespaces that the program only names in using lines. A namespace
// with no types exists only inside the compilation that declares it, so src/Wp7Theme.csproj
// compiles this file.
namespace Microsoft.WindowsMobile.Telephony { }
namespace Microsoft.WindowsMobile.Status { }
namespace Microsoft.WindowsMobile.PocketOutlook.MessageInterception { }
