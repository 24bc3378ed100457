/*
 * Shows tasks from TaskListViewModel in a recycler view with the TaskList content layout,
 * TaskListItem rows and a TaskFooter footer. Initialize allows one item to be chosen at a time and
 * draws separators between rows. Both constructors configure the presenter so that the list, when
 * presented, closes on tap and takes the configured share of the screen. A "Close" change finishes
 * the hosting activity.
 */
using System.ComponentModel;
using Android.App;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using System.Drawing;

namespace telriTix.Android.Fragments
{
    [Intersoft.Fensalix.ImportBinding(typeof(TaskListBindingProvider))]
    public class TaskListFragment : RecyclerViewFragment<TaskListViewModel>
    {
        #region Constructors

        public TaskListFragment()
        {
            InitializePresenter();
        }

        public TaskListFragment(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #endregion

        #region Properties - Overriden

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.TaskList; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.TaskListItem; }
        }

        protected override int FooterLayoutId
        {
            get { return  Resource.Layout.TaskFooter; }
        }

        /// <summary>
        /// 0 is never a valid Android resource id, so no empty-state layout is supplied.
        /// </summary>
        protected override int EmptyViewLayoutId
        {
            get
            {
                return 0;
            }
        }

        #endregion

        #region Methods - Overriden

        protected override void Initialize()
        {
            base.Initialize();
            InteractionMode = ListViewInteraction.Select;
            // Single choice lets exactly one row be marked chosen, unlike the opname lists, which
            // use None.
            ChoiceInputMode = ChoiceInputMode.Single;
            CellStyle = CellStyle.Screen;
            ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                // Landscape uses 65 by 65 and the other orientation 80 by 65, in the percentage
                // units the property names give.
                o.PreferredContentPercentageLandscape = new Size(65, 65);
                o.PreferredContentPercentage = new Size(80, 65);
            });
        }

        /// <summary>
        /// Only "Close" is acted on; other changes reach the base class only.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            if (e.PropertyName == "Close")
                ((Activity)Activity).Finish();
        }

        #endregion
    }
}
