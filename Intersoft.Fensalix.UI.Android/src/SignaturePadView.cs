using System;

using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using Intersoft.Fensalix.Android.Controls;
using Intersoft.Fensalix.UI.Core;

namespace Intersoft.Fensalix.UI.Android
{
    /// <summary>
    /// The SignaturePadView control provides a pad on which the user can draw a signature.
    /// </summary>
	public class SignaturePadView : FrameLayoutBase
    {
		/// <summary>Identifies the <see cref="StrokeJoin"/> dependency property.</summary>
		public static Property StrokeJoinProperty = Metadata.Register(new Property(typeof(SignaturePadView), "StrokeJoin", typeof(Int32),
            0, Resource.Styleable.SignaturePadView_StrokeJoin, PropertyTypes.Inherits));

		/// <summary>Identifies the <see cref="StrokeCap"/> dependency property.</summary>
		public static Property StrokeCapProperty = Metadata.Register(new Property(typeof(SignaturePadView), "StrokeCap", typeof(Int32),
            0, Resource.Styleable.SignaturePadView_StrokeCap, PropertyTypes.Inherits));

		/// <summary>Identifies the <see cref="AntiAlias"/> dependency property.</summary>
		public static Property AntiAliasProperty = Metadata.Register(new Property(typeof(SignaturePadView), "AntiAlias", typeof(Boolean),
			true, Resource.Styleable.SignaturePadView_AntiAlias, PropertyTypes.Measure));

		/// <summary>Identifies the <see cref="StrokeColor"/> dependency property.</summary>
		public static Property StrokeColorProperty = Metadata.Register(new Property(typeof(SignaturePadView), "StrokeColor", typeof(global::Android.Graphics.Color),
			Color.Black, Resource.Styleable.SignaturePadView_StrokeColor, PropertyTypes.Render, SignaturePadViewProperties.StrokeColorProperty));

		/// <summary>Identifies the <see cref="StrokeWidth"/> dependency property.</summary>
		public static Property StrokeWidthProperty = Metadata.Register(new Property(typeof(SignaturePadView), "StrokeWidth", typeof(Int32),
            4, Resource.Styleable.SignaturePadView_StrokeWidth, PropertyTypes.Content | PropertyTypes.Measure, SignaturePadViewProperties.StrokeWidthProperty));

		/// <summary>Identifies the <see cref="HintFont"/> dependency property.</summary>
		public static Property HintFontProperty = Metadata.Register(new Property(typeof(SignaturePadView), "HintFont", typeof(String),
			null, Resource.Styleable.SignaturePadView_HintFontFamily, PropertyTypes.Content));

		/// <summary>Identifies the <see cref="HintFontStyle"/> dependency property.</summary>
		public static Property HintFontStyleProperty = Metadata.Register(new Property(typeof(SignaturePadView), "HintFontStyle", typeof(Int32),
            0, Resource.Styleable.SignaturePadView_HintFontStyle, PropertyTypes.Inherits));

		/// <summary>Identifies the <see cref="LayoutId"/> dependency property.</summary>
		public static Property LayoutIdProperty = Metadata.Register(new Property(typeof(SignaturePadView), "LayoutId", typeof(Int32),
			Resource.Layout.defaultSignaturePadLayout, Resource.Styleable.SignaturePadView_LayoutId, PropertyTypes.None));

		/// <summary>Identifies the <see cref="LineColor"/> dependency property.</summary>
		public static Property LineColorProperty = Metadata.Register(new Property(typeof(SignaturePadView), "LineColor", typeof(global::Android.Graphics.Color),
			Color.Black, Resource.Styleable.SignaturePadView_LineColor, PropertyTypes.Render));

		/// <summary>Identifies the <see cref="TextViewStyle"/> dependency property.</summary>
		public static Property TextViewStyleProperty = Metadata.Register(new Property(typeof(SignaturePadView), "TextViewStyle", typeof(Int32),
			-1, Resource.Styleable.SignaturePadView_TitleStyle, PropertyTypes.None));

		/// <summary>Identifies the <see cref="SignatureByte"/> dependency property.</summary>
		public static Property SignatureByteProperty = Metadata.Register(new Property(typeof(SignaturePadView), "SignatureByte", typeof(Byte[]),
			new Byte[0], 0, PropertyTypes.Render | PropertyTypes.Inherits, BindableProperties.ImageSourceProperty));

