using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("CaldaVan.WinForms.VideoView")]
[assembly: AssemblyVersion(ThisAssembly.AssemblyVersion)]
[assembly: AssemblyFileVersion(ThisAssembly.AssemblyFileVersion)]
[assembly: AssemblyInformationalVersion(ThisAssembly.AssemblyInformationalVersion)]
[assembly: AssemblyConfiguration(ThisAssembly.AssemblyConfiguration)]
[assembly: AssemblyCopyright(ThisAssembly.AssemblyCopyright)]
[assembly: InternalsVisibleTo("CaldaVan.WinForms.VideoView.Tests")]
