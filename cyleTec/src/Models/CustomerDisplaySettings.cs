/*
 * Holds customer display settings as an entity whose stored values (scale type, version, ads mode,
 * connection status, two feature switches and interval) are registered with EntityMetadata and
 * accessed through GetValue and SetValue. Next to them sit members marked IgnoreDataMember: two
 * count labels, a derived IsImage flag, a SelectedAdsMode adapter and two repositories resolved
 * lazily from the container. InvalidateImageCountLabel and InvalidateVideoCountLabel fetch all ads
 * through those repositories and rewrite the labels, which raise change notifications. AdsDisplay
 * pairs a display name with an AdsMode value and offers shared Image and Video instances.
 */
using System;
using Intersoft.AppFramework;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels.Commerce;
using cyleTec.ModelServices;
using Intersoft.Fensalix.Services;
using System.Runtime.Serialization;

namespace cyleTec.Models
{
    public class CustomerDisplaySettings : EntityBase
    {
        /// <summary>
        /// A new instance starts with ScaleType "Aspect Fill"; among the registered properties only
        /// Interval declares a non-null metadata default.
        /// </summary>
        public CustomerDisplaySettings()
        {
            this.ScaleType = "Aspect Fill";
        }

        /// <summary>
        /// Each metadata field is registered once, when the class is first initialised, and is the
        /// key its wrapper property passes to GetValue and SetValue.
        /// </summary>
        public static EntityProperty ScaleTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerDisplaySettings, String>("ScaleType", isIdentity: false, isRequired: false, isExternalIdentity: false, label: "", placeholder: "", defaultValue: null, isReadOnly: true, isDynamic: false, noBinding: false));
        public static EntityProperty VersionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerDisplaySettings, String>("Version", isIdentity: false, isRequired: false, isExternalIdentity: false, label: "", placeholder: "", defaultValue: null, isReadOnly: true, isDynamic: false, noBinding: false));

        public string ScaleType
        {
            get { return (String)GetValue(ScaleTypePropertyMetadata); }
            set { SetValue(ScaleTypePropertyMetadata, value); }
        }

        public string Version
        {
            get { return (String)GetValue(VersionPropertyMetadata); }
            set { SetValue(VersionPropertyMetadata, value); }
        }

        /// <summary>
        /// Plain auto-property, not registered with EntityMetadata, so its value lives outside the
        /// GetValue/SetValue store.
        /// </summary>
        public Peripheral PointOfSalePeripheral { get; set; }

        public static EntityProperty AdsModePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerDisplaySettings, AdsMode>("AdsMode", isIdentity: false, isRequired: false, isExternalIdentity: false, label: "", placeholder: "", defaultValue: null, isReadOnly: true, isDynamic: false, noBinding: false));

        public AdsMode AdsMode
        {
            get { return (AdsMode)GetValue(AdsModePropertyMetadata); }
            set { SetValue(AdsModePropertyMetadata, value); }
        }

        public static EntityProperty ConnectionStatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerDisplaySettings, String>("ConnectionStatus", isIdentity: false, isRequired: false, isExternalIdentity: false, label: "", placeholder: "", defaultValue: null, isReadOnly: true, isDynamic: false, noBinding: false));

        public string ConnectionStatus
        {
            get { return (String)GetValue(ConnectionStatusPropertyMetadata); }
            set { SetValue(ConnectionStatusPropertyMetadata, value); }
        }

        public static EntityProperty EnableCustomerSatisfactionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerDisplaySettings, Boolean>("EnableCustomerSatisfaction", isIdentity: false, isRequired: false, isExternalIdentity: false, label: "", placeholder: "", defaultValue: null, isReadOnly: true, isDynamic: false, noBinding: false));

        public bool EnableCustomerSatisfaction
        {
            get { return (Boolean)GetValue(EnableCustomerSatisfactionPropertyMetadata); }
            set { SetValue(EnableCustomerSatisfactionPropertyMetadata, value); }
        }

        public static EntityProperty EnableSendEmailReceiptPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerDisplaySettings, Boolean>("EnableSendEmailReceipt", isIdentity: false, isRequired: false, isExternalIdentity: false, label: "", placeholder: "", defaultValue: null, isReadOnly: true, isDynamic: false, noBinding: false));

        public bool EnableSendEmailReceipt
        {
            get { return (Boolean)GetValue(EnableSendEmailReceiptPropertyMetadata); }
            set { SetValue(EnableSendEmailReceiptPropertyMetadata, value); }
        }

        #region ImageCountLabel

        private string _imageCountLabel;

        /// <summary>
        /// Excluded from data-contract serialization; InvalidateImageCountLabel sets it, and a
        /// change notification is raised only when the text actually changes.
        /// </summary>
        [IgnoreDataMember]
        public string ImageCountLabel
        {
            get { return _imageCountLabel; }
            set
            {
                if (_imageCountLabel != value)
                {
                    _imageCountLabel = value;
                    OnPropertyChanged("ImageCountLabel");
                }
            }
        }

        #endregion

        #region ImageRepository

        private IImageAdsRepository _imageRepository;

        /// <summary>
        /// Resolved from Container.Current on first read and cached in _imageRepository; while no
        /// IImageAdsRepository is registered, every read throws InvalidOperationException naming
        /// the interface. Because it is virtual, a subclass can supply a repository without the
        /// container.
        /// </summary>
        [IgnoreDataMember]
        public virtual IImageAdsRepository ImageRepository
        {
            get
            {
                if (_imageRepository == null)
                {
                    if (Container.Current.CanResolve<IImageAdsRepository>())
                        _imageRepository = Container.Current.Resolve<IImageAdsRepository>();
                    else
                        throw new InvalidOperationException(
                            string.Format(
                                "The repository '{0}' cannot be resolved. Make sure it has been registered to the container.",
                                typeof(IImageAdsRepository).FullName));
                }
                return _imageRepository;
            }
        }

        #endregion

        /// <summary>
        /// Unlike the other registered properties, Interval declares a default of 10 in its
        /// metadata.
        /// </summary>
        public static EntityProperty IntervalPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerDisplaySettings, Int32>("Interval", isIdentity: false, isRequired: false, isExternalIdentity: false, label: "", placeholder: "", defaultValue: 10, isReadOnly: true, isDynamic: false, noBinding: false));

        public int Interval
        {
            get { return (Int32)GetValue(IntervalPropertyMetadata); }
            set { SetValue(IntervalPropertyMetadata, value); }
        }

        /// <summary>
        /// Derived from AdsMode, not stored; OnPropertyChanged re-raises it whenever AdsMode is
        /// notified.
        /// </summary>
        [IgnoreDataMember]
        public bool IsImage { get { return AdsMode == AdsMode.Image; } }

        /// <summary>
        /// Adapts AdsMode to the shared AdsDisplay instances: Video maps to AdsDisplay.Video and
        /// every other mode to AdsDisplay.Image.
        /// </summary>
        [IgnoreDataMember]
        public AdsDisplay SelectedAdsMode
        {
            get
            {
                return AdsMode == AdsMode.Video ? AdsDisplay.Video : AdsDisplay.Image;
            }
            set
            {
                // A null selection falls back to AdsMode.Image; otherwise the entry's Value is
                // stored, e.g. AdsDisplay.Video sets AdsMode.Video.
                AdsMode = value == null ? AdsMode.Image : value.Value;
            }
        }

        #region VideoCountLabel

        private string _videoCountLabel;

        [IgnoreDataMember]
        public string VideoCountLabel
        {
            get { return _videoCountLabel; }
            set
            {
                if (_videoCountLabel != value)
                {
                    _videoCountLabel = value;
                    OnPropertyChanged("VideoCountLabel");
                }
            }
        }

        #endregion

        #region VideoRepository

        private IVideoAdsRepository _videoRepository;

        /// <summary>
        /// Same lazy resolve-and-cache pattern as ImageRepository, applied to IVideoAdsRepository,
        /// with the same exception when it is not registered.
        /// </summary>
        [IgnoreDataMember]
        public virtual IVideoAdsRepository VideoRepository
        {
            get
            {
                if (_videoRepository == null)
                {
                    if (Container.Current.CanResolve<IVideoAdsRepository>())
                        _videoRepository = Container.Current.Resolve<IVideoAdsRepository>();
                    else
                        throw new InvalidOperationException(
                            string.Format(
                                "The repository '{0}' cannot be resolved. Make sure it has been registered to the container.",
                                typeof(IVideoAdsRepository).FullName));
                }
                return _videoRepository;
            }
        }

        #endregion

        /// <summary>
        /// Callers cannot await this async void method, so ImageCountLabel changes only after
        /// GetAllAsync completes, and a failure there is not returned to the caller.
        /// </summary>
        public async void InvalidateImageCountLabel()
        {
            var imagesResult = await ImageRepository.GetAllAsync();
            var imageCount = imagesResult.Items.Count;
            // Only counts above one get a plural: 3 gives "3 images", 1 gives "1 image" and 0
            // gives "0 image".
            ImageCountLabel = imageCount + " image" + (imageCount > 1 ? "s" : "");
        }

        /// <summary>
        /// Mirrors InvalidateImageCountLabel for videos, using VideoRepository and VideoCountLabel.
        /// </summary>
        public async void InvalidateVideoCountLabel()
        {
            var videosResult = await VideoRepository.GetAllAsync();
            var videoCount = videosResult.Items.Count;
            VideoCountLabel = videoCount + " video" + (videoCount > 1 ? "s" : "");
        }

        /// <summary>
        /// Runs the base notification first, then follows any AdsMode notification with an IsImage
        /// one, so views bound to IsImage refresh with the mode.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "AdsMode")
                OnPropertyChanged("IsImage");
        }
    }

    /// <summary>
    /// Name/value pair for an ads mode; Image and Video are shared static instances, the ones
    /// SelectedAdsMode returns and the list view model offers.
    /// </summary>
    public class AdsDisplay
    {
        /// <summary>
        /// The parameterless constructor leaves Name null and Value at the enum's default.
        /// </summary>
        public AdsDisplay() { }
        public AdsDisplay(string name, AdsMode value)
        {
            Name = name;
            Value = value;
        }

        public static AdsDisplay Image = new AdsDisplay("Image", AdsMode.Image);
        public static AdsDisplay Video = new AdsDisplay("Video", AdsMode.Video);

        public string Name { get; set; }
        public AdsMode Value { get; set; }
    }
}
