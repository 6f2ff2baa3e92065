/*
 * Runs the TestDotNet assembly's entry point twice and checks that each run leaves "success" in
 * TestDotNet.txt under the SymeRex folder in common application data.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class TestDotNetTests
{
    [Fact]
    public void RunLeavesSuccessInTheAllUsersFolder()
    {
        string sFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\SymeRex";
        string sFile = sFolder + "\\TestDotNet.txt";
        MethodInfo main = Assembly.Load("TestDotNet").EntryPoint;
        // Deleting the folder first makes the first run create it from nothing.
        if (Directory.Exists(sFolder))
            Directory.Delete(sFolder, true);
        main.Invoke(null, new object[] { new string[0] });
        Assert.Equal("success", File.ReadAllText(sFile));
        // A longer text before the second run checks the file is fully replaced, since leftover
        // characters would fail the comparison.
        File.WriteAllText(sFile, "a longer text than success");
        main.Invoke(null, new object[] { new string[0] });
        Assert.Equal("success", File.ReadAllText(sFile));
    }
}
