using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Review the values of the assembly attributes

[assembly:AssemblyTitle("SolmeNex")]
[assembly:AssemblyDescription("")]
[assembly:AssemblyConfiguration("")]
[assembly:AssemblyCompany("CyneTor")]
[assembly:AssemblyProduct("SolmeNex")]
[assembly:AssemblyCopyright("Copyright <c>2007</c>")]
[assembly:AssemblyTrademark("CyneTor")]
[assembly:AssemblyCulture("")]

// This sets the default COM visibility of types in the assembly to invisible.
// If you need to expose a type to COM, use [ComVisible(true)] on that type.
[assembly:ComVisible(false)]

// The assembly version has following format :
//
// Major.Minor.Build.Revision
[assembly:AssemblyVersion("1.0.1.0")]
