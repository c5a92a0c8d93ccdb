/*
 * Lists only the subdirectories directly under one directory, keeping those that pass
 * FileUtil.CanAccess. It mirrors the files-and-directories logic, with FileUtil.GetSubDirectories
 * as the source of paths.
 */
using SWF.Core.FileAccessor;
using SWF.Core.Job;

namespace PicSum.Job.Logics
{
    /// <summary>
    /// 指定したディレクトリ直下　かつ 読み取れる　サブディレクトリを
    /// 　取得する機能を表す型。
    /// </summary>
    [System.Runtime.Versioning.SupportedOSPlatform("windows10.0.17763.0")]
    internal sealed class SubDirectoriesGetLogic : AbstractAsyncLogic
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="job"></param>
        public SubDirectoriesGetLogic(IAsyncJob job)
            : base(job)
        { }

        /// <summary>
        /// サブディレクトリを取得する機能を実行
        /// </summary>
        /// <param name="directoryPath"></param>
        /// <returns></returns>
        public string[] Execute(string directoryPath)
        {
            ArgumentException.ThrowIfNullOrEmpty(directoryPath, nameof(directoryPath));

            var subDirectoryPaths = new List<string>();
            foreach (var path in FileUtil.GetSubDirectories(directoryPath))
            {
                // Checking once per entry means the cancel check runs between paths, not only
                // after the whole loop.
                this.CheckCancel();
                if (FileUtil.CanAccess(path))
                {
                    subDirectoryPaths.Add(path);
                }
            }
            // The array keeps the order the source gave; entries that fail the check are dropped
            // without error.
            return [.. subDirectoryPaths];
        }
    }
}
