/*
 * Binds a settings list screen. Each row shows an item's Title and Image, selection fires
 * SelectedCommand and writes SelectedItem back two-way, and the header labels, profile image,
 * footer text and sync button bind to the view model. The item template sets no navigate member
 * path.
 */
using System;
using Intersoft.Fensalix;
using cyleTec.Business.Services;
using cyleTec.Converters;


namespace cyleTec
{
	public class SettingListBindingProvider : BindingProvider
	{
		public SettingListBindingProvider ()
		{
			var itemBindingDescription = new ItemBindingDescription				
			{
				DisplayMemberPath = "Title",
				ImageMemberPath   = "Image",
				ImagePlaceholder = "item_placeholder.png"
			};
			itemBindingDescription.AddBinding ("TextLabel", BindableProperties.TextProperty, "Title");

			AddBinding ("TableView", BindableProperties.ItemsSourceProperty, "Items");
			AddBinding ("TableView", BindableProperties.ItemTemplateBindingProperty, itemBindingDescription, true);
			AddBinding ("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
			AddBinding ("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
			AddBinding ("StoreNameLabel", BindableProperties.TextProperty, "StoreName");
			AddBinding ("LoginDisplayLabel", BindableProperties.TextProperty, "LoginDisplay");
			var context = GetService<IApplicationService> ().GetContext ();
			// On Android the profile image binds to UserImageUrl. Elsewhere, and when the context
			// or its platform is null, it binds to UserImage.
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
