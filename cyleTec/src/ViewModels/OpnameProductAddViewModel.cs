/*
 * Backs the form that adds a counted product to a stock opname session, plus a scanner screen that
 * returns a barcode. Navigated receives the session id. Setting ProductBarcode, whether typed or
 * scanned, triggers a lookup by barcode or SKU that fills ProductName and ProductId. ExecuteAdd
 * then builds an OpnameItemParameter with a newly generated item id and Quantity as counted stock,
 * and sends it to the repository, closing the view on success.
 */
using System;
using System.Linq;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using cyleTec.ModelServices;
using IStockOpnameRepository = cyleTec.ModelServices.IStockOpnameRepository1;
using StockOpnameRepository = cyleTec.ModelServices.StockOpnameRepository1;


namespace cyleTec.ViewModels
{
    /// <summary>
    /// Scanner screen that stops at the first scan and hands the scanned text back as its
    /// NavigationResult data, which ExecuteScanner reads.
    /// </summary>
    public class ScanningOpnameProductViewModel : BarcodeScanViewModel
    {
        public string Result { get; set; }

        public override void ScanResult(string result)
        {
            this.Result = result;

            this.NavigationService.Close(new NavigationResult(result));
        }

        /// <summary>
        /// Base disposal runs only while Result is empty, so it is skipped once a scan has been
        /// stored.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            if (String.IsNullOrEmpty(this.Result))
                base.Dispose(isDisposing);
        }
    }

    public class OpnameProductAddViewModel : ViewModelBase
    {
        #region Fields
        private string _productBarcode;
        private string _productName;
        /// <summary>
        /// Quantity starts at 0 and is sent as CountedStock without any range check.
        /// </summary>
        private double _quantity;
        private Guid _productId;

        public OpnameProductAddViewModel()
        {
            this.Title = "Add Product";
            this.AddCommand = new DelegateCommand(ExecuteAdd);
            this.ScannerCommand = new DelegateCommand(ExecuteScanner);
           
        }
		
		#endregion
			
		#region Properties
		
		/// <summary>
		/// Gets the AppViewModel instance used by the application.
		/// </summary>
		public AppViewModel AppViewModel
		{
			get { return Container.Current.Resolve<AppViewModel>(); }
		}

		private IStockOpnameRepository StockOpnameRepository
		{
			get
			{
				if (Container.Current.CanResolve<IStockOpnameRepository>())
				{
					return Container.Current.Resolve<IStockOpnameRepository>();
				}

                return new StockOpnameRepository();
			}
		}

		public DelegateCommand AddCommand
		{
			get;
			set;
		}

		public DelegateCommand ScannerCommand
		{
			get;
			set;
		}

        public Guid StockOpnameId
        {
            get;
            set;
        }

        public double Quantity
        {
            get { return _quantity; }
            set
            {
                if (_quantity != value)
                {
                    _quantity = value;
                    this.OnPropertyChanged("Quantity");
                }
            }
        }


        public String ProductName
        {
            get { return _productName; }
            set
            {
                if (_productName != value)
                {
                    _productName = value;
                    this.OnPropertyChanged("ProductName");
                }
            }
        }

        public String ProductBarcode
        {
            get { return _productBarcode; }
            set
            {
                if (_productBarcode != value)
                {
                    _productBarcode = value;
                    this.OnPropertyChanged("ProductBarcode");
                }
            }
        }

        public Guid ProductId
        {
            get { return _productId; }
            set
            {
                if (_productId != value)
                {
                    _productId = value;
                    this.OnPropertyChanged("ProductId");
                }
            }
        }
        #endregion

        /// <summary>
        /// Hooking the notification makes every change to ProductBarcode, from a binding or from
        /// code, run a lookup. An empty barcode clears ProductName, and anything else calls
        /// GetProduct without the not-found message. Setters notify only on change, so entering the
        /// same barcode again does not repeat the lookup.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "ProductBarcode")
            {
                if (String.IsNullOrEmpty(this.ProductBarcode))
                {
                    this.ProductName = null;
                }
                else
                {
                    GetProduct(false);
                }
            }
        }

        /// <summary>
        /// Simple navigation. No event required.
        /// </summary>
        public override void Navigated(NavigatedParameter parameter)
        {
            // parameter.Data must be a boxed Guid, the session id that
            // OpnameProductTabViewModel.ExecuteAdd passes; other data makes the unboxing cast
            // throw.
            Guid opnameId = (Guid)parameter.Data;
            this.StockOpnameId = opnameId;

        }

        public async void ExecuteAdd(object parameter)
        {
         
            // ProductName is empty whenever the last lookup found nothing or the product had no
            // header name, so this check also rejects unknown barcodes.
            if (String.IsNullOrEmpty(ProductName))
            {
                MessagePresenter.Show("Please enter the product name for this session item  ", "Error");
            }
            else if (String.IsNullOrEmpty(ProductBarcode))
            {
                MessagePresenter.Show("Please enter the product barcode for this session item", "Error");
            }
          
            else
            {
                try
                {
                 
                    OpnameItemParameter opname = new OpnameItemParameter();
                    opname.StockOpnameId = this.StockOpnameId;
                    opname.StockOpnameItemId = Guid.NewGuid();
                    // ProductId comes from the last successful lookup; a failed lookup clears
                    // ProductName but leaves the previous id in place.
                    opname.ProductId = this.ProductId;
                    opname.ProductName = this.ProductName;
                    opname.CountedStock = this.Quantity;

                    if (await this.StockOpnameRepository.AddOpnameItem(opname))
                    {
                        this.NavigationService.Close();
                    }
                    else
                    {
                        this.MessagePresenter.Show("Unable to perform add item due to poor connectivity. Please make sure you are connected to Internet.");
                    }
                }
                catch (Exception ex)
                {
                    this.MessagePresenter.Show("Unable to perform add item due to poor connectivity. Please make sure you are connected to Internet.");
                }
            }
        }

        /// <summary>
        /// Builds one OR filter so the input can match either the BarCode or the SKU field, and
        /// takes the first hit from the product repository resolved from the container. With notif
        /// set to true a miss also shows a message, and on any miss ProductName becomes empty.
        /// </summary>
        public void GetProduct(Boolean notif = false)
        {
            SelectParameter parameter = new SelectParameter();

            CompositeFilterDescriptor compositeFilter = new CompositeFilterDescriptor
            {
                LogicalOperator = FilterCompositionLogicalOperator.Or
            };

            compositeFilter.FilterDescriptors.Add(new FilterDescriptor("BarCode", FilterOperator.IsEqualTo, this.ProductBarcode));
            compositeFilter.FilterDescriptors.Add(new FilterDescriptor("SKU", FilterOperator.IsEqualTo, this.ProductBarcode));

            parameter.QueryDescriptor.FilterDescriptors.Add(compositeFilter);

            var items = Container.Current.Resolve<IProductRepository>().GetAll(parameter);
            var selectedItem = items.FirstOrDefault();
            if (selectedItem != null)
            {
                // ProductHeader?.Name yields null when the product has no header, which ExecuteAdd
                // then treats as a missing name.
                this.ProductName = selectedItem.ProductHeader?.Name;
                this.ProductId = selectedItem.ProductId;
            }
            else
            {
                if(notif)
                {
                    this.MessagePresenter.Show("The product can’t be found in system");
                    this.ProductName = "";
                }else{
                      this.ProductName = "";
                }
            }
        }

        public async void ExecuteScanner(object parameter)
        {
            // A result that is null, or whose data is not a string, leaves the product fields
            // untouched.
            NavigationResult result = await this.NavigationService.NavigateAsync<ScanningOpnameProductViewModel>();

            if (result != null && result.Data is string)
            {
                // Setting the barcode already runs a silent lookup when the value changes. The
                // explicit GetProduct(true) repeats it so an unknown code is reported, and it also
                // covers a scan equal to the current barcode, where no change is raised.
                this.ProductBarcode = result.Data.ToString();
                this.GetProduct(true);
            }
        }

    }
}
