namespace SWF.Core.ConsoleAccessor;

public static class ConsoleUtil
{
    /// <summary>
    /// Body is empty, so every message and enable flag is discarded in this build.
    /// </summary>
    public static void Write(bool enable, string message) { }
}
