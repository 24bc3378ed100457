/*
 * Adds computed members to the receipt template: a cached typed view of the JSON in Properties,
 * per-object setup of the Outlets list, and logo paths and image data resolved through services
 * from the application container.
 */
using System;
using System.Runtime.Serialization;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Extensions;
using cyleTec.ViewModels;

namespace cyleTec.DomainModels.Commerce
{
    public partial class ReceiptTemplate
    {

        /// <summary>
        /// Cache for PropertiesModel, cleared whenever Properties changes.
        /// </summary>
        private ReceiptTemplateModel _propertiesModel;
        [IgnoreDataMember]
        public ReceiptTemplateModel PropertiesModel
        {
            get
            {
                if (_propertiesModel == null)
                {
                    var json = this.Properties;
                    if (!string.IsNullOrEmpty(json))
                    {
                        // Malformed JSON is swallowed, so callers get an empty model instead of an
                        // exception.
                        try
                        {
                            _propertiesModel = SimpleJson.DeserializeObject<ReceiptTemplateModel>(json);
                        }
                        catch
                        {

                        }
                    }

                    // Also covers null or empty Properties, so the getter never returns null.
                    if (_propertiesModel == null)
                    {
                        _propertiesModel = new ReceiptTemplateModel();
                    }
                }

                return _propertiesModel;
            }
            set
            {
                if (_propertiesModel != value)
                {
                    _propertiesModel = value;
                    // Assigning null stores null text, and the next read then returns a new empty
                    // model.
                    this.Properties = _propertiesModel != null ? SimpleJson.SerializeObject(_propertiesModel) : null;
                }
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            // Drops the cache so the next read re-parses the new JSON.
            if (propertyName == "Properties")
                _propertiesModel = null;

            base.OnPropertyChanged(propertyName);
        }

        protected override void Initialize()
        {
            base.Initialize();
            this.Outlets = new RelatedList<Outlet>(this, OutletsPropertyMetadata);
        }

        [IgnoreDataMember]
        CommerceAppSettings Settings
        {
            get { return Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>(); }
        }

        [IgnoreDataMember]
        public AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        [IgnoreDataMember]
        public string ResolvedLogoUrl
        {
            get
            {
                // For example, a Logo of "a.png" with ResourcesUrl R and StoreIdFormatted S gives
                // "R/S/a.png", while any Logo starting with "http" is returned unchanged.
                if (!String.IsNullOrEmpty(Logo))
                {
                    if (Logo.StartsWith("http"))
                        return Logo;
                    else if (Settings.GeneralSettings.ServerSettings == null)
                        return "square_placeholder.png";
                    else
                        return Settings.GeneralSettings.ServerSettings.ResourcesUrl + "/" + Settings.StoreIdFormatted + "/" + Logo;
                }

                return "square_placeholder.png";
            }
        }

        [IgnoreDataMember]
        public string ResolvedAppLogoUrl
        {
            get
            {
                // Swaps the receipt placeholder for the app placeholder; any resolved logo passes
                // through unchanged.
                return ResolvedLogoUrl != "square_placeholder.png" ? ResolvedLogoUrl : "store_logo_placeholder.png";
            }
        }


        [IgnoreDataMember]
        public byte[] LogoImage
        {
            // The lookup key joins "receipt_logo_" with the template id.
            get { return AppViewModel.GetPreloadedImage("receipt_logo_" + this.ReceiptTemplateId); }
        }
    }
}
