/*
 * Runs the program's real entry point with console output captured, drives its Host dialog through
 * HostDialogTests.WhileShown, and checks the printed round-trip lines.
 */
using System;
using System.IO;
using Xunit;

namespace PingUtil.Tests
{
  public class ProgramTests
  {
    // Runs Program.Main as the program starts, with act done on its Host dialog; returns what it printed.
    static string[] Run(Action<frmPingUtilHost> act)
    {
      TextWriter console = Console.Out;
      StringWriter output = new StringWriter();
      Console.SetOut(output);
      // Invoke blocks until Main returns, so every ping has been printed before the output is
      // read.
      try { HostDialogTests.WhileShown(() => typeof(frmPingUtilHost).Assembly.EntryPoint.Invoke(null, null), act); }
      finally { Console.SetOut(console); }
      return output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void AddPingsTheEnteredHostTheNumberOfTimesAndPrintsEachRoundTrip()
    {
      string[] lines = Run(host =>
      {
        host.txtHost.Text = "198.18.0.2";
        host.txtInterval.Text = "100";
        host.AcceptButton.PerformClick();
      });
      // Main builds its dialog with 4 as the ping count.
      Assert.Equal(4, lines.Length);
      Assert.All(lines, line => Assert.InRange(long.Parse(line), 0, 2000));
    }

    [Fact]
    public void CancelEndsTheProgramWithoutPinging()
    {
      Assert.Empty(Run(host => host.CancelButton.PerformClick()));
    }
  }
}
