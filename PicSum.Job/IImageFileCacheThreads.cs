namespace PicSum.Job
{
    /// <summary>
    /// 画像ファイルキャッシュスレッド管理機能を表す型
    /// </summary>
    public interface IImageFileCacheThreads : IDisposable
    {
        /// <summary>
        /// 画像ファイルの処理
        /// </summary>
        /// <param name="files"></param>
        void DoCache(string[] files);
    }
}
