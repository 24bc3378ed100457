/*
 * Request bundling outlet, register and store identifiers with document photos, image URLs, bank
 * account details and identification numbers, all held as plain strings or Guids.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class DigitalPaymentParameter
    {
        public Guid OutletId { get; set; }
        public Guid RegisterId { get; set; }
        public string OutletName { get; set; }
        public string RegisterName { get; set; }
        /// <summary>
        /// Each *Photo field sits beside a matching *ImageUrl field, but this type neither relates
        /// them nor checks them.
        /// </summary>
        public string NPWPPhoto { get; set; }
        public string KTPPhoto { get; set; }
        public string NPWPImageUrl { get; set; }
        public string KTPImageUrl { get; set; }
        public string StorePhoto { get; set; }
        public string StoreImageUrl { get; set; }
        public Guid StoreId { get; set; }
        public string StatementDescriptor { get; set; }
        public string StatementPhone { get; set; }
        public string AccountName { get; set; }
        public string AccountNumber { get; set; }
        public string BankName { get; set; }
        public string BankSwiftCode { get; set; }
        public string BankAddress { get; set; }
        public string BankCountry { get; set; }
        public string BankCurrency { get; set; }
        public string NationalIdentificationNumber { get; set; }
        public string TaxpayerIdentificationNumber { get; set; }
        public string StoreAddress { get; set; }
        /// <summary>
        /// Nullable, so there are three states; null means the flag was not set, which is distinct
        /// from false.
        /// </summary>
        public bool? IsEditMode { get; set; }
    }
}
