/*
 * Shows one stock opname for viewing. On navigation it takes the OpnameParameter passed as data,
 * capitalises the first letter of its Status, Name and GroupName, and turns its submit date into
 * display text, using '-' when the item has none. CloseCommand only closes the view.
 */
using System;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using Intersoft.AppFramework;
using cyleTec.ModelServices;
using cyleTec.Converters;

namespace cyleTec.ViewModels
{
    public class OpnameDetailsViewModel : EditorViewModelBase<OpnameParameter>
    {
        #region Fields
        private String _submitDate;
		
		public OpnameDetailsViewModel()
		{
			this.CloseCommand = new DelegateCommand(ExecuteClose);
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

		/// <summary>
		/// Resolved again on each access, falling back to a new StockOpnameRepository when the
		/// container has no registration.
		/// </summary>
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

		public DelegateCommand CloseCommand
		{
			get;
			set;
		}

        public Guid StockOpnameId
        {
            get;
            set;
        }

        public String SubmitDate
        {
            get { return _submitDate; }
            set
            {
                if (_submitDate != value)
                {
                    _submitDate = value;
                    this.OnPropertyChanged("SubmitDate");
                }
            }
        }
        #endregion

        public override async void Navigated(NavigatedParameter parameter)
        {
            // parameter.Data must be an OpnameParameter; any other type makes the cast throw.
            OpnameParameter itemFromParameter = (OpnameParameter)parameter.Data;
            this.Item = itemFromParameter;
            // The capitalised values are written back to Item, so a null Status, Name or GroupName
            // becomes an empty string.
            this.Item.Status = UppercaseFirst(this.Item.Status);
            this.Item.Name = UppercaseFirst(this.Item.Name);
            this.Item.GroupName = UppercaseFirst(this.Item.GroupName);

            DateConverter date = new DateConverter();
            // SubmitDate holds display text: the converted value's ToString when the item has a
            // submit date, otherwise '-'.
            if (this.Item.SubmitDate != null)
            {
                this.SubmitDate = date.Convert(this.Item.SubmitDate).ToString();
            }
            else
            {
                this.SubmitDate = "-";
            }
        }

        public async void ExecuteClose(object parameter)
        {
            this.NavigationService.Close();
        }

        /// <summary>
        /// Upper-cases only the first character using the current culture and keeps the rest as is;
        /// for example, 'open' becomes 'Open' and 'oPEN' becomes 'OPEN'.
        /// </summary>
        private static string UppercaseFirst(string s)
        {
            // Check for empty string.
            if (string.IsNullOrEmpty(s))
            {
                return string.Empty;
            }
            // Return char and concat substring.
            return char.ToUpper(s[0]) + s.Substring(1);
        }
    }
}
