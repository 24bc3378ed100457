/*
 * Android control that draws a restaurant floor plan of tables. When DataProperty changes, or on
 * the first layout after data arrives, DrawTables scales the model's design size to the control's
 * first measured size. It sets the background, hides every child, then shows one TableWidget per
 * table of the current outlet, creating widgets once and caching them by TableId. OriginalWidth
 * and OriginalHeight are captured once and anchor all later scaling. TableDrawed lets OnLayout
 * retry a draw that was skipped because the control had no size yet. HandleClick passes a table to
 * the bound command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.Controls;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using cyleTec.ViewModels;
using Java.Lang;
using Exception = System.Exception;
using Math = System.Math;
using Point = Intersoft.Fensalix.Point;
using cyleTec;

namespace pelleNor.Android
{
	public class TableLayout : Intersoft.Fensalix.Android.Controls.FrameLayoutBase
	{
        /// <summary>
        /// Cache of table widgets keyed by TableId, shared across redraws; the getter creates it
        /// lazily.
        /// </summary>
        private Dictionary<Guid, TableWidget> _tableDictionary;

        /// <summary>
        /// The default is a new empty domain TableLayout, which is a different type from this
        /// control. Changes reach DrawTables through OnPropertyChanged.
        /// </summary>
        public static Property DataProperty = Metadata.Register(new Property(typeof(TableLayout), "Data", typeof(cyleTec.DomainModels.Commerce.TableLayout), new cyleTec.DomainModels.Commerce.TableLayout(), 0, PropertyTypes.Object | PropertyTypes.PropertySetter, BindableProperties.ValueProperty, false));
        public static Property LayoutIdProperty = Metadata.Register(new Property(typeof(TableLayout), "LayoutId", typeof(int), Resource.Layout.b_table_layout, 6, 0));

        protected TableLayout(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

        public TableLayout(global::Android.Content.Context context)
          : base(context)
        {

        }

        public TableLayout(global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
          : base(context, attrs, Resource.Styleable.Tablelayout, Resource.Attribute.TableLayoutStyle, Resource.Style.TableLayoutStyle)
        {
        }


        /// <summary>
        /// Filled in OnViewCreated. DrawTables adds its widgets to this control itself, not to
        /// Canvas.
        /// </summary>
        [TemplatedControl]
        internal global::Android.Widget.FrameLayout Canvas { get; set; }


        public AppViewModel AppViewModel
        {
            // Resolved from the container on every access, not cached.
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        /// <summary>
        /// Mirrors DataProperty; it is set in OnPropertyChanged and read by OnLayout.
        /// </summary>
        public cyleTec.DomainModels.Commerce.TableLayout Data { get; set; }

        public override int LayoutId
        {
            get { return (int)GetValue(LayoutIdProperty); }
            set { SetValue(LayoutIdProperty, value); }
        }

        /// <summary>
        /// Set by DrawTables to the larger of the height and width ratios.
        /// </summary>
        public float Scale { get; set; }

        /// <summary>
        /// Becomes true once DrawTables gets past its guard and is never reset here, so OnLayout
        /// triggers at most one draw by itself.
        /// </summary>
        private bool TableDrawed { get; set; }

	    protected override void Dispose(bool disposing)
	    {
	        base.Dispose(disposing);
	    }

	    /// <summary>
	    /// Disposes each child without removing it from the layout or from TableDictionary. Any
	    /// exception ends the loop silently.
	    /// </summary>
	    public void DisposeChild()
	    {
            try
            {
                if (ChildCount > 0)
                {
                    for (int i = 0; i < ChildCount; i++)
                    {
                        var childAt = GetChildAt(i);
                        if (childAt != null)
                        {
                            childAt.Dispose();
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// The getter never returns null. The setter raises a change notification only when the
        /// reference differs.
        /// </summary>
        public Dictionary<Guid, TableWidget> TableDictionary
        {
            get {
                if(_tableDictionary == null)
                {
                    _tableDictionary = new Dictionary<Guid, TableWidget>();
                }
                return _tableDictionary; }
            set
            {
                if (_tableDictionary != value)
                {
                    _tableDictionary = value;
                    OnPropertyChanged(nameof(TableDictionary));
                }
            }
        }

        /// <summary>
        /// Captured from the first non-zero size in DrawTables and not updated afterwards, so later
        /// redraws scale against that first size.
        /// </summary>
        public int OriginalHeight { get; set; }

        public int OriginalWidth { get; set; }
        public void DrawTables(cyleTec.DomainModels.Commerce.TableLayout layout)
        {
            // With a null layout or no size yet, nothing is drawn. TableDrawed stays false, so
            // OnLayout tries again once the control has been measured.
            if (layout == null || this.Height == 0 || this.Width == 0)
            {
                return;
            }

            if (OriginalHeight == 0)
            {
                OriginalHeight = this.Height;
            }

            if (OriginalWidth == 0)
            {
                OriginalWidth = this.Width;
            }

            TableDrawed = true;
            var settings = Container.Current.Resolve<CommerceAppSettings>();
            List<Table> tables = new List<Table>();
            // When an OutletId is configured, only that outlet's tables are shown. An OutletId
            // that is not a valid Guid makes Guid.Parse throw FormatException.
            if (!string.IsNullOrEmpty(settings.OutletId))
            {
                tables = layout.Tables.Where(o => o.OutletId == Guid.Parse(settings.OutletId)).ToList();
            }
            else
            {
                tables = layout.Tables.ToList();
            }

            float scaleY = OriginalHeight;
            float scaleX = OriginalWidth;
            // fromWidth holds the model Height and fromHeight holds the model Width, so each ratio
            // compares height with height and width with width.
            float fromWidth = layout.TableLayoutPropertiesModel.Height;
            float fromHeight = layout.TableLayoutPropertiesModel.Width;

            float yScale = scaleY / fromWidth;
            float xScale = scaleX / fromHeight;

            // Example: a model of 600 high by 800 wide in a control of 1200 by 1000 gives yScale 2
            // and xScale 1.25, so Scale is 2 and the params become 1600 wide by 1200 high. Taking
            // the larger ratio fills both directions and may overflow one.
            Scale = Math.Max(yScale, xScale);
            float tableLayoutHeight = fromWidth * Scale;
            float tableLayoutWidth = fromHeight * Scale;
            global::Android.Widget.LinearLayout.LayoutParams param = new global::Android.Widget.LinearLayout.LayoutParams((int)tableLayoutWidth, (int)tableLayoutHeight);
            this.LayoutParameters = param;
            // The background image is looked up by a key built from TableLayoutId and resized to
            // the current Width and Height; without one, the background is white.
            var imageData = AppViewModel.GetPreloadedImage($"table_layout_background_{layout.TableLayoutId}");
            if (imageData != null)
            {
                var drawable = new global::Android.Graphics.Drawables.BitmapDrawable(Intersoft.Fensalix.Android.BitmapUtility.LoadAndResizeBitmap(imageData, Width, Height));
                SetBackgroundDrawable(drawable);
            }
            else
            {
                SetBackgroundColor(global::Android.Graphics.Color.White);
            }
            // Hides every visible child first, so tables that were dropped or belong to another
            // outlet stay Gone; the tables listed below are shown again.
            if (ChildCount > 0)
            {
                for (int i = 0; i < ChildCount; i++)
                {
                    var child = GetChildAt(i);
                    if (child.Visibility == global::Android.Views.ViewStates.Visible)
                    {
                        child.Visibility = global::Android.Views.ViewStates.Gone;
                    }
                }
            }
            foreach (var item in tables)
            {
                TableWidget widget = null;
                if (!TableDictionary.ContainsKey(item.TableId))
                {
                    widget = new TableWidget(Context);
                    widget.Data = item;
                    widget.TableLayout = this;
                    var tableHeight = (int)(item.TablePropertiesModel.Height * Scale);
                    // Widgets are twice the scaled table size and offset by one table size. For
                    // example, Width 50, Height 40, X 200, Y 100 at Scale 2 gives 200 by 160 with
                    // margins 300 left and 120 top.
                    global::Android.Widget.FrameLayout.LayoutParams widgetParam = new global::Android.Widget.FrameLayout.LayoutParams((int)((float)item.TablePropertiesModel.Width * Scale) * 2, tableHeight * 2); 
                    widgetParam.LeftMargin = (int)((item.TablePropertiesModel.X - item.TablePropertiesModel.Width) * Scale);
                    widgetParam.TopMargin = (int)((item.TablePropertiesModel.Y - item.TablePropertiesModel.Height) * Scale);

                    widget.LayoutParameters = widgetParam;
                    // The view is generated and bound before the widget is cached and added, so it
                    // is filled in when first shown.
                    widget.GenerateView();
                    widget.RefreshBinding();
                    TableDictionary.Add(item.TableId, widget);
                    AddView(widget);
                }
                else
                {
                    // A cached widget keeps its first size and margins, so a new Scale does not
                    // resize it. It is rebound only when UseCache is false.
                    widget = TableDictionary[item.TableId];
                    if (!item.UseCache)
                    {
                        widget.RefreshBinding();
                    }
                }
                widget.Visibility = global::Android.Views.ViewStates.Visible;
            }
        }

        public void HandleClick(Table table)
        {
            // Executes the bound command with the clicked table as its parameter; nothing happens
            // when no ICommand is bound.
            var command = this.GetPropertyValue(BindableProperties.CommandProperty) as ICommand;
            if (command != null)
            {
                command.Execute(table);
            }
        }

        protected override void OnPropertyChanged(Property property, object oldValue, object newValue)
        {
            base.OnPropertyChanged(property, oldValue, newValue);

            if (property == DataProperty)
            {
                // A null new value sets Data to null and skips the draw, so the existing widgets
                // stay as they were.
                Data = newValue as cyleTec.DomainModels.Commerce.TableLayout;
                if (Data != null)
                {
                    DrawTables(Data);
                }

            }
        }


        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {

            base.OnLayout(changed, left, top, right, bottom);

            // Covers data that arrived before the control had a size: the first layout with data
            // draws the tables.
            if (!TableDrawed && Data != null)
            {
                DrawTables(Data);
            }
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            // Canvas comes from the r_table_canvas element of the inflated layout and gets an
            // opaque light gray background when found.
            Canvas = FindViewById<global::Android.Widget.FrameLayout>(Resource.Id.r_table_canvas);
            if (Canvas != null)
            {
                Canvas.SetBackgroundColor(global::Android.Graphics.Color.Argb(255, 249, 249, 249));
            }

        }
    }
}
