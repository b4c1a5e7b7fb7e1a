/*
 * Tests the separate AddSymbolComponentsApp console program from outside, using the executable at
 * the path Exe computes. Run starts the program with arguments, answers it with one line on
 * standard input and returns everything it wrote. The ListFiles test loads the same assembly by
 * reflection and calls its private static ListFiles directly on a temporary folder tree, then
 * reads the result from the private static lFiles field.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

public class AddSymbolComponentsAppTests
{
    // The program's build folder beside this one: tests/bin/<Configuration>/net48.
    static readonly string Exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
        "..", "..", "..", "..", "AddSymbolComponentsApp", "bin",
        new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.Name, "net48", "AddSymbolComponentsApp.exe"));

    static string Run(params string[] args)
    {
        // Under Mono the executable is launched through the mono command with its quoted path
        // first; elsewhere it is started itself with the arguments alone.
        bool mono = Type.GetType("Mono.Runtime") != null;
        string arguments = string.Join(" ", args);
        var start = new ProcessStartInfo(mono ? "mono" : Exe, mono ? "\"" + Exe + "\" " + arguments : arguments)
        {
            UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true
        };
        using (Process process = Process.Start(start))
        {
            // The empty line answers the program's Press ENTER to continue prompt so that it can
            // exit.
            process.StandardInput.WriteLine();
            string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
            // Waits thirty seconds at most, so a program that is still waiting fails the test
            // instead of hanging it; even wrong arguments must give exit code 0.
            Assert.True(process.WaitForExit(30000));
            Assert.Equal(0, process.ExitCode);
            return output;
        }
    }

    [Theory]
    [InlineData("-x")]
    [InlineData("-u extra")]
    [InlineData("")]
    public void WrongArgumentsPrintTheUsage(string args)
    {
        string output = Run(args);
        // A wrong argument list, including none at all, prints the usage text and no exception.
        Assert.Contains("Invalid Format", output);
        Assert.Contains("Press ENTER to continue", output);
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void ListFilesCollectsTheDesignLibrariesOfAFolderAndItsSubfolders()
    {
        string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        string deeper = Path.Combine(root, "sub", "deeper");
        Directory.CreateDirectory(deeper);
        // The three wanted files are Symbol.*.Design*.dll names at the top level, one folder down
        // and two folders down.
        string[] wanted = { Path.Combine(root, "Symbol.Barcode.Design.dll"),
            Path.Combine(root, "sub", "Symbol.Imaging.DesignControls.dll"), Path.Combine(deeper, "Symbol.Audio.Design.dll") };
        // Each of these misses one part of the pattern: Design is absent, the Symbol. prefix is
        // absent, or the extension is .txt.
        string[] others = { Path.Combine(root, "Symbol.Barcode.dll"), Path.Combine(root, "Other.Design.dll"),
            Path.Combine(root, "sub", "Symbol.Barcode.Design.txt") };
        foreach (string file in wanted) File.WriteAllText(file, "");
        foreach (string file in others) File.WriteAllText(file, "");
        try
        {
            Type program = Assembly.LoadFrom(Exe).GetType("AddSymbolComponentsApp.AddSymbolComponents");
            program.GetMethod("ListFiles", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { root });
            var found = (ArrayList)program.GetField("lFiles", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // Both sides are sorted ordinally, because the order in which ListFiles visits files
            // is not part of what is checked.
            Assert.Equal(wanted.OrderBy(f => f, StringComparer.Ordinal), found.Cast<string>().OrderBy(f => f, StringComparer.Ordinal));
        }
        finally
        {
            Directory.Delete(root, true);
        }
    }
}
