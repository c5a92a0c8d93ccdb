/*
 * Times application startup with one shared static stopwatch; the start call must run before the
 * stop call, which writes the elapsed milliseconds.
 */
using System.Diagnostics;

namespace SWF.Core.ConsoleAccessor;

/// <summary>
/// アプリケーションの起動時間計測を行うクラスです。
/// </summary>
public static class BootTimeMeasurement
{
    private static Stopwatch? bootTimeStopwatch;

    /// <summary>
    /// 起動時間計測を開始します。
    /// </summary>
    public static void StartBootTimeMeasurement() => bootTimeStopwatch = Stopwatch.StartNew();

    /// <summary>
    /// 起動時間計測を停止して、経過時間をコンソールに表示します。
    /// </summary>
    public static void StopBootTimeMeasurement()
    {
        bootTimeStopwatch?.Stop();
        // Without a prior start, the stopwatch is null and the value shows as empty text.
        ConsoleUtil.Write(true, $"Boot time: {bootTimeStopwatch?.ElapsedMilliseconds} ms");
    }
}
