/*
 * Describes, through attributes alone, a read-only information screen with five sections: store
 * details, device details, connected peripherals, application version and links, and the POS
 * address. No field is assigned or read here. Each static field instead carries an editor type, a
 * caption and a binding path naming a view-model property, so every shown value and every action
 * comes from the view model. The nested classes supply the fields of each section, and the outer
 * static fields attach those classes as headed sections.
 */
using System;
using cyleTec.Forms.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;

namespace cyleTec.Models
{
	[Form(Title = "Settings")]
	public class AboutFormMetadata
	{
		[Section(HeaderKey="StoreInfo")]
		public static StoreInfoSection StoreInfo;

		[Section(HeaderKey="DeviceInfo")]
		public static DeviceInfoSection DeviceInfo;

        [Section(HeaderKey = "ConnectedPeripherals")]
        public static PeripheralSection Peripheral;

		[Section(HeaderKey="AboutcyleTec")]
		public static AboutcyleTecSection About;

		/// <summary>
		/// Unlike the other four sections, this one has its visibility tied to the view model's
		/// PosIpVisible; its single label reads PosIpAddress.
		/// </summary>
		[VisibilityBinding(Path = "PosIpVisible", SourceType = BindingSourceType.ViewModel)]
		[Section(HeaderKey="POSInfo")]
		public static POOKDSection PosKd;
		
		/// <summary>
		/// Store rows are read-only labels whose paths go through the view model's Store object,
		/// except the user name and the two totals.
		/// </summary>
		public class StoreInfoSection
		{
			[Editor(EditorType.Label)]
			[Display(CaptionKey = "Name")]
			[Binding(Path = "Store.Name", SourceType = BindingSourceType.ViewModel)]
			public static string Name;

			[Editor(EditorType.Label)]
			[Display(CaptionKey = "Address")]
			[Binding(Path = "Store.Address", SourceType = BindingSourceType.ViewModel)]
			public static string Address;

			/// <summary>
			/// Address2 alone among the store rows follows a visibility flag, Address2Visible, so
			/// the second address line can be hidden while the others stay.
			/// </summary>
			[VisibilityBinding(Path = "Address2Visible", SourceType = BindingSourceType.ViewModel)]
			[Editor(EditorType.Label)]
			[Display(CaptionKey = "Address2")]
			[Binding(Path = "Store.Address2", SourceType = BindingSourceType.ViewModel)]
			public static string Address2;

			[Editor(EditorType.Label)]
			[Display(CaptionKey = "City")]
			[Binding(Path = "Store.City", SourceType = BindingSourceType.ViewModel)]
			public static string City;

			[Editor(EditorType.Label)]
			[Display(CaptionKey = "State")]
			[Binding(Path = "Store.State", SourceType = BindingSourceType.ViewModel)]
			public static string State;

			[Editor(EditorType.Label)]
			[Display(CaptionKey = "Zip")]
			[Binding(Path = "Store.Zip", SourceType = BindingSourceType.ViewModel)]
			public static string Zip;

			[Editor(EditorType.Label)]
			[Display(CaptionKey = "Country")]
			[Binding(Path = "Store.Country", SourceType = BindingSourceType.ViewModel)]
			public static string Country;

			[Editor(EditorType.Label)]
			[Display(CaptionKey = "Phone")]
			[Binding(Path = "Store.Phone", SourceType = BindingSourceType.ViewModel)]
			public static string Phone;

			[Editor(EditorType.Label)]
			[Display(CaptionKey = "Website")]
			[Binding(Path = "Store.Website", SourceType = BindingSourceType.ViewModel)]
			public static string Website;

			/// <summary>
			/// Contact is a link button rather than a label: its bound value is User.UserName and
			/// pressing it runs the view model's ContactCommand.
			/// </summary>
			[Editor(EditorType.LinkButton)]
			[Display(CaptionKey = "Contact")]
			[CommandBinding(Path="ContactCommand", SourceType = BindingSourceType.ViewModel)]
			[Binding(Path = "User.UserName", SourceType = BindingSourceType.ViewModel)]
			public static string Contact;


			[Editor(EditorType.Label)]
			[Display(CaptionKey = "SubcriptionPlan")]
			[Binding(Path = "Store.StorePlan", SourceType = BindingSourceType.ViewModel)]
			public static string SubcriptionPlan;


