// Stand-in for the Fensalix framework's Tracer: written from its callers.
using System;

namespace Intersoft.Fensalix
{
    /// <summary>Writes categorized trace lines when Enabled is set.</summary>
    public static class Tracer
    {
        public static bool Enabled { get; set; }

        public static void Log(string category, string message)
        {
            if (Enabled)
                System.Diagnostics.Debug.WriteLine("[" + category + "] " + message);
        }
    }
}
