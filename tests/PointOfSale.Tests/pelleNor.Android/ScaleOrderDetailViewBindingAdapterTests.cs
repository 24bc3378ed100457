using System;
using System.Threading;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using cyleTec.ViewModels;
using pelleNor.Android;
using Xunit;

namespace PointOfSale.Tests
{
    public class ScaleOrderDetailViewBindingAdapterTests
    {
        // The view as the runtime wraps it, without its inflated panels (the stand-in inflates no layout).
        class WrappedView : ScaleOrderDetailView
        {
            public WrappedView() : base(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
            }
        }

        static bool WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++)
                Thread.Sleep(20);
            return condition();
        }

        [Fact]
        public void TheBoundScaleModelReachesTheViewAndANullValueLeavesIt()
        {
            ServiceProvider.AddService<IViewService>(new AndroidViewService());
            var adapter = new ScaleOrderDetailViewBindingAdapter();
            var view = new WrappedView();
            var model = new ScaleModel(0, 12m);

            adapter.SetValue(view, BindableProperties.ValueProperty, model);
            Assert.True(WaitFor(() => view.ScaleModel == model));
            Assert.Same(model, adapter.GetValue(view, BindableProperties.ValueProperty));

            adapter.SetValue(view, BindableProperties.ValueProperty, null);
            Thread.Sleep(600);
            Assert.Same(model, view.ScaleModel);
        }
    }
}
