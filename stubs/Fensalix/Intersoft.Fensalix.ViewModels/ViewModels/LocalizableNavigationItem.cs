// Stand-in for the Fensalix framework's LocalizableNavigationItem (a navigation entry whose title and group are resource keys): written from its callers (035's NavigationViewModel, 014's RecyclerViewAdapter).
using System;
using System.Windows.Input;

namespace Intersoft.Fensalix
{
    /// <summary>
    /// Title and Group read the app's localized strings for the keys given (the registered ILocalizationService's
    /// resource), so the list shows the current language; a key without a string reads as itself.
    /// </summary>
    public class LocalizableNavigationItem : NavigationItem
    {
        public LocalizableNavigationItem(string titleKey, string groupKey, Type viewModelType)
            : base(titleKey, groupKey, viewModelType)
        {
        }

        public LocalizableNavigationItem(string titleKey, string groupKey, NavigationTarget target)
            : base(titleKey, groupKey, target)
        {
        }

        public LocalizableNavigationItem(string titleKey, string groupKey, ICommand command)
            : base(titleKey, groupKey, command)
        {
        }

        public string TitleKey { get; set; }
        public string GroupKey { get; set; }

        public override string Title
        {
            get { return Localize(TitleKey); }
            set { TitleKey = value; }
        }

        public override string Group
        {
            get { return Localize(GroupKey); }
            set { GroupKey = value; }
        }

        private static string Localize(string key)
        {
            if (string.IsNullOrEmpty(key))
                return key;
            ILocalizationService localization = ServiceProvider.GetService<ILocalizationService>();
            IObservableResource resource = localization != null ? localization.GetResource() : null;
            string text = resource != null ? resource.GetString(key) : null;
            return text ?? key;
        }
    }
}
