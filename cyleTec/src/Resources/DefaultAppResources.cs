/*
 * Exposes localized UI strings as read-only properties over the GetString lookup inherited from
 * ObservableResource<AppResources>. Each getter passes a fixed key to GetString on every read and
 * stores nothing itself, so the text reflects whatever the resource source returns at that moment.
 * Every key matches its property name except one: ChangeUser reads "ChangeUserLock". Adding a
 * string means adding a property here and a resource entry under the exact same key.
 */
using Intersoft.Fensalix;

namespace cyleTec.Resources
{
    /// <summary>
    /// This class declares only get-only properties and has no fields, setters or events of its
    /// own.
    /// </summary>
    public class DefaultAppResources : ObservableResource<AppResources>
    {
        /// <summary>
        /// OneHour through FullDay are four separate keys. The getters take no arguments, so any
        /// choice among them by duration happens outside this class.
        /// </summary>
        public string OneHour
        {
            get
            {
                return GetString("OneHour");
            }
        }
        public string TwoHour
        {
            get
            {
                return GetString("TwoHour");
            }
        }
        public string FourHour
        {
            get
            {
                return GetString("FourHour");
            }
        }
        public string FullDay
        {
            get
            {
                return GetString("FullDay");
            }
        }
        /// <summary>
        /// Keys are string literals, not nameof. Renaming a property therefore leaves its key
        /// unchanged, and editing a literal alone detaches the getter from its resource entry.
        /// </summary>
        public string SplitByItem
        {
            get
            {
                return GetString("SplitByItem");
            }
        }
        public string EvenSplitByPax
        {
            get
            {
                return GetString("EvenSplitByPax");
            }
        }
        public string SplitByPercentage
        {
            get
            {
                return GetString("SplitByPercentage");
            }
        }
        /// <summary>
        /// "Yes", "No" and "Cancel" are different entries from YesCommand, NoCommand and
        /// CancelCommand further down. Editing one text leaves its counterpart unchanged.
        /// </summary>
        public string Yes
        {
            get
            {
                return GetString("Yes");
            }
        }
        public string No
        {
            get
            {
                return GetString("No");
            }
        }
        public string Cancel
        {
            get
            {
                return GetString("Cancel");
            }
        }
        /// <summary>
        /// DineIn, TakeAway, Delivery and PickUp are independent lookups with no shared key, so
        /// each needs its own resource entry.
        /// </summary>
        public string DineIn
        {
            get
            {
                return GetString("DineIn");
            }
        }
        public string TakeAway
        {
            get
            {
                return GetString("TakeAway");
            }
        }
        public string Delivery
        {
            get
            {
                return GetString("Delivery");
            }
        }
        public string PickUp
        {
            get
            {
                return GetString("PickUp");
            }
        }

        /// <summary>
        /// List and the three grid sizes are four independent keys; this class keeps no record of
        /// which layout is in use.
        /// </summary>
        public string List
        {
            get
            {
                return GetString("List");
            }
        }

        public string SmallGrid
        {
            get
            {
                return GetString("SmallGrid");
            }
        }

        public string MediumGrid
        {
            get
            {
                return GetString("MediumGrid");
            }
        }

        public string LargeGrid
        {
            get
            {
                return GetString("LargeGrid");
            }
        }

        /// <summary>
        /// Never begins a run of interval labels. TwoMinutes to TenMinutes follow here, while
        /// TwentyMinutes and ThirtyMinutes come after AutoLockScreenAfterSendToKitchen; declaration
        /// order has no effect on the lookup.
        /// </summary>
        public string Never
        {
            get
            {
                return GetString("Never");
            }
        }

        public string TwoMinutes
        {
            get
            {
                return GetString("TwoMinutes");
            }
        }

        public string FiveMinutes
        {
            get
            {
                return GetString("FiveMinutes");
            }
        }

        public string TenMinutes
        {
            get
            {
                return GetString("TenMinutes");
            }
        }

        /// <summary>
        /// This is the only getter whose key differs from its property name. The resource entry
        /// must exist under "ChangeUserLock", and searching the keys for "ChangeUser" alone matches
        /// only this longer key.
        /// </summary>
        public string ChangeUser
        {
            get
            {
                return GetString("ChangeUserLock");
            }
        }

        public string LastUser
        {
            get
            {
                return GetString("LastUser");
            }
        }

