/*
 * Exposes the JSON text in Properties as a cached PosMerchantSettings object, parsing it on first
 * read and serializing it back when assigned. A change to Properties clears the cache, so the next
 * read parses the new text.
 */
using Intersoft.Fensalix;

namespace cyleTec.DomainModels.CommerceSystem
{
    public partial class StoreMerchantSetting 
    {
        private object _propertiesModel;

        /// <summary>
        /// Kept out of data-contract serialization; the same data already travels as JSON in
        /// Properties.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public object PropertiesModel
        {
            get
            {
                if (_propertiesModel == null)
                {
                    var value = this.Properties;
                    if (!string.IsNullOrEmpty(value))
                    {
                        _propertiesModel = Intersoft.Fensalix.SimpleJson.DeserializeObject<global::cyleTec.DomainModels.Commerce.PosMerchantSettings>(value);
                    }

                    // Covers empty Properties, a parse yielding null, or a null assignment, so the
                    // getter never returns null.
                    if (_propertiesModel == null)
                    {
                        _propertiesModel = new global::cyleTec.DomainModels.Commerce.PosMerchantSettings();
                    }
                }

                return _propertiesModel;
            }
            set
            {
                // Reference comparison: reassigning the same instance after editing it does not
                // re-serialize into Properties.
                if (_propertiesModel != value)
                {
                    _propertiesModel = value;
                    this.Properties = _propertiesModel != null ? Intersoft.Fensalix.SimpleJson.SerializeObject(_propertiesModel) : null;
                }
            }
        }

        /// <summary>
        /// Calls the base method after the type-specific handling, so the base class handling for
        /// OnPropertyChanged still runs for this type.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            switch (propertyName)
            {
                case "Properties":
                    _propertiesModel = null;
                    break;
            }

            base.OnPropertyChanged(propertyName);
        }
    }
}
