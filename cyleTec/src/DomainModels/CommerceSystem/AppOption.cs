namespace cyleTec.DomainModels.CommerceSystem
{
    using System;

    using Intersoft.AppFramework.Models;

    /// <summary>
    /// Plain data record; the nullable prices let each billing period be absent independently, so
    /// null means the option is not sold that way rather than free.
    /// </summary>
    public class AppOption :   ModelBase
    {
        /// <summary>
        /// Identifier of the option; a new instance starts with Guid.Empty until assigned.
        /// </summary>
        public System.Guid OptionId
        {
            get; set;
        }



        /// <summary>
        /// The option description.
        /// </summary>
        public string OptionDescription
        { get; set; }


        /// <summary>
        /// The option one-time price.
        /// </summary>
        public decimal? OptionOnetimePrice
        { get; set; }


        /// <summary>
        /// The option monthly price.
        /// </summary>
        public decimal? OptionMonthlyPrice
        { get; set; }


        /// <summary>
        /// The option yearly price
        /// </summary>
        public decimal? OptionYearlyPrice
        { get; set; }
    }
}
