/*
 * Shows one commerce product in an Android layout inflated from the ProductDetails resource. Each
 * constructor that takes a Context inflates the layout and binds its child views to public
 * properties, which ApplyProduct then fills with the image, SKU, price, sold count, stock, name,
 * description and a colored type tag. Assigning Product calls ApplyProduct whenever the reference
 * changes. Settings, the ecosystem listing and the app view model are resolved from
 * Container.Current on each use. When scale settings apply, the price switches to a per-gram form.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;

using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Services.Connectivity;

using cyleTec;
using cyleTec.Services;
using cyleTec.ViewModels;

namespace cymeTia.Android
{
	public class ProductDetailsView : LinearLayout
	{
		private cyleTec.DomainModels.Commerce.Product _product;

		/// <summary>
		/// Used when the runtime wraps an existing Java object; it skips Initialize, so the view
		/// properties stay null until something sets them.
		/// </summary>
		protected ProductDetailsView(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public ProductDetailsView(Context context) : base(context)
		{
			Initialize();
		}

		public ProductDetailsView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize();
		}

		public cyleTec.DomainModels.Commerce.Product Product
		{
			get
			{
				return _product;
			}
			set
			{
				// Compares references, so reassigning the same instance does not reapply it; a
				// null value is stored, but ApplyProduct ignores it and the labels keep their
				// earlier text.
				if (_product != value)
				{
					_product = value;
					ApplyProduct(value);
				}
			}
		}

		public TextView ProductDescriptionLabel { get; set; }
		public ImageView ProductImage { get; set; }
		public View ProductImageLayout { get; set; }
		public TextView ProductNameLabel { get; set; }
		public TextView ProductPriceLabel { get; set; }
		public TextView ProductSKULabel { get; set; }
		public TextView ProductSoldCountLabel { get; set; }
		public TextView ProductStockLabel { get; set; }
		public TextView ProductTypeLabel { get; set; }

		public CommerceAppSettings CommerceAppSettings
		{
			get
			{
				// Resolved from the container on every read rather than cached.
				return Container.Current.Resolve<CommerceAppSettings>();
			}
		}

		public void ApplyProduct(cyleTec.DomainModels.Commerce.Product product)
		{
			if (product == null)
			{
				return;
			}

			var settings = new ImageLoaderSettings()
			{
				CacheToDisk = true,
				CacheToMemory = true
			};

			// Loads asynchronously with the placeholder shown meanwhile, caching the result to
			// both disk and memory.
			new ImageLoader(new ImageSettings()).LoadAsync(ProductImage, product.DefaultImage, "item_placeholder.png", settings);

			if (product.ProductWithoutImageVisible)
			{
				ProductImageLayout.Visibility = ViewStates.Gone;
			}

			ProductSKULabel.Text = "SKU : " + product.SKU;
			ProductPriceLabel.Text = "Price : " + product.OutletPrice.ToString();
			ProductSoldCountLabel.Text = "Sold Count : " + product.SoldCount.ToString();

			// The stock label is written only when the outlet has an inventory record and the
			// general settings do not hide units in stock.
			var inv = product.GetInventory(CommerceAppSettings.OutletId);
			if (inv != null && !CommerceAppSettings.GeneralSettings.HideUnitInStock)
			{
				ProductStockLabel.Text = "Stock : " + inv.UnitInStock.ToString();
			}

			var listing = Container.Current.Resolve<AppEcosystemListing>();
			var appView = Container.Current.Resolve<AppViewModel>();
			if (listing != null && listing.IsScaleEnable && appView != null && appView.ScaleDevice != null)
			{
				// Because of the grouping, this is true when all products are scaled or when the
				// product itself needs scaling; for example, NeedScale false with
				// IsScaleAllProduct true still enters. The sold-count and stock labels are then
				// reused for the type name and the notes.
				if (product.PropertiesModel.NeedScale && (!listing.IsScaleAllProduct) || listing.IsScaleAllProduct)
				{
					ProductPriceLabel.Text += "/ gr";
					ProductStockLabel.Text = product.Notes;

					if (product.ProductType != null)
					{
						ProductSoldCountLabel.Text = product.ProductType.Name;
					}
					else
					{
						ProductSoldCountLabel.Text = "";
					}
				}
			}

			ProductNameLabel.Text = product.ProductHeader.Name;

			// Descriptions holding encoded angle brackets are not shown, and the label then keeps
			// its previous text.
			if (!product.ProductHeader.Description.Contains("&lt;") && !product.ProductHeader.Description.Contains("&gt;"))
			{
				ProductDescriptionLabel.Text = product.ProductHeader.Description;
			}

			if (product.ProductType != null)
			{
				ProductTypeLabel.Text = product.ProductType.Name;

				if (string.IsNullOrEmpty(product.ProductType.Color) == false)
				{
					ProductTypeLabel.SetTextColor(Color.ParseColor(product.ProductType.Color));
				}

				ProductTypeLabel.SetBackgroundResource(Resource.Drawable.tag_label);

				// The cast requires the tag_label drawable to be a GradientDrawable; the SrcAtop
				// filter paints the type color only over the shape's drawn pixels.
				var labelShape = (GradientDrawable)ProductTypeLabel.Background;

				if (string.IsNullOrEmpty(product.ProductType.Color) == false)
				{
					labelShape.SetColorFilter(Color.ParseColor(product.ProductType.Color), PorterDuff.Mode.SrcAtop);
				}

				ProductTypeLabel.SetBackgroundDrawable(labelShape);
			}
		}

		protected void Initialize()
		{
			((LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService)).Inflate(Resource.Layout.ProductDetails, this);

			ProductImageLayout = FindViewById<LinearLayout>(Resource.Id.ProductImageLayout);
			ProductImage = FindViewById<ImageView>(Resource.Id.ProductImageView);
			ProductSKULabel = FindViewById<TextView>(Resource.Id.ProductSKULabel);
			ProductPriceLabel = FindViewById<TextView>(Resource.Id.ProductPriceLabel);
			ProductSoldCountLabel = FindViewById<TextView>(Resource.Id.ProductSoldCountLabel);
			ProductStockLabel = FindViewById<TextView>(Resource.Id.ProductStockLabel);
			ProductNameLabel = FindViewById<TextView>(Resource.Id.ProductNameLabel);
			ProductDescriptionLabel = FindViewById<TextView>(Resource.Id.ProductDescriptionLabel);
			ProductTypeLabel = FindViewById<TextView>(Resource.Id.ProductTypeLabel);
		}
	}
}