		/// <summary>Identifies the <see cref="ClearIcon"/> dependency property.</summary>
		public static Property ClearIconProperty = Metadata.Register(new Property(typeof(SignaturePadView), "ClearIcon", typeof(Int32),
			-1, Resource.Styleable.SignaturePadView_ClearIcon, PropertyTypes.None));

		/// <summary>Identifies the <see cref="HintColor"/> dependency property.</summary>
		public static Property HintColorProperty = Metadata.Register(new Property(typeof(SignaturePadView), "HintColor", typeof(global::Android.Graphics.Color),
			Color.Black, Resource.Styleable.SignaturePadView_HintColor, PropertyTypes.Render));

		/// <summary>Identifies the <see cref="HintText"/> dependency property.</summary>
		public static Property HintTextProperty = Metadata.Register(new Property(typeof(SignaturePadView), "HintText", typeof(String),
			null, Resource.Styleable.SignaturePadView_HintText, PropertyTypes.Content));

		/// <summary>Identifies the <see cref="TargetHeight"/> dependency property.</summary>
		public static Property TargetHeightProperty = Metadata.Register(new Property(typeof(SignaturePadView), "TargetHeight", typeof(Int32?),
			PropertyTypes.Content | PropertyTypes.Measure));

		/// <summary>Identifies the <see cref="TargetWidth"/> dependency property.</summary>
		public static Property TargetWidthProperty = Metadata.Register(new Property(typeof(SignaturePadView), "TargetWidth", typeof(Int32?),
            PropertyTypes.Content | PropertyTypes.Measure));

		/// <summary>
		/// These four parts are looked up in OnViewCreated and may stay null if the inflated layout
		/// lacks the matching id. Every use outside the clear handler checks for null first.
		/// </summary>
		private RelativeLayout _signaturePadViewLine;
		private TextView _signaturePadViewCaption;
		private TextView _signaturePadViewClear;
		private SignatureCanvasView _signatureCanvas;

        /// <summary>
        /// Called when managed representation of Java object is created from an existing reference.
        /// </summary>
        /// <param name="javaReference">Handle to an existing Java object.</param>
        /// <param name="transfer">
        /// Instructs the runtime to transfer ownership of the instance reference to the new instance. The receiving instance can use this parameter to optimize handle management.
        /// </param>
        /// <remarks>
        /// This constructor is invoked by the runtime.
        /// </remarks>
        protected SignaturePadView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <overloads>
        /// Initializes a new instance of the SignaturePadView class.
        /// </overloads>
        /// <summary>
        /// Initializes a new instance of the SignaturePadView class with the specified context.
        /// </summary>
        /// <param name="context">The context in which the View MUST run, typically the Activity in which it is embedded.</param>
        public SignaturePadView(Context context)
            : base(context)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SignaturePadView class with the specified context as well as an attribute 
        /// list specified in XML and other properties such as the controllers, templates, and data binding.
        /// </summary>
        /// <param name="context">The context is which the View MUST run, typically the Activity in which it is embedded.</param>
        /// <param name="attrs">The attributes of the XML tag that is inflating the View.</param>
        public SignaturePadView(Context context, IAttributeSet attrs)
			: base(context, attrs, Resource.Styleable.SignaturePadView, Resource.Attribute.SignaturePadViewStyle, Resource.Style.SignaturePadView_Default)
        {
        }

        #region Internal Properties

        /// <summary>
        /// Marked as a templated part. The TemplateBinding paths on the public properties, such as
        /// "CanvasView.StrokeColor", go through these member names, so renaming one breaks those
        /// paths.
        /// </summary>
        [TemplatedControl]
		internal RelativeLayout Line
        {
            get { return _signaturePadViewLine; }
            set { _signaturePadViewLine = value; }
        }

        [TemplatedControl]
		internal TextView CaptionLabel
        {
            get { return _signaturePadViewCaption; }
            set { _signaturePadViewCaption = value; }
        }

        [TemplatedControl]
		internal TextView ClearLabel
        {
            get { return _signaturePadViewClear; }
            set { _signaturePadViewClear = value; }
        }

