// The kitchen display app's logcat service (each app registers its own), shortest form: Log writes to the log, Execute keeps no file.
using Intersoft.Fensalix.Services;
using cyleTec.Utilities;

namespace telriTix.Android.Infrastructure
{
    public class LogCatService : MobileComponentServiceBase, ILogCatService
    {
        public void Log(string message)
        {
            global::Android.Util.Log.Info("cyleTec_Info", message);
        }

        public string Execute(LogCatParameter parameter)
        {
            return string.Empty;
        }
    }
}