        public string AutoLockScreenAfterSendToKitchen
        {
            get
            {
                return GetString("AutoLockScreenAfterSendToKitchen");
            }
        }

        /// <summary>
        /// TwentyMinutes and ThirtyMinutes continue the minute labels that start at TwoMinutes.
        /// Their later position changes nothing about how they are read.
        /// </summary>
        public string TwentyMinutes
        {
            get
            {
                return GetString("TwentyMinutes");
            }
        }

        public string ThirtyMinutes
        {
            get
            {
                return GetString("ThirtyMinutes");
            }
        }

        /// <summary>
        /// The key is the plural "OneDays", so the resource entry is looked up under that exact
        /// spelling rather than a singular form.
        /// </summary>
        public string OneDays
        {
            get
            {
                return GetString("OneDays");
            }
        }

        public string SevenDays
        {
            get
            {
                return GetString("SevenDays");
            }
        }

        /// <summary>
        /// The literal is "FourTeenDays" with a capital T in the middle; this is the spelling the
        /// entry is looked up under.
        /// </summary>
        public string FourTeenDays
        {
            get
            {
                return GetString("FourTeenDays");
            }
        }

        public string ThirtyDays
        {
            get
            {
                return GetString("ThirtyDays");
            }
        }

        /// <summary>
        /// ThreeMonth and SixMonth pass the singular "Month" forms exactly as written.
        /// </summary>
        public string ThreeMonth
        {
            get
            {
                return GetString("ThreeMonth");
            }
        }

        public string SixMonth
        {
            get
            {
                return GetString("SixMonth");
            }
        }

        /// <summary>
        /// PaymentStatus is a single key between the period labels and the About strings. Like
        /// every getter here, it returns whatever GetString yields for its key.
        /// </summary>
        public string PaymentStatus
        {
            get
            {
                return GetString("PaymentStatus");
            }
        }

        /// <summary>
        /// The four About keys are read separately. AboutContentText and AboutIntroText are
        /// distinct entries, so a view showing both makes two lookups.
        /// </summary>
        public string AboutContentText
        {
            get
            {
                return GetString("AboutContentText");
            }
        }

        public string AboutIntroText
        {
            get
            {
                return GetString("AboutIntroText");
            }
        }

        public string AboutMenuItem
        {
            get
            {
                return GetString("AboutMenuItem");
            }
        }

        public string AboutTitle
        {
            get
            {
                return GetString("AboutTitle");
            }
        }

        /// <summary>
        /// From here to the end, properties and keys run in ordinal order, from
        /// AccountPermissionRevokedNotification to YouEnteredText. Capitals sort before lowercase
        /// letters, which is why HelloWinRTText comes before HelloiOSText and NSelectedItemsText
        /// before NeverUpdatedText.
        /// </summary>
        public string AccountPermissionRevokedNotification
        {
            get
            {
                return GetString("AccountPermissionRevokedNotification");
            }
        }

        public string AccountVerificationTitle
        {
            get
            {
                return GetString("AccountVerificationTitle");
            }
        }

        public string AddCommand
        {
            get
            {
                return GetString("AddCommand");
            }
        }

        public string AddItemTitle
        {
            get
            {
                return GetString("AddItemTitle");
            }
        }

        public string AuthenticationFailedTitle
        {
            get
            {
                return GetString("AuthenticationFailedTitle");
            }
        }

        public string CancelCommand
        {
            get
            {
                return GetString("CancelCommand");
            }
        }

        public string CategoryHeader
        {
            get
            {
                return GetString("CategoryHeader");
            }
        }

        public string ChangePasswordTitle
        {
            get
            {
                return GetString("ChangePasswordTitle");
            }
        }

        public string CreatingYourAccountNotification
        {
            get
            {
                return GetString("CreatingYourAccountNotification");
            }
        }

        public string DeleteCommand
        {
            get
            {
                return GetString("DeleteCommand");
            }
        }

        public string DoneCommand
        {
            get
            {
                return GetString("DoneCommand");
            }
        }

        public string DontHaveAccountText
        {
            get
            {
                return GetString("DontHaveAccountText");
            }
        }

        public string EditItemTitle
        {
            get
            {
                return GetString("EditItemTitle");
            }
        }

        public string EditProfileTitle
        {
            get
            {
                return GetString("EditProfileTitle");
            }
        }

        public string EditSettingsTitle
        {
            get
            {
                return GetString("EditSettingsTitle");
            }
        }

