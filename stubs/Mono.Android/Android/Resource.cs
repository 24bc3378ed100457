// Stand-in for the Android host's android.R (Mono.Android's Android.Resource): the platform ids the parts use.
namespace Android {
	public sealed partial class Resource {
		public sealed partial class Id {
			public const int Home = 16908332;
			public const int Content = 16908290;
			public const int Text1 = 16908308;
			public const int Text2 = 16908309;
			public const int List = 16908298;
		}

		public sealed partial class Layout {
			public const int SimpleListItem1 = 17367043;
		}

		public sealed partial class Attribute {
			public const int StateChecked = 16842912;
			public const int StatePressed = 16842919;
			public const int StateSelected = 16842913;
			public const int StateEnabled = 16842910;
		}
	}
}
