// AppInitializer registers NativeExceptionHandler for 035's INativeExcepptionHandler (AppViewModel adds its text to a printer error).
using System;
using Intersoft.Fensalix.Services;
using cyleTec.Infrastructure;

namespace pelleNor.Android.Infrastructure
{
    /// <summary>
    /// Gives the message of the Java exception behind an exception: the exception itself when it
    /// came from Java, else its innermost Java cause, else the exception's own message.
    /// </summary>
    public class NativeExceptionHandler : MobileComponentServiceBase, INativeExcepptionHandler
    {
        public string GetNativeMessage(Exception ex)
        {
            Java.Lang.Throwable throwable = null;
            for (var current = ex; current != null; current = current.InnerException)
            {
                if (current is Java.Lang.Throwable)
                    throwable = (Java.Lang.Throwable)current;
            }

            if (throwable != null)
                return throwable.GetType().Name + ": " + throwable.Message;

            return ex != null ? ex.Message : string.Empty;
        }
    }
}
