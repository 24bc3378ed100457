using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using Android.Views;
using Android.OS;
using Android.Widget;
using Android.Graphics;
using Intersoft.Fensalix.Android;

namespace cyleTec.Android.Fragments.Report
{
    /// <summary>
	/// Fragment used in the CrossUI container to display an instance of <see cref="Intersoft.Fensalix.UI.Controls.DetailControl"/>.
	/// By using the <see cref="Intersoft.Fensalix.CoreServices.IDisplayService"/>, you can display an instance of <see cref="Intersoft.Fensalix.UI.Controls.DetailControl"/>.
	/// </summary>
	/// <remarks>
	/// It is recommended that you use this fragment without passing any arguments.
    /// To send an argument to the fragment using the <see cref="Intersoft.Fensalix.CoreServices.IDisplayService"/>, you can add it to the <see cref="IDictionary"/> instance representing the context. 
    /// Furthermore, You should specify what property of this Fragment's <see cref="Intersoft.Fensalix.ViewModels.DetailViewModelBase"/> you want linked to that argument by means of a CrossBinding added to this fragment's <see cref="System.ComponentModel.BindingProvider"/>.
	/// </remarks>
    [ImportBinding(typeof(cyleTec.FnbReportItemDetailBindingProvider))]
    public class FnBReportItemDetailFragment : DetailFragment<cyleTec.ViewModels.FnBReportItemDetailViewModel>
    {
        #region Constructor
        /// <summary>
        /// Item detail popup. It is 90% wide and 60% tall in both orientations and scrolls when the
        /// content is taller.
        /// </summary>
        public FnBReportItemDetailFragment() : base()
        {
            // Applied from both constructors so the popup settings hold however the fragment was
            // created.
            InitializePresenter();
        }
        public FnBReportItemDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }
        #endregion

        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.FnBReportItemDetail;
            }
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                o.PreferredContentPercentageLandscape = new System.Drawing.Size(90, 60);
                o.PreferredContentPercentage = new System.Drawing.Size(90, 60);
            });
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The base view is wrapped in a ScrollView. Without it, content taller than the
            // 60%-high popup would be clipped.
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            var scrollView = new ScrollView(Context) { LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) };
            scrollView.AddView(view);

            return scrollView;
        }
    }
}
