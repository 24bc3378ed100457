using Android.Views;
using Android.Widget;
using cyleTec.Android.Fragments;
using cyleTec.DomainModels.Models;
using Intersoft.Fensalix.Android.v7;
using Xunit;

namespace PointOfSale.Tests
{
    public class PaymentReportFragmentTests
    {
        [Fact]
        public void ARecycledRowBoundToAnItemWithoutPaymentLinesShowsNoNote()
        {
            var activity = new Android.App.Activity();
            var note = new TextView(activity) { Text = "Cash  Rp 12.500" };
            var row = new RecyclerViewHolder(new View(activity)) { Item = new PaymentReportItem() };
            row.Views.Add("dynamicText", note);

            ((IRecyclerViewFragment)new PaymentReportFragment()).OnBindViewHolder(new OnBindViewHolderEventArgs(row, 0));

            Assert.Equal("", note.Text);
        }
    }
}
