/*
 * Reads a component URI string from the built executable's metadata, then checks that the assembly
 * it names stores the referenced XAML page as compiled BAML stream data.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Reflection;
using System.Resources;

[TestClass]
public class StartTest
{
    [TestMethod]
    public void StartUriNamesBuiltPlayerWindow()
    {
        var dir = "../../../../src/bin/Debug/net48/";
        var uri = Assembly.LoadFrom(dir + "CrewPortal.exe").ManifestModule.ResolveString(0x70000001);
        // For example, "/Lib;Component/Views/Main.xaml" gives the assembly name "Lib" and the
        // resource key "views/main.baml".
        var parts = uri.Split(";Component/");
        var name = parts[0].Split('/')[^1];
        var runtime = Assembly.LoadFrom(dir + name + ".dll");
        using var reader = new ResourceReader(runtime.GetManifestResourceStream(name + ".g.resources")!);
        // Compiled XAML sits under lowercase .baml keys in the "<assembly>.g.resources" resource
        // set.
        reader.GetResourceData(parts[1].ToLower().Replace(".xaml", ".baml"), out var type, out _);
        Assert.AreEqual("ResourceTypeCode.Stream", type);
    }
}
