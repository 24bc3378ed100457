/*
 * Exposes the JSON text in Properties as a typed OrderPropertiesPropertyModel that is parsed on
 * first read and cached, serialized back on assignment, and dropped when a change to Properties is
 * reported.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>Provides a base class for <see cref="OrderProperty"/> entity instances.</summary>
    /// <summary>Order Property</summary>
    public partial class OrderProperty : EntityBase
    {
        #region Properties

        /// <summary>
        /// Cached parse of Properties; null means it is parsed again on the next read.
        /// </summary>
        private OrderPropertiesPropertyModel _propertiesModel;
        [System.Runtime.Serialization.IgnoreDataMember]
        public OrderPropertiesPropertyModel PropertiesModel
        {
            get 
            {
                if (_propertiesModel == null)
                {            
                    string serializedObject = Properties;
                    // Empty JSON, a parse failure swallowed by the empty catch, or a null result
                    // all end in a model from the parameterless constructor, which is not written
                    // back to Properties.
                    if (!string.IsNullOrEmpty(serializedObject))
                    {
                        try
                        {
                            _propertiesModel = SimpleJson.DeserializeObject<OrderPropertiesPropertyModel>(serializedObject);
                        }
                        catch {}
                    }
                    
                    if (_propertiesModel == null)
                    {
                        _propertiesModel = new OrderPropertiesPropertyModel();
                    }
                }
                
                return _propertiesModel;
            }
            set
            {
                // Changes made inside the returned model reach Properties only when a different
                // instance is assigned; assigning null sets Properties to null.
                if (_propertiesModel != value)
                {
                    _propertiesModel = value; 
                    Properties = _propertiesModel != null ? SimpleJson.SerializeObject(_propertiesModel) : null;
                }
            }
        }
         
        #endregion Properties

        #region Method Overrides

        /// <summary>Clears the cached properties model when the serialized properties change.</summary>
        /// <param name="propertyName">Name of the property.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            // Clearing first means anything in the base call that reads PropertiesModel parses the
            // new JSON, not the stale model.
            if (propertyName == "Properties")
            {
                _propertiesModel = null;
            }
            base.OnPropertyChanged(propertyName);
        }
        
        #endregion Method Overrides
    }
}
