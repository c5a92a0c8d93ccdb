namespace SWF.Core.Job;

/// <summary>
/// ジョブの中で実行されるロジックの基底クラスです。
/// </summary>
public abstract class AbstractAsyncLogic(IAsyncJob job)
{
    private readonly IAsyncJob job = job;

    /// <summary>
    /// ジョブが中止されていれば OperationCanceledException をスローします。
    /// </summary>
    protected void CheckCancel() => this.job.CheckCancel();
}
