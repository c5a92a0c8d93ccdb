/*
 * Writes a message as one console line, but only when the caller's enable flag is true.
 */
namespace SWF.Core.ConsoleAccessor;

public static class ConsoleUtil
{
    /// <summary>
    /// 有効な場合、メッセージを1行コンソールに出力します。
    /// </summary>
    public static void Write(bool enable, string message)
    {
        if (enable)
        {
            Console.WriteLine(message);
        }
    }
}
