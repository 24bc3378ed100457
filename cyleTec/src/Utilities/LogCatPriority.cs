/*
 * Logcat priorities in order of severity, from Verbose (least severe) to Fatal (most severe).
 */
namespace cyleTec.Utilities
{
    public enum LogCatPriority
    {
        Verbose,
        Debug,
        Info,
        Warning,
        Error,
        Fatal,
    }
}
