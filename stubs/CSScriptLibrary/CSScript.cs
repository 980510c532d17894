// Stands in for CS-Script's CSScriptLibrary.CSScript: compiles C# script text in memory with
// Roslyn (Microsoft.CodeAnalysis.CSharp) and loads the assembly; CreateObject makes an instance.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;

namespace CSScriptLibrary
{
    public static class CSScript
    {
        /// <summary>When true, the script references every assembly the host has loaded.</summary>
        public static bool ShareHostRefAssemblies { get; set; }

        public static Assembly LoadCode(string scriptCode)
        {
            var assemblies = new List<Assembly>
            {
                typeof(object).Assembly, typeof(Uri).Assembly, typeof(Enumerable).Assembly,
                typeof(Microsoft.CSharp.RuntimeBinder.Binder).Assembly
            };
            if (ShareHostRefAssemblies)
                assemblies.AddRange(AppDomain.CurrentDomain.GetAssemblies());

            var references = assemblies
                .Where(a => !a.IsDynamic && !string.IsNullOrEmpty(a.Location))
                .GroupBy(a => a.GetName().Name)
                .Select(g => MetadataReference.CreateFromFile(g.First().Location));

            var compilation = CSharpCompilation.Create("Script" + Guid.NewGuid().ToString("N"),
                new[] { CSharpSyntaxTree.ParseText(scriptCode) }, references,
                new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary));

            using (var stream = new MemoryStream())
            {
                var result = compilation.Emit(stream);
                if (!result.Success)
                {
                    throw new InvalidOperationException("Script compilation failed:" + Environment.NewLine +
                        string.Join(Environment.NewLine, result.Diagnostics.Where(d => d.Severity == DiagnosticSeverity.Error)));
                }
                return Assembly.Load(stream.ToArray());
            }
        }
    }

    public static class AssemblyExtensions
    {
        /// <summary>"*" makes an instance of the first public class; any other name is looked up.</summary>
        public static object CreateObject(this Assembly assembly, string typeName)
        {
            var type = typeName == "*"
                ? assembly.GetExportedTypes().First(t => t.IsClass && !t.IsAbstract)
                : assembly.GetType(typeName, true);
            return Activator.CreateInstance(type);
        }
    }
}
