// Stand-in for the Android host's NotificationImportance values (Mono.Android).
namespace Android.App {
	public enum NotificationImportance {
		Unspecified = -1000, None = 0, Min = 1, Low = 2, Default = 3, High = 4, Max = 5
	}
}
