/*
 * Uses reflection to check that the Costura loader in the winforms assembly has already been
 * attached, and that it can read SourceGrid from the assembly's embedded resources and return a
 * working SourceGrid assembly.
 */
using System;
using System.Reflection;
using Xunit;

namespace winforms.Tests
{
    public class LoaderTests
    {
        [Fact]
        public void WinformsServesSourceGridFromItsOwnResource()
        {
            var loader = typeof(FormsMT5).Assembly.GetType("Costura.AssemblyLoader");
            Assert.Equal(1, loader.GetField("isAttached", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
            var read = loader.GetMethod("ReadFromEmbeddedResources", BindingFlags.Static | BindingFlags.NonPublic);
            var names = new[] { "assemblyNames", "symbolNames" };
            // ReadFromEmbeddedResources takes the assemblyNames map, the symbolNames map and then
            // the requested name, in that order.
            var args = new object[3];
            for (int i = 0; i < 2; i++) args[i] = loader.GetField(names[i], BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            args[2] = new AssemblyName("SourceGrid");
            var assembly = (Assembly)read.Invoke(null, args);
            Assert.Equal("SourceGrid", assembly.GetName().Name);
            Assert.NotNull(assembly.GetType("SourceGrid.Grid"));
        }
    }
}
