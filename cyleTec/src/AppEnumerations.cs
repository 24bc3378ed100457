namespace cyleTec
{
    public enum AdsMode
    {
        Image, Video
    }

	/// <summary>
	/// Values are seconds, so FiveMinutes is 5 * 60 = 300; Never is 0, which means no auto-lock.
	/// </summary>
	public enum AutoLockScreen
	{
		Never = 0,
		/// <summary>
		/// Changing these numbers changes the lock delay of any stored setting.
		/// </summary>
		TwoMinutes = 2 * 60,
		FiveMinutes = 5 * 60,
		TenMinutes = 10 * 60
	}

	public enum DeploymentMode
	{
		Development,
		Staging,
		Production,
		Beta
	}

	public enum DeviceConnectionType
	{
		PointOfSales, PointOfOrder, KitchenDisplay, CustomerDisplay, Mpop,
		BarcodeScanner, Printer, CardReader, Cloud, NfcCardReader, Scale,
		BillAcceptor, Edc, AposEdc
	}

	/// <summary>
	/// Values are minutes, so TwentyMinutes is 20.
	/// </summary>
	public enum KitchenWarningTime
	{
		TenMinutes = 10,
		TwentyMinutes = 20,
		/// <summary>
		/// The member name is used as it stands; renaming it breaks code that refers to it by name.
		/// </summary>
		Thirtyinute = 30
	}

	public enum Language
	{
		Auto, English, Indonesia, Chinese, Japanese
	}

	public enum LockScreenMode
	{
		ChangeUser, LastUser
	}

	/// <summary>
	/// The order sets the integer values: MediumGrid is 0, so a setting that was never chosen falls
	/// back to it.
	/// </summary>
	public enum ProductView
	{
		MediumGrid, List, SmallGrid, LargeGrid,
		/// <summary>036's ProductListFragment lays out Grid2, Grid3 and GridCart (4, 3 and 5 columns on tablets); nothing in 035 sets them (its views are the four above).</summary>
		Grid2 = 4,
		Grid3 = 5,
		GridCart = 6,
		/// <summary>037's ProductListFragment lays out NormalViewByLine (one column), NormalViewByGrid, PanoramaView and PXL_GalleryView (4, 3 and 5 columns on tablets); nothing in 035 sets them.</summary>
		NormalViewByLine = 7,
		NormalViewByGrid = 8,
		PanoramaView = 9,
		PXL_GalleryView = 10
	}

	public enum SubtotalPositionView
	{
		Default, AfterDiscount
	}

	public enum TextSize
	{
		Small, Medium, Large, ExtraLarge
	}

	/// <summary>
	/// Same shape as System.Threading.TimerCallback, kept in this namespace so portable code can
	/// name a timer callback.
	/// </summary>
	public delegate void TimerCallback(object state);

    public enum ViewMode
    {
        CheckOut,Partial,
        /// <summary>TransactionViewModel.ExecuteLoyaltyPoint tests ViewMode.Full; the full checkout is CheckOut (the default).</summary>
        Full = CheckOut,
        /// <summary>036's PaymentTypeGroupFragment compares TransactionViewModel.ViewMode with Select; nothing sets it.</summary>
        Select = 2,
        /// <summary>036's TransactionFragment closes on "Close" in Popup, the payment popup that TransactionViewModel opens over itself (Add Another Payment) and calls Partial.</summary>
        Popup = Partial,
        /// <summary>037's PaymentTypeGroupFragment sizes its grid to the item count in Gridless mode; nothing sets it.</summary>
        Gridless = 4
    }
}
