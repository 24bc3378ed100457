namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// How the merchant discount rate is computed.
    /// </summary>
    public struct MDRMode
    {
        /// <summary>
        /// A plain average, in contrast to the per-parent average below.
        /// </summary>
        public const string Average = "average";
        public const string Tenant = "by_tenant";//Per Tenant
        public const string Principal = "by_principal";//Per parent tenant
        public const string AVGPrincipal = "average_principal";//Rata-rata per parent
        public const string MultiplePrincipal = "multiple_principal";
    }
}
