/*
 * Partner property states: a charge, or void.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public struct PartnerPropertyStatus
    {
        public const string Charge = "charge";
        public const string Void = "void";

    }
}
