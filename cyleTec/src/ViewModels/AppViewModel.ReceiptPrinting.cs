/*
 * Prints a customer receipt for an order on a peripheral receipt printer, all within one async
 * method on the app view model. PrintReceipt first picks and, if allowed, connects a printer. It
 * then writes the receipt from top to bottom through PrinterService calls made between
 * StartPrintBatch and PrintBatchData: header and outlet, times and staff, copy marker, item rows
 * and totals, payments, loyalty, refund sections, footer, queue number, barcode, then the paper
 * cut and the cash drawer. When the order has refunded lines, it clones the order, takes out the
 * refunded quantities, recalculates it in a second OrderViewModel and turns that into a separate
 * payload with GeneratePrintData. Settings come from CommerceAppSettings, and the current
 * OrderViewModel and active user are read as shared state.
 */
using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.ModelServices;
using Intersoft.Fensalix.Diagnostics;
using Intersoft.Fensalix.Services.Connectivity;
using PaperSize = Intersoft.Fensalix.Services.Connectivity.PaperSize;
using PrinterDevice = Intersoft.Fensalix.Services.Connectivity.PeripheralDevice;
using OrderReceiptTemplate = cyleTec.DomainModels.Commerce.ReceiptTemplate;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Payment;
using Intersoft.Fensalix.Services.Social;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Converters;
using cyleTec.Data;
using cyleTec.DomainModels.Commerce;
using cyleTec.EcosystemModels.Stream;
using cyleTec.EcosystemModels.Store;
using cyleTec.IODevice.Peripheral;
using cyleTec.Models;
using cyleTec.Services;
using Plugin.FilePicker;
using Plugin.FilePicker.Abstractions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace cyleTec.ViewModels
{
    public partial class AppViewModel : ViewModelBase, IPeripheralListener, IBluetoothListener
    {
        /// <summary>
        /// parameter carries the refund flag only when it is a boxed bool. isAutomatically chooses
        /// where the copy count comes from: false re-reads the saved order, true uses copyNumber as
        /// given. retry allows one connection attempt and also decides whether the printing flags
        /// are cleared at the end.
        /// </summary>
        public async Task PrintReceipt(object parameter, OrderData printData, bool isAutomatically, int copyNumber, cyleTec.DomainModels.Commerce.Peripheral orderAndReceiptPrinter = null, bool retry = true)
        {
			bool isForRefund = false;

			// Any other value means a sale receipt. For example, a boxed true turns on the refund
			// sections, while null or a string leaves isForRefund false.
			if (parameter != null && parameter is bool)
			{
				isForRefund = (bool)parameter;
			}
			// Becomes true only for online orders with refunds and remaining items. The adjusted
			// refund payload then replaces the original item list, and the later refunded-items
			// section is skipped.
			bool showRefundDetailsSeperately = false;
			// Holds the copy number actually printed on this receipt and stays 0 for the main
			// receipt. The footer rule near the end reads it to leave the footer off copies.
			int printedCopyNumber = 0;

            PrinterDevice printerDevice;
			// A printer passed in by the caller is used first; otherwise the configured receipt
			// printer is looked up without the optional printer. If no printer or no device is
			// found, the method returns without printing anything.
			cyleTec.DomainModels.Commerce.Peripheral receiptPrinter = orderAndReceiptPrinter ?? GetReceiptPrinter(useOptionalPrinter: false);
            if (receiptPrinter != null)
            {
                printerDevice = receiptPrinter.GetDevice();
                if (printerDevice != null)
                {
                    // Show printing indicator
                    try
                    {
						// Opens the batch that PrintBatchData finishes near the end. Every
						// PrinterService call in between writes to this same device.
						StartPrintBatch(printerDevice);

						// Both flags are set before connecting. At the end of the block they are
						// cleared only on calls where retry is true.
						IsPrinting = true;
						IsReceiptPrinting = true;

						// Makes one connection attempt and shows a notification if it fails. With
						// retry false, no attempt is made.
						if (!printerDevice.IsConnected && retry) {
							await ConnectPrinterAsync(printerDevice, showNotificationOnConnectingFailed: true);
						}
						// If the printer is still disconnected, this exception skips the whole
						// receipt and goes to OnPrinterPrintFailed in the catch block.
						if (!printerDevice.IsConnected) {
							throw new Exception("Printer is not connected");
						}
						// Without a receipt model, no receipt content is written at all.
						if (printData.OrderReceiptModel != null)
						{
							// Opening the drawer before printing needs both settings. The
							// after-print branch near the end needs OpenCashDrawerBeforePrint to
							// be false, so a single call opens the drawer from at most one of
							// these two places.
							if (CommerceAppSettings.GeneralSettings.OpenCashDrawerBeforePrint && CommerceAppSettings.GeneralSettings.OpenCashDrawerAutomatically)
							{
								PrinterService.OpenCashDrawer(printerDevice);
							}

							AppEcosystemListing appEcosystemListing = Container.Current.Resolve<AppEcosystemListing>();
							CommerceAppSettings commerceAppSettings = Container.Current.Resolve<CommerceAppSettings>();

							// The receipt template can be null. Sections guarded by model != null
							// are then left out, such as the logo, header, outlet, social lines,
							// footer and barcode.
							OrderReceiptTemplate model = commerceAppSettings.ReceiptTemplate;
							// Collects the lines with at least one refund detail. When nothing was
							// refunded, the list is empty rather than null.
							var refundedItems = printData.Items.Where(o => o.RefundDetails.Any()).ToList();
							OrderViewModel refundViewModel = null;
							OrderData refundPayload = null;
							// Builds a separate view model that stands for the order after
							// refunds. Its order starts as a clone of the current OrderViewModel's
							// order; for a non-refund print it is replaced by a clone of the order
							// being printed.
							if (refundedItems != null && refundedItems.Count > 0) {
								refundViewModel = new OrderViewModel();
								refundViewModel.Order = this.OrderViewModel.Order.Clone() as Order;
								if (!isForRefund) {
									refundViewModel.Order = printData.Order.Clone() as Order;
								}
								if (refundViewModel.Order.OrderDetails != null) {
									// Works on a list copy so that removing fully refunded lines
									// does not change the order's own OrderDetails collection. The
									// order is a clone with its own detail objects, so quantity
									// edits stay local.
									var temporaryOrderDetails = refundViewModel.Order.OrderDetails.ToList();
									foreach ( var item in temporaryOrderDetails) {
										item.OriginalQuantity = item.Quantity;
									}
									foreach (var refundedItem in refundedItems) {
										// Matches refunded lines to the clone by OrderDetailId. A
										// refunded line with no match in the clone is skipped.
										var item = temporaryOrderDetails.FirstOrDefault(o => o.OrderDetailId == refundedItem.OrderDetailId);
										if (item != null) {
											var totalRefundedQuantity = 0;
											// Adds up the refunded quantity over all refund
											// details; for example, details of 1 and 2 give 3.
											// Serial numbers are replaced rather than merged, so
											// the last detail that has serials decides
											// RefundedSerialNumbers.
											foreach (var detail in refundedItem.RefundDetails) {
												totalRefundedQuantity += detail.Quantity;
												if (detail.PropertiesModel.SerialNumbers != null) {
													refundedItem.RefundedSerialNumbers = detail.PropertiesModel.SerialNumbers.ToList();
												}
											}
											// Carries a line discount over to the clone. It goes
											// as a fixed amount when the percentage is null or 0,
											// and as the percentage otherwise.
											if (refundedItem.DiscountAmount > 0) {
												if (refundedItem.DiscountPercentage == null || refundedItem.DiscountPercentage == 0) {
													item.CustomDiscountAmount = refundedItem.DiscountAmount;
												} else {
													item.CustomDiscountPercentage = refundedItem.DiscountPercentage.Value;
												}
											}
											item.OriginalQuantity = item.Quantity;
											// Sets the quantity left after refunds. For example, 3
											// ordered minus 3 refunded gives 0 and the line is
											// dropped, while 3 minus 1 keeps a line of 2.
											item.Quantity = item.Quantity - totalRefundedQuantity;
											if (item.Quantity == 0) {
												temporaryOrderDetails.Remove(item);
											}
										}
									}
									// The clone starts with no order properties. Items, discount
									// and tax are set on the view model before recalculating.
									refundViewModel.Order.Properties = new List<OrderProperty>();
									refundViewModel.Items = temporaryOrderDetails;
									// The discount percentage is taken from the current
									// OrderViewModel's order, not from the clone.
									if (this.OrderViewModel.Order.DiscountPercentage != null) {
										refundViewModel.Discount = (double)this.OrderViewModel.Order.DiscountPercentage;
									}

									// The order-level discount also comes from the current order.
									// It uses the percentage when that is above 0, and otherwise
									// the amount of the property whose Type is discount.
									var discountProperty = this.OrderViewModel.Order.OrderProperties.Where(o => o.Type == "discount").FirstOrDefault();
									if (discountProperty != null) {
										if (this.OrderViewModel.Order.DiscountPercentage != null && this.OrderViewModel.Order.DiscountPercentage > 0) {
											refundViewModel.CustomDiscountPercentage = (double)this.OrderViewModel.Order.DiscountPercentage;
										} else {
											refundViewModel.CustomDiscountAmount = discountProperty.Amount;
										}
									}
									// Copies the applied tax from the current view model. With no
									// applied tax, Tax stays at its default.
									refundViewModel.AppliedTax = this.OrderViewModel.AppliedTax;
									if (refundViewModel.AppliedTax != null) {
										refundViewModel.Tax = refundViewModel.AppliedTax.TaxRate;
									}
									// Totals must be recalculated on the reduced item list before
									// GeneratePrintData reads them.
									refundViewModel.UpdateCalculation(true, true, true, false, false);
									// Only a positive rounding amount is added after
									// recalculating; for example, a total of 19.98 with rounding
									// 0.02 becomes 20.00. Zero or negative rounding leaves the
									// total as calculated.
									if (refundViewModel.Order.RoundingAmount != null) {
										if (refundViewModel.Order.RoundingAmount > 0) {
											refundViewModel.TotalPrice = refundViewModel.TotalPrice + refundViewModel.Order.RoundingAmount.Value;
										}
									}
									// refundPayload stays null when the cloned order has no
									// OrderDetails.
									refundPayload = GeneratePrintData(refundViewModel);
								}
							}

							// Centres the header block, so the logo, header text and outlet lines
							// print under this alignment.
							PrinterService.SetAlignment(printerDevice, HorizontalAlignment.Center);

							if (model != null)
							{
								// header logo
								if (!string.IsNullOrEmpty(model.Logo)) {
									// The logo image is loaded from the template on first use. If
									// loading still leaves it null, the logo is skipped.
									if (model.LogoImage == null)
									{
										await LoadReceiptLogo(model, false);
									}
									if (model.LogoImage != null)
									{
										// A logo size of large prints at 128 by 128; any other or
										// empty size prints at 64 by 64.
										if (!string.IsNullOrEmpty(model.PropertiesModel.LogoSize) && model.PropertiesModel.LogoSize == "large") {
											PrinterService.PrintImage(printerDevice, model.LogoImage, 128, 128);
										} else {
											PrinterService.PrintImage(printerDevice, model.LogoImage, 64, 64);
										}
									}
								}

                                // The header is split on the two-character text backslash-n stored
                                // in the template, not on a real newline. For example,
                                // Welcome\nThank you typed with a backslash prints as two lines,
                                // each preceded by a line break.
                                if (!string.IsNullOrEmpty(model.HeaderText) && model.HeaderText.Contains("\\n"))
                                {
                                    foreach (string headerLine in model.HeaderText.Split(new string[] { "\\n" }, StringSplitOptions.None))
                                    {
										PrinterService.PrintEnter(printerDevice);
										PrinterService.PrintText(printerDevice, headerLine, 1, 1);
                                    }
                                }
                                else
                                {
									// This branch also runs when HeaderText is empty or null.
									PrinterService.PrintEnter(printerDevice);
									PrinterService.PrintText(printerDevice, model.HeaderText, 1, 1);
                                }

								// Detailed outlet info takes precedence over IncludeOutletInfo, so
								// only one outlet block prints.
								if (model.PropertiesModel.ShowDetailedOutletInfo)
								{
									var outlet = await GetOutlet();
									if (outlet != null)
									{
										PrinterService.PrintEnter(printerDevice);
										PrinterService.PrintText(printerDevice, outlet.Name, 1, 1);
										PrinterService.PrintEnter(printerDevice);
										PrinterService.PrintText(printerDevice, outlet.Address, 1, 1);
										if (!string.IsNullOrEmpty(outlet.Address2))
										{
											PrinterService.PrintEnter(printerDevice);
											PrinterService.PrintText(printerDevice, outlet.Address2, 1, 1);
										}
										// Country and state share one line; for example, country A
										// with state B prints A, B. Without a state, only the
										// country prints.
										string returnString2 = outlet.Country;
										if (!string.IsNullOrEmpty(outlet.State))
										{
											returnString2 += ", " + outlet.State;
										}
										PrinterService.PrintEnter(printerDevice);
										PrinterService.PrintText(printerDevice, returnString2, 1, 1);
										if (!string.IsNullOrEmpty(outlet.City)) {
											PrinterService.PrintEnter(printerDevice);
											PrinterService.PrintText(printerDevice, outlet.City, 1, 1);
										}
										if (!string.IsNullOrEmpty(outlet.Phone))
										{
											PrinterService.PrintEnter(printerDevice);
											PrinterService.PrintText(printerDevice, outlet.Phone, 1, 1);
										}
									}
								}
								else if (model.IncludeOutletInfo != null && model.IncludeOutletInfo == true)
								{
									var outlet = await GetOutlet();
									if (outlet != null)
									{
										PrinterService.PrintEnter(printerDevice);
										PrinterService.PrintText(printerDevice, outlet.Name, 1, 1);
										PrinterService.PrintEnter(printerDevice);
										PrinterService.PrintText(printerDevice, outlet.Address, 1, 1);
										if (!string.IsNullOrEmpty(outlet.Phone))
										{
											PrinterService.PrintEnter(printerDevice);
											PrinterService.PrintText(printerDevice, outlet.Phone, 1, 1);
										}
									}
								}

								// Prints when the setting is on and either the title or the number
								// is set. If one part is missing, the other prints after or before
								// a single space.
								if (CommerceAppSettings.GeneralSettings.TaxRegistrationNo) {
									if (!string.IsNullOrEmpty(model.PropertiesModel.RegistrationTitle) || !string.IsNullOrEmpty(model.PropertiesModel.RegistrationNo)) {
										PrinterService.PrintEnter(printerDevice);
										PrinterService.PrintText(printerDevice, model.PropertiesModel.RegistrationTitle + " " + model.PropertiesModel.RegistrationNo, 1, 1);
									}
								}

								if (!this.CommerceAppSettings.GeneralSettings.HideReferenceNumberInBill)
								{
									PrinterService.PrintEnter(printerDevice);
									// Prints the invoice prefix followed by the combined order
									// reference and channel order id.
									PrinterService.PrintText(printerDevice, model.InvoiceNoPrefix + " " + printData.Order.OrderReferenceAndChannelOrderId, 1, 1);
								}

								// The order type prints only outside retail mode, for orders with
								// meta fields, when allowance is off and the template does not
								// hide it.
								if (!this.IsRetail() && printData.Order.MetaFieldsModel != null && !appEcosystemListing.AllowanceEnable && (model.PropertiesModel.HideOrderType == null || model.PropertiesModel.HideOrderType == false)) {
									// Online order type
									PrinterService.PrintEnter(printerDevice);
									string returnString = printData.Order.MetaFieldsModel.Status;
									// For the grabfood channel, the online order state type
									// replaces the status. Underscores become spaces and the text
									// is upper-cased, so pick_up prints as PICK UP.
									if (printData.Order.ChannelId == "grabfood" && printData.Order.MetaFieldsModel.OnlineOrderState != null)
									{
										returnString = printData.Order.MetaFieldsModel.OnlineOrderState.Type;
									}
									returnString = returnString.Replace('_', ' ').ToUpperInvariant();
									PrinterService.PrintText(printerDevice, returnString, 1, 1);
								}

								if (printData.Order.MetaFieldsModel != null && !string.IsNullOrEmpty(printData.Order.MetaFieldsModel.TableAlias))
								{
									PrinterService.PrintEnter(printerDevice);
									// With ShowLargerTableNo, the table line prints at size 2,2
									// instead of 1,1.
									if (!this.CommerceAppSettings.GeneralSettings.ShowLargerTableNo)
									{
										PrinterService.PrintText(printerDevice, "Table " + printData.Order.MetaFieldsModel.TableAlias, 1, 1);
									}
									else
									{
										PrinterService.PrintText(printerDevice, "Table " + printData.Order.MetaFieldsModel.TableAlias, 2, 2);
									}
								}

								PrinterService.FeedPaper(printerDevice);
							}

							PrinterService.PrintLine(printerDevice);

							PrinterService.PrintEnter(printerDevice);

							var appUser = ActiveUser;

							// Refund prints and prints that follow payment show two timestamps.
							// All other prints show a single Time line.
							if (isForRefund || this.OrderViewModel.FromMakePayment)
							{
								// Both times start as now, in the current culture's default
								// format. The store DateFormat is used only when it contains
								// mm:ss, so a date-only format is ignored.
								string orderTime = DateTime.Now.ToString();
								string printTime = DateTime.Now.ToString();

								if (this.CommerceAppSettings.StoreSettings != null && this.CommerceAppSettings.StoreSettings.CurrencyFormatModel != null && !string.IsNullOrEmpty(this.CommerceAppSettings.StoreSettings.CurrencyFormatModel.DateFormat) && this.CommerceAppSettings.StoreSettings.CurrencyFormatModel.DateFormat.Contains("mm:ss"))
								{
									orderTime = DateTime.Now.ToString(this.CommerceAppSettings.StoreSettings.CurrencyFormatModel.DateFormat);
									printTime = DateTime.Now.ToString(this.CommerceAppSettings.StoreSettings.CurrencyFormatModel.DateFormat);
								}

								// A real closed date replaces only the order time, and
								// DateTime.MinValue counts as unset. The second line keeps showing
								// the current time.
								if (printData.Order != null
									&& printData.Order.ClosedDate != null
									&& printData.Order.ClosedDate != DateTime.MinValue)
								{
									orderTime = printData.Order.ClosedDate.ToString();

									if (this.CommerceAppSettings.StoreSettings != null && this.CommerceAppSettings.StoreSettings.CurrencyFormatModel != null && !string.IsNullOrEmpty(this.CommerceAppSettings.StoreSettings.CurrencyFormatModel.DateFormat) && this.CommerceAppSettings.StoreSettings.CurrencyFormatModel.DateFormat.Contains("mm:ss"))
									{
										orderTime = printData.Order.ClosedDate.Value.ToString(this.CommerceAppSettings.StoreSettings.CurrencyFormatModel.DateFormat);
									}
								}

								// Wide paper uses WideLength as the line width and other sizes use
								// NarrowLength. The same choice repeats for every two-column line
								// below.
								if (printerDevice.PaperSize == PaperSize.Wide)
								{
									PrinterService.PrintText(printerDevice, "Order Time", orderTime, WideLength, alignFromBothSide: true);
								}
								else
								{
									PrinterService.PrintText(printerDevice, "Order Time", orderTime, NarrowLength, alignFromBothSide: true);
								}

								PrinterService.PrintEnter(printerDevice);

								string printtime = "Print Time";

								// The second label reads Paid Time when the print follows payment,
								// and Print Time otherwise.
								if ( this.OrderViewModel.FromMakePayment ) {
									printtime = "Paid Time";
								}

								if (printerDevice.PaperSize == PaperSize.Wide)
								{
									PrinterService.PrintText(printerDevice, printtime, printTime, WideLength, alignFromBothSide: true);
								}
								else
								{
									PrinterService.PrintText(printerDevice, printtime, printTime, NarrowLength, alignFromBothSide: true);
								}

								PrinterService.PrintEnter(printerDevice);
							}
							else
							{
								// Uses the same time rules as above, but prints one line labelled
								// Time.
								string orderTime = DateTime.Now.ToString();
								if (this.CommerceAppSettings.StoreSettings != null && this.CommerceAppSettings.StoreSettings.CurrencyFormatModel != null && !string.IsNullOrEmpty(this.CommerceAppSettings.StoreSettings.CurrencyFormatModel.DateFormat) && this.CommerceAppSettings.StoreSettings.CurrencyFormatModel.DateFormat.Contains("mm:ss"))
								{
									orderTime = DateTime.Now.ToString(this.CommerceAppSettings.StoreSettings.CurrencyFormatModel.DateFormat);
								}

								if (printData.Order != null
									&& printData.Order.ClosedDate != null
									&& printData.Order.ClosedDate != DateTime.MinValue)
								{
									orderTime = printData.Order.ClosedDate.ToString();

									if (this.CommerceAppSettings.StoreSettings != null && this.CommerceAppSettings.StoreSettings.CurrencyFormatModel != null && !string.IsNullOrEmpty(this.CommerceAppSettings.StoreSettings.CurrencyFormatModel.DateFormat) && this.CommerceAppSettings.StoreSettings.CurrencyFormatModel.DateFormat.Contains("mm:ss"))
									{
										orderTime = printData.Order.ClosedDate.Value.ToString(this.CommerceAppSettings.StoreSettings.CurrencyFormatModel.DateFormat);
									}
								}

								if (printerDevice.PaperSize == PaperSize.Wide)
								{
									PrinterService.PrintText(printerDevice, "Time", orderTime, WideLength, alignFromBothSide: true);
								}
								else
								{
									PrinterService.PrintText(printerDevice, "Time", orderTime, NarrowLength, alignFromBothSide: true);
								}

								PrinterService.PrintEnter(printerDevice);
							}

							// Defaults to the logged-in user's name.
							string username = appUser.FullName;
							// In retail mode, an order rung up by a different cashier shows that
							// cashier. The loaded Cashier is used before a repository lookup by
							// id.
							if (this.IsRetail() && printData.Order.CashierId != null && printData.Order.CashierId != appUser.UserId)
							{
								if (printData.Order.CashierId != null )
								{
									User cashier = printData.Order.Cashier ?? await UserRepository.GetSingleAsync(printData.Order.CashierId);
									username = cashier.FullName;
								}
							}
							// cashier
							if (printerDevice.PaperSize == PaperSize.Wide)
							{
								PrinterService.PrintText(printerDevice, "Cashier", username, WideLength);
							}
							else
							{
								PrinterService.PrintText(printerDevice, "Cashier", username, NarrowLength);
							}

							PrinterService.PrintEnter(printerDevice);

							// customer
							if (printData.Order.CustomerId != null)
							{
								// Customer lines print only when the order has a customer id. Name
								// and phone come from the loaded Customer when present, and
								// otherwise from the meta fields.
								string customerName = printData.Order.Customer != null ? printData.Order.Customer.FullName : printData.Order.MetaFieldsModel.CustomerName;
								if (printerDevice.PaperSize == PaperSize.Wide)
								{
									PrinterService.PrintText(printerDevice, "Customer", customerName, WideLength);
								}
								else
								{
									PrinterService.PrintText(printerDevice, "Customer", customerName, NarrowLength);
								}
								PrinterService.PrintEnter(printerDevice);

								string customerPhone = printData.Order.Customer != null ? printData.Order.Customer.Phone : printData.Order.MetaFieldsModel.CustomerPhoneNumber;
								if (!string.IsNullOrEmpty(customerPhone))
								{
									if (printerDevice.PaperSize == PaperSize.Wide)
									{
										PrinterService.PrintText(printerDevice, "Customer Phone", customerPhone, WideLength);
									}
									else
									{
										PrinterService.PrintText(printerDevice, "Customer Phone", customerPhone, NarrowLength);
									}
									PrinterService.PrintEnter(printerDevice);
								}

								// Address lines print only for delivery online orders; the type is
								// lower-cased before comparing.
								if (printData.Order.MetaFieldsModel.OnlineOrderState != null && !string.IsNullOrEmpty(printData.Order.MetaFieldsModel.OnlineOrderState.Type) && printData.Order.MetaFieldsModel.OnlineOrderState.Type.ToLower() == "delivery")
								{
									string customerAddress = "";
									// The shipping address wins when both the address and its id
									// are set, and then only if Address1 is filled. Otherwise the
									// first saved customer address is used. Address1 and Address2
									// are joined with a space.
									if (printData.Order.ShippingAddress != null && printData.Order.ShippingAddressId != null)
									{
										if (!string.IsNullOrEmpty(printData.Order.ShippingAddress.Address1))
										{
											customerAddress = printData.Order.ShippingAddress.Address1 + " " + printData.Order.ShippingAddress.Address2;
										}
									}
									else if (printData.Order.Customer != null && printData.Order.Customer.CustomerAddresses != null && printData.Order.Customer.CustomerAddresses.Any())
									{
										var address = printData.Order.Customer.CustomerAddresses.FirstOrDefault().Address;
										customerAddress = address.Address1 + " " + address.Address2;
									}

									if (!string.IsNullOrEmpty(customerAddress))
									{
										PrinterService.PrintEnter(printerDevice);
										if (printerDevice.PaperSize == PaperSize.Wide)
										{
											PrinterService.PrintText(printerDevice, "Customer Address", "", WideLength, alignFromBothSide: true);
											PrinterService.PrintEnter(printerDevice);
											PrinterService.PrintText(printerDevice, customerAddress, "", WideLength, alignFromBothSide: true);
										}
										else
										{
											PrinterService.PrintText(printerDevice, "Customer Address", "", NarrowLength, alignFromBothSide: true);
											PrinterService.PrintEnter(printerDevice);
											PrinterService.PrintText(printerDevice, customerAddress, "", NarrowLength, alignFromBothSide: true);
										}
										PrinterService.PrintEnter(printerDevice);
									}
								}
							}

							// In restaurant mode, this shows who served the order when its cashier
							// is not the active user. The label is the template's ServeBylabel, or
							// Served By when there is no template. The server line below is used
							// only when this condition fails.
							if (this.IsRestaurant() && printData.Order.CashierId != null && printData.Order.CashierId != appUser.UserId)
							{
								if (printData.Order.CashierId != null)
								{
									User user = printData.Order.Cashier ?? await UserRepository.GetSingleAsync(printData.Order.CashierId);
									if (user != null)
									{
										if (printerDevice.PaperSize == PaperSize.Wide)
										{
											PrinterService.PrintText(printerDevice, model != null ? model.ServeBylabel : "Served By", user.FullName, WideLength);
										}
										else
										{
											PrinterService.PrintText(printerDevice, model != null ? model.ServeBylabel : "Served By", user.FullName, NarrowLength);
										}
										PrinterService.PrintEnter(printerDevice);
									}
								}
							}
							else if (appEcosystemListing.ServiceEnable && printData.Order.ServerId != null && printData.Order.ServerId != appUser.UserId)
							{
								if (printData.Order.ServerId != null)
								{
									User server = printData.Order.Server ?? await UserRepository.GetSingleAsync(printData.Order.ServerId);
									if (server != null)
									{
										if (printerDevice.PaperSize == PaperSize.Wide)
										{
											PrinterService.PrintText(printerDevice, "Server", server.FullName, WideLength);
										}
										else
										{
											PrinterService.PrintText(printerDevice, "Server", server.FullName, NarrowLength);
										}
										PrinterService.PrintEnter(printerDevice);
									}
								}

							}

							PrinterService.PrintLine(printerDevice);

							if (!isAutomatically)
							{
								// Manual prints re-read the saved order by id to count copies.
								// Automatic prints use copyNumber from the caller.
								SelectParameter selectParam = new SelectParameter();
								selectParam.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("OrderId", FilterOperator.IsEqualTo, printData.Order.OrderId));

								Order order = (await this.OrderViewModel.GetOrderRepository(BasedOnQueueId: true).GetAllAsync(selectParam)).Items.FirstOrDefault();

								// If no saved order is found, a toast asks to try again and the
								// receipt continues without a copy marker.
								if (order == null)
								{
									ToastPresenter.Show("Saving in progress, please try again");
								} else {
								    // The fetched order's print count is updated before
								    // PrintReceiptCount is read. A count above 1 marks this print
								    // as a copy; for example, 2 prints Copy : 2 and sets
								    // printedCopyNumber to 2.
								    UpdateMetafieldPrintCount(0, order, isAutomatically);

									if (order.MetaFieldsModel.PrintReceiptCount > 1)
									{
										PrinterService.PrintEnter(printerDevice);
										PrinterService.PrintText(printerDevice, "Copy : " + order.MetaFieldsModel.PrintReceiptCount.ToString(), 1, 1);
										PrinterService.PrintEnter(printerDevice);
										PrinterService.PrintLine(printerDevice);
										AddLog("Print copy receipt " + order.OrderReference);
										printedCopyNumber = order.MetaFieldsModel.PrintReceiptCount;
									}
								}
							}
							else
							{
								// copy receipt
								if (copyNumber > 0)
								{
									PrinterService.PrintEnter(printerDevice);
									PrinterService.PrintText(printerDevice, "Copy : " + copyNumber.ToString(), 1, 1);
									PrinterService.PrintEnter(printerDevice);
									PrinterService.PrintLine(printerDevice);
									AddLog("Print copy receipt " + printData.Order.OrderReference);
								}
								printedCopyNumber = copyNumber;
							}

							// When the meta fields carry S1Data, its name, CCM and point print one
							// per line.
							if (printData.Order.MetaFieldsModel.S1Data != null) {
								PrinterService.PrintEnter(printerDevice);
								if (printerDevice.PaperSize == PaperSize.Wide)
								{
									PrinterService.PrintText(printerDevice, "S1 Member", printData.Order.MetaFieldsModel.S1Data.Name, WideLength, alignFromBothSide: true);
								}
								else
								{
									PrinterService.PrintText(printerDevice, "S1 Member", printData.Order.MetaFieldsModel.S1Data.Name, NarrowLength, alignFromBothSide: true);
								}

								PrinterService.PrintEnter(printerDevice);

								if (printerDevice.PaperSize == PaperSize.Wide)
								{
									PrinterService.PrintText(printerDevice, "S1 CCM", printData.Order.MetaFieldsModel.S1Data.CCM, WideLength, alignFromBothSide: true);
								}
								else
								{
									PrinterService.PrintText(printerDevice, "S1 CCM", printData.Order.MetaFieldsModel.S1Data.CCM, NarrowLength, alignFromBothSide: true);
								}
								PrinterService.PrintEnter(printerDevice);

								if (printerDevice.PaperSize == PaperSize.Wide)
								{
									PrinterService.PrintText(printerDevice, "S1 Point", printData.Order.MetaFieldsModel.S1Data.Point.ToString(), WideLength, alignFromBothSide: true);
								}
								else
								{
									PrinterService.PrintText(printerDevice, "S1 Point", printData.Order.MetaFieldsModel.S1Data.Point.ToString(), NarrowLength, alignFromBothSide: true);
								}

								PrinterService.PrintEnter(printerDevice);
								PrinterService.PrintLine(printerDevice);
							}

							PrinterService.FeedPaper(printerDevice);

							// A non-empty TempPaymentStatus is used instead of PaymentStatus. Only
							// paid, partially_paid and pending print a word; any other value
							// leaves an empty block between the two rules.
							if (commerceAppSettings.GeneralSettings.ShowPaymentStatusInReceipt) {
								PrinterService.PrintLine(printerDevice);
								PrinterService.PrintEnter(printerDevice);
								var paymentStatus = printData.Order.PaymentStatus;
								if ( !string.IsNullOrEmpty(printData.Order.TempPaymentStatus)) {
									paymentStatus = printData.Order.TempPaymentStatus;
								}
								if (paymentStatus == "paid") {
									PrinterService.PrintText(printerDevice, "PAID", 1, 1);
								} else if (paymentStatus == "partially_paid") {
									PrinterService.PrintText(printerDevice, "PARTIAL PAID", 1, 1);
								} else if (paymentStatus == "pending") {
									PrinterService.PrintText(printerDevice, " UNPAID", 1, 1);
								}
								PrinterService.PrintEnter(printerDevice);
								PrinterService.PrintLine(printerDevice);
								PrinterService.PrintEnter(printerDevice);
							}

							// Online orders that have refunds and still have remaining items print
							// the refund payload instead of the original rows.
							if (printData.Order.MetaFieldsModel.OnlineOrderState != null && refundedItems != null && refundedItems.Count > 0 && refundPayload.Items != null && refundPayload.Items.Count > 0) {
								showRefundDetailsSeperately = true;
							}

							// For every amount printed from here on, printCurrencySymbol is passed
							// negated as the converter's second argument.
							CurrencyFormatConverter currencyFormatConverter = new CurrencyFormatConverter();
							bool printCurrencySymbol = this.CommerceAppSettings.GeneralSettings.PrintCurrencySymbolInAmount;

							if ( showRefundDetailsSeperately ) {
								if (refundedItems != null && refundedItems.Count > 0) {
									// These rows come from refundPayload, which is the order with
									// refunded quantities removed.
									foreach (OrderReceiptTemplateRow row in refundPayload.OrderReceiptModel.Items)
									{
										PrintItems(printerDevice, row, withBoldFont: false, textDecoration: "", hidePrintZeroValue: false, printZeroValueWithoutSymbol: false);
									}

									PrinterService.PrintLine(printerDevice);
									PrinterService.PrintEnter(printerDevice);

									foreach (OrderReceiptTemplateRow row in refundPayload.OrderReceiptModel.Properties)
									{
										PrintProperties(printerDevice, row);
									}
									// The rounding shown here is read from the current
									// OrderViewModel's order, not from the payload.
									if (this.OrderViewModel.Order.RoundingAmount != null)
									{
										if (this.OrderViewModel.Order.RoundingAmount > 0)
										{
											if (printerDevice.PaperSize == PaperSize.Wide)
											{
												PrinterService.PrintText(printerDevice, "Discrepancy Rounding", currencyFormatConverter.Convert(this.OrderViewModel.Order.RoundingAmount.Value, !printCurrencySymbol, true), WideLength, alignFromBothSide: true);
											}
											else
											{
												PrinterService.PrintText(printerDevice, "Discrepancy Rounding", currencyFormatConverter.Convert(this.OrderViewModel.Order.RoundingAmount.Value, !printCurrencySymbol, true), NarrowLength, alignFromBothSide: true);
											}
											PrinterService.PrintEnter(printerDevice);
										}
									}
									if (printerDevice.PaperSize == PaperSize.Wide)
									{
										// The total is formatted by hand: the title left-aligned
										// in 24 characters, a space, then the value right-aligned
										// in 23, 48 characters in all. A longer title is cut to
										// 24; the narrow form uses 16, 1 and 15, so a 20-character
										// title keeps its first 16.
										PrinterService.PrintText(printerDevice, string.Format("{0,-24} {1,23}", refundPayload.OrderReceiptModel.TotalTitle.Substring(0, Math.Min(24, refundPayload.OrderReceiptModel.TotalTitle.Length)), refundPayload.OrderReceiptModel.TotalValue), 1, 1);
									}
									else
									{
										PrinterService.PrintText(printerDevice, string.Format("{0,-16} {1,15}", refundPayload.OrderReceiptModel.TotalTitle.Substring(0, Math.Min(16, refundPayload.OrderReceiptModel.TotalTitle.Length)), refundPayload.OrderReceiptModel.TotalValue), 1, 1);
									}

									PrinterService.PrintEnter(printerDevice);
									PrinterService.FeedPaper(printerDevice);
								}
							} else {
								// Zero-value modifiers are removed from printData's own item list,
								// so the caller's model loses them too. Only rows whose Value is
								// exactly the string 0 match, and ToList gives a snapshot so
								// removing items during the loop is allowed.
								if (this.CommerceAppSettings.GeneralSettings.HideModifiersWithZeroValue && printData.OrderReceiptModel.Items.Count > 0)
								{
									foreach (OrderReceiptTemplateRow zeroModifier in printData.OrderReceiptModel.Items.OfType<OrderReceiptTemplateRow>().Where(o => o.Type == "modifier" && o.Value == "0").ToList())
									{
										printData.OrderReceiptModel.Items.Remove(zeroModifier);
									}
								}

	                            foreach (OrderReceiptTemplateRow row in printData.OrderReceiptModel.Items)
	                            {
	                                PrintItems(printerDevice, row, withBoldFont: false, textDecoration: "", hidePrintZeroValue: false, printZeroValueWithoutSymbol: false);
	                            }
	                            
								PrinterService.PrintLine(printerDevice);
								PrinterService.PrintEnter(printerDevice);

								foreach (OrderReceiptTemplateRow row in printData.OrderReceiptModel.Properties)
	                            {
									PrintProperties(printerDevice, row);
	                            }

								if (printerDevice.PaperSize == PaperSize.Wide)
								{
									PrinterService.PrintText(printerDevice, printData.OrderReceiptModel.TotalTitle, printData.OrderReceiptModel.TotalValue, WideLength, alignFromBothSide: true);
								}
								else
								{
									PrinterService.PrintText(printerDevice, printData.OrderReceiptModel.TotalTitle, printData.OrderReceiptModel.TotalValue, NarrowLength, alignFromBothSide: true);
								}

	                            PrinterService.PrintEnter(printerDevice);

	                            // Total Items prints only when the template explicitly sets
	                            // ShowTotalQuantity to true.
	                            if (model != null && model.PropertiesModel != null && model.PropertiesModel.ShowTotalQuantity == true)
	                            {
									if (printerDevice.PaperSize == PaperSize.Wide)
									{
										PrinterService.PrintText(printerDevice, "Total Items", printData.OrderReceiptModel.TotalItems.ToString(), WideLength, alignFromBothSide: true);
									}
									else
									{
										PrinterService.PrintText(printerDevice, "Total Items", printData.OrderReceiptModel.TotalItems.ToString(), NarrowLength, alignFromBothSide: true);
									}
									PrinterService.PrintEnter(printerDevice);
								}
							}

                            // Paid payment lines are skipped on refund receipts. The cash payment
                            // call runs in both cases and returns whether cash was printed, which
                            // drives the drawer rule at the end.
                            if (!isForRefund)
                            {
                                PrintPaidPayment(printerDevice, printData);
                            }

                            bool isPrintWithCash = PrintCashPayment(printerDevice, printData, isForRefund);

							if (printData.Outstanding > 0)
							{
								string value3 = currencyFormatConverter.Convert(printData.Outstanding, !printCurrencySymbol, true);
								if (printerDevice.PaperSize == PaperSize.Wide)
								{
									PrinterService.PrintText(printerDevice, "Outstanding", value3, WideLength, alignFromBothSide: true);
								}
								else
								{
									PrinterService.PrintText(printerDevice, "Outstanding", value3, NarrowLength, alignFromBothSide: true);
								}
								PrinterService.PrintEnter(printerDevice);
							}

							// Change is the amount paid above the order total; for example, 50
							// paid on 42.50 prints 7.50. Nothing prints when payment does not
							// exceed the total. The label is the template's ChangeLabel when set,
							// and the Change resource otherwise.
							if (printData.TotalPayed - printData.Order.TotalAmount > 0)
							{
								string value2 = currencyFormatConverter.Convert(printData.TotalPayed - printData.Order.TotalAmount, !printCurrencySymbol, true);
								string change = this.Resources.GetString("Change");
								if (model != null && !string.IsNullOrEmpty(model.ChangeLabel))
								{
									change = model.ChangeLabel;
								}
								if (printerDevice.PaperSize == PaperSize.Wide)
								{
									PrinterService.PrintText(printerDevice, change, value2, WideLength, alignFromBothSide: true);
								}
								else
								{
									PrinterService.PrintText(printerDevice, change, value2, NarrowLength, alignFromBothSide: true);
								}
							}

                            PrinterService.PrintEnter(printerDevice);
                            PrintOtherPayment(printData, printerDevice, isForRefund);

                            // A loyalty redemption prints three lines: points before, the redeemed
                            // points as a negative number, and the difference. For example, 500
                            // points with 100 used prints 500, -100 and 400.
                            if (printData.Order.LoyaltyPointUsed > 0 && printData.Customer != null)
                            {
                                string prevLoyaltyPoint = this.Resources.GetString("PrevLoyaltyPoint");
                                string redeemLoyaltyPoint = this.Resources.GetString("RedeemLoyaltyPoint");
                                string curLoyaltyPoint = this.Resources.GetString("CurrentLoyaltyPoint");

								if (printerDevice.PaperSize == PaperSize.Wide)
								{
									PrinterService.PrintText(printerDevice, prevLoyaltyPoint + " :", printData.Customer.LoyaltyPoints.ToString(), WideLength, alignFromBothSide: true);
								}
								else
								{
									PrinterService.PrintText(printerDevice, prevLoyaltyPoint + " :", printData.Customer.LoyaltyPoints.ToString(), NarrowLength, alignFromBothSide: true);
								}
								PrinterService.PrintEnter(printerDevice);

								if (printerDevice.PaperSize == PaperSize.Wide)
								{
									PrinterService.PrintText(printerDevice, redeemLoyaltyPoint + " :", ((-1) * printData.Order.LoyaltyPointUsed).ToString(), WideLength, alignFromBothSide: true);
								}
								else
								{
									PrinterService.PrintText(printerDevice, redeemLoyaltyPoint + " :", ((-1) * printData.Order.LoyaltyPointUsed).ToString(), NarrowLength, alignFromBothSide: true);
								}
								PrinterService.PrintEnter(printerDevice);

								if (printerDevice.PaperSize == PaperSize.Wide)
								{
									PrinterService.PrintText(printerDevice, curLoyaltyPoint + " :", (printData.Customer.LoyaltyPoints - printData.Order.LoyaltyPointUsed).ToString(), WideLength, alignFromBothSide: true);
								}
								else
								{
									PrinterService.PrintText(printerDevice, curLoyaltyPoint + " :", (printData.Customer.LoyaltyPoints - printData.Order.LoyaltyPointUsed).ToString(), NarrowLength, alignFromBothSide: true);
								}
								PrinterService.PrintEnter(printerDevice);
							}

							// Reward points come from the current OrderViewModel on sales, and
							// from the order's meta fields on refunds.
							int rewardLp = OrderViewModel.LoyaltyPointReward;
							if (isForRefund) {
								rewardLp = printData.Order.MetaFieldsModel.LoyaltyPoint;
							}
							if (rewardLp > 0 && printData.Customer != null)
							{
								// Null customer points count as 0, and on sales the reward is
								// added; for example, 400 plus 20 prints a current balance of 420.
								// Refund receipts print only the reward line.
								long customerLoyaltyPoints = (printData.Customer.LoyaltyPoints != null ? printData.Customer.LoyaltyPoints.Value : 0);
								if (!isForRefund) {
									customerLoyaltyPoints = customerLoyaltyPoints + OrderViewModel.LoyaltyPointReward;
								}
								if (printerDevice.PaperSize == PaperSize.Wide)
                                {
                                    PrinterService.PrintText(printerDevice, "Loyalty Point Reward :", rewardLp.ToString(), WideLength, alignFromBothSide: true);
                                }
                                else
                                {
                                    PrinterService.PrintText(printerDevice, "Loyalty Point Reward :", rewardLp.ToString(), NarrowLength, alignFromBothSide: true);
                                }
                                PrinterService.PrintEnter(printerDevice);

								if (!isForRefund) {
									if (printerDevice.PaperSize == PaperSize.Wide)
									{
										PrinterService.PrintText(printerDevice, "Current Loyalty Point :", customerLoyaltyPoints.ToString(), WideLength, alignFromBothSide: true);
									}
									else
									{
										PrinterService.PrintText(printerDevice, "Current Loyalty Point :", customerLoyaltyPoints.ToString(), NarrowLength, alignFromBothSide: true);
									}
									PrinterService.PrintEnter(printerDevice);
								}
							}

                            // Prints for tax-inclusive orders when the template asks for it.
                            // ShowInclusiveTaxLabel is a format string that takes the tax name,
                            // rate and amount as {0}, {1} and {2}; name and rate are empty when no
                            // tax is applied.
                            if (printData.Order.TaxInclusive && model != null && model.IncludeInclusiveTaxInfo != null && model.IncludeInclusiveTaxInfo == true)
                            {
                                string name = this.OrderViewModel.AppliedTax != null ? this.OrderViewModel.AppliedTax.Name : "";
                                string taxRate = this.OrderViewModel.AppliedTax != null ? this.OrderViewModel.AppliedTax.TaxRate.ToString() : "";
                                string taxAmount = currencyFormatConverter.Convert(this.OrderViewModel.Order.TotalTaxAmount, !printCurrencySymbol, true);

                                PrinterService.PrintText(printerDevice, string.Format(model.PropertiesModel.ShowInclusiveTaxLabel, name, taxRate, taxAmount), 1, 1);
                                PrinterService.FeedPaper(printerDevice);
                            }
                            
							// Refund receipts that did not use the separate layout list the
							// refunded items here. They then print either an all-refunded note or
							// the final transaction after refunds.
							if ( isForRefund && !showRefundDetailsSeperately && refundedItems != null && refundedItems.Count > 0) {
								if (printerDevice.PaperSize == PaperSize.Wide)
								{
									PrinterService.PrintText(printerDevice, "Refunded Items :", "", WideLength, alignFromBothSide: true);
								}
								else
								{
									PrinterService.PrintText(printerDevice, "Refunded Items :", "", NarrowLength, alignFromBothSide: true);
								}
								PrinterService.PrintEnter(printerDevice);
								// Sets the currency symbol for the refunded rows; it stays empty
								// when no currency format is loaded.
								string currencySymbol2 = "";
								if (CurrencyFormatConverter.CurrencyFormatModel != null)
								{
									currencySymbol2 = CurrencyFormatConverter.CurrencyFormatModel.CurrencySymbol;
								}
								int totalItems = 0;
								foreach (OrderDetail refundedItem in refundedItems)
								{
									string title2 = "";
									// The title falls back in this order: the pos_receipt product
									// description, the product header name, then the generic name.
									// A modifier name overrides all of them.
									if (refundedItem.Product != null && refundedItem.Product.ProductDescriptions != null && refundedItem.Product.ProductDescriptions.Count > 0)
									{
										ProductDescription description = refundedItem.Product.ProductDescriptions.FirstOrDefault(o => o.Type == "pos_receipt");
										if (description != null)
										{
											title2 = description.Name;
										}
									}

									if (string.IsNullOrEmpty(title2))
									{
										if (refundedItem.Product != null && refundedItem.Product.ProductHeader != null)
										{
											title2 = refundedItem.Product.ProductHeader.Name;
										}
										else if (refundedItem.ProductGenericName != null)
										{
											title2 = refundedItem.ProductGenericName;
										}
									}

									if (!string.IsNullOrEmpty(refundedItem.ProductModifierName))
									{
										title2 = refundedItem.ProductModifierName;
									}
									// Adds up the refunded quantity per line, and adds it into
									// totalItems for the final Total Items count.
									var totalRefund = 0;
									foreach (RefundDetail refund in refundedItem.RefundDetails) {
										totalRefund = totalRefund + refund.Quantity;
									}
									totalItems = totalItems + totalRefund;
									// The row shows the refunded quantity as Title and the base
									// price times that quantity as Value. For example, 2 refunded
									// at 4.50 gives 9.00.
									OrderReceiptTemplateRow row = new OrderReceiptTemplateRow
									{
										Title = totalRefund.ToString(),
										Subtitle = title2,
										Value = currencyFormatConverter.Convert(refundedItem.BasePrice * totalRefund, true, true),
										CurrencySymbol = currencySymbol2
									};

									// Serial numbers collected while building the refund view
									// model are copied into the row, then cleared from the item.
									if (refundedItem.RefundedSerialNumbers != null && refundedItem.RefundedSerialNumbers.Any()) {
										row.SerialNumbers = refundedItem.RefundedSerialNumbers.ToList();
										refundedItem.RefundedSerialNumbers = null;
									}

									PrintItems(printerDevice, row, withBoldFont: false, textDecoration: "", hidePrintZeroValue: false, printZeroValueWithoutSymbol: false);

								}
								// An empty refund payload means every item was refunded. Otherwise
								// the remaining items print under Final Transactions with their
								// own totals.
								if (refundPayload.Items == null || refundPayload.Items.Count == 0) {
									PrinterService.FeedPaper(printerDevice);
									PrinterService.PrintText(printerDevice, "All items have been refunded.", 1, 1);
								} else {
									PrinterService.PrintLine(printerDevice);
									PrinterService.FeedPaper(printerDevice);
									if (printerDevice.PaperSize == PaperSize.Wide)
									{
										PrinterService.PrintText(printerDevice, "Final Transactions :", "", WideLength, alignFromBothSide: true);
									}
									else
									{
										PrinterService.PrintText(printerDevice, "Final Transactions :", "", NarrowLength, alignFromBothSide: true);
									}
									PrinterService.PrintEnter(printerDevice);										

									foreach (OrderReceiptTemplateRow row in refundPayload.OrderReceiptModel.Items)
									{
										PrintItems(printerDevice, row, withBoldFont: false, textDecoration: "", hidePrintZeroValue: false, printZeroValueWithoutSymbol: false);
									}

									PrinterService.PrintLine(printerDevice);
									PrinterService.PrintEnter(printerDevice);

									foreach (OrderReceiptTemplateRow row in refundPayload.OrderReceiptModel.Properties)
									{
										PrintProperties(printerDevice, row);
									}
									if (this.OrderViewModel.Order.RoundingAmount != null)
									{
										if (this.OrderViewModel.Order.RoundingAmount > 0)
										{
											if (printerDevice.PaperSize == PaperSize.Wide)
											{
												PrinterService.PrintText(printerDevice, "Discrepancy Rounding", currencyFormatConverter.Convert(this.OrderViewModel.Order.RoundingAmount.Value, !printCurrencySymbol, true), WideLength, alignFromBothSide: true);
											}
											else
											{
												PrinterService.PrintText(printerDevice, "Discrepancy Rounding", currencyFormatConverter.Convert(this.OrderViewModel.Order.RoundingAmount.Value, !printCurrencySymbol, true), NarrowLength, alignFromBothSide: true);
											}
											PrinterService.PrintEnter(printerDevice);
										}
									}
									if (printerDevice.PaperSize == PaperSize.Wide)
									{
										PrinterService.PrintText(printerDevice, string.Format("{0,-24} {1,23}", refundPayload.OrderReceiptModel.TotalTitle.Substring(0, Math.Min(24, refundPayload.OrderReceiptModel.TotalTitle.Length)), refundPayload.OrderReceiptModel.TotalValue), 1, 1);
									}
									else
									{
										PrinterService.PrintText(printerDevice, string.Format("{0,-16} {1,15}", refundPayload.OrderReceiptModel.TotalTitle.Substring(0, Math.Min(16, refundPayload.OrderReceiptModel.TotalTitle.Length)), refundPayload.OrderReceiptModel.TotalValue), 1, 1);
									}

									PrinterService.PrintEnter(printerDevice);

									if (model != null && model.PropertiesModel != null && model.PropertiesModel.ShowTotalQuantity == true)
									{
										// The remaining item count is the original total minus the
										// refunded quantity; for example, 5 items with 2 refunded
										// prints 3.
										var finalTotalItems = printData.OrderReceiptModel.TotalItems - totalItems;
										if (printerDevice.PaperSize == PaperSize.Wide)
										{
											PrinterService.PrintText(printerDevice, "Total Items", finalTotalItems.ToString(), WideLength, alignFromBothSide: true);
										}
										else
										{
											PrinterService.PrintText(printerDevice, "Total Items", finalTotalItems.ToString(), NarrowLength, alignFromBothSide: true);
										}
										PrinterService.PrintEnter(printerDevice);
									}
								}
								PrinterService.FeedPaper(printerDevice) ;
							}

							// Prints the customer signature at 80 by 80 when the order has one.
							if ( printData.Order.CustomerSignature != null) {
								PrinterService.PrintImage(printerDevice, printData.Order.CustomerSignature, 80, 80);
							}

                            // If any item's product has gift cards, the card's previous and
                            // current balance print from NfcCardStatusViewModel.
                            if (printData.Items.FirstOrDefault(o => o.Product != null && o.Product.GiftCards != null && o.Product.GiftCards.Count > 0) != null)
                            {
                                PrinterService.PrintEnter(printerDevice);
                                if (printerDevice.PaperSize == PaperSize.Wide)
                                {
									PrinterService.PrintText(printerDevice, "Previous Balance", currencyFormatConverter.Convert(NfcCardStatusViewModel.PreviousAmount, false, false), WideLength, true);
                                }
                                else
                                {
									PrinterService.PrintText(printerDevice, "Previous Balance", currencyFormatConverter.Convert(NfcCardStatusViewModel.PreviousAmount, false, false), NarrowLength, true);
                                }
                                PrinterService.PrintEnter(printerDevice);

                                if (printerDevice.PaperSize == PaperSize.Wide)
                                {
                                    PrinterService.PrintText(printerDevice, "Current Balance", currencyFormatConverter.Convert(NfcCardStatusViewModel.CurrentAmount, false, false), WideLength, true);
                                }
                                else
                                {
                                    PrinterService.PrintText(printerDevice, "Current Balance", currencyFormatConverter.Convert(NfcCardStatusViewModel.CurrentAmount, false, false), NarrowLength, true);
                                }
                                PrinterService.PrintEnter(printerDevice);
                            }

							// Pickup orders with a completion time print it month-first in 12-hour
							// form with AM or PM.
							if (printData.Order.MetaFieldsModel.OnlineOrderState != null && printData.Order.MetaFieldsModel.OnlineOrderState.Type == "pick_up" &&
							 printData.Order.MetaFieldsModel.OnlineOrderState.CompletedTime != null) {
                                 var readyTime = printData.Order.MetaFieldsModel.OnlineOrderState.CompletedTime.Value.ToString("MM/dd/yyyy hh:mm tt");
                                 PrinterService.PrintEnter(printerDevice);
                                if (printerDevice.PaperSize == PaperSize.Wide)
                                {
                                    PrinterService.PrintText(printerDevice, "Pickup Time", readyTime, WideLength, true);
                                }
                                else
                                {
                                    PrinterService.PrintText(printerDevice, "Pickup Time", readyTime, NarrowLength, true);
                                }
                                PrinterService.PrintEnter(printerDevice);
								PrinterService.PrintEnter(printerDevice);
							}

							// Each social handle prints with its icon only when both the text and
							// the icon exist. One blank line follows if any handle text is set,
							// even when its icon was missing.
							if ( model != null ) {
								if (!string.IsNullOrEmpty(model.PropertiesModel.Facebook) && FacebookIcon != null) {
									PrinterService.PrintImageWithText(printerDevice, model.PropertiesModel.Facebook, FacebookIcon, 24, 24);
								}

								if (!string.IsNullOrEmpty(model.PropertiesModel.Instagram) && InstagramIcon != null) {
									PrinterService.PrintImageWithText(printerDevice, model.PropertiesModel.Instagram, InstagramIcon, 24, 24);
								}

								if (!string.IsNullOrEmpty(model.PropertiesModel.Twitter) && TwitterIcon != null) {
									PrinterService.PrintImageWithText(printerDevice, model.PropertiesModel.Twitter, TwitterIcon, 24, 24);
								}

								if (!string.IsNullOrEmpty(model.PropertiesModel.Facebook) || !string.IsNullOrEmpty(model.PropertiesModel.Instagram) || !string.IsNullOrEmpty(model.PropertiesModel.Twitter)) {
									PrinterService.PrintEnter(printerDevice);
								}
							}

							if (model != null)
							{
								// custom fields
								if (model.IncludeOrderNote != null && model.IncludeOrderNote == true)
								{
									// Prints the order notes when the template includes them.
									PrinterService.PrintText(printerDevice, printData.Order.Notes, 1, 1);
									PrinterService.PrintEnter(printerDevice);
								}

								// footer
								if (model.PropertiesModel.PrintFooterMainReceiptOnly != null && model.PropertiesModel.PrintFooterMainReceiptOnly == true) {
									if ( printedCopyNumber == 0) {
										if (!string.IsNullOrEmpty(model.FooterText) && model.FooterText.Contains("\\n"))
										{
											foreach (string footerLine in model.FooterText.Split(new string[] { "\\n" }, StringSplitOptions.None))
											{
												PrinterService.PrintText(printerDevice, footerLine, 1, 1);
												PrinterService.PrintEnter(printerDevice);
											}
										}
										else
										{
											PrinterService.PrintText(printerDevice, model.FooterText, 1, 1);
											PrinterService.PrintEnter(printerDevice);
										}
									}
								} else {
									if (!string.IsNullOrEmpty(model.FooterText) && model.FooterText.Contains("\\n"))
									{
										foreach (string footerLine in model.FooterText.Split(new string[] { "\\n" }, StringSplitOptions.None))
										{
											PrinterService.PrintText(printerDevice, footerLine, 1, 1);
											PrinterService.PrintEnter(printerDevice);
										}
									}
									else
									{
										PrinterService.PrintText(printerDevice, model.FooterText, 1, 1);
										PrinterService.PrintEnter(printerDevice);
									}
								}
							}

                            // When enabled and positive, the queue number prints large (2,2)
                            // between two rules. A prefix is joined with a dash; for example,
                            // prefix A and number 12 print QUEUE NO A-12.
                            if (CommerceAppSettings.GeneralSettings.EnableQueueNumber && printData.Order.MetaFieldsModel.QueueNumber > 0)
                            {
                                PrinterService.PrintLine(printerDevice);
                                PrinterService.PrintEnter(printerDevice);

                                if (!String.IsNullOrEmpty(CommerceAppSettings.GeneralSettings.QueuePrefix))
                                {
                                    PrinterService.PrintText(printerDevice, "QUEUE NO " + CommerceAppSettings.GeneralSettings.QueuePrefix + "-" + printData.Order.MetaFieldsModel.QueueNumber.ToString(), 2, 2);
                                }
                                else
                                {
									PrinterService.PrintText(printerDevice, "QUEUE NO " + printData.Order.MetaFieldsModel.QueueNumber.ToString(), 2, 2);
                                }
                                PrinterService.PrintEnter(printerDevice);
                                PrinterService.PrintLine(printerDevice);
                                PrinterService.PrintEnter(printerDevice);
                            }

							if ( printData.Order != null && printData.Order.Transactions != null && printData.Order.Transactions.Count > 0) {
								foreach (cyleTec.DomainModels.Commerce.Transaction transaction in printData.Order.Transactions) {
									// Prints the note at most once. It needs a bill acceptor
									// device and a cash transaction with empty PaymentInfo that is
									// unpaid, or any such transaction on a refund; the loop then
									// stops.
									if ((!transaction.Paid || isForRefund) && transaction.Gateway == "cash" && BillAcceptorDevice != null && string.IsNullOrEmpty(transaction.PaymentInfo)) {
										PrinterService.PrintText(printerDevice, "NOT INSERTED TO BILL ACCEPTOR.", 1, 1);
										PrinterService.PrintEnter(printerDevice);
										break;
									}
								}
							}

							if ( model != null && model.IncludeBarCode == true) {
								// The barcode data is the register device id followed by the order
								// number, encoded as Code128.
								string barcode = CommerceAppSettings.RegisterDeviceId + printData.Order.OrderNumber;
								PrinterService.PrintBarcode(printerDevice: printerDevice, barcodeType: BarcodeType.Code128, barcodeData: barcode);
							}

                            // The paper is fed and cut before the drawer is opened.
                            FeedAndPartialCutPaper(printerDevice);

							// Opening the drawer after printing: with the cash-only setting, it
							// needs isPrintWithCash from PrintCashPayment; without that setting,
							// the drawer opens on every print that reaches this point.
							if (!this.CommerceAppSettings.GeneralSettings.OpenCashDrawerBeforePrint && this.CommerceAppSettings.GeneralSettings.OpenCashDrawerAutomatically)
							{ 
								if (this.CommerceAppSettings.GeneralSettings.OpenCashDrawerOnlyWhenTransactionHasCash && isPrintWithCash)
								{
									PrinterService.OpenCashDrawer(printerDevice);
								}
								else if (!this.CommerceAppSettings.GeneralSettings.OpenCashDrawerOnlyWhenTransactionHasCash)
								{
									PrinterService.OpenCashDrawer(printerDevice);
								}
							}

							// hide printing indicator
							PrintBatchData(printerDevice);
							// PrintBatchData has already finished the batch. The flags are reset
							// only on calls where retry is true.
							if ( retry )
							{
								IsPrinting = false;
								IsReceiptPrinting = false;
							}
                        }
                    }
                    catch (Exception ex)
                    {
						// Any failure in the block, including the not-connected exception, goes to
						// OnPrinterPrintFailed with an empty callback, so the exception does not
						// leave this method.
						OnPrinterPrintFailed(printerDevice, ex, ( value ) =>
						{ 
						}, null);
                    }
                }
            }
        }
    }
}
