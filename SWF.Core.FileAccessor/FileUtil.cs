/*
 * Wraps System.IO listings of a directory's direct entries, and checks access by actually listing
 * or opening a path, mapping I/O and permission errors to false.
 */
namespace SWF.Core.FileAccessor;

/// <summary>
/// ファイルシステムを操作するユーティリティです。
/// </summary>
public static class FileUtil
{
    /// <summary>
    /// ディレクトリ直下のファイルとサブディレクトリを取得します。
    /// </summary>
    public static string[] GetFileSystemEntries(string directoryPath) => Directory.GetFileSystemEntries(directoryPath);

    /// <summary>
    /// ディレクトリ直下のサブディレクトリを取得します。
    /// </summary>
    public static string[] GetSubDirectories(string directoryPath) => Directory.GetDirectories(directoryPath);

    /// <summary>
    /// ディレクトリは一覧でき、ファイルは読み取りで開ける場合に true を返します。
    /// </summary>
    public static bool CanAccess(string path)
    {
        try
        {
            if (Directory.Exists(path))
            {
                // Any() forces the first entry to be read, so a directory that cannot be listed
                // throws here.
                _ = Directory.EnumerateFileSystemEntries(path).Any();
            }
            else
            {
                using var stream = File.OpenRead(path);
            }
            return true;
        }
        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
        {
            // A missing file or a broken link raises an IOException subclass, so it also ends
            // here.
            return false;
        }
    }
}
