/*
 * Lets the user pick a product by walking its variant choices one level at a time. Navigated turns
 * the ProductHeader's products into a variant tree on a root ProductVariantItem and shows the
 * nodes of the first level. On each pick, ExecuteSelect drops the deeper levels from Items and
 * adds the picked node's children. When the picked node is a leaf, it also sets SelectedProduct to
 * the leaf's first product and raises Close. GroupItems is rebuilt from Items after each change so
 * that nodes are grouped by variant name.
 */
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

namespace cyleTec.ViewModels
{
    public class ProductVariantViewModel : EditableListViewModelBase<ProductVariantItem>
    {

        #region Private Properties
        List<Product> ProductList { get; set; }
        #endregion

        #region Public Properties

        /// <summary>
        /// The level (variant sequence) whose nodes are offered next. It moves to the next
        /// registered level after each pick.
        /// </summary>
        public int ActiveLevel { get; set; }
        public Product SelectedProduct { get; set; }
        public ProductVariantItem Data { get; set; }
        public int MaxSequence { get; set; }

        #endregion


        public ProductVariantViewModel() { }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            // Creates a fresh root on every navigation, so the tree is rebuilt instead of added
            // to.
            Data = new ProductVariantItem();
            if (parameter.Data != null && parameter.Data is ProductHeader)
            {
                ProductHeader model = parameter.Data as ProductHeader;
                if (model.Products != null && model.Products.Count > 0)
                {
                    ProductList = model.Products.ToList();
                    foreach (Product product in model.Products.ToList())
                    {
                        if (product.ProductVariantGroups != null && product.ProductVariantGroups.Count > 0)
                        {
                            List<ProductVariantGroup> data = new List<ProductVariantGroup>();
                            try
                            {
                                // Keeps non-deleted groups in variant sequence order, so a
                                // product's levels are registered lowest first. If the query
                                // throws, data stays empty and that product adds no nodes.
                                data = product.ProductVariantGroups.Where(o => o.IsDeleted == false)
                                               .OrderBy(o => o.ProductVariant.Sequence).ToList();
                            }
                            catch { }

                            foreach (ProductVariantGroup productVariantGroup in data)
                            {
                                // Clears any selection left from an earlier visit, because
                                // ExecuteSelect ignores a group that is already selected.
                                productVariantGroup.IsSelected = false;
                                if (productVariantGroup.ProductVariant != null)
                                {
                                    if (productVariantGroup.ProductVariant.Sequence > MaxSequence)
                                    {
                                        MaxSequence = productVariantGroup.ProductVariant.Sequence;
                                    }

                                    // The variant's sequence number becomes the node level, so
                                    // equal sequences across products share a level.
                                    ProductVariantItem productVarian = new ProductVariantItem
                                        (productVariantGroup.ProductVariant.Sequence,
                                        new ProductVariantValueItem(productVariantGroup.Value, productVariantGroup));

                                    Data.AddChildren(productVarian.Level, product, productVarian);
                                }
                            }
                        }
                    }
                }
            }

            // Key 0 holds the first level registered. Without any variant groups, nothing is
            // shown.
            if (Data.SequenceDictionary.ContainsKey(0))
            {
                ActiveLevel = Data.SequenceDictionary[0];
                if (Data.ItemAtLevel.ContainsKey(ActiveLevel))
                {
                    this.Items = Data.ItemAtLevel[ActiveLevel].OrderBy(o => o.Value.VariantGroup.Sequence).ToList();
                    if (this.Items != null)
                    {
                        foreach (ProductVariantItem item in this.Items.ToList())
                        {
                            OrderProductVariantGroupSequence(item);
                        }
                        // Groups the nodes by variant name; ProductVariantGrouping keeps that name
                        // as Category.
                        GroupItems = this.Items.GroupBy(o => o.Value.VariantGroup.ProductVariant.Name).Select(o => new ProductVariantGrouping(o)).ToList();
                    }
                }
            }
        }

        /// <summary>
        /// Sorts each node's children by group sequence, depth first, so every deeper level is
        /// ordered the same way as the first.
        /// </summary>
        private void OrderProductVariantGroupSequence(ProductVariantItem item)
        {
            if (item.Children != null && item.Children.Count > 0)
            {
                item.Children = item.Children.OrderBy(o => o.Value.VariantGroup.Sequence).ToList();
                foreach (ProductVariantItem itemChild in item.Children)
                {
                    OrderProductVariantGroupSequence(itemChild);
                }
            }

        }

        /// <summary>
        /// Everything after the null check sits in an empty catch, so any exception ends the pick
        /// silently.
        /// </summary>
        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);
            if (Data != null && Data.SequenceDictionary != null)
            {
                try
                {
                    ProductVariantItem variantGroup = parameter as ProductVariantItem;
                    // Picking a node that is already selected does nothing.
                    if (variantGroup.Value != null && variantGroup.Value.VariantGroup != null &&
                        variantGroup.Value.VariantGroup.IsSelected == true)
                    {
                        return;
                    }


                    if (variantGroup.CanSold == true)
                    {
                        if (MessagePresenter != null)
                        {
                            MessagePresenter.Show(Resources.GetString("OutOfStock"));
                        }
                        return;
                    }



                    // Finds the picked node's level in the registration order. ActiveLevel moves
                    // to the level at the next position and stays where it is when the pick is on
                    // the last level.
                    int index = Data.SequenceDictionary.Where(x => x.Value == variantGroup.Value.Variant.Sequence).FirstOrDefault().Key;



                    if (Data.SequenceDictionary.ContainsKey((index + 1)))
                    {
                        ActiveLevel = Data.SequenceDictionary[index + 1];
                    }
                    // A leaf ends the walk: its first product becomes the result and Close is
                    // raised, though Items is still updated below.
                    if (variantGroup.Children == null || variantGroup.Children.Count == 0)
                    {
                        SelectedProduct = variantGroup.Value.Products.FirstOrDefault();
                        OnPropertyChanged("Close");
                    }
                    // Trims Items back to the picked level. For example, with {0:1, 1:2}, picking
                    // a level-1 node moves ActiveLevel to 2, so currentActiveIndex is 1. Level-2
                    // nodes (tempIndex 1) are then removed and deselected, while level-1 nodes
                    // (tempIndex 0) stay but are deselected, which clears the previous pick.
                    foreach (ProductVariantItem item in Items.ToList())
                    {

                        int currentActiveIndex = Data.SequenceDictionary.Where(x => x.Value == ActiveLevel).FirstOrDefault().Key;

                        int tempIndex = Data.SequenceDictionary.Where(x => x.Value == item.Value.Variant.Sequence).FirstOrDefault().Key;

                        if (tempIndex >= currentActiveIndex)
                        {
                            ((ObservableCollection<ProductVariantItem>)Items).Remove(item);
                        }

                        if (tempIndex >= (currentActiveIndex - 1))
                        {
                            item.Value.VariantGroup.IsSelected = false;
                        }
                    }


                    // Marked only after the loop, because the loop deselects the whole picked
                    // level.
                    variantGroup.Value.VariantGroup.IsSelected = true;

                    foreach (ProductVariantItem item in variantGroup.Children)
                    {
                        ((ObservableCollection<ProductVariantItem>)Items).Add(item);
                    }

                    OnPropertyChanged("Items");
                    GroupItems = Items.GroupBy(o => o.Value.VariantGroup.ProductVariant.Name).Select(o => new ProductVariantGrouping(o)).ToList();
                    OnPropertyChanged("ScrollToBottom");
                }
                catch { }
            }
        }
    }
}
