/*
 * Wires a navigation list screen to its view model. Each row shows an item's Title and Image and
 * navigates by its Target, while header labels, a profile image, a footer text and a sync button
 * bind to view-model properties. The profile image path depends on the running platform, which is
 * read once when the provider is built.
 */
using System;
using Intersoft.Fensalix;
using cyleTec.Business.Services;
using cyleTec.Converters;


namespace cyleTec
{
	public class NavigationBindingProvider : BindingProvider
	{
		public NavigationBindingProvider ()
		{
			var itemBindingDescription = new ItemBindingDescription				
			{
				DisplayMemberPath = "Title",
				ImageMemberPath   = "Image",
				ImagePlaceholder = "item_placeholder.png",
				NavigateMemberPath = "Target"
			};
			itemBindingDescription.AddBinding ("TextLabel", BindableProperties.TextProperty, "Title");

			AddBinding ("TableView", BindableProperties.ItemsSourceProperty, "Items");
			AddBinding ("TableView", BindableProperties.ItemTemplateBindingProperty, itemBindingDescription, true);
			AddBinding ("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
			AddBinding ("StoreNameLabel", BindableProperties.TextProperty, "StoreName");
			AddBinding ("LoginDisplayLabel", BindableProperties.TextProperty, "LoginDisplay");
			var context = GetService<IApplicationService> ().GetContext ();
			// Android binds the image to UserImageUrl. Any other platform, a null context or a
			// null platform falls through to UserImage.
			if (null != context && null != context.Platform && OSKind.Android == context.Platform.OperatingSystem)
			{
				AddBinding ("ProfileImage", BindableProperties.ImageSourceProperty, "UserImageUrl");
			}
			else
			{
				AddBinding ("ProfileImage", BindableProperties.ImageSourceProperty, "UserImage");
			}
			AddBinding ("FooterLabel", BindableProperties.TextProperty, "Resources.PoweredByText");
			
			AddBinding ("SyncButton", BindableProperties.CommandProperty, "SyncCommand");
		}
	}
}
