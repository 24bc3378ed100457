/*
 * Shows a form for creating a stock opname entry, with date and time fields filled from pickers
 * and a group spinner, and writes the chosen values into OpnameAddViewModel. When the view is
 * created, both text fields get the current date and zero-padded time, and these are pushed into
 * the view model's CreateDate and Time. The pickers overwrite those values later. OnResume awaits
 * LoadData; when the view model then reports an OpnameGroupList change, SetSpinner rebuilds the
 * spinner from that list, adding a "No Opname Group" entry with Guid.Empty as its id. A "Close"
 * change finishes the hosting activity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Text.Format;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using cyleTec.Core.BindingProviders;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;

namespace telriTix.Android.Fragments
{
    [ImportBinding(typeof(OpnameAddBindingProvider))]
    public class OpnameAddFragment : Fragment<OpnameAddViewModel>
    {
        #region Constructors

        public OpnameAddFragment()
        {
            InitializePresenter();
        }

        public OpnameAddFragment(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #endregion

        #region Properties - Private

        private Button AddButton { get; set; }
        private TextView TitleBar { get; set; }
        private Spinner OpnameGroupSpinner { get; set; }
        private EditText DateEditText { get; set; }
        private EditText TimeEditText { get; set; }
        private EditText Name { get; set; }

        #endregion

        #region Properties - Overriden

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.OpnameAdd; }
        }

        #endregion

        /// <summary>
        /// Group spinner looked up in OnViewCreated; SetSpinner fills it and attaches the selection
        /// handler.
        /// </summary>
        private Spinner Spin { get; set; }

        #region Methods - Overriden

        /// <summary>
        /// The custom toolbar layout chosen here is the one OnCreateView later searches for
        /// CheckButton and TitleBar.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            ToolbarSettings.IsVisible = true;
            ToolbarSettings.CustomLayoutId = Resource.Layout.WorkspaceToolbarLayout;
        }

        private void InitializePresenter()
        {
        }

        /// <summary>
        /// Only two property names are handled; every other change goes to the base class alone.
        /// </summary>
        protected override void OnViewModelPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            if (e.PropertyName == "Close")
            {
                ((Activity)Activity).Finish();
            }
            else if (e.PropertyName == "OpnameGroupList")
            {
                SetSpinner();
            }
        }

        #endregion

        /// <summary>
        /// The base call inflates the content and toolbar first, so the custom toolbar layout
        /// exists when it is read here; its padding is zeroed and each view that is found is
        /// registered under a string identifier, while a view missing from the layout is skipped.
        /// </summary>
        public override global::Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            if (ToolbarSettings != null && ToolbarSettings.CustomToolbarLayout != null)
            {
                ToolbarSettings.CustomToolbarLayout.SetPadding(0, 0, 0, 0);
                AddButton = ToolbarSettings.CustomToolbarLayout.FindViewById<Button>(Resource.Id.CheckButton);
                if (AddButton != null)
                {
                    RegisterViewIdentifier("CheckButton", AddButton);
                }
                TitleBar = ToolbarSettings.CustomToolbarLayout.FindViewById<TextView>(Resource.Id.TitleBar);
                if (TitleBar != null)
                {
                    RegisterViewIdentifier("TitleBar", TitleBar);
                }
            }

            return view;
        }

        /// <summary>
        /// The date is stored as text in the current culture's short date format, so CreateDate
        /// receives the same string the user sees, not a DateTime.
        /// </summary>
        void OnDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            DateEditText.Text = e.Date.ToShortDateString();
            ViewModel.CreateDate = DateEditText.Text;
        }

        /// <summary>
        /// HourOfDay is the 0–23 value even when the picker shows 12-hour time; padding each part
        /// to two digits turns 9 and 5 into "09:05".
        /// </summary>
        void OnTimeSet(object sender, TimePickerDialog.TimeSetEventArgs e)
        {
            string hour = e.HourOfDay.ToString();
            if (hour.Length < 2)
            {
                hour = "0" + hour;
            }
            string minute = e.Minute.ToString();
            if (minute.Length < 2)
            {
                minute = "0" + minute;
            }
            TimeEditText.Text = hour + ":" + minute;
            ViewModel.Time = TimeEditText.Text;
        }

        /// <summary>
        /// today is captured once here, so pickers opened later start at the moment the view was
        /// created, not the moment of the click.
        /// </summary>
        protected override void OnViewCreated()
        {
            base.OnViewCreated();
            Spin = View.FindViewById<Spinner>(Resource.Id.sOpnameGroup);
            DateEditText = View.FindViewById<EditText>(Resource.Id.createDateText);
            TimeEditText = View.FindViewById<EditText>(Resource.Id.timeEditText);
            
            DateTime today = DateTime.Now;
            DateEditText.Click += delegate
            {
                // DatePickerDialog takes a zero-based month, hence Month - 1; March (3) is passed
                // as 2.
                new DatePickerDialog(Context, OnDateSet, today.Year, today.Month - 1, today.Day)
                {
                    DatePicker =
                    {
                        MinDate = today.Millisecond
                    }
                }.Show();
            };
            TimeEditText.Click += delegate
            {
                // The 12/24-hour choice is read from the device setting on each click.
                bool is24Hours = DateFormat.Is24HourFormat(Activity);
                new TimePickerDialog(Context, OnTimeSet, today.Hour, today.Minute, is24Hours).Show();
            };


            // Same two-digit padding as OnTimeSet; 14 hours 7 minutes gives "14:07".
            string hour = today.Hour.ToString();
            if (hour.Length < 2)
            {
                hour = "0" + hour;
            }
            string minute = today.Minute.ToString();
            if (minute.Length < 2)
            {
                minute = "0" + minute;
            }
            TimeEditText.Text = hour + ":" + minute;
            DateEditText.Text = today.Date.ToShortDateString();
            // Seeding the view model here means Time and CreateDate are set even if the user never
            // opens a picker.
            ViewModel.Time = TimeEditText.Text;
            ViewModel.CreateDate = DateEditText.Text;
        }

        /// <summary>
        /// The sentinel group is appended to the view model's own list, and the adapter is built
        /// from that list's names in the same order, so adapter position N is list index N. The
        /// sentinel is the last entry and is selected. With a null list the spinner gets an empty
        /// adapter and no selection is made.
        /// </summary>
        public void SetSpinner()
        {
            List<string> lst_group = new List<string>();
            StockOpnameGroup openopnameGroup = new StockOpnameGroup();
            openopnameGroup.Name = "No Opname Group";
            openopnameGroup.StockOpnameGroupId = Guid.Empty;

            if (ViewModel.OpnameGroupList != null)
            {
                ViewModel.OpnameGroupList.Add(openopnameGroup);
                lst_group = ViewModel.OpnameGroupList.Select(o => o.Name).ToList();
            }
            var adapter = new ArrayAdapter(this.Context, Resource.Layout.cs_spinner_textview, lst_group.ToArray());
            Spin.Adapter = adapter;
            Spin.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(onItemSelected);
            if (ViewModel.OpnameGroupList != null)
            {
                Spin.SetSelection(ViewModel.OpnameGroupList.IndexOf(openopnameGroup));
            }
        }

        /// <summary>
        /// Maps the adapter position back to the list element at that index, so the sentinel entry
        /// yields Guid.Empty as StockOpnameGroupId.
        /// </summary>
        public void onItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var list = ViewModel.OpnameGroupList.ToArray();
            this.ViewModel.StockOpnameGroupId = list[e.Position].StockOpnameGroupId;
        }

        /// <summary>
        /// async void: control returns to Android as soon as LoadData yields, and the spinner is
        /// only refilled once the view model raises OpnameGroupList.
        /// </summary>
        public override async void OnResume()
        {
            base.OnResume();
            await ViewModel.LoadData();
        }
    }
}
