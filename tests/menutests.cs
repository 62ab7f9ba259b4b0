/*
 * Xunit tests run the program's entry point on scripted input lines and compare what it prints to
 * the console.
 */
using System;
using System.IO;
using Xunit;

public class menutests
{
    static string run(string lines)
    {
        var output = new StringWriter();
        // Input and output are swapped globally before the entry point runs, so the program reads
        // these lines and writes into the buffer.
        Console.SetIn(new StringReader(lines));
        Console.SetOut(output);
        typeof(mainmenu).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        return output.ToString();
    }

    [Fact]
    public void startgame_and_exit_only_log()
    {
        Assert.Equal("Start Game!\nmain menu\nExit\nmain menu\n", run("menu 0\nmenu 2\n"));
    }

    [Fact]
    public void option_applies_default_then_back()
    {
        Assert.Equal("Option\noption menu\nscreen 1920x1080, fullscreen True\noption menu\nmain menu\n", run("menu 1\napply\nback\n"));
    }

    [Fact]
    public void applies_chosen_resolution_windowed()
    {
        // Choices made before going back must still hold when the option menu is reopened and
        // applied.
        Assert.Contains("screen 1600x900, fullscreen False", run("menu 1\nresolution 1\nfullscreen off\nback\nmenu 1\napply\n"));
    }
}
