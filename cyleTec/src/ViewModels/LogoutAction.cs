/*
 * Reasons for a logout: a plain user logout, failed authentication, an invalid store status, or a
 * changed user setting.
 */
namespace cyleTec.ViewModels
{
    internal enum LogoutAction
    {
        Logout,
        AuthenticationFailed,
        InvalidStoreStatus,
        UserSettingChanged,
    }
}