        public string EnterUsernameAndPasswordNotification
        {
            get
            {
                return GetString("EnterUsernameAndPasswordNotification");
            }
        }

        public string FacebookLoginCommand
        {
            get
            {
                return GetString("FacebookLoginCommand");
            }
        }

        /// <summary>
        /// The four platform greetings are separate keys. Nothing here picks one by the running
        /// platform; the caller reads the property it wants.
        /// </summary>
        public string HelloAndroidText
        {
            get
            {
                return GetString("HelloAndroidText");
            }
        }

        public string HelloWinPhoneText
        {
            get
            {
                return GetString("HelloWinPhoneText");
            }
        }

        public string HelloWinRTText
        {
            get
            {
                return GetString("HelloWinRTText");
            }
        }

        public string HelloiOSText
        {
            get
            {
                return GetString("HelloiOSText");
            }
        }

        public string HomeTitle
        {
            get
            {
                return GetString("HomeTitle");
            }
        }

        public string InternetConnectionRequiredNotification
        {
            get
            {
                return GetString("InternetConnectionRequiredNotification");
            }
        }

        public string InventoryTitle
        {
            get
            {
                return GetString("InventoryTitle");
            }
        }

        public string InventoryWithItemsTitle
        {
            get
            {
                return GetString("InventoryWithItemsTitle");
            }
        }

        public string ItemCategoryRequired
        {
            get
            {
                return GetString("ItemCategoryRequired");
            }
        }

        public string ItemLocationRequired
        {
            get
            {
                return GetString("ItemLocationRequired");
            }
        }

        public string ItemNameRequired
        {
            get
            {
                return GetString("ItemNameRequired");
            }
        }

        public string LearnMoreCommand
        {
            get
            {
                return GetString("LearnMoreCommand");
            }
        }

        /// <summary>
        /// LoadUserFailedErrorMessage and LoadUserFailedNotification share a prefix but are two
        /// entries, so changing one text does not change the other.
        /// </summary>
        public string LoadUserFailedErrorMessage
        {
            get
            {
                return GetString("LoadUserFailedErrorMessage");
            }
        }

        public string LoadUserFailedNotification
        {
            get
            {
                return GetString("LoadUserFailedNotification");
            }
        }

        public string LocationHeader
        {
            get
            {
                return GetString("LocationHeader");
            }
        }

        public string LoggingInNotification
        {
            get
            {
                return GetString("LoggingInNotification");
            }
        }

        public string LoginCommand
        {
            get
            {
                return GetString("LoginCommand");
            }
        }

        public string LoginFailedTitle
        {
            get
            {
                return GetString("LoginFailedTitle");
            }
        }

        public string LoginPermissionTitle
        {
            get
            {
                return GetString("LoginPermissionTitle");
            }
        }

        public string LoginWithFacebookCommand
        {
            get
            {
                return GetString("LoginWithFacebookCommand");
            }
        }

        public string LogoutMenuItem
        {
            get
            {
                return GetString("LogoutMenuItem");
            }
        }

        public string LogoutNotification
        {
            get
            {
                return GetString("LogoutNotification");
            }
        }

        public string LogoutTitle
        {
            get
            {
                return GetString("LogoutTitle");
            }
        }

        public string MarkAsSoldCommand
        {
            get
            {
                return GetString("MarkAsSoldCommand");
            }
        }

        public string MarkAsSoldText
        {
            get
            {
                return GetString("MarkAsSoldText");
            }
        }

        public string MinItemPrice
        {
            get
            {
                return GetString("MinItemPrice");
            }
        }

        public string MinItemQuantity
        {
            get
            {
                return GetString("MinItemQuantity");
            }
        }

        public string MoreCommand
        {
            get
            {
                return GetString("MoreCommand");
            }
        }

        public string MyProfileTitle
        {
            get
            {
                return GetString("MyProfileTitle");
            }
        }

        /// <summary>
        /// NSelectedItemsText, NoSelectedItemsText and OneSelectedItemText are three fixed lookups.
        /// GetString receives only the key, so any count-based choice among them happens in the
        /// caller.
        /// </summary>
        public string NSelectedItemsText
        {
            get
            {
                return GetString("NSelectedItemsText");
            }
        }

        public string NeverUpdatedText
        {
            get
            {
                return GetString("NeverUpdatedText");
            }
        }

        public string NoCommand
        {
            get
            {
                return GetString("NoCommand");
            }
        }

