using System;

using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Intersoft.Fensalix.UI.Android
{
    /// <summary>
    /// This class represents a version of the AutoCompleteTextView that reads the layout of its items and the latency of its 
    /// loading indicator from the attributes of the xml tag.
    /// </summary>
    public class AutoCompleteTextView : global::Android.Widget.AutoCompleteTextView
    {
        /// <summary>
        /// Attributes are read only under this namespace, so a layout must declare it for
        /// busyLatency and itemLayoutId to be found.
        /// </summary>
        private const string XmlNamespaceUri = "http://schemas.intersoftpt.com/fensalix";

        #region Public Properties

        /// <summary>
        /// Gets or sets the value that represents the resource id of the UI when displaying the SuggestionItem.
        /// </summary>
        public int ItemLayoutId { get; private set; }

        /// <summary>
        /// Gets or sets the value that represents the delay of the loading indicator when the query begins.
        /// </summary>
        public int BusyLatency { get; private set; }

        #endregion

        /// <summary>
        /// Initializes a new instance of the AutoCompleteTextView class with the specified context.
        /// </summary>
        /// <param name="context">
        /// The context of the application, usually the Activity or Page running the full screen view of the UI.
        /// </param>
        public AutoCompleteTextView(Context context)
            : base(context)
        {
            // These are the same defaults that ApplyAttributes falls back to, so a view made in
            // code matches one inflated without the attributes.
            ItemLayoutId = global::Android.Resource.Layout.SimpleListItem1;
            BusyLatency = 600;
            InitializeView();
        }

        /// <summary>
        /// Initializes a new instance of the AutoCompleteTextView class with the specified context and attributes. 
        /// </summary>
        /// <param name="context">
        /// The context of the application, usually the Activity or Page running the full screen view of the UI.
        /// </param>
        /// <param name="attrs">The attributes of the xml tag being used to inflate the view.</param>
        public AutoCompleteTextView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            // Reads the custom attributes before InitializeView runs.
            ApplyAttributes(attrs);
            InitializeView();
        }

        /// <summary>
        /// Initializes a new instance of the AutoCompleteTextView class with the specified context, attribute set, and default style. 
        /// </summary>
        /// <param name="context">
        /// The context of the application, usually the Activity or Page running the full screen view of the UI.
        /// </param>
        /// <param name="attrs">The attributes of the xml tag being used to inflate the view.</param>
        /// <param name="defStyle">The default style to apply to the AutoCompleteTextView.</param>
        public AutoCompleteTextView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            ApplyAttributes(attrs);
            InitializeView();
        }

        /// <summary>
        /// Called when managed representation of Java object is created from an existing reference.
        /// </summary>
        /// <param name="javaReference">Handle (in the JNI sense) to an existing Java object.</param>
        /// <param name="transfer">
        /// Instructs the runtime to transfer ownership of the instance reference to the new instance. The receiving instance can use this parameter to optimize handle management.
        /// </param>
        /// <remarks>
        /// <para>
        /// This constructor is invoked by the run-time to construct managed representations of Java objects created in JNI. 
        /// It is necessary for this constructor to exist so that the .NET for Android
        /// run-time can instantiate instances of this type.
        /// </para>
        /// </remarks>
        protected AutoCompleteTextView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            // This constructor reads no attributes and sets no defaults, so ItemLayoutId and
            // BusyLatency stay 0 here.
            InitializeView();
        }

        private void ApplyAttributes(IAttributeSet attrs)
        {
            // A missing attribute falls back to 600 for the latency and to the platform's
            // SimpleListItem1 layout for the items.
            BusyLatency = attrs.GetAttributeIntValue(XmlNamespaceUri, "busyLatency", 600);
            ItemLayoutId = attrs.GetAttributeResourceValue(XmlNamespaceUri, "itemLayoutId", global::Android.Resource.Layout.SimpleListItem1);
        }

        /// <summary>
        /// Every constructor calls this, after the properties have been set where they are set at
        /// all.
        /// </summary>
        private void InitializeView()
        {
        }
    }
}
