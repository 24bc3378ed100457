/*
 * Adds a registration command to the login screen and flags AppViewModel as being at the start
 * screen. On Android, registration opens a web page in the browser, picked first by the referrer
 * URL and then by the build kind. On every other platform it asks the view to show its own
 * register view.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using System;
using System.Linq;

namespace cyleTec.ViewModels
{
	public class HomeViewModel : LoginViewModel
	{
		public HomeViewModel()
		{
			RegisterCommand = new DelegateCommand(ExecuteRegister);
			
			AppViewModel.IsStart = true;
		}

		public DelegateCommand RegisterCommand { get; private set; }
		
		private void ExecuteRegister(object parameter)
		{
			if(GetService<IApplicationService>().GetContext().Platform.OperatingSystem == OSKind.Android)
			{
				// When a referrer URL is set, it is shown as a toast before the page is chosen.
				if(!String.IsNullOrEmpty(AppViewModel.ReferrerUrl) && ToastPresenter != null)
				    ToastPresenter.Show(AppViewModel.ReferrerUrl);
				
				// A referrer containing the campaign marker overrides the build-based choice. With
				// no known build kind, the generic registration page is opened.
				if(!String.IsNullOrEmpty(AppViewModel.ReferrerUrl) && AppViewModel.ReferrerUrl.Contains("grabfood_campaign"))
				{
					var browser = MobileService.Browser;
	            	browser.Navigate("https://shopapp.example/registration-grab/");					
				}
				else if(this.IsRetail())
				{
					var browser = MobileService.Browser;
	            	browser.Navigate("https://my.shopapp.example/id/register?utm_source=cyleTec%20Retail&utm_medium=Link&utm_campaign=cyleTec%20Apps%20Register");
				}
				else if(this.IsRestaurant())
				{
					var browser = MobileService.Browser;
	            	browser.Navigate("https://my.shopapp.example/id/register?utm_source=cyleTec%20F%26B&utm_medium=Link&utm_campaign=cyleTec%20Apps%20Register");
				}
				else if(this.IsExpress())
				{
					var browser = MobileService.Browser;
	            	browser.Navigate("https://my.shopapp.example/id/register?utm_source=cyleTec%20Express&utm_medium=Link&utm_campaign=cyleTec%20Apps%20Register");
				}
				else
				{
					var browser = MobileService.Browser;
	            	browser.Navigate("http://shopapp.example/register/");
				}
			}
			else
			{
				// Non-Android platforms handle registration in the view through this named method.
				InvokeViewMethod("ShowRegisterView");
			}
		}
	}
}
