/*
 * Resolves self-service display and behaviour settings for one outlet. SelfServiceSettingWrapper
 * holds an outlet-level SelfServiceOutletSetting and a store-level SelfServiceSetting, and each of
 * its read-only properties takes the outlet value first, then the store value, then a fixed
 * default. Text settings fall through when the value is null or empty, but nullable flags and the
 * OTP length fall through only when null, so an explicit false or zero at the outlet still wins.
 * Values are computed on every read, so a change to either source shows at once. The mall classes
 * are separate holders that the wrapper does not read.
 */
using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Either source may be null, and every getter checks both before using them. When both are
    /// null, text settings return "", flags return false and OTPLength returns 4.
    /// </summary>
    public class SelfServiceSettingWrapper
    {
        public SelfServiceOutletSetting OutletSetting { get; set; }
        public SelfServiceSetting StoreSetting { get; set; }
        public List<SelfServiceOutletSetting> OutletSettings { get; set; }


        /// <summary>
        /// A null or "" outlet value defers to the store. For example, outlet "" and store "a.png"
        /// gives "a.png", while a non-empty outlet value is returned even if the store also has
        /// one.
        /// </summary>
        public string HomeBackgroundImageUri { get
            {
                if(OutletSetting != null && !string.IsNullOrEmpty(OutletSetting.HomeBackgroundImageUri))
                {
                    return OutletSetting.HomeBackgroundImageUri;
                }
                else if (StoreSetting != null && !string.IsNullOrEmpty(StoreSetting.HomeBackgroundImageUri))
                {
                    return StoreSetting.HomeBackgroundImageUri;
                }

                return "";
            }
		}
        /// <summary>
        /// The order is the same as for the other text settings. An outlet cannot clear a store
        /// colour by storing "", because empty means "not set" here.
        /// </summary>
        public string HomeOverlayBackgroundColor { get
            {
                if (OutletSetting != null && !string.IsNullOrEmpty(OutletSetting.HomeOverlayBackgroundColor))
                {
                    return OutletSetting.HomeOverlayBackgroundColor;
                }
                else if (StoreSetting != null && !string.IsNullOrEmpty(StoreSetting.HomeOverlayBackgroundColor))
                {
                    return StoreSetting.HomeOverlayBackgroundColor;
                }

                return "";
            }
		}
        /// <summary>
        /// This resolves independently of the overlay colour above, so the overlay image and the
        /// overlay colour can come from different levels.
        /// </summary>
        public string HomeOverlayImageUri { get
            {
                if (OutletSetting != null && !string.IsNullOrEmpty(OutletSetting.HomeOverlayImageUri))
                {
                    return OutletSetting.HomeOverlayImageUri;
                }
                else if (StoreSetting != null && !string.IsNullOrEmpty(StoreSetting.HomeOverlayImageUri))
                {
                    return StoreSetting.HomeOverlayImageUri;
                }

                return "";
            }
		}
        /// <summary>
        /// IsNullOrEmpty does not treat whitespace as empty, so an outlet title of " " still hides
        /// the store title.
        /// </summary>
        public string WelcomeTitle { get
            {
                if (OutletSetting != null && !string.IsNullOrEmpty(OutletSetting.WelcomeTitle))
                {
                    return OutletSetting.WelcomeTitle;
                }
                else if (StoreSetting != null && !string.IsNullOrEmpty(StoreSetting.WelcomeTitle))
                {
                    return StoreSetting.WelcomeTitle;
                }

                return "";
            }
		}
        /// <summary>
        /// The value is resolved into a local first so that the "default" check below covers a
        /// value from either source. For example, outlet "default" and store "#000000" gives the
        /// fixed value, not the store colour, while both empty gives "" rather than the fixed
        /// value.
        /// </summary>
        public string AccentColor { get
            {
                string value = "";

                if (OutletSetting != null && !string.IsNullOrEmpty(OutletSetting.AccentColor))
                {
                    value = OutletSetting.AccentColor;
                }
                else if (StoreSetting != null && !string.IsNullOrEmpty(StoreSetting.AccentColor))
                {
                    value = StoreSetting.AccentColor;
                }

                // This is an exact, case-sensitive comparison, so "Default" passes through
                // unchanged.
                if(value == "default")
                {
                    value = "#42A5F5";
                }

                return value;
            }
		}
        /// <summary>
        /// Only null defers, so an outlet false overrides a store true. For example, outlet false
        /// and store true gives false, while outlet null and store true gives true.
        /// </summary>
        public bool EnableCart { get
            {
                if (OutletSetting != null) {
                    if (OutletSetting.EnableCart != null) {
                        // The cast runs only after the null check, so it never meets a missing
                        // value.
                        return (bool)OutletSetting.EnableCart;
                    }
                }

                if (StoreSetting != null) {
                    if (StoreSetting.EnableCart != null) {
                        return (bool)StoreSetting.EnableCart;
                    }
                }

                return false;
            }
		}
        /// <summary>
        /// The website and the three social entries below are returned exactly as stored, with no
        /// trimming or format check.
        /// </summary>
        public string Website { get
            {
                if (OutletSetting != null && !string.IsNullOrEmpty(OutletSetting.Website))
                {
                    return OutletSetting.Website;
                }
                else if (StoreSetting != null && !string.IsNullOrEmpty(StoreSetting.Website))
                {
                    return StoreSetting.Website;
                }

                return "";
            }
        }
        /// <summary>
        /// Each social entry resolves on its own, so an outlet can override Facebook while still
        /// inheriting Instagram and Twitter from the store.
        /// </summary>
        public string Facebook
        {
            get
            {
                if (OutletSetting != null && !string.IsNullOrEmpty(OutletSetting.Facebook))
                {
                    return OutletSetting.Facebook;
                }
                else if (StoreSetting != null && !string.IsNullOrEmpty(StoreSetting.Facebook))
                {
                    return StoreSetting.Facebook;
                }

                return "";
            }
        }
        /// <summary>
        /// This follows the same outlet, then store, then "" order as Facebook.
        /// </summary>
        public string Instagram
        {
            get
            {
                if (OutletSetting != null && !string.IsNullOrEmpty(OutletSetting.Instagram))
                {
                    return OutletSetting.Instagram;
                }
                else if (StoreSetting != null && !string.IsNullOrEmpty(StoreSetting.Instagram))
                {
                    return StoreSetting.Instagram;
                }

                return "";
            }
        }
        /// <summary>
        /// An outlet "" here defers to the store's Twitter entry rather than blanking it.
        /// </summary>
        public string Twitter
        {
            get
            {
                if (OutletSetting != null && !string.IsNullOrEmpty(OutletSetting.Twitter))
                {
                    return OutletSetting.Twitter;
                }
                else if (StoreSetting != null && !string.IsNullOrEmpty(StoreSetting.Twitter))
                {
                    return StoreSetting.Twitter;
                }

                return "";
            }
        }
        /// <summary>
        /// This returns "" when neither level sets a language, so callers need their own fallback.
        /// </summary>
        public string DefaultLanguage
        {
            get
            {
                if (OutletSetting != null && !string.IsNullOrEmpty(OutletSetting.DefaultLanguage))
                {
                    return OutletSetting.DefaultLanguage;
                }
                else if (StoreSetting != null && !string.IsNullOrEmpty(StoreSetting.DefaultLanguage))
                {
                    return StoreSetting.DefaultLanguage;
                }

                return "";
            }
        }

        /// <summary>
        /// An empty result means that neither level names a theme.
        /// </summary>
        public string Theme
        {
            get
            {
                if (OutletSetting != null && !string.IsNullOrEmpty(OutletSetting.Theme))
                {
                    return OutletSetting.Theme;
                }
                else if (StoreSetting != null && !string.IsNullOrEmpty(StoreSetting.Theme))
                {
                    return StoreSetting.Theme;
                }

                return "";
            }
        }

        /// <summary>
        /// This is independent of HideLogo below, so a URI is still returned while HideLogo is
        /// true.
        /// </summary>
        public string LogoImageUri { get
            {
                if (OutletSetting != null && !string.IsNullOrEmpty(OutletSetting.LogoImageUri))
                {
                    return OutletSetting.LogoImageUri;
                }
                else if (StoreSetting != null && !string.IsNullOrEmpty(StoreSetting.LogoImageUri))
                {
                    return StoreSetting.LogoImageUri;
                }

                return "";
            }
        }

        /// <summary>
        /// This follows the same flag rule as EnableCart: an explicit outlet value of either kind
        /// wins, null defers to the store, and the default is false.
        /// </summary>
        public bool DisableMarkPaidGopay
        {
            get
            {
                if (OutletSetting != null)
                {
                    if (OutletSetting.DisableMarkPaidGopay != null)
                    {
                        return (bool)OutletSetting.DisableMarkPaidGopay;
                    }
                }

                if (StoreSetting != null)
                {
                    if (StoreSetting.DisableMarkPaidGopay != null)
                    {
                        return (bool)StoreSetting.DisableMarkPaidGopay;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// This is resolved separately from HomeBackgroundImageUri, so setting one does not fill in
        /// the other.
        /// </summary>
        public string BackgroundImageUri { get
            {
                if (OutletSetting != null && !string.IsNullOrEmpty(OutletSetting.BackgroundImageUri))
                {
                    return OutletSetting.BackgroundImageUri;
                }
                else if (StoreSetting != null && !string.IsNullOrEmpty(StoreSetting.BackgroundImageUri))
                {
                    return StoreSetting.BackgroundImageUri;
                }

                return "";
            }
        }
        /// <summary>
        /// A null value at both levels yields false.
        /// </summary>
        public bool DisableCustomer
        {
            get
            {
                if (OutletSetting != null)
                {
                    if (OutletSetting.DisableCustomer != null)
                    {
                        return (bool)OutletSetting.DisableCustomer;
                    }
                }

                if (StoreSetting != null)
                {
                    if (StoreSetting.DisableCustomer != null)
                    {
                        return (bool)StoreSetting.DisableCustomer;
                    }
                }

                return false;
            }
        }
        /// <summary>
        /// For example, outlet true with store false gives true, and both null gives false.
        /// </summary>
        public bool EnableKioskDataVisibility
        {
            get
            {
                if (OutletSetting != null)
                {
                    if (OutletSetting.EnableKioskDataVisibility != null)
                    {
                        return (bool)OutletSetting.EnableKioskDataVisibility;
                    }
                }

                if (StoreSetting != null)
                {
                    if (StoreSetting.EnableKioskDataVisibility != null)
                    {
                        return (bool)StoreSetting.EnableKioskDataVisibility;
                    }
                }

                return false;
            }
        }
        /// <summary>
        /// A null at the outlet defers to the store, but a stored false at the outlet is final.
        /// </summary>
        public bool ShowOrderTypeSelection
        {
            get
            {
                if (OutletSetting != null)
                {
                    if (OutletSetting.ShowOrderTypeSelection != null)
                    {
                        return (bool)OutletSetting.ShowOrderTypeSelection;
                    }
                }

                if (StoreSetting != null)
                {
                    if (StoreSetting.ShowOrderTypeSelection != null)
                    {
                        return (bool)StoreSetting.ShowOrderTypeSelection;
                    }
                }

                return false;
            }
        }
        /// <summary>
        /// As with the other flags, a false at the outlet hides a true store value.
        /// </summary>
        public bool DisableWorkOrder
        {
            get
            {
                if (OutletSetting != null)
                {
                    if (OutletSetting.DisableWorkOrder != null)
                    {
                        return (bool)OutletSetting.DisableWorkOrder;
                    }
                }

                if (StoreSetting != null)
                {
                    if (StoreSetting.DisableWorkOrder != null)
                    {
                        return (bool)StoreSetting.DisableWorkOrder;
                    }
                }

                return false;
            }
        }
        /// <summary>
        /// Whatever string is stored is returned; no set of allowed modes is checked here, and ""
        /// means neither level sets one.
        /// </summary>
        public string UIMode { get
            {
                if (OutletSetting != null && !string.IsNullOrEmpty(OutletSetting.UIMode))
                {
                    return OutletSetting.UIMode;
                }
                else if (StoreSetting != null && !string.IsNullOrEmpty(StoreSetting.UIMode))
                {
                    return StoreSetting.UIMode;
                }

                return "";
            }
        }
        /// <summary>
        /// This is independent of HideFooter, so the text is still returned while HideFooter is
        /// true.
        /// </summary>
        public string FooterText { get
            {
                if (OutletSetting != null && !string.IsNullOrEmpty(OutletSetting.FooterText))
                {
                    return OutletSetting.FooterText;
                }
                else if (StoreSetting != null && !string.IsNullOrEmpty(StoreSetting.FooterText))
                {
                    return StoreSetting.FooterText;
                }

                return "";
            }
        }
        /// <summary>
        /// For example, outlet null and store true gives true, while outlet false and store true
        /// gives false.
        /// </summary>
        public bool RequireMembershipForDigitalPayment
        {
            get
            {
                if (OutletSetting != null)
                {
                    if (OutletSetting.RequireMembershipForDigitalPayment != null)
                    {
                        return (bool)OutletSetting.RequireMembershipForDigitalPayment;
                    }
                }

                if (StoreSetting != null)
                {
                    if (StoreSetting.RequireMembershipForDigitalPayment != null)
                    {
                        return (bool)StoreSetting.RequireMembershipForDigitalPayment;
                    }
                }

                return false;
            }
        }
        /// <summary>
        /// Like UIMode, any non-empty string is passed on unchecked, and "" means neither level
        /// sets one.
        /// </summary>
        public string SecurityMode
        {
            get
            {
                if (OutletSetting != null && !string.IsNullOrEmpty(OutletSetting.SecurityMode))
                {
                    return OutletSetting.SecurityMode;
                }
                else if (StoreSetting != null && !string.IsNullOrEmpty(StoreSetting.SecurityMode))
                {
                    return StoreSetting.SecurityMode;
                }

                return "";
            }
        }
        /// <summary>
        /// An explicit outlet value wins either way, and unset at both levels gives false.
        /// </summary>
        public bool RequirePasswordForOnlineStore
        {
            get
            {
                if (OutletSetting != null)
                {
                    if (OutletSetting.RequirePasswordForOnlineStore != null)
                    {
                        return (bool)OutletSetting.RequirePasswordForOnlineStore;
                    }
                }

                if (StoreSetting != null)
                {
                    if (StoreSetting.RequirePasswordForOnlineStore != null)
                    {
                        return (bool)StoreSetting.RequirePasswordForOnlineStore;
                    }
                }

                return false;
            }
        }
        /// <summary>
        /// Unlike the flags, this defaults to 4. Only null defers, so outlet 0 and store 6 gives 0,
        /// and because no range is enforced a negative stored value passes through.
        /// </summary>
        public int OTPLength
        {
            get
            {
                if (OutletSetting != null)
                {
                    if (OutletSetting.OTPLength != null)
                    {
                        return (int)OutletSetting.OTPLength;
                    }
                }

                if (StoreSetting != null)
                {
                    if (StoreSetting.OTPLength != null)
                    {
                        return (int)StoreSetting.OTPLength;
                    }
                }

                return 4;
            }
        }
        /// <summary>
        /// This is resolved separately from OTPLength, which still has a value when this is false.
        /// </summary>
        public bool IsOTPRequired
        {
            get
            {
                if (OutletSetting != null)
                {
                    if (OutletSetting.IsOTPRequired != null)
                    {
                        return (bool)OutletSetting.IsOTPRequired;
                    }
                }

                if (StoreSetting != null)
                {
                    if (StoreSetting.IsOTPRequired != null)
                    {
                        return (bool)StoreSetting.IsOTPRequired;
                    }
                }

                return false;
            }
        }
        /// <summary>
        /// HideFooter and HideLogo both take the outlet value if it is not null, else the store
        /// value, else false.
        /// </summary>
        public bool HideFooter
        {
            get
            {
                if (OutletSetting != null)
                {
                    if (OutletSetting.HideFooter != null)
                    {
                        return (bool)OutletSetting.HideFooter;
                    }
                }

                if (StoreSetting != null)
                {
                    if (StoreSetting.HideFooter != null)
                    {
                        return (bool)StoreSetting.HideFooter;
                    }
                }

                return false;
            }
        }
        /// <summary>
        /// A null value at both levels gives false.
        /// </summary>
        public bool HideLogo
        {
            get
            {
                if (OutletSetting != null)
                {
                    if (OutletSetting.HideLogo != null)
                    {
                        return (bool)OutletSetting.HideLogo;
                    }
                }

                if (StoreSetting != null)
                {
                    if (StoreSetting.HideLogo != null)
                    {
                        return (bool)StoreSetting.HideLogo;
                    }
                }

                return false;
            }
        }
    }

    /// <summary>
    /// The nullable HomeMediaGalleryId and HeaderVisible keep "unset" distinct from Guid.Empty and
    /// false in both mall classes.
    /// </summary>
    public class SelfServiceMallOutletSetting
    {
        public Guid? HomeMediaGalleryId { get; set; }
        public bool? HeaderVisible { get; set; }
        public Guid OutletId { get; set; }
        public string AccentColor { get; set; }
        public string Theme { get; set; }
    }

    public class SelfServiceMallSetting
    {
        public Guid? HomeMediaGalleryId { get; set; }
        public bool? HeaderVisible { get; set; }
        public string AccentColor { get; set; }
        public string Theme { get; set; }
    }

    /// <summary>
    /// This is the outlet-level counterpart of SelfServiceSetting, with the same members plus
    /// OutletId. A setting added to one class needs the matching member in the other and a getter
    /// in the wrapper for the fallback to apply.
    /// </summary>
    public class SelfServiceOutletSetting {
        public Guid OutletId { get; set; }
		public string HomeBackgroundImageUri { get; set; }
		public string HomeOverlayBackgroundColor { get; set; }
		public string HomeOverlayImageUri { get; set; }
		public string WelcomeTitle { get; set; }
		public string AccentColor { get; set; }
        /// <summary>
        /// The nullable flags and OTPLength let null mean "use the store value", while a false or 0
        /// overrides it.
        /// </summary>
        public bool? EnableCart { get; set; }
		public string Website { get; set; }
		public string Facebook { get; set; }
		public string Instagram { get; set; }
        public string Twitter { get; set; }
        public string DefaultLanguage { get; set; }
        public string Theme { get; set; }
        public string LogoImageUri { get; set; }
        public string BackgroundImageUri { get; set; }
        public bool? DisableCustomer { get; set; }
        public bool? ShowOrderTypeSelection { get; set; }
        public bool? DisableWorkOrder { get; set; }
        public string UIMode { get; set; }
        public string FooterText { get; set; }
        public bool? RequireMembershipForDigitalPayment { get; set; }
        public bool? RequirePasswordForOnlineStore { get; set; }
        public bool? IsOTPRequired { get; set; }
        public int? OTPLength { get; set; }
        public string SecurityMode { get; set; }
        public bool? HideFooter { get; set; }
        public bool? HideLogo { get; set; }
        public bool? EnableKioskDataVisibility { get; set; }
        public bool? DisableMarkPaidGopay { get; set; }
    }

    /// <summary>
    /// This is the store-level source the wrapper reads when the outlet value is null or, for text
    /// settings, empty.
    /// </summary>
    public class SelfServiceSetting
    {
        public string HomeBackgroundImageUri { get; set; }
        public string HomeOverlayBackgroundColor { get; set; }
        public string HomeOverlayImageUri { get; set; }
        public string WelcomeTitle { get; set; }
        public string AccentColor { get; set; }
        /// <summary>
        /// A null here lets the wrapper fall back to its own default, which is false for flags and
        /// 4 for OTPLength.
        /// </summary>
        public bool? EnableCart { get; set; }
        public string Website { get; set; }
        public string Facebook { get; set; }
        public string Instagram { get; set; }
        public string Twitter { get; set; }
        public string DefaultLanguage { get; set; }
        public string Theme { get; set; }
        public string LogoImageUri { get; set; }
        public string BackgroundImageUri { get; set; }
        public bool? DisableCustomer { get; set; }
        public bool? ShowOrderTypeSelection { get; set; }
        public bool? DisableWorkOrder { get; set; }
        public string UIMode { get; set; }
        public string FooterText { get; set; }
        public bool? RequireMembershipForDigitalPayment { get; set; }
        public bool? RequirePasswordForOnlineStore { get; set; }
        public bool? IsOTPRequired { get; set; }
        public int? OTPLength { get; set; }
        public string SecurityMode { get; set; }
        public bool? HideFooter { get; set; }
        public bool? HideLogo { get; set; }
        public bool? EnableKioskDataVisibility { get; set; }
        public bool? DisableMarkPaidGopay { get; set; }
    }
}