        /// <summary>
        /// The canvas receives the stroke settings and signature bytes through template bindings,
        /// and it carries out Clear.
        /// </summary>
        [TemplatedControl]
		internal SignatureCanvasView CanvasView
        {
            get { return _signatureCanvas; }
            set { _signatureCanvas = value; }
        }

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets the clear icon of the control.
		/// </summary>
		public Int32 ClearIcon
		{
			// A drawable resource id for the clear label's background. Its registered default is
			// -1.
			get { return (Int32)GetValue(ClearIconProperty); }
			set { SetValue(ClearIconProperty, value); }
		}

		/// <summary>
		/// Gets or sets the StrokeJoin of the SignaturePadView.
		/// </summary>
		[TemplateBinding("CanvasView.StrokeJoin")]
        public Int32 StrokeJoin
        {
			get { return (Int32)GetValue(StrokeJoinProperty); }
			set { SetValue(StrokeJoinProperty, value); }
        }

		/// <summary>
		/// Gets or sets the StrokeCap of the SignaturePadView.
		/// </summary>
		[TemplateBinding("CanvasView.StrokeCap")]
        public Int32 StrokeCap
        {
			get { return (Int32)GetValue(StrokeCapProperty); }
			set { SetValue(StrokeCapProperty, value); }
        }

		/// <summary>
		/// Gets or sets the AntiAlias value of the SignaturePadView.
		/// </summary>
		public Boolean AntiAlias
        {
            get { return (Boolean)GetValue(AntiAliasProperty); }
			set { SetValue(AntiAliasProperty, value); }
        }

		/// <summary>
		/// Gets or sets the SignatureByte value of the SignaturePadView.
		/// </summary>
		[TemplateBinding("CanvasView.SignatureByte")]
        public Byte[] SignatureByte
        {
			// The registered default is an empty array, not null. It is registered against
			// ImageSourceProperty, the property the form widget binds to.
			get { return (Byte[])GetValue(SignatureByteProperty); }
			set { SetValue(SignatureByteProperty, value); }
        }

		/// <summary>
		/// Gets or sets the font family of the hint text.
		/// </summary>
		public String HintFont
        {
			get { return (String)GetValue(HintFontProperty); }
			set { SetValue(HintFontProperty, value); }
        }

		/// <summary>
		/// Gets or sets the font style of the hint text.
		/// </summary>
		public Int32 HintFontStyle
        {
			get { return (Int32)GetValue(HintFontStyleProperty); }
			set { SetValue(HintFontStyleProperty, value); }
        }

		/// <summary>
		/// Gets or sets the StrokeColor value of the SignaturePadView.
		/// </summary>
		[TemplateBinding("CanvasView.StrokeColor")]
        public global::Android.Graphics.Color StrokeColor
        {
			get { return (global::Android.Graphics.Color)GetValue(StrokeColorProperty); }
			set { SetValue(StrokeColorProperty, value); }
        }

		/// <summary>
		/// Gets or sets the HintColor value of the SignaturePadView.
		/// </summary>
		public global::Android.Graphics.Color HintColor
        {
			get { return (global::Android.Graphics.Color)GetValue(HintColorProperty); }
			set { SetValue(HintColorProperty, value); }
        }

		/// <summary>
		/// Gets or sets the LineColor value of the SignaturePadView.
		/// </summary>
		public global::Android.Graphics.Color LineColor
		{
			get { return (global::Android.Graphics.Color)GetValue(LineColorProperty); }
			set { SetValue(LineColorProperty, value); }
		}

		/// <summary>
		/// Gets or sets the StrokeWidth value of the SignaturePadView.
		/// </summary>
		[TemplateBinding("CanvasView.StrokeWidth")]
		public Int32 StrokeWidth
        {
			get { return (Int32)GetValue(StrokeWidthProperty); }
			set { SetValue(StrokeWidthProperty, value); }
        }

		/// <summary>
		/// Gets or sets the hint text.
		/// </summary>
		public String HintText
		{
			get { return (String)GetValue(HintTextProperty); }
			set { SetValue(HintTextProperty, value); }
		}

        #region Layout Settings

		///<summary>
		/// Gets or sets the ResID of the layout for the view.
		///</summary>
		public override Int32 LayoutId
		{
			// Defaults to the defaultSignaturePadLayout resource. OnViewCreated expects the
			// ClearTextView, CaptionTextView, SignatureCanvas and Line ids inside whatever layout
			// is used here.
			get { return (Int32)GetValue(LayoutIdProperty); }
			set { SetValue(LayoutIdProperty, value); }
		}

