/*
 * Registration form data for commerce sign-ups that adds a business type and a store name to the
 * shared RegistrationData, each written through the base SetProperty helper with a lambda naming
 * the property.
 */
using Intersoft.AppFramework.Identity;

namespace cyleTec.DomainModels.Commerce
{
    public class CommerceRegistrationData : RegistrationData
    {
        private string _businessType;
        public string BusinessType
        {
            get { return _businessType; }
            set { SetProperty(ref _businessType, value, () => BusinessType); }
        }

        private string _storeName;
        public string StoreName
        {
            get { return _storeName; }
            set { SetProperty(ref _storeName, value, () => StoreName); }
        }
    }
}
