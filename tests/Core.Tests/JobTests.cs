/*
 * Builds a temporary directory holding one file, one subdirectory and a symbolic link to a missing
 * target. It checks that the listing jobs return only readable entries, reject an empty path, and
 * stop when cancelled before start. xUnit creates a new instance for each test, so each test gets
 * a fresh directory, and Dispose deletes it.
 */
using PicSum.Job.Jobs;
using Xunit;

namespace Core.Tests;

public class JobTests : IDisposable
{
    private readonly string directory = Directory.CreateTempSubdirectory().FullName;

    public JobTests()
    {
        File.WriteAllText(Path.Combine(this.directory, "a.jpg"), "a");
        Directory.CreateDirectory(Path.Combine(this.directory, "sub"));
        // The link's target is never created, so the entry is listed but cannot be opened.
        File.CreateSymbolicLink(Path.Combine(this.directory, "broken"), Path.Combine(this.directory, "missing"));
    }

    public void Dispose() => Directory.Delete(this.directory, true);

    [Fact]
    public async Task FilesAndSubDirectoriesGetJobSkipsUnreadableEntries()
    {
        var paths = await new FilesAndSubDirectoriesGetJob().StartJob(this.directory);
        // Order() sorts the result because the listing has no fixed order. The broken link must be
        // absent.
        Assert.Equal([Path.Combine(this.directory, "a.jpg"), Path.Combine(this.directory, "sub")], paths.Order());
    }

    [Fact]
    public async Task SubDirectoriesGetJobReturnsSubDirectories()
    {
        var paths = await new SubDirectoriesGetJob().StartJob(this.directory);
        Assert.Equal([Path.Combine(this.directory, "sub")], paths);
    }

    [Fact]
    public async Task EmptyPathThrowsArgumentException()
    {
        // ThrowsAnyAsync also accepts subclasses of ArgumentException.
        await Assert.ThrowsAnyAsync<ArgumentException>(() => new FilesAndSubDirectoriesGetJob().StartJob(""));
        await Assert.ThrowsAnyAsync<ArgumentException>(() => new SubDirectoriesGetJob().StartJob(""));
    }

    [Fact]
    public async Task CancelledJobStopsInLogic()
    {
        var job = new SubDirectoriesGetJob();
        job.BeginCancel();
        // 厳密な型の一致で、Task 側の取り消しではなくロジックの CheckCancel からの例外であることを確かめます。
        await Assert.ThrowsAsync<OperationCanceledException>(() => job.StartJob(this.directory));
    }
}