			/// <summary>
			/// TotalOutlet and TotalRegister bind to top-level view-model properties rather than
			/// Store members, and are declared int rather than string.
			/// </summary>
			[Editor(EditorType.Label)]
			[Display(CaptionKey = "TotalOutlet")]
			[Binding(Path = "TotalOutlet", SourceType = BindingSourceType.ViewModel)]
			public static int TotalOutlet;


			[Editor(EditorType.Label)]
			[Display(CaptionKey = "TotalRegister")]
			[Binding(Path = "TotalRegister", SourceType = BindingSourceType.ViewModel)]
			public static int TotalRegister;
		}

		public class DeviceInfoSection
		{
			[Editor(EditorType.Label)]
			[Display(CaptionKey = "RegisterId")]
			[Binding(Path = "Register.DeviceId", SourceType = BindingSourceType.ViewModel)]
			public static string RegisterId;

			[Editor(EditorType.Label)]
			[Display(CaptionKey="RegisterName")]
			[Binding(Path = "Register.Name", SourceType = BindingSourceType.ViewModel)]
			public static string RegisterName;

			[Editor(EditorType.Label)]
			[Display(CaptionKey="AssignToOutlet")]
			[Binding(Path = "Outlet.Name", SourceType = BindingSourceType.ViewModel)]
			public static string Outlet;

			/// <summary>
			/// This path goes one level deeper, through the view model's AppViewModel property,
			/// instead of naming a direct member.
			/// </summary>
			[Editor(EditorType.Label)]
			[Display(CaptionKey="IPAddress")]
			[Binding(Path = "AppViewModel.IpAddress", SourceType = BindingSourceType.ViewModel)]
			public static string IpAddress;
		}

        public class PeripheralSection
        {
            /// <summary>
            /// Peripherals appear as a list with interaction mode None, built from
            /// ConnectedPeripherals, with TypeName, Name and Icon as display, detail and image
            /// members. The list's visibility follows IsPosApp.
            /// </summary>
            [Editor(EditorType.ListView)]
            [ListViewAttribute(DisplayMemberPath = "TypeName", DetailMemberPath = "Name", ImageMemberPath = "Icon", InteractionMode= ListViewInteractionMode.None)]
            [Binding(Path = "ConnectedPeripherals", SourceType = BindingSourceType.ViewModel)]
            [VisibilityBinding(Path = "IsPosApp", SourceType = BindingSourceType.ViewModel)]
            public static string Peripherals;
        }

		public class AboutcyleTecSection
		{		
			[Editor(EditorType.Label)]
			[Display(CaptionKey = "Version")]
			[Binding(Path = "Version", SourceType = BindingSourceType.ViewModel)]
			public static string Version;

			/// <summary>
			/// This row uses a fixed Caption instead of a CaptionKey, and its visibility follows
			/// the view model's IsAndroid.
			/// </summary>
			[Editor(EditorType.Label)]
			[Display(Caption = "Google Play Version")]
			[Binding(Path = "GooglePlayVersion", SourceType = BindingSourceType.ViewModel)]
			[VisibilityBinding(Path = "IsAndroid", SourceType = BindingSourceType.ViewModel)]
			public static string GooglePlayVersion;

			/// <summary>
			/// Link button with no value binding; its caption comes from the PoweredByText key and
			/// it runs OpenFensalixWebsiteCommand.
			/// </summary>
			[Editor(EditorType.LinkButton)]
			[CommandBinding(Path="OpenFensalixWebsiteCommand", SourceType = BindingSourceType.ViewModel)]
			[Display(CaptionKey = "PoweredByText")]
			public string DiscountText;

			/// <summary>
			/// Diagnosic has a fixed caption and runs the view model's DiagnosticCommand.
			/// </summary>
			[Editor(EditorType.LinkButton)]
			[CommandBinding(Path="DiagnosticCommand", SourceType = BindingSourceType.ViewModel)]
			[Display(Caption = "Diagnostic")]
			public static string Diagnosic;
		}

		public class POOKDSection
		{
			[Editor(EditorType.Label)]
			[Display(CaptionKey = "POSIPAddress")]
			[Binding(Path = "PosIpAddress", SourceType = BindingSourceType.ViewModel)]
			public static string IpAddress;
		}
	}
}
