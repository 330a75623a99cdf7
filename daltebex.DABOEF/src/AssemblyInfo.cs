using System.Reflection;

[assembly: AssemblyVersion("8.0.8.567")]
