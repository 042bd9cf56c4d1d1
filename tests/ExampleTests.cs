/*
 * Runs the example program with two presses while catching its console output. It then checks the
 * printed log for unsupported billing, main menu music, a shielded buy button with its position,
 * the registered name, and the register panel having gone.
 */
using System;
using System.IO;
using Xunit;

public class ExampleTests
{
    [Fact]
    public void ExampleStartsTheSceneAndShowsWhatThePressesDid()
    {
        // Points the high-score stub at a new empty temp file, so the name comes from a fresh list
        // and not from one left by other runs.
        HighScoreServer.m_dataPath = Path.GetTempFileName();
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(output);
        try
        {
            Program.Main(new[] { "Invoke_TouchScreen", "Invoke_CloseRegisterPanel" });
        }
        finally
        {
            Console.SetOut(console);
        }

        string text = output.ToString();
        Assert.Contains("billingSupportedEvent: False", text);
        Assert.Contains("Play MUSIC_MAINMENU", text);
        Assert.Contains("Buy_coins1 (0, 40.92712, 0) shielded", text);
        Assert.Contains("HighScoreNameText: \"" + PGHighScoreManager.m_pIns.m_userName + "\"", text);
        Assert.DoesNotContain("HighScoreRegesterPanel", text);
    }
}
