/*
 * Shows TableLayoutViewModel on tablets as a row of tab buttons, one per distinct table-layout
 * name, above a TableLayout view. The row is built in OnViewCreated and rebuilt on the view
 * model's "UpdateTab" signal. Each build clicks the first button, and every click highlights its
 * button and passes the button text to ViewModel.UpdateTableLayout. "SelectTab" restyles and
 * replays the last click. OnResume reloads the current item once when OrderViewModel flags a
 * checkout begun from this screen.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.BindingProviders;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;
using SearchView = Android.Support.V7.Widget.SearchView;
using Color = Android.Graphics.Color;
using Object = Java.Lang.Object;

#endregion

namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(TableLayoutBindingProvider))]
    [RegisterNavigation(DeviceKind.Tablet)]
    public class TableLayoutFragment : Fragment<TableLayoutViewModel>
    {
        private bool? _isPhone;
        /// <summary>
        /// The cached IsPhone check picks the phone or tablet variant of the layout.
        /// </summary>
        protected override int ContentLayoutId
        {
            get { return IsPhone ? Resource.Layout.fragment_table_layout_phone : Resource.Layout.fragment_table_layout; }
        }

        private TableLayout TableLayout { get; set; }

        private bool IsPhone
        {
            get
            {
                if (_isPhone == null)
                {
                    _isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;
                }

                return _isPhone.Value;
            }
        }

        public TableLayoutFragment()
        {
        }

        public TableLayoutFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Every transition getter returns null, so the framework finds no enter, exit, return or
        /// reenter animation whatever a setter stored.
        /// </summary>
        public override Object EnterTransition
        {
            get { return null; }
            set { base.EnterTransition = value; }
        }

        public override Object ExitTransition
        {
            get { return null; }
            set { base.ExitTransition = value; }
        }

        public override Object ReturnTransition
        {
            get { return null; }
            set { base.EnterTransition = value; }
        }

        public override Object ReenterTransition
        {
            get { return null; }
            set { base.ExitTransition = value; }
        }

        public OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        public TabLayout TabLayout { get; set; }
        public LinearLayout TabContainer { get; set; }

        public override void OnResume()
        {
            base.OnResume();

            // The flag is cleared first so the reload happens once each time it is set. If no item
            // is loaded, the flag is still cleared and nothing is reloaded.
            if(OrderViewModel.IsCheckoutFromTableLayout)
            {
                OrderViewModel.IsCheckoutFromTableLayout = false;
                if(ViewModel.Item != null)
                {
                    ViewModel.LoadItem(ViewModel.Item, true);
                }
            }
        }

        public List<Button> Buttons { get; set; }

        /// <summary>
        /// Old handlers are detached before the buttons are removed, so discarded buttons keep no
        /// subscription to ButtonClicked. Example: the names "A", "A", "B" give two buttons, A then
        /// B, and A is clicked at once. A null TabContainer leaves everything as it was; a null
        /// view model or a null or empty TableLayouts leaves the row empty.
        /// </summary>
        private void GenerateTabItems2()
        {
            if(TabContainer != null)
            {
                if(Buttons == null)
                {
                    Buttons = new List<Button>();
                }

                foreach(var btn in Buttons)
                {
                    btn.Click -= ButtonClicked;
                }

                TabContainer.RemoveAllViews();
                Buttons.Clear();


                if(ViewModel != null)
                {
                    if(ViewModel.TableLayouts != null)
                    {
                        if(ViewModel.TableLayouts.Count > 0)
                        {
                            var listDistinctNames = ViewModel.TableLayouts.Select(x => x.Name).Distinct().ToList();
                            if(listDistinctNames.Count > 0)
                            {
                                // Buttons are ConvertDpToPixel(64) tall, or 48 on phones. Their
                                // width wraps the text plus 16 dp of side padding, and one
                                // LayoutParams object is shared by all of them.
                                var heightButton = AndroidUtility.ConvertDpToPixel(64);
                                if(IsPhone)
                                {
                                    heightButton = AndroidUtility.ConvertDpToPixel(48);
                                }
                                var widthbutton = AndroidUtility.ConvertDpToPixel(200);
                                LinearLayout.LayoutParams buttonParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, heightButton);

                                var paddingButton = AndroidUtility.ConvertDpToPixel(16);
                                foreach(var name in listDistinctNames)
                                {
                                    Button button = new Button(Activity);
                                    button.LayoutParameters = buttonParams;
                                    button.SetBackgroundResource(Resource.Drawable.tab_option);
                                    button.SetTextColor(Color.DarkGray);
                                    button.SetText(name, TextView.BufferType.Normal);
                                    button.SetPadding(paddingButton, 0, paddingButton, 0);
                                    button.SetTextSize(ComplexUnitType.Sp, 16);
                                    button.Click += ButtonClicked;
                                    TabContainer.AddView(button);
                                    Buttons.Add(button);
                                }

                                // This cannot be null, since at least one name made a button.
                                // PerformClick runs ButtonClicked so the first tab loads without a
                                // tap.
                                var defaultButton = Buttons.FirstOrDefault();
                                defaultButton.PerformClick();
                            }
                        }
                    }
                }
            }
        }

        private Button LastButton { get; set; }
        private object Sender { get; set; }

        /// <summary>
        /// The previous button is reset before the new one is colored, so clicking the same button
        /// twice still leaves it highlighted. Sender is kept for UpdateButton.
        /// </summary>
        private void ButtonClicked(object sender, EventArgs args)
        {
            Sender = sender;
            if(LastButton != null)
            {
                LastButton.SetTextColor(Color.DarkGray);
            }

            Button button = sender as Button;
            button.SetTextColor(Color.Argb(255, 66, 165, 245));

            ViewModel.UpdateTableLayout(button.Text);

            LastButton = button;
        }

        /// <summary>
        /// Gives the last clicked button the selected background and white text, then replays its
        /// click. ButtonClicked therefore runs again, and UpdateTableLayout receives the same text.
        /// </summary>
        private void UpdateButton()
        {
            var btn = Sender as Button;
            btn.SetBackgroundResource(Resource.Drawable.tab_option_selected);
            btn.SetTextColor(Color.White);
            btn.PerformClick();
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if(e.PropertyName == "UpdateTab")
            {
                GenerateTabItems2();
            }

            if(e.PropertyName == "SelectTab")
            {
                UpdateButton();
            }
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            // Both views are looked up before GenerateTabItems2 runs; that method does nothing if
            // the layout has no tab_container.
            TabContainer = View.FindViewById(Resource.Id.tab_container) as LinearLayout;
            TableLayout = View.FindViewById<TableLayout>(Resource.Id.table_layout);

            GenerateTabItems2();
        }

        public override void OnDestroyView()
        {
            // The table's children are released before the base destroys the view, while
            // TableLayout still points at it.
            if(TableLayout != null)
            {
                TableLayout.DisposeChild();
            }

            base.OnDestroyView();
        }

        private long GetAllocatedMemory(Java.Lang.Runtime runtime)
        {
            long totalMemory = runtime.TotalMemory();
            long freeMemory = runtime.FreeMemory();
            return totalMemory - freeMemory;
        }

        /// <summary>
        /// Compares the heap in use with MaxMemory and forces a collection above 5/7 of it. For
        /// example, 400 MB used of 512 MB gives about 0.78, above 0.714, so GC.Collect runs; 300 MB
        /// gives about 0.59 and it does not. Any exception is swallowed.
        /// </summary>
        private void CheckMemory()
        {
            try
            {
                var runtime = Java.Lang.Runtime.GetRuntime();
                long allocatedMemory = GetAllocatedMemory(runtime);
                long nativeHeapSize = runtime.MaxMemory();

                double memoryPollution = (double) allocatedMemory/(double) nativeHeapSize;

                double threshold = 5.0/7.0;
                if(memoryPollution > threshold)
                {
                    System.GC.Collect();
                }
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
