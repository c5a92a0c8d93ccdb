/*
 * Returns the paths that FilesAndSubDirectoriesGetLogic, built with this job, finds for one
 * directory, and StartJob runs this on a worker thread.
 */
using PicSum.Job.Logics;
using SWF.Core.Job;

namespace PicSum.Job.Jobs
{
    /// <summary>
    /// ディレクトリ直下の読み取れるファイルとサブディレクトリを取得するジョブ。
    /// </summary>
    public sealed class FilesAndSubDirectoriesGetJob : AbstractAsyncJob<string, string[]>
    {
        protected override string[] Execute(string directoryPath) => new FilesAndSubDirectoriesGetLogic(this).Execute(directoryPath);
    }
}
