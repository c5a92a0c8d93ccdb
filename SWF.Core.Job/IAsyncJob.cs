namespace SWF.Core.Job;

/// <summary>
/// 非同期ジョブを表す型です。
/// </summary>
public interface IAsyncJob
{
    /// <summary>
    /// ジョブが中止されていれば OperationCanceledException をスローします。
    /// </summary>
    void CheckCancel();
}
