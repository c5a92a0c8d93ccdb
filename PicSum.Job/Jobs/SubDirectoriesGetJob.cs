/*
 * Returns the subdirectory paths that SubDirectoriesGetLogic, built with this job, finds for one
 * directory, on StartJob's worker thread.
 */
using PicSum.Job.Logics;
using SWF.Core.Job;

namespace PicSum.Job.Jobs
{
    /// <summary>
    /// ディレクトリ直下の読み取れるサブディレクトリを取得するジョブ。
    /// </summary>
    public sealed class SubDirectoriesGetJob : AbstractAsyncJob<string, string[]>
    {
        protected override string[] Execute(string directoryPath) => new SubDirectoriesGetLogic(this).Execute(directoryPath);
    }
}
