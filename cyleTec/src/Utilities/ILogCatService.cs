/*
 * Platform service that runs a logcat query described by a LogCatParameter and returns a string,
 * and also writes log messages.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Mobile;

namespace cyleTec.Utilities
{
    public interface ILogCatService :  IMobileComponentService
    
    {
        string Execute(LogCatParameter parameter);
        void Log(string message);
    }
}
