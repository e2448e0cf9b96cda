using System.Reflection;

[assembly: AssemblyTitle(ThisAssembly.ApplicationFrameworkName)]
[assembly: AssemblyProduct(ThisAssembly.ProductTitle)]
[assembly: AssemblyCompany(ThisAssembly.PublisherLocation)]
[assembly: AssemblyCopyright(ThisAssembly.CopyrightNotice)]
[assembly: AssemblyTrademark(ThisAssembly.EmptyTrademark)]
[assembly: AssemblyDescription(ThisAssembly.EmptyDescription)]
[assembly: AssemblyCulture(ThisAssembly.EmptyCulture)]
[assembly: AssemblyVersion(ThisAssembly.ProductVersion)]
[assembly: AssemblyFileVersion(ThisAssembly.BuildVersion605)]
