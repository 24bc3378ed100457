/*
 * Kinds of partner property detail entries: top-up out, top-up in, or void.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public struct PartnerPropertiesDetailType
    {
        public const string TopUpOut = "topup_out";
        public const string TopUpIn = "topup_in";
        public const string Void = "void";
    }
}
