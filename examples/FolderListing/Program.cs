/*
 * Lists the directory given as the first argument twice, first files and subdirectories, then
 * subdirectories only, and times each job and the whole run.
 */
using PicSum.Job.Jobs;
using SWF.Core.ConsoleAccessor;

BootTimeMeasurement.StartBootTimeMeasurement();
using (TimeMeasuring.Run(true, "FilesAndSubDirectoriesGetJob:"))
{
    foreach (var path in await new FilesAndSubDirectoriesGetJob().StartJob(args[0]))
    {
        Console.WriteLine(path);
    }
}
using (TimeMeasuring.Run(true, "SubDirectoriesGetJob:"))
{
    foreach (var path in await new SubDirectoriesGetJob().StartJob(args[0]))
    {
        Console.WriteLine(path);
    }
}
BootTimeMeasurement.StopBootTimeMeasurement();
