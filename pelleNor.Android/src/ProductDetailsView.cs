// 037's ProductDetailsViewWidget and ProductDetailsViewBindingAdapter show a product in a ProductDetailsView (the app's R holds the ProductDetails layout and the label ids below).
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.AppFramework;
using cyleTec;
using cyleTec.DomainModels.Commerce;

namespace pelleNor.Android
{
    /// <summary>
    /// Shows the bound product: its name, description, SKU, price, sold count, stock at this
    /// outlet and product type.
    /// </summary>
    public class ProductDetailsView : LinearLayout
    {
        Product _product;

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

        /// <summary>
        /// Setting another product refreshes the labels; null keeps what they show.
        /// </summary>
        public Product Product
        {
            get { return _product; }
            set
            {
                if (_product != value)
                {
                    _product = value;
                    ApplyProduct(value);
                }
            }
        }

        public TextView ProductNameLabel { get; set; }
        public TextView ProductDescriptionLabel { get; set; }
        public TextView ProductSKULabel { get; set; }
        public TextView ProductPriceLabel { get; set; }
        public TextView ProductSoldCountLabel { get; set; }
        public TextView ProductStockLabel { get; set; }
        public TextView ProductTypeLabel { get; set; }

        public void ApplyProduct(Product product)
        {
            if (product == null)
                return;

            ProductNameLabel.Text = product.ProductHeader.Name;
            ProductDescriptionLabel.Text = product.ProductHeader.Description;
            ProductSKULabel.Text = "SKU : " + product.SKU;
            ProductPriceLabel.Text = "Price : " + product.OutletPrice.ToString();
            ProductSoldCountLabel.Text = "Sold Count : " + product.SoldCount.ToString();

            var settings = Container.Current.Resolve<CommerceAppSettings>();
            var inventory = settings != null ? product.GetInventory(settings.OutletId) : null;
            if (inventory != null && !settings.GeneralSettings.HideUnitInStock)
                ProductStockLabel.Text = "Stock : " + inventory.UnitInStock.ToString();

            ProductTypeLabel.Text = product.ProductType != null ? product.ProductType.Name : string.Empty;
        }

        protected void Initialize()
        {
            ((LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService)).Inflate(Resource.Layout.ProductDetails, this);

            ProductNameLabel = FindViewById<TextView>(Resource.Id.ProductNameLabel);
            ProductDescriptionLabel = FindViewById<TextView>(Resource.Id.ProductDescriptionLabel);
            ProductSKULabel = FindViewById<TextView>(Resource.Id.ProductSKULabel);
            ProductPriceLabel = FindViewById<TextView>(Resource.Id.ProductPriceLabel);
            ProductSoldCountLabel = FindViewById<TextView>(Resource.Id.ProductSoldCountLabel);
            ProductStockLabel = FindViewById<TextView>(Resource.Id.ProductStockLabel);
            ProductTypeLabel = FindViewById<TextView>(Resource.Id.ProductTypeLabel);
        }
    }
}
