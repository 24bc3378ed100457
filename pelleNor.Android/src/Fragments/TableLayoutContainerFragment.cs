/*
 * Hosts the table-layout screen and picks its arrangement by device kind. On a phone it uses the
 * phone layout with a left tab pane plus the table layout. On any other device it uses a layout
 * with the seated list on the left, the upcoming list on the right and the table layout in the
 * main content presenter. InitializeView creates the child fragments and registers them against
 * container view ids; the device kind is read once and cached. On resume the fragment clears the
 * reservation toolbar mode on the OrderViewModel.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using cyleTec.ViewModels;
using Intersoft.Fensalix.Android.v7;
using cyleTec.Core.BindingProviders;

namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.TableLayoutContainerBindingProvider))]
    public class TableLayoutContainerFragment : Intersoft.Fensalix.Android.v7.Fragment<TableLayoutContainerViewModel>
    {
        /// <summary>
        /// Stays null until IsPhone is first read, then holds the cached result so later reads skip
        /// the device query.
        /// </summary>
        private bool? _isPhone = null;

        public TableLayoutContainerFragment()
        {
        }

        public TableLayoutContainerFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private bool IsPhone
        {
            get
            {
                if (_isPhone == null)
                {
                    // Any device kind other than Phone gives false, so Tablet devices get the
                    // multi-pane layout and the non-phone branches below.
                    _isPhone = AndroidUtility.GetDeviceKind() == Intersoft.Fensalix.DeviceKind.Phone;
                }

                return _isPhone.Value;
            }
        }

        protected override int ContentLayoutId
        {
            get
            {
                if (IsPhone)
                    return Resource.Layout.fragment_seatedlistrestaurantphone_layout;

                return Resource.Layout.fragment_seatedlistrestaurant_layout;
            }
        }
        
        /// <summary>
        /// Resolved from the container on every read, not stored in a field.
        /// </summary>
        private OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        private cyleTec.CommerceAppSettings CommerceAppSettings
        {
            get { return Container.Current.Resolve<cyleTec.CommerceAppSettings>(); }
        }

        /// <summary>
        /// These properties point to child fragments created in InitializeView. A property stays
        /// null for panes the current device kind does not build; for example, SeatedListFragment
        /// and UpcomingListFragment stay null on a phone.
        /// </summary>
        public UpcomingListFragment UpcomingListFragment { get; set; }

        public SeatedListFragment SeatedListFragment { get; set; }

        public TableLayoutLeftTabFragment TableLayoutLeftTabFragment { get; set; }

        public TableLayoutFragment TableLayoutFragment { get; set; }

        public TableLayoutTabFragment TableLayoutTabFragment { get; set; }

        public override Java.Lang.Object EnterTransition
        {
            get
            {
                // On a phone with UseTableLayoutAsDefault enabled, no enter transition is
                // returned, so the screen appears without one; every other case uses the base
                // transition. The setter always stores into the base, so the stored value takes
                // effect again once the condition no longer holds.
                if (IsPhone && Container.Current.Resolve<cyleTec.CommerceAppSettings>().GeneralSettings.UseTableLayoutAsDefault)
                {
                    return null;
                }
                else
                {
                    return base.EnterTransition;
                }
            }
            set
            {
                base.EnterTransition = value;
            }
        }

        public override Java.Lang.Object ExitTransition
        {
            get
            {
                // Same condition as EnterTransition, so on a phone with the table layout as
                // default the screen also leaves without a transition.
                if (IsPhone && Container.Current.Resolve<cyleTec.CommerceAppSettings>().GeneralSettings.UseTableLayoutAsDefault)
                {
                    return null;
                }
                else
                {
                    return base.ExitTransition;
                }
            }
            set
            {
                base.ExitTransition = value;
            }
        }

        protected override void InitializeView()
        {
            base.InitializeView();

            if (IsPhone)
            {
                TableLayoutLeftTabFragment = new TableLayoutLeftTabFragment();

                // The key check skips registration when an entry for this container id already
                // exists. The new instance is still assigned to the property in that case.
                if (!Fragments.ContainsKey(Resource.Id.contentPresenterLeftTab))
                {
                    Fragments.Add(Resource.Id.contentPresenterLeftTab, TableLayoutLeftTabFragment);
                }

                TableLayoutFragment = new TableLayoutFragment();

                if (!Fragments.ContainsKey(Resource.Id.contentPresenter))
                {
                    Fragments.Add(Resource.Id.contentPresenter, TableLayoutFragment);
                }
            }
            else
            {
                SeatedListFragment = new SeatedListFragment();

                if (!Fragments.ContainsKey(Resource.Id.contentPresenterLeft))
                    Fragments.Add(Resource.Id.contentPresenterLeft, SeatedListFragment);

                UpcomingListFragment = new UpcomingListFragment();

                if (!Fragments.ContainsKey(Resource.Id.contentPresenterRight))
                {
                    Fragments.Add(Resource.Id.contentPresenterRight, UpcomingListFragment);
                }

                TableLayoutFragment = new TableLayoutFragment();

                if (!Fragments.ContainsKey(Resource.Id.contentPresenter))
                    Fragments.Add(Resource.Id.contentPresenter, TableLayoutFragment);
            }
        }

        public override void OnResume()
        {
            base.OnResume();

            // Sets ReservationToolbarMode back to false each time the fragment resumes, so
            // returning to this screen leaves the order view model out of reservation toolbar
            // mode.
            if (OrderViewModel.ReservationToolbarMode)
            {
                OrderViewModel.ReservationToolbarMode = false;                
            }
        }
    }
}
