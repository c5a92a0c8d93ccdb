/*
 * Checks the console helpers by swapping Console.Out for a StringWriter and asserting the exact
 * text written: one line for each enabled Write, a label with elapsed milliseconds for
 * TimeMeasuring, and a boot-time line. Disabled calls must write nothing.
 */
using System.Text.RegularExpressions;
using SWF.Core.ConsoleAccessor;
using Xunit;

namespace Core.Tests;

/// <summary>
/// コンソール出力は共有されるため、1つのクラスにまとめて並列実行を避けます。
/// </summary>
public class ConsoleTests
{
    private static string Capture(Action action)
    {
        var writer = new StringWriter();
        var original = Console.Out;
        Console.SetOut(writer);
        try
        {
            action();
        }
        finally
        {
            // This runs in finally so that a failing action does not leave later tests writing
            // into this buffer.
            Console.SetOut(original);
        }
        return writer.ToString();
    }

    [Fact]
    public void WriteWritesOneLineOnlyWhenEnabled()
    {
        Assert.Equal("hello" + Environment.NewLine, Capture(() => ConsoleUtil.Write(true, "hello")));
        Assert.Empty(Capture(() => ConsoleUtil.Write(false, "hello")));
    }

    [Fact]
    public void TimeMeasuringPrintsElapsedOnlyWhenEnabled()
    {
        var output = Capture(() =>
        {
            using (TimeMeasuring.Run(true, "Load:"))
            {
                // Sleeping 20 ms gives a lower bound that the printed number must reach.
                Thread.Sleep(20);
            }
        });
        var match = Regex.Match(output, @"^Load: (\d+) ms\r?\n$");
        Assert.True(match.Success, output);
        Assert.True(long.Parse(match.Groups[1].Value) >= 20, output);
        // Run(false, ...) still returns something disposable, and disposing it must print nothing.
        Assert.Empty(Capture(() => TimeMeasuring.Run(false, "Load:").Dispose()));
    }

    [Fact]
    public void BootTimeMeasurementPrintsBootTime()
    {
        var output = Capture(() =>
        {
            BootTimeMeasurement.StartBootTimeMeasurement();
            BootTimeMeasurement.StopBootTimeMeasurement();
        });
        Assert.Matches(@"^Boot time: \d+ ms\r?\n$", output);
    }
}
