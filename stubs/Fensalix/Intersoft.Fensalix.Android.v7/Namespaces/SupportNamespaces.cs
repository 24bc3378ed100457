// Stand-in for the support library namespaces that 014's controls import but use no type of (Android.Support.V4.View in AppBarLayout, Android.Support.V4.Content.Res in SegmentedButton). They are declared here, not in the Mono.Android stand-in, because a namespace named View there would hide Android.Views.View from the stand-in's own Android.Support.V4 files.
namespace Android.Support.V4.View
{
}

namespace Android.Support.V4.Content.Res
{
}
