/*
 * Shipping rate lookup and online order creation share one request shape: an order DTO, a store
 * address, and outlet, register and store ids. CreateOnlineOrderParam extends it with the chosen
 * shipping service and rate and the customer's contact details. ShippingRateSimple keeps its
 * type-specific settings as a JSON string in Properties and exposes them as a typed model through
 * PropertiesModel, which parses on first read and writes JSON back on set. The string and the
 * cached model are kept in step only through that property.
 */
using Intersoft.Fensalix;
using cyleTec.DomainModels.Models;
using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class GetShippiingRateParameter
    {
        public OrderDTO Order { get; set; }
        public UpdateStoreAddressRequest Address { get; set; }
        public Guid OutletId { get; set; }
        public Guid RegisterId { get; set; }
        public string StoreId { get; set; }
    }

    public class GetShippiingRateResponse
    {
        public List<ShippingRateSimple> ShippingRates { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class CreateOnlineOrderResponse
    {
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// Adds the chosen shipping service, rate id, total and simple rate, and the customer's name,
    /// phone and email on top of every lookup field.
    /// </summary>
    public class CreateOnlineOrderParam :  GetShippiingRateParameter
    {
        public string ShippingService { get; set; }
        public Guid ShippingRateId { get; set; }
        public decimal? TotalShippingAmount { get; set; }
        public string CustomerName { get; set; }
        public string CustomerPhone { get; set; }
        public string CustomerEmail { get; set; }
        public ShippingRateSimple ShippingRateSimple { get; set; }
    }

    public class ShippingRateSimple
    {
        public Guid ShippingRateId { get; set; }
        public Guid ShippingCountryId { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// JSON text whose shape depends on Type; read it through PropertiesModel to get a typed
        /// view.
        /// </summary>
        public string Properties { get; set; }
        public string TodayShipmentTimeLimit { get; set; }
        public string ErrorMessage { get; set; }
        public decimal? ShippingCost { get; set; }
        public decimal? InsuranceFee { get; set; }
        public string District { get; set; }
        public string Signature { get; set; }
        public bool? RequiredInsurance { get; set; }

        /// <summary>
        /// Cache for the parsed Properties; it stays null until the first read that finds
        /// Properties non-empty.
        /// </summary>
        private ShippingRatePropertyModel _propertiesModel;
        /// <summary>
        /// IgnoreDataMember makes serializers that honor the attribute carry only the Properties
        /// string, not this model as well.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public ShippingRatePropertyModel PropertiesModel
        {
            get
            {
                // Parses only once: after the cache is set, later changes to Properties or Type
                // are not seen by the getter. With Properties null or empty and no cache, the
                // getter returns null.
                if (_propertiesModel == null && !string.IsNullOrEmpty(Properties))
                {
                    try
                    {
                        // Type chooses the concrete model by exact, case-sensitive match; for
                        // example "weight" parses into ShippingRateWeightModel, while "Weight"
                        // matches no branch.
                        if (Type == "free")
                        {
                            _propertiesModel = SimpleJson.DeserializeObject<ShippingRateFreeModel>(Properties);
                        }
                        else if (Type == "price")
                        {
                            _propertiesModel = SimpleJson.DeserializeObject<ShippingRatePriceModel>(Properties);
                        }
                        else if (Type == "weight")
                        {
                            _propertiesModel = SimpleJson.DeserializeObject<ShippingRateWeightModel>(Properties);
                        }
                        else if (Type == "integrated")
                        {
                            _propertiesModel = SimpleJson.DeserializeObject<ShippingRateIntegratedModel>(Properties);
                        }
                        else if (Type == "distance")
                        {
                            _propertiesModel = SimpleJson.DeserializeObject<ShippingRateDistanceModel>(Properties);
                        }
                    }
                    catch { }

                    // A parse error, swallowed by the empty catch, an unrecognized Type or a null
                    // result all leave the cache null, so it falls back to an empty base model;
                    // non-empty Properties therefore never yield null.
                    if (_propertiesModel == null)
                    {
                        _propertiesModel = new ShippingRatePropertyModel();
                    }
                }

                return _propertiesModel;
            }
            set
            {
                // The comparison is by reference, so assigning the same instance again after
                // editing its fields does not reserialize Properties.
                if (_propertiesModel != value)
                {
                    _propertiesModel = value;
                    // Keeps Properties in step with the model; assigning null clears Properties,
                    // so later reads return null.
                    Properties = _propertiesModel != null ? SimpleJson.SerializeObject(_propertiesModel) : null;
                }
            }
        }
    }
}
