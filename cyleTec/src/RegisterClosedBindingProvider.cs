/*
 * Binds the closed-register screen: an open-register button whose command and enabled state come
 * from the view model, the store name, and one DateTime value shown twice, as a long date and as a
 * time.
 */
using System;
using Intersoft.Fensalix;
using cyleTec.Converters;

namespace cyleTec
{
	public class RegisterClosedBindingProvider : BindingProvider
	{
		public RegisterClosedBindingProvider ()
		{
            IValueConverter longDateConverter = new LongDateConverter ();
            IValueConverter timeConverter     = new TimeConverter ();

            AddBinding ("OpenRegisterButton", BindableProperties.CommandProperty, "OpenRegisterCommand");
            AddBinding ("OpenRegisterButton", BindableProperties.IsEnabledProperty, "CanExecuteOpenRegister");
            AddBinding ("StoreNameLabel", BindableProperties.TextProperty, "StoreName");
            // Both labels read the same DateTime path, and only the converter differs.
            AddBinding ("DateLabel", BindableProperties.TextProperty, new BindingDescription ("DateTime") { Converter = longDateConverter });
            AddBinding ("TimeLabel", BindableProperties.TextProperty, new BindingDescription ("DateTime") { Converter = timeConverter });
		}
	}
}
