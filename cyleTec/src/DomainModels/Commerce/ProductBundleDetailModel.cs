/*
 * Describes bundled products. An item model nests its own child items to any depth, and an
 * abstract detail model holds the top-level child list, which two empty subclasses reuse
 * unchanged. The detail model creates its list on first read and calls OnPropertyChanged only when
 * a different list object is assigned.
 */
using System;
using System.Collections.Generic;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// <para>ProductBundleItemDetailModel</para>
    /// </summary>
    public class ProductBundleItemDetailModel
    {
        /// <summary>
        /// <para>Category</para>
        /// </summary>
        public string Category { get; set; }
        /// <summary>
        /// <para>ProductSKU</para>
        /// </summary>
        public string ProductSKU { get; set; }
        /// <summary>
        /// <para>ProductName</para>
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// <para>VariantName</para>
        /// </summary>
        public string VariantName { get; set; }
        /// <summary>
        /// <para>ProductImage</para>
        /// </summary>
        public string ProductImage { get; set; }
        /// <summary>
        /// <para>ProductId</para>
        /// </summary>
        public Guid ProductId { get; set; }
        /// <summary>
        /// <para>Quantity</para>
        /// </summary>
        public double Quantity { get; set; }
        /// <summary>
        /// <para>UnitQuantity</para>
        /// </summary>
        public double UnitQuantity { get; set; }
        /// <summary>
        /// <para>ChildProducts</para>
        /// </summary>
        public List<ProductBundleItemDetailModel> ChildProducts { get; set; }
    }

    /// <summary>
    /// <para>ProductBundleDetailModel</para>
    /// </summary>
    public abstract class ProductBundleDetailModel : DetailModelBase
    {

        /// <summary>
        /// <para>ChildProducts</para>
        /// </summary>
        public List<ProductBundleItemDetailModel> ChildProducts
        {
            // Reading never yields null, because a missing list is replaced by a new empty one, so
            // callers can add children straight away without assigning a list first.
            get
            {
                if (_childProducts == null)
                {
                    _childProducts = new List<ProductBundleItemDetailModel>();
                }
                return _childProducts;
            }
            set
            {
                // The comparison is by reference, so adding to the current list, removing from it,
                // or assigning the same list again calls no OnPropertyChanged. Only a different
                // list object does.
                if (_childProducts != value)
                {
                    _childProducts = value;
                    OnPropertyChanged("ChildProducts");
                }
            }
        }

        /// <summary>
        /// This stays null until the first read or assignment. Assigning null is accepted, and the
        /// next read then stores a fresh empty list without any notification.
        /// </summary>
        private List<ProductBundleItemDetailModel> _childProducts;
    }

    /// <summary>
    /// <para>CombosetProductDetailModel</para>
    /// </summary>
    public class CombosetProductDetailModel : ProductBundleDetailModel
    {
    }

    /// <summary>
    /// <para>CompositeProductDetailModel</para>
    /// </summary>
    public class CompositeProductDetailModel : ProductBundleDetailModel
    {
    }
}
