/*
 * Defines an order-type option, a display name plus a value key, and the list of options offered
 * for express orders. The four built-in options are static singletons named from the app resources
 * with fixed keys; the list view model puts those same instances first and appends more from the
 * store settings. Callers match types by Value, so the key rather than the display name identifies
 * a type.
 */
using System.Collections.Generic;
using System.Linq;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Resources;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix;
using cyleTec.Models;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;
using cyleTec.DomainModels;
using cyleTec.Services;
using cyleTec.ViewModels.FnB;
using System.Runtime.CompilerServices;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;

namespace cyleTec.ViewModels
{
    public class ExpressOrderTypeDisplay : ModelBase
    {
        /// <summary>
        /// Resource has to be declared above the four statics that use it, since static field
        /// initializers run in textual order and it would otherwise still be null when they are
        /// built.
        /// </summary>
        private static DefaultAppResources Resource = new DefaultAppResources();
        public static ExpressOrderTypeDisplay DineIn = new ExpressOrderTypeDisplay(Resource.DineIn, "dine_in");
        public static ExpressOrderTypeDisplay TakeAway = new ExpressOrderTypeDisplay(Resource.TakeAway, "take_away");
        public static ExpressOrderTypeDisplay Delivery = new ExpressOrderTypeDisplay(Resource.Delivery, "delivery");
        public static ExpressOrderTypeDisplay PickUp = new ExpressOrderTypeDisplay(Resource.PickUp, "pick_up");
        
        public ExpressOrderTypeDisplay()
        {
        }

        public ExpressOrderTypeDisplay(string name, string value)
        {
            Name = name;
            Value = value;
        }

        private string _name;
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        private string _value;
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                if (_value != value)
                {
                    _value = value;
                    OnPropertyChanged("Value");
                }
            }
        }
    }
   
    /// <summary>
    /// Lists the built-in types first, then "compliment" when Ixridex is enabled, then the active
    /// price-book order types.
    /// </summary>
    public class ExpressOrderTypeListViewModel : ListViewModelBase<ExpressOrderTypeDisplay>
    {
        /// <summary>
        /// These alias the same instances as ExpressOrderTypeDisplay's statics, so the built-in
        /// entries of this list are reference-equal to the types ExpressAddCustomerViewModel
        /// assigns.
        /// </summary>
        public static ExpressOrderTypeDisplay DineIn = ExpressOrderTypeDisplay.DineIn;
        public static ExpressOrderTypeDisplay TakeAway = ExpressOrderTypeDisplay.TakeAway;
        public static ExpressOrderTypeDisplay Delivery = ExpressOrderTypeDisplay.Delivery;
        public static ExpressOrderTypeDisplay PickUp = ExpressOrderTypeDisplay.PickUp;

        public ExpressOrderTypeListViewModel()
        {
            var source = new List<ExpressOrderTypeDisplay>() { DineIn, TakeAway, Delivery, PickUp
            };

            var settings = Container.Current.Resolve<CommerceAppSettings>();
            // Without store settings or AppsData, neither "compliment" nor any price-book type is
            // added, leaving only the four built-ins.
            if (settings.StoreSettings != null && settings.StoreSettings.AppsData != null)
            {
                if (Container.Current.Resolve<AppEcosystemListing>().IxridexEnable)
                {
                    source.Add(new ExpressOrderTypeDisplay("Compliment", "compliment"));
                }

                // Only the first active app with AppId "pricebook" is used; its order types are
                // appended as new instances in their stored order, with no check against the
                // built-in keys.
                var priceBookModel = settings.StoreSettings.AppsData.FirstOrDefault(o => o.IsActive && o.AppId == "pricebook");

                if (priceBookModel != null && priceBookModel.AppDataPropertiesModel is PriceBookModel)
                {
                    var priceBook = priceBookModel.AppDataPropertiesModel as PriceBookModel;
                    if (priceBook != null)
                    {
                        foreach (var type in priceBook.OrderTypes)
                        {
                            source.Add(new ExpressOrderTypeDisplay(type.Text, type.OrderTypeId));
                        }
                    }
                }
            }
            SourceItems = source;
        }
    }
   
}
