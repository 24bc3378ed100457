/*
 * Shows barcode data in an image view through data binding. The adapter registers the barcode data
 * property and supplies a context. When that property is set, the context encodes the value's text
 * as a 300 by 300 QR code, renders it to a bitmap and shows it in the view. The target may be an
 * ImageView itself or a control that exposes one.
 */
using Android.Graphics;
using Android.Widget;

using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.BindingAdapters;
using Intersoft.Fensalix.UI.Android.v7;
using Intersoft.Fensalix.UI.Core;
using Intersoft.Fensalix.UI.Core.Common;
using Intersoft.Fensalix.UI.Core.QrCode;

namespace Intersoft.Fensalix.UI.Android.v7.BindingAdapters
{
	public class CustomImageViewBindingAdapter<T> : ImageViewBindingAdapter<T> where T : ImageView
	{
		public CustomImageViewBindingAdapter()
        {
			AddSupportedProperty(BarcodeRendererProperties.DataProperty);
		}

		internal override BindingAdapterContext ResolveContext()
		{
			return new BarcodeBindingContext();
		}
	}
    
    public class CustomImageViewBindingAdapter : CustomImageViewBindingAdapter<ImageView>
    {
    }
}

internal class BarcodeBindingContext : ImageViewBindingAdapterContext
{
	public override bool SetValue(object obj, Intersoft.Fensalix.BindableProperty property, object value)
	{
		ImageView imageView = ResolveImageView(obj);
		if (imageView != null && property == BarcodeRendererProperties.DataProperty)
		{
			if (value == null)
			{
				// A null value clears the image and still reports the property as handled, so no
				// QR code is encoded.
				imageView.SetImageBitmap(null);
				return true;
			}
			QRCodeWriter wrt = new QRCodeWriter();
			var code = value.ToString();
			BitMatrix matrix = wrt.encode(code, BarcodeFormat.QR_CODE, 300, 300);
			var renderer = new BitmapRenderer();
			var bmp = renderer.Render(matrix, BarcodeFormat.QR_CODE, code);
			imageView.SetImageBitmap(bmp);
			return true;
		}

		// Any other property, or a target that yields no ImageView, falls through to the base
		// image-view handling.
		return base.SetValue(obj, property, value);
	}

	private ImageView ResolveImageView(object obj)
	{
		ImageView imageView = obj as ImageView;
		if (imageView == null)
		{
			IImageControl ctrl = obj as IImageControl;
			if (ctrl != null)
				imageView = ctrl.GetImageView();
		}

		return imageView;
	}
}
