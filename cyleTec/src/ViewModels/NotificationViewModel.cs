/*
 * Loads the active user's notifications from the store REST repository and shows them sorted
 * newest first. Data is reloaded on navigation, on RefreshDataCommand, and when AppViewModel
 * raises a "ChangeStore" property change. The AppViewModel handler is attached in Navigated and
 * detached in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
    public class NotificationViewModel : ListViewModelBase<UserNotification>
    {
		IQueryDefinition _queryDefinition;
        
        public AppViewModel AppViewModel
		{
			get
			{
				// AppViewModel is resolved from the container on every access instead of being
				// stored in a field.
				return Container.Current.Resolve<AppViewModel>();
			}
		}

		public DelegateCommand RefreshDataCommand { get; set; }

		public NotificationViewModel()
		{
			this.Title = "Notifications";
			RefreshDataCommand = new DelegateCommand(ExecuteRefreshData);
		}

		public void ExecuteRefreshData(object parameter)
		{
			LoadData();
		}

        protected override void Dispose(bool isDisposing)
        {
			this.AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;

            base.Dispose(isDisposing);
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

			this.AppViewModel.PropertyChanged += AppViewModel_PropertyChanged;

			LoadData();
        }

		void AppViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "ChangeStore")
			{
				LoadData ();
  			}
		}

		/// <summary>
		/// This is async void, so callers cannot await it. A null result leaves the current
		/// SourceItems unchanged.
		/// </summary>
		public async void LoadData()
		{
			var items = await this.GetUserNotifications ();
			if (items != null) {
				this.SourceItems = items.OrderByDescending(o => o.CreatedDate).ToList();
			}
		}

		public async Task<List<UserNotification>> GetUserNotifications()
		{
			// Without an ActiveUser, no request is made and the method returns null.
			if (this.AppViewModel.ActiveUser != null) 
			{
				var repo = Container.Current.Resolve<IStoreRestRepository>();
				try 
				{
					var tokeSource = new CancellationTokenSource();
					// Sets up a 60-second timeout that cancels the token source handed to the
					// repository call.
					var timer = ServiceProvider.GetService<IApplicationService>().ExecuteTimeout((state) =>
						{
							tokeSource.Cancel();
						}, TimeSpan.FromSeconds(60), tokeSource);

					var result = await repo.GetUserNotifications(this.AppViewModel.ActiveUser.UserId, tokeSource);

					timer.Dispose();

					return result;
				} 
				catch(Exception) 
				{
					// Any exception from the request, including one raised after the timeout
					// cancels it, is turned into null instead of being propagated.
					return null;
				}

			}

			return null;
		}


    }
}
