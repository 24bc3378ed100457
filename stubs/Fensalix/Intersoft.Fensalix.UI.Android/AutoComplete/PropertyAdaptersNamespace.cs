// Stand-in for the Fensalix framework's Intersoft.Fensalix.UI.Android.PropertyAdapters namespace: 030's auto-complete adapter imports it and uses none of its types.
namespace Intersoft.Fensalix.UI.Android.PropertyAdapters { }
