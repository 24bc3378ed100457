/*
 * Builds and queries a tree of product variant choices. Each level is a variant sequence number,
 * and each node holds one variant value together with the products that have it. A root item, made
 * with the parameterless constructor, receives every node through AddChildren. The root keeps the
 * nodes of each level in ItemAtLevel and the order in which levels were first seen in
 * SequenceDictionary. AddChildren merges a node into a matching one or hangs it under the node one
 * level earlier that holds the same product.
 */
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace cyleTec.ViewModels
{
    public class ProductVariantItem : ModelBase
    {
        /// <summary>
        /// Maps registration order (0, 1, 2...) to a level. Keys are added as Count, so they run
        /// from 0 to Count-1 and key 0 holds the first level seen.
        /// </summary>
        public Dictionary<int, int> SequenceDictionary { get; set; }
        public ProductVariantItem Parent { get; set; }
        public int Level { get; set; }
        public ProductVariantValueItem Value { get; set; }
        public List<ProductVariantItem> Children { get; set; }
        /// <summary>
        /// Every instance makes its own dictionary, and nodes are added only to the instance that
        /// AddChildren is called on.
        /// </summary>
        public Dictionary<int, List<ProductVariantItem>> ItemAtLevel { get; set; }
        /// <summary>
        /// Returns false as soon as a product has units in its first inventory entry or has no
        /// inventory records at all. Otherwise it returns true, including when Value.Products is
        /// empty.
        /// </summary>
        public bool IsOutOfStock
        {
            get
            {
                foreach (Product product in Value.Products)
                {

                    if (product.ProductInventories != null && product.ProductInventories.FirstOrDefault() != null && product.ProductInventories.FirstOrDefault().UnitInStock > 0)
                    {
                        return false;

                    }
                    else if (product.ProductInventories == null || product.ProductInventories.Count == 0)
                    {
                        return false;
                    }
                }

                return true;

            }
        }
        /// <summary>
        /// Returns false as soon as a product allows negative stock, has units in its first
        /// inventory entry, or has no inventory records. Otherwise it returns true, and
        /// ExecuteSelect answers true with the OutOfStock message.
        /// </summary>
        public bool CanSold
        {
            get
            {
                foreach (Product product in Value.Products)
                {
                    if(product.AllowNegativeStock != null)
                    {
                        if (product.AllowNegativeStock.Value == true)
                        {
                            return false;
                        }
                    }

                    if (product.ProductInventories != null && product.ProductInventories.FirstOrDefault() != null && product.ProductInventories.FirstOrDefault().UnitInStock > 0)
                    {
                        return false;

                    }
                    else if (product.ProductInventories == null || product.ProductInventories.Count == 0)
                    {
                        return false;
                    }
                }

                return true;

            }
        }
        public bool ImageVisible {
            get {
                if (Children != null && Children.Count > 0)
                {
                    return true;
                }
                return false;
            }
        }

        public ProductVariantItem()
        {
            Initialize();
        }
        /// <summary>
        /// Registers the node's level in the node's own dictionaries, which are separate from the
        /// root's, so AddChildren registers the level on the root again.
        /// </summary>
        public ProductVariantItem(int level, ProductVariantValueItem value)
        {
            Level = level;
            Value = value;
            Initialize();
            if (!ItemAtLevel.ContainsKey(level))
            {
                ItemAtLevel.Add(level, new List<ProductVariantItem>());
                SequenceDictionary.Add(SequenceDictionary.Count, level);
            }
        }

        /// <summary>
        /// Always replaces Children but keeps dictionaries that are already set.
        /// </summary>
        public void Initialize()
        {
            Children = new List<ProductVariantItem>();
            if (SequenceDictionary == null)
            {
                SequenceDictionary = new Dictionary<int, int>();
            }

            if (ItemAtLevel == null)
            {
                ItemAtLevel = new Dictionary<int, List<ProductVariantItem>>();
            }
        }

        /// <summary>
        /// First looks for nodes whose products already include the product. If there are none, it
        /// looks for nodes with the same value and variant as productVariantItem. An unknown level
        /// gives an empty list.
        /// </summary>
        public List<ProductVariantItem> GetItem(int level, Product product, ProductVariantItem productVariantItem)
        {
            if (ItemAtLevel.ContainsKey(level))
            {
                List<ProductVariantItem> items =
                        ItemAtLevel[level].Where(o => o.Value != null && o.Value.Products != null && o.Value.Products.Count > 0 && o.Value.Products.Contains(product)).ToList();
                if (items == null || items.Count == 0)
                {
                    items = ItemAtLevel[level].Where(o => o.Value != null && o.Value.Value == productVariantItem.Value.Value && o.Value.Variant == productVariantItem.Value.Variant).ToList();
                }
                return items;
            }
            return new List<ProductVariantItem>();
        }
        /// <summary>
        /// Returns the first node at the level that holds the product, or null. AddChildren uses it
        /// to find the parent one level up.
        /// </summary>
        public ProductVariantItem GetParent(int level, Product product)
        {
            if (ItemAtLevel.ContainsKey(level))
            {
                return ItemAtLevel[level].Where(o => o.Value != null && o.Value.Products != null && o.Value.Products.Count > 0 && o.Value.Products.Contains(product)).FirstOrDefault();
            }
            return null;
        }

        public void AddChildren(int level, Product product, ProductVariantItem item)
        {
            if (!ItemAtLevel.ContainsKey(level))
            {
                ItemAtLevel.Add(level, new List<ProductVariantItem>());
                SequenceDictionary.Add(SequenceDictionary.Count, level);
            }
            List<ProductVariantItem> existingTitems = GetItem(level, product, item);

            if (existingTitems == null || existingTitems.Count == 0)
            {
                ItemAtLevel[level].Add(item);
                item.AddProduct(product);

                // A new node below the first level takes as parent the node that holds this
                // product at the level registered just before its own. For example, with {0:1,
                // 1:2}, a level-2 item for product P hangs under the level-1 node that contains P.
                // With no such node, the item is stored but has no parent.
                if (SequenceDictionary != null && SequenceDictionary.Count > 0 && level > SequenceDictionary[0])
                {
                    int indexSequence = SequenceDictionary.Where(x => x.Value == level).FirstOrDefault().Key;
                    if (SequenceDictionary.ContainsKey((indexSequence - 1)))
                    {
                        ProductVariantItem parentItem = GetParent(SequenceDictionary[indexSequence - 1], product);
                        if (parentItem != null)
                        {
                            item.Parent = parentItem;
                            parentItem.Children.Add(item);
                            OnPropertyChanged("ImageVisible");
                        }
                    }
                }
            }
            else
            {
                // Below the first level, the product joins the match that already hangs under this
                // product's parent. If there is none, the item is added as another node under that
                // parent, so one value can appear under several parents. If no parent is found,
                // nothing is added.
                if (SequenceDictionary != null && SequenceDictionary.Count > 0 && SequenceDictionary.ContainsKey(0) && level > SequenceDictionary[0])
                {
                    bool isAlreadyAdded = false;
                    int indexSequence = SequenceDictionary.Where(x => x.Value == level).FirstOrDefault().Key;
                    if (SequenceDictionary.ContainsKey((indexSequence - 1)))
                    {
                        ProductVariantItem parentItem = GetParent(SequenceDictionary[indexSequence - 1], product);
                        if (parentItem != null)
                        {
                            ProductVariantItem deleteItem = null;
                            foreach (ProductVariantItem data in existingTitems)
                            {
                                if (data.Parent == parentItem)
                                {
                                    isAlreadyAdded = true;
                                    deleteItem = data;
                                }
                            }
                            if (isAlreadyAdded)
                            {
                                deleteItem.AddProduct(product);
                                return;
                            }
                            ItemAtLevel[level].Add(item);
                            item.AddProduct(product);

                            if (parentItem != null)
                            {
                                item.Parent = parentItem;
                                parentItem.Children.Add(item);
                                OnPropertyChanged("ImageVisible");
                            }

                        }
                    }
                }
                else
                {
                    // At the first level there is no parent to tell matches apart, so the product
                    // joins the first match.
                    existingTitems.First().AddProduct(product);
                }

            }

        }

        /// <summary>
        /// Assumes Value.Products is not null, and notifies IsOutOfStock because that result
        /// depends on this list.
        /// </summary>
        public void AddProduct(Product product)
        {
            Value.Products.Add(product);
            OnPropertyChanged("IsOutOfStock");
        }
    }
}
