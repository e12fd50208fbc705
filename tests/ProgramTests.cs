/*
 * Runs the entry points of several console programs inside this test process and checks the exact
 * text they print. Console input comes from a string, and Console output is captured into the
 * result. Call swaps Console.In and Console.Out, invokes a static method by reflection and
 * restores both streams even if the call throws. Run narrows Call to Main with no arguments.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

// The programs share Console and the working directory of this process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ProgramTests
{
    // Calls a static method of a program's class with Console read from input and written to the result.
    static string Call(string assembly, string type, string method, string input, params object[] args)
    {
        var output = new StringWriter();
        var (oldIn, oldOut) = (Console.In, Console.Out);
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        try
        {
            // Passing true to GetType makes it throw when the type is missing. The binding flags
            // find the method whether it is public or not, so a private Main can be called.
            Assembly.Load(assembly).GetType(type, true)
                .GetMethod(method, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(null, args);
        }
        finally
        {
            Console.SetIn(oldIn);
            Console.SetOut(oldOut);
        }
        // Line endings are normalized so the expected strings can use "\n" on every platform.
        return output.ToString().ReplaceLineEndings("\n");
    }

    /// <summary>
    /// The cast to object makes the empty array the single argument of Main. Without it, the array
    /// would be taken as the params array itself, and Main would get no arguments.
    /// </summary>
    static string Run(string assembly, string type, string input = "") =>
        Call(assembly, type, "Main", input, (object)new string[0]);

    /// <summary>
    /// The expected strings have no line break between these two prompts or after the second, so
    /// the echoed number follows them directly.
    /// </summary>
    const string Prompts = "Entre com a parte real (a): Entre com a parte imaginaria (b): ";

    [Theory]
    [InlineData("Histograma", "ConsoleApplication4.Histograma", new[] { 19, 3, 15, 7, 11, 9, 13, 5, 17, 1 })]
    [InlineData("ConsoleApplication4", "ConsoleApplication4.Program", new[] { 30, 3, 15, 9, 11, 9, 13, 5, 17, 29, 23, 34 })]
    public void HistogramShowsEachValueAsStars(string assembly, string type, int[] values)
    {
        // For index 1 and value 3, a row is "1\t3\t***\n".
        var rows = values.Select((v, i) => $"{i}\t{v}\t{new string('*', v)}\n");
        Assert.Equal("Indice\tValor\tHistograma\n" + string.Concat(rows), Run(assembly, type));
    }

    [Fact]
    public void PartListsTheTFilesOfDriveC()
    {
        var oldDirectory = Directory.GetCurrentDirectory();
        var work = Directory.CreateTempSubdirectory().FullName;
        // The files go under a path built from "c:\" inside a fresh temporary directory, which
        // then becomes the working directory.
        var drive = Path.Combine(work, "c:\\");
        Directory.CreateDirectory(drive);
        File.WriteAllText(Path.Combine(drive, "teste.txt"), "");
        File.WriteAllText(Path.Combine(drive, "outro.txt"), "");
        Directory.SetCurrentDirectory(work);
        try
        {
            var lines = Run("part", "ConsoleApplication1.Program").Split('\n').ToList();
            // The temp path line must come before teste.txt. The file outro.txt, whose name
            // doesn't start with t, must not appear at all.
            Assert.True(lines.IndexOf(Path.GetTempPath()) < lines.FindIndex(l => l.EndsWith("teste.txt")));
            Assert.DoesNotContain(lines, l => l.Contains("outro.txt"));
        }
        finally
        {
            // The working directory is restored before the tree is deleted, so the process isn't
            // left inside a removed directory.
            Directory.SetCurrentDirectory(oldDirectory);
            Directory.Delete(work, true);
        }
    }

    [Fact]
    public void DiscosSistemaCountsTheDrivesItListed()
    {
        // TrimEnd drops the final newline so Split yields no empty last element. Every line but
        // the last is then a listed drive.
        var lines = Run("ConsoleFile1", "ConsoleApplication1.DiscosSistema").TrimEnd('\n').Split('\n');
        Assert.StartsWith("  0 - ", lines[0]);
        Assert.Equal($"Número total de discos: {lines.Length - 1}", lines[^1]);
    }

    [Fact]
    public void Exercicio567ShowsTheFixedSumsThenTheNumberRead()
    {
        Assert.Equal("4-4i\n4+6i\n-7+6i\n13+6i\n-7-2i\n" + Prompts + "3-4i\n",
            Run("exercicio567", "ConsoleApplication2.Program", "3\n-4\n"));
    }

    [Fact]
    public void Complexo2ShowsItsSum()
    {
        Assert.Equal("0+-4i\n", Run("Console", "ConsoleApplication2.Complexo2"));
    }

    [Fact]
    public void Complexo3ShowsTheNineCasesThenTheNumberRead()
    {
        var output = Run("Console", "ConsoleApplication2.Complexo3", "3\n-4\n");
        // Splitting on nine brackets yields ten pieces, so this counts the nine case labels.
        Assert.Equal(9, output.Split('[').Length - 1);
        foreach (var shown in new[] { "[-1,-1]\t\n-1-1i\n", "[-1,1]\t\n-1+1i\n", "[0,0]\t\n0\n", "[0,1]\t\n1i\n", "[1,0]\t\n1\n" })
            Assert.Contains(shown, output);
        Assert.EndsWith("\n" + Prompts + "3-4i\n", output);
    }

    [Fact]
    public void ConsoleComplexoShowsTheNumberRead()
    {
        Assert.Equal(Prompts + "-3+4i\n", Run("Console", "ConsoleApplication2.Program", "-3\n4\n"));
    }

    [Theory]
    [InlineData(3, 4, "3+4i")]
    [InlineData(3, -4, "3-4i")]
    [InlineData(3, 0, "3")]
    [InlineData(0, -5, "-5i")]
    [InlineData(0, 0, "0")]
    public void ConsoleComplexoShowsEachCaseOnOneLine(double a, double b, string shown)
    {
        // Here a and b are passed as boxed doubles. For example, 3 and 0 print just "3", dropping
        // the zero imaginary part.
        Assert.Equal(shown + "\n", Call("Console", "ConsoleApplication2.Program", "exibeNumeroComplexo", "", a, b));
    }
}
