/*
 * Lists the entries directly under one directory, files and subdirectories alike, keeping only
 * those that pass FileUtil.CanAccess. Execute walks the entries in the order FileUtil yields them
 * and checks for job cancellation before each one.
 */
using SWF.Core.FileAccessor;
using SWF.Core.Job;

namespace PicSum.Job.Logics
{
    /// <summary>
    /// 指定したディレクトリ直下　かつ 読み取れる　ファイルとサブディレクトリを
    /// 　取得する機能を表す型。
    /// </summary>
    [System.Runtime.Versioning.SupportedOSPlatform("windows10.0.17763.0")]
    internal sealed class FilesAndSubDirectoriesGetLogic : AbstractAsyncLogic
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="job"></param>
        public FilesAndSubDirectoriesGetLogic(IAsyncJob job)
            : base(job)
        { }

        /// <summary>
        /// ファイルとサブディレクトリを取得する機能を実行
        /// </summary>
        /// <param name="directoryPath"></param>
        /// <returns></returns>
        public string[] Execute(string directoryPath)
        {
            // A null or empty path is rejected here, before any file-system call is made.
            ArgumentException.ThrowIfNullOrEmpty(directoryPath, nameof(directoryPath));

            var filePaths = new List<string>();
            foreach (var path in FileUtil.GetFileSystemEntries(directoryPath))
            {
                this.CheckCancel();
                if (FileUtil.CanAccess(path))
                {
                    filePaths.Add(path);
                }
            }
            // An empty directory, or one where nothing passes the check, yields an empty array.
            return [.. filePaths];
        }
    }
}
