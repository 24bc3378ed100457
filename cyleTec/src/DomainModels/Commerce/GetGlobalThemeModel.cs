/*
 * Theme entries for binding, each with an observable active state, named colors and an opaque
 * ThemeSetting string.
 */
using System.Collections.Generic;
using System.Dynamic;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class GetGlobalThemeColorModel
    {
        public string Color { get; set; }
        public string Name { get; set; }
    }

    public class GetGlobalThemeModel : ModelBase
    {
        private bool _isActive;
        /// <summary>
        /// The setter calls OnPropertyChanged only when the value really changes, so setting the
        /// same value twice raises nothing; no other property of this class raises a notification.
        /// </summary>
        public bool IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                if (_isActive != value)
                {
                    _isActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }
        public string Id { get; set; }
        public string Name { get; set; }
        public string PreviewImage { get; set; }
        public string ResolvedPreviewImage { get; set; }
        public string ThemeSetting { get; set; }
        public List<GetGlobalThemeColorModel> Colors { get; set; }
    }
}
