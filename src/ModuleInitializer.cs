using System;
using System.Runtime.CompilerServices;

namespace System.Runtime.CompilerServices
{
    // net48 lacks the attribute; the C# compiler only needs one of this name.
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

static class ModuleInitializer
{
    /// <summary>
    /// Runs when winforms.dll loads, before any of its types are used, so SourceGrid is served
    /// from the embedded resource.
    /// </summary>
    [ModuleInitializer]
    internal static void Initialize()
    {
        Costura.AssemblyLoader.Attach();
    }
}