		/// <summary>
		/// Gets ot sets the TextViewStyle of the control.
		/// </summary>
		public Int32 TextViewStyle
		{
			get { return (Int32)GetValue(TextViewStyleProperty); }
			set { SetValue(TextViewStyleProperty, value); }
		}

		/// <summary>
		/// Gets a value indicating the target height of the signature output image.
		/// </summary>
		[TemplateBinding("CanvasView.TargetHeight")]
		public Int32? TargetHeight
		{
			get { return (Int32?)GetValue(TargetHeightProperty); }
			set { SetValue(TargetHeightProperty, value); }
		}

		/// <summary>
		/// Gets a value indicating the target width of the signature output image.
		/// </summary>
		[TemplateBinding("CanvasView.TargetWidth")]
		public Int32? TargetWidth
		{
			get { return (Int32?)GetValue(TargetWidthProperty); }
			set { SetValue(TargetWidthProperty, value); }
		}

		#endregion

		/// <summary>
		/// Method that is being invoked when the controller is being created. In this method you MUST initialize the areas to render, since it is the
		/// first method to be called after the constructors.
		/// </summary>
		protected override void OnViewCreated()
		{
			// The base call runs before the lookups below, which search this view's children by
			// id.
			base.OnViewCreated();

			ClearLabel = FindViewById<TextView>(Resource.Id.ClearTextView);
			CaptionLabel = FindViewById<TextView>(Resource.Id.CaptionTextView);
			CanvasView = FindViewById<SignatureCanvasView>(Resource.Id.SignatureCanvas);

			Line = FindViewById<RelativeLayout>(Resource.Id.Line);

			if (Line != null)
				Line.SetBackgroundColor(LineColor);

            if (CaptionLabel != null)
            {
                Typeface font = null;
				var style = TypefaceStyle.Normal;

				// HintFontStyle maps 1 to bold, 2 to italic and 3 to bold italic. Zero and any
				// other value keep the normal style.
				switch (HintFontStyle)
				{
					case 1:
						style = TypefaceStyle.Bold;
						break;
					case 2:
						style = TypefaceStyle.Italic;
						break;
					case 3:
						style = TypefaceStyle.BoldItalic;
						break;
				}

				// Without a font family the typeface stays null, and SetTypeface then applies the
				// style to the default typeface.
				if (HintFont != null)
                    font = Typeface.Create(HintFont, style);

                CaptionLabel.SetTextColor(HintColor);
                CaptionLabel.SetTypeface(font, style);

				// A null or empty hint leaves whatever caption text the layout already gives.
				if (!String.IsNullOrEmpty(HintText))
                    CaptionLabel.SetText(HintText, TextView.BufferType.Normal);
            }

            // The icon is applied here once. Later changes arrive through OnPropertyChanged.
            if (ClearLabel != null && ClearIcon != -1)
                ClearLabel.SetBackgroundResource(ClearIcon);

            // The handler is attached once per view creation, and Dispose removes it.
            if (ClearLabel != null)
                ClearLabel.Click += OnClearLabelClick;
        }

		/// <summary>
		/// Method that is being invoked when a property has been changed and when the view needs to be updated accordingly.
		/// </summary>
		protected override void OnPropertyChanged(Property property, object oldValue, object newValue)
		{
			base.OnPropertyChanged(property, oldValue, newValue);

			// Only the line color and clear icon are reapplied on change. Hint color, font, style
			// and text are read only in OnViewCreated, so later changes to them do not reach the
			// caption.
			if (property == LineColorProperty && Line != null)
				Line.SetBackgroundColor(LineColor);
			if (property == ClearIconProperty && ClearLabel != null)
				ClearLabel.SetBackgroundResource(ClearIcon);
		}

        private void OnClearLabelClick(object sender, EventArgs e)
		{
			// Clearing happens in the canvas, which holds the drawn strokes.
			CanvasView.Clear();
		}

        /// <summary>
        /// Releases the unmanaged resources used by the View and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">Indicates whether the method has been called by Dispose or by the destructor.</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

			// Removes the click handler added in OnViewCreated so that the label keeps no
			// reference to this view.
			if (ClearLabel != null)
				ClearLabel.Click -= OnClearLabelClick;
        }
        #endregion
    }
}
