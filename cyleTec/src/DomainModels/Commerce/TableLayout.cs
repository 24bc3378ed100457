/*
 * Adds non-stored, serialization-ignored members to TableLayout: a cached typed model parsed from
 * the Properties JSON, a background URL derived from that model and the store settings, and a
 * lazily created table dictionary. The OnPropertyChanged override drops the cached model whenever
 * "Properties" changes.
 */
namespace cyleTec.DomainModels.Commerce
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using Intersoft.AppFramework;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Containers;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.EntityModel;
    using Container = Intersoft.AppFramework.Container;

    public partial class TableLayout : EntityBase
    {
        /// <summary>
        /// Resolve background image url
        /// </summary>
        [IgnoreDataMember]
        public string ResolvedBackgroundUrl
        {
            get
            {
                if (this.TableLayoutPropertiesModel != null && !String.IsNullOrEmpty(this.TableLayoutPropertiesModel.BackgroundUrl))
                {
                    // An absolute URL is returned unchanged. A relative one becomes
                    // ResourcesUrl/StoreIdFormatted/BackgroundUrl; for example, ResourcesUrl "R",
                    // store "S" and "bg.png" give "R/S/bg.png".
                    if (this.TableLayoutPropertiesModel.BackgroundUrl.StartsWith("http"))
                        return this.TableLayoutPropertiesModel.BackgroundUrl;
                    else
                    {
                        // When no server settings are available, the placeholder image name is
                        // returned rather than a partial URL.
                        if (Settings.GeneralSettings.ServerSettings == null)
                            return "square_placeholder.png";

                        var resourceUrl = Settings.GeneralSettings.ServerSettings.ResourcesUrl;

                        return  resourceUrl + "/" + Settings.StoreIdFormatted + "/" + this.TableLayoutPropertiesModel.BackgroundUrl;
                    }
                }
                return "square_placeholder.png";
            }
        }
        TableLayoutPropertiesModel _tableLayoutPropertiesModel;

        /// <summary>
        /// Get Table Layout Details Model
        /// </summary>
        [IgnoreDataMember]
        public TableLayoutPropertiesModel TableLayoutPropertiesModel
        {
            get
            {
                // The parse runs once per cache clear. Parse errors are swallowed, and any failure
                // or empty value yields a default model, so the getter never returns null.
                if (_tableLayoutPropertiesModel == null)
                {
                    var detailsJson = Properties;
                    if (!String.IsNullOrEmpty(detailsJson))
                    {
                        try
                        {
                            _tableLayoutPropertiesModel = Intersoft.Fensalix.SimpleJson.DeserializeObject<TableLayoutPropertiesModel>(detailsJson);
                        }
                        catch { }
                    }

                    if (_tableLayoutPropertiesModel == null)
                        _tableLayoutPropertiesModel = new TableLayoutPropertiesModel();
                }
                return _tableLayoutPropertiesModel;
            }
            set
            {
                // This is a reference check, so reassigning the cached instance does not
                // re-serialize Properties.
                if (_tableLayoutPropertiesModel != value)
                {
                    _tableLayoutPropertiesModel = value;
                    Properties = _tableLayoutPropertiesModel != null ? Intersoft.Fensalix.SimpleJson.SerializeObject(_tableLayoutPropertiesModel) : null;
                }
            }
        }

        /// <summary>
        /// The base is called after the override. A Properties change drops the cached model so that it is parsed
        /// again from the new JSON.
        /// </summary>
        protected override void OnPropertyChanged(String propertyName)
        {
            // The case-sensitive name match means only "Properties" changes invalidate the model.
            // TableDictionary's own notification passes through here unchanged.
            if (propertyName == "Properties")
            {
                _tableLayoutPropertiesModel = null;
            }
            base.OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Force reload from database
        /// </summary>
        [IgnoreDataMember]
        public bool ForceReload
        {
            get;
            set;
        }

        [IgnoreDataMember]
        private CommerceAppSettings Settings { get { return Container.Current.Resolve<CommerceAppSettings>(); } }

        Dictionary<String, global::cyleTec.DomainModels.Commerce.Table> _tableDictionary;

        [IgnoreDataMember]
        public Dictionary<String, Table> TableDictionary
        {
            get
            {
                // The dictionary is created empty on first read. It is not derived from Tables.
                if (_tableDictionary == null)
                    _tableDictionary = new Dictionary<string, Table>();

                return _tableDictionary;
            }
            set
            {
                if (_tableDictionary != value)
                {
                    _tableDictionary = value;
                    // The change is raised only when a different dictionary instance is assigned.
                    OnPropertyChanged("TableDictionary");
                }
            }
        }
    }
}
