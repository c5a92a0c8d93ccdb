using System.Diagnostics;

namespace SWF.Core.ConsoleAccessor;

/// <summary>
/// メソッドの実行時間を計測するためのユーティリティクラスです。
/// <example>
/// <code>
/// using (TimeMeasuring.Run(ConsoleSwitch.ShouldMeasureInitializeGrid, "Child Function 4 execution time:"))
/// {
///     // 計測したいメソッドの処理
/// }
/// </code>
/// </example>
/// </summary>
public readonly struct TimeMeasuring : IDisposable
{
    // ストップウォッチによる計測を行うための変数
    private readonly Stopwatch? _stopwatch;

    // コンソールに出力するメッセージ
    private readonly string? _message;

    // 計測機能の有効/無効を切り替えるフラグ
    private readonly bool _enable;

    /// <summary>
    /// 時間計測を開始するための静的メソッドです。
    /// </summary>
    /// <param name="enable">有効化するかどうかのフラグ</param>
    /// <param name="message">コンソールに出力するメッセージ</param>
    /// <returns>新しいインスタンス</returns>
    public static TimeMeasuring Run(bool enable, string message) => new(enable, message);

    // プライベートなコンストラクタ
    private TimeMeasuring(bool enable, string message) => (_enable, _stopwatch, _message) = (enable, Stopwatch.StartNew(), message);

    // 公開メソッド

    /// <summary>
    /// 計測を停止し、有効な場合は「メッセージ 経過時間 ms」をコンソールに出力します。
    /// </summary>
    public void Dispose()
    {
        _stopwatch?.Stop();
        ConsoleUtil.Write(_enable, $"{_message} {_stopwatch?.ElapsedMilliseconds} ms");
        GC.SuppressFinalize(this);
    }
}
