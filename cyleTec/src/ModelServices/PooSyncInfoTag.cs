/*
 * Carries a single flag saying whether compression is supported.
 */
using System;

namespace cyleTec.ModelServices
{
    public class PooSyncInfoTag
    {
        public Boolean SupportCompression { get; set; }
    }
}
