// Stand-in for the Android host's namespace Android.Service.Media (Mono.Android): 027 imports it and uses none of its types.
namespace Android.Service.Media {
	internal static class ServiceMediaNamespace {
	}
}
