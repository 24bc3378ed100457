/*
 * Lists an order's top-level lines for a split and preselects the lines picked earlier. The
 * navigation data may be a SplitTableModel or a SplitBillModel, and both go through the same
 * steps. The order's lines without a parent line become the source list. Each picked line is then
 * matched to a source line by OrderDetailId, and the matches become the selection.
 */
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models.FormsModel;

namespace cyleTec.ViewModels
{
    public class ItemToSplitViewModel : ListViewModelBase<OrderDetail>
    {
        /// <summary>
        /// Resolved from the shared container each time it is read.
        /// </summary>
        public OrderViewModel OrderViewModel
        {
            get
            {
                return Container.Current.Resolve<OrderViewModel>();
            }
        }

        public override void Navigated(Intersoft.Fensalix.NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Collects the matched lines. If the data is null, of another type, or has no order
            // lines, it stays empty and the selection is cleared.
            List<OrderDetail> items = new List<OrderDetail>();
            if (parameter.Data != null)
            {
                // The two type checks are separate ifs rather than else-if. Each one replaces
                // SourceItems and adds to the same items list when its type matches.
                if (parameter.Data is SplitTableModel)
                {
                    var splitOrder = parameter.Data as SplitTableModel;
                    if (splitOrder.Order != null && splitOrder.Order.OrderDetails.Any())
                    {
                        // Child lines, those with a ParentOrderDetailId, are left out, so a line
                        // and its children show as one entry.
                        SourceItems = splitOrder.Order.OrderDetails.Where(o => !o.ParentOrderDetailId.HasValue).ToList(); ;

                        foreach (var orderDetail in splitOrder.ItemToSplit)
                        {
                            // FirstOrDefault adds null when a picked id has no top-level match,
                            // for example a line of another table's order; nulls are left out of
                            // the selection below.
                            items.Add(
                                SourceItems.Where(
                                o => o.OrderDetailId == orderDetail.OrderDetailId).FirstOrDefault()
                                );
                        }
                    }
                }

                if (parameter.Data is SplitBillModel)
                {
                    var splitBill = parameter.Data as SplitBillModel;
                    if (splitBill.Order != null && splitBill.Order.OrderDetails.Any())
                    {
                        // Uses the same top-level filter as the table split, applied to the bill's
                        // order.
                        SourceItems = splitBill.Order.OrderDetails.Where(o => !o.ParentOrderDetailId.HasValue).ToList(); ;

                        // Matched by id exactly as in the table branch, and unmatched ids again
                        // yield null.
                        foreach (var orderDetail in splitBill.ItemToSplit)
                        {
                            items.Add(
                                SourceItems.Where(
                                o => o.OrderDetailId == orderDetail.OrderDetailId).FirstOrDefault()
                                );
                        }
                    }
                }
            }

            // The picked lines show as selected, so the dialog returns them unless changed.
            SelectedItems = items.Where(o => o != null).ToList();
        }
    }
}
