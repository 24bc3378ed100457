/*
 * Store account error codes. Unlike most key sets here, each value is PascalCase and equals its
 * own member name, so nameof(StoreAccountError.TrialExpired) gives the same string. The codes
 * cover edition and trial, store, outlet, user and register states.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct StoreAccountError
	{
		public const string AppEditionMismatch = "AppEditionMismatch";
		public const string TrialExpired = "TrialExpired";
		/// <summary>
		/// Not the same value as StoreStatus.Paused, which is paused.
		/// </summary>
		public const string StorePaused = "StorePaused";
        public const string StorePendingVerification = "StorePendingVerification";
        public const string StoreSuspended = "StoreSuspended";
        public const string StoreClosed = "StoreClosed";
		public const string StoreInactive = "StoreInactive";
		public const string StoreDeleted = "StoreDeleted";
		public const string OutletInactive = "OutletInactive";
		public const string OutletDeleted = "OutletDeleted";
		public const string UserInactive = "UserInactive";
		public const string UserDeleted = "UserDeleted";
        public const string UserNotAuthorized = "UserNotAuthorized";
        public const string RegisterInactive = "RegisterInactive";
        public const string RegisterDeleted = "RegisterDeleted";
		public const string RegisterPendingDeactivation = "RegisterPendingDeactivation";
	}
}
