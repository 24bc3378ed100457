namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
	/// <summary>
	/// Provides functionality to print information on a printer.
	/// </summary>
	public class PrinterService : PeripheralService, IPrinterService
	{
		#region Methods
		/// <summary>
		/// Pairs with StartBatch; both only forward to the adapter, so batching behaviour is the
		/// adapter's own.
		/// </summary>
		public void EndBatch(PeripheralDevice device)
		{
			IPrinterAdapter printerAdapter = this.ResolveAdapter(device) as IPrinterAdapter;
			if (printerAdapter != null)
			{
				printerAdapter.EndBatch(device);
			}
		}
		           public void StartBatch(PeripheralDevice device)
		{
			IPrinterAdapter printerAdapter = this.ResolveAdapter(device) as IPrinterAdapter;
			if (printerAdapter != null)
			{
				printerAdapter.StartBatch(device);
			}
		}
				/// <summary>
		/// Changes the font of the printer.
		/// </summary>
		/// <param name="device">The device (<see cref="PeripheralDevice"/>) which prints the text.</param>
		/// <param name="font">The font of printer.</param>
		public void ChangeFont(PeripheralDevice device , byte font)
		{ 
			IPrinterAdapter printerAdapter = this.ResolveAdapter(device) as IPrinterAdapter;
			if (printerAdapter != null)
			{				
				printerAdapter.ChangeFont(device, font);
			}
		}

		/// <summary>
		/// Sets the left and right rows and overall row's width for print result.
		/// </summary>
		/// <param name="device">The device (<see cref="PeripheralDevice"/>) to which the left and right rows and overall row's width will be applied.</param>
		/// <param name="left">The text prints on left-aligned.</param>
		/// <param name="right">The text that prints on right-aligned.</param>
		/// <param name="rowWidth">The overall width of the row.</param>
		/// <param name="enableElipsis">A value indicates if it will use '...' when left/right are exceeded the rowWidth.</param>
		/// <param name="widthMagnifier">The magnifier for width of the text.</param>
		/// <param name="heightMagnifier">The magnifier for height of the text.</param>
		public void PrintText(PeripheralDevice device, string left, string right, int rowWidth, bool enableElipsis = true, int widthMagnifier = 1, int heightMagnifier = 1)
	    {
			IPrinterAdapter printerAdapter = this.ResolveAdapter(device) as IPrinterAdapter;
			if (printerAdapter != null)
			{
				printerAdapter.PrintText(device, left, right, rowWidth, enableElipsis, widthMagnifier, heightMagnifier);
			}
		}

		/// <summary>
		/// Sets the left and right rows and overall row's width for print result.
		/// </summary>
		/// <param name="device">The device (<see cref="PeripheralDevice"/>) to which the left and right rows and overall row's width will be applied.</param>
		/// <param name="left">The text prints on left-aligned.</param>
		/// <param name="center">The text that prints on center-aligned.</param>
		/// <param name="right">The text that prints on right-aligned.</param>
		/// <param name="rowWidth">The overall width of the row.</param>
		/// <param name="enableElipsis">A value indicates if it will use '...'.</param>
		/// <param name="widthMagnifier">The magnifier for width of the text.</param>
		/// <param name="heightMagnifier">The magnifier for height of the text.</param>
		public void PrintText(PeripheralDevice device, string left, string center, string right, int rowWidth, bool enableElipsis = true, int widthMagnifier = 1, int heightMagnifier = 1)
		{
			IPrinterAdapter printerAdapter = this.ResolveAdapter(device) as IPrinterAdapter;
			if (printerAdapter != null)
			{
				printerAdapter.PrintText(device, left, center, right, rowWidth, enableElipsis, widthMagnifier, heightMagnifier);
			}
		}
		#endregion

		/// <summary>
		/// Prefers the adapter registered for the device and falls back to the "DefaultPrinter"
		/// registration, so most calls reach some adapter.
		/// </summary>
		protected override IPeripheralAdapter ResolveAdapter (PeripheralDevice device)
		{
			IPeripheralAdapter adapter = base.ResolveAdapter (device);
			if (adapter != null)
				return adapter;
			
			// A fallback that does not implement IPrinterAdapter makes every printer call below a
			// no-op.
			return this.Container.Resolve<IPeripheralAdapter>("DefaultPrinter");
		}

		/// <summary>
		/// Partially cuts the piece of paper.
		/// </summary>
		/// <param name="device">The device (<see cref="PeripheralDevice"/>) to which the operation will be applied.</param>
		public void PartialCutPaper(PeripheralDevice device)
		{
			IPrinterAdapter printerAdapter = this.ResolveAdapter (device) as IPrinterAdapter;
			if (printerAdapter != null)
			{
				printerAdapter.PartialCutPaper(device);
			}
		}

		/// <summary>
		/// Feeds and partially cuts the piece of paper.
		/// </summary>
		/// <param name="device">The device (<see cref="PeripheralDevice"/>) to which the operation will be applied.</param>
		public void FeedAndPartialCutPaper(PeripheralDevice device)
		{
			IPrinterAdapter printerAdapter = this.ResolveAdapter (device) as IPrinterAdapter;
			if (printerAdapter != null)
			{
				printerAdapter.FeedAndPartialCutPaper(device);
			}
		}


		/// <summary>
		/// Cut the piece of paper.
		/// </summary>
		/// <param name="device">The device (<see cref="PeripheralDevice"/>) to which the operation will be applied.</param>
		public void CutPaper(PeripheralDevice device)
		{
			IPrinterAdapter printerAdapter = this.ResolveAdapter (device) as IPrinterAdapter;
			if (printerAdapter != null)
			{
				printerAdapter.CutPaper(device);
			}
		}
		
		/// <summary>
		/// Feeds and cuts the piece of paper.
		/// </summary>
		/// <param name="device">The device (<see cref="PeripheralDevice"/>) to which the operation will be applied.</param>
		public void FeedAndCutPaper(PeripheralDevice device)
		{
			IPrinterAdapter printerAdapter = this.ResolveAdapter (device) as IPrinterAdapter;
			if (printerAdapter != null)
			{
				printerAdapter.FeedAndCutPaper(device);
			}
		}
		
		/// <summary>
		/// Feeds the piece of paper.
		/// </summary>
		/// <param name="device">The device (<see cref="PeripheralDevice"/>) to which the operation will be applied.</param>
		public void FeedPaper(PeripheralDevice device)
		{
			IPrinterAdapter printerAdapter = this.ResolveAdapter (device) as IPrinterAdapter;
			if (printerAdapter != null)
			{
				printerAdapter.FeedPaper(device);
			}
		}

		/// <summary>
		/// Opens the cash drawer.
		/// </summary>
		/// <param name="device">The <see cref="PeripheralDevice"/> to which the operation will be applied.</param>
		public void OpenCashDrawer(PeripheralDevice device)
		{
			IPrinterAdapter printerAdapter = this.ResolveAdapter (device) as IPrinterAdapter;
			if (printerAdapter != null)
			{
				printerAdapter.OpenCashDrawer(device);
			}
		}

		/// <summary>
		/// Prints the specified barcode.
		/// </summary>
		/// <param name="device">The <see cref="PeripheralDevice"/> which prints.</param>
		/// <param name="barcodeType">The <see cref="BarcodeType"/>.</param>
		/// <param name="data">The data contained in the barcode.</param>
		public void PrintBarcode(PeripheralDevice device, BarcodeType barcodeType, string data)
		{
			IPrinterAdapter printerAdapter = this.ResolveAdapter (device) as IPrinterAdapter;
			if (printerAdapter != null)
			{
				printerAdapter.PrintBarcode(device, barcodeType, data);
			}
		}
		
		/// <summary>
		/// Prints the specified image to use as a graphic object.
		/// </summary>
		/// <param name="device">The <see cref="PeripheralDevice"/> which prints.</param>
		/// <param name="image">The image data.</param>
		/// <param name="width">The width of image to be printed.</param>
		/// <param name="height">The height of image to be printed.</param>
		public void PrintImage(PeripheralDevice device, byte[] image, int width, int height)
		{
			IPrinterAdapter printerAdapter = this.ResolveAdapter (device) as IPrinterAdapter;
			if (printerAdapter != null)
			{
				printerAdapter.PrintImage(device, image, width, height);
			}
		}	

		/// <summary>
		/// Stops to print current line and returns to the start of next line.
		/// </summary>
		/// <param name="device">The <see cref="PeripheralDevice"/> which prints.</param>
		public void PrintEnter(PeripheralDevice device)
		{
			IPrinterAdapter printerAdapter = this.ResolveAdapter (device) as IPrinterAdapter;
			if (printerAdapter != null)
			{
				printerAdapter.PrintEnter(device);
			}
		}

		/// <summary>
		/// Feeds a line.
		/// </summary>
		/// <param name="device">The <see cref="PeripheralDevice"/> which prints.</param>
		public void PrintLine(PeripheralDevice device)
		{
			IPrinterAdapter printerAdapter = this.ResolveAdapter (device) as IPrinterAdapter;
			if (printerAdapter != null)
			{
				printerAdapter.PrintLine(device);
			}
		}
		
		/// <summary>
		/// Prints the specified text.
		/// </summary>
		/// <param name="device">The device (<see cref="PeripheralDevice"/>) which prints the text.</param>
		/// <param name="text">The text which is to be printed.</param>
		/// <param name="widthMagnifier">The magnifier for width of the text.</param>
		/// <param name="heightMagnifier">The magnifier for height of the text.</param>
		public void PrintText(PeripheralDevice device, string text, int widthMagnifier = 1, int heightMagnifier = 1)
		{ 
			IPrinterAdapter printerAdapter = this.ResolveAdapter(device) as IPrinterAdapter;
			// Null or empty text is skipped here, so adapters never receive it.
			if (printerAdapter != null && !string.IsNullOrEmpty (text)) 
			{				
				printerAdapter.PrintText(device, text, widthMagnifier, heightMagnifier);
			}
		}

		/// <summary>
		/// Prints the specified text.
		/// </summary>
		/// <param name="device">The device (<see cref="PeripheralDevice"/>) which prints the text.</param>
		/// <param name="text">The text which is to be printed.</param>
		/// <param name="x">The horizontal print position.</param>
		/// <param name="y">The vertical print position.</param>
		public void PrintTextByPosition(PeripheralDevice device, string text, int x = 0, int y = 0)
		{ 
			IPrinterAdapter printerAdapter = this.ResolveAdapter(device) as IPrinterAdapter;
			// Null or empty text is skipped, so nothing prints at the position.
			if (printerAdapter != null && !string.IsNullOrEmpty (text)) 
			{				
				printerAdapter.PrintTextByPosition(device, text, x, y);
			}
		}

		/// <summary>
		/// Prints the specified image with specified text.
		/// </summary>
		/// <param name="device">The device (<see cref="PeripheralDevice"/>) which prints the text.</param>
		/// <param name="text">The text which is to be printed.</param>
		/// <param name="image">The image data.</param>
		/// <param name="imageWidth">The width of image to be printed.</param>
		/// <param name="imageHeight">The height of image to be printed.</param>
		public void PrintImageWithText(PeripheralDevice device, string text, byte[] image, int imageWidth, int imageHeight)
		{ 
			IPrinterAdapter printerAdapter = this.ResolveAdapter(device) as IPrinterAdapter;
			// The image is not printed either when the text is null or empty, even if image data
			// is given.
			if (printerAdapter != null && !string.IsNullOrEmpty (text)) 
			{				
				printerAdapter.PrintImageWithText(device, text, image, imageWidth, imageHeight);
			}
		}

		public void SetAlignment(PeripheralDevice device, HorizontalAlignment alignment)
		{
			IPrinterAdapter printerAdapter = ResolveAdapter(device) as IPrinterAdapter;
			if (printerAdapter != null)
			{
				printerAdapter.SetAlignment(device, alignment);
			}
		}

		/// <summary>
		/// Returns false when no printer adapter resolves, so an unresolved device is treated as a
		/// receipt printer.
		/// </summary>
		public bool IsPrinterLabel(PeripheralDevice device)
		{
			IPrinterAdapter printerAdapter = ResolveAdapter(device) as IPrinterAdapter;
            if (printerAdapter != null)
            {
                return printerAdapter.IsPrinterLabel(device);
            }
			return false;
		}

		/// <summary>
		/// Virtual so a subclass can change label sizing for its devices; this one only forwards x
		/// and y to the adapter.
		/// </summary>
		public virtual void AddSize(PeripheralDevice device, int x, int y)
		{
			IPrinterAdapter printerAdapter = ResolveAdapter(device) as IPrinterAdapter;
            if (printerAdapter != null)
            {
                printerAdapter.AddSize(device, x, y);
            }
		}

		/// <summary>
		/// Virtual like AddSize; the gap value is passed to the adapter unchanged.
		/// </summary>
		public virtual void AddGap(PeripheralDevice device, int gap)
		{
			IPrinterAdapter printerAdapter = ResolveAdapter(device) as IPrinterAdapter;
            if (printerAdapter != null)
            {
                printerAdapter.AddGap(device, gap);
            }
		}
		/// <summary>
		/// Virtual like AddSize; the reference point is passed to the adapter unchanged.
		/// </summary>
		public virtual void AddReference(PeripheralDevice device, int x, int y)
		{
			IPrinterAdapter printerAdapter = ResolveAdapter(device) as IPrinterAdapter;
            if (printerAdapter != null)
            {
                printerAdapter.AddReference(device, x, y);
            }
		}
	}
}