        public string NoSelectedItemsText
        {
            get
            {
                return GetString("NoSelectedItemsText");
            }
        }

        public string NotesHeader
        {
            get
            {
                return GetString("NotesHeader");
            }
        }

        public string OneSelectedItemText
        {
            get
            {
                return GetString("OneSelectedItemText");
            }
        }

        public string OrText
        {
            get
            {
                return GetString("OrText");
            }
        }

        /// <summary>
        /// Page1MenuItem to Page3MenuItem are three fixed keys with no indexed lookup, so a fourth
        /// page would need its own property and entry.
        /// </summary>
        public string Page1MenuItem
        {
            get
            {
                return GetString("Page1MenuItem");
            }
        }

        public string Page2MenuItem
        {
            get
            {
                return GetString("Page2MenuItem");
            }
        }

        public string Page3MenuItem
        {
            get
            {
                return GetString("Page3MenuItem");
            }
        }

        /// <summary>
        /// PasswordPlaceHolder and PasswordText, like UsernamePlaceHolder and UsernameText further
        /// down, are paired keys that are read independently.
        /// </summary>
        public string PasswordPlaceHolder
        {
            get
            {
                return GetString("PasswordPlaceHolder");
            }
        }

        public string PasswordText
        {
            get
            {
                return GetString("PasswordText");
            }
        }

        public string PasswordUpdatedSuccessfullyNotification
        {
            get
            {
                return GetString("PasswordUpdatedSuccessfullyNotification");
            }
        }

        public string PleaseGrantFacebookAccessNotification
        {
            get
            {
                return GetString("PleaseGrantFacebookAccessNotification");
            }
        }

        public string PoweredByText
        {
            get
            {
                return GetString("PoweredByText");
            }
        }

        public string PriceHeader
        {
            get
            {
                return GetString("PriceHeader");
            }
        }

        public string ProfileMenuItem
        {
            get
            {
                return GetString("ProfileMenuItem");
            }
        }

        public string PurchaseDateHeader
        {
            get
            {
                return GetString("PurchaseDateHeader");
            }
        }

        public string QuantityHeader
        {
            get
            {
                return GetString("QuantityHeader");
            }
        }

        public string RegisterCommand
        {
            get
            {
                return GetString("RegisterCommand");
            }
        }

        public string RegisterTitle
        {
            get
            {
                return GetString("RegisterTitle");
            }
        }

        public string RegistrationFailedTitle
        {
            get
            {
                return GetString("RegistrationFailedTitle");
            }
        }

        public string SaveCommand
        {
            get
            {
                return GetString("SaveCommand");
            }
        }

        public string SelectAllCommand
        {
            get
            {
                return GetString("SelectAllCommand");
            }
        }

        public string SerialNumberHeader
        {
            get
            {
                return GetString("SerialNumberHeader");
            }
        }

        public string SettingsMenuItem
        {
            get
            {
                return GetString("SettingsMenuItem");
            }
        }

        public string SocialServiceNotSpecifiedNotification
        {
            get
            {
                return GetString("SocialServiceNotSpecifiedNotification");
            }
        }

        public string UnableToLogoutNotification
        {
            get
            {
                return GetString("UnableToLogoutNotification");
            }
        }

        public string UpdateCommand
        {
            get
            {
                return GetString("UpdateCommand");
            }
        }

        public string UpdateFailedTitle
        {
            get
            {
                return GetString("UpdateFailedTitle");
            }
        }

        public string UpdatedText
        {
            get
            {
                return GetString("UpdatedText");
            }
        }

        public string UsernamePlaceHolder
        {
            get
            {
                return GetString("UsernamePlaceHolder");
            }
        }

        public string UsernameText
        {
            get
            {
                return GetString("UsernameText");
            }
        }

        public string ViewImageTitle
        {
            get
            {
                return GetString("ViewImageTitle");
            }
        }

        public string ViewLargerCommand
        {
            get
            {
                return GetString("ViewLargerCommand");
            }
        }

        public string WelcomeTitle
        {
            get
            {
                return GetString("WelcomeTitle");
            }
        }

        public string YesCommand
        {
            get
            {
                return GetString("YesCommand");
            }
        }

        /// <summary>
        /// YouEnteredText is the last key. A new string keeps the ordinal order only if its key
        /// sorts after this one or is inserted at its sorted place above.
        /// </summary>
        public string YouEnteredText
        {
            get
            {
                return GetString("YouEnteredText");
            }
        }
    }
}
