namespace SWF.Core.Job;

/// <summary>
/// 別スレッドで実行され、中止できるジョブの基底クラスです。
/// </summary>
public abstract class AbstractAsyncJob<TParameter, TResult> : IAsyncJob
{
    private readonly CancellationTokenSource cancellation = new();

    /// <summary>
    /// ジョブを別スレッドで実行し、結果を返します。中止時は OperationCanceledException になります。
    /// </summary>
    public Task<TResult> StartJob(TParameter parameter) => Task.Run(() => this.Execute(parameter));

    /// <summary>
    /// ジョブを中止します。
    /// </summary>
    public void BeginCancel() => this.cancellation.Cancel();

    /// <inheritdoc/>
    public void CheckCancel() => this.cancellation.Token.ThrowIfCancellationRequested();

    /// <summary>
    /// ジョブの処理を実行します。
    /// </summary>
    protected abstract TResult Execute(TParameter parameter);
}
