// Stand-in for the Android host's android.database.sqlite.SQLiteDatabase (Mono.Android): plain, holds no data.
using System;
using Android.Runtime;

namespace Android.Database.Sqlite {
	[Register ("android/database/sqlite/SQLiteDatabase", DoNotGenerateAcw = true)]
	public sealed partial class SQLiteDatabase : Java.Lang.Object {
		internal SQLiteDatabase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/database/sqlite/SQLiteDatabase$CursorFactory", "", "Android.Database.Sqlite.SQLiteDatabase/ICursorFactoryInvoker")]
		public partial interface ICursorFactory : IJavaObject {
		}
	}
}
