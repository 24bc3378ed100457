// Stand-in for the Android host's android.database.sqlite.SQLiteOpenHelper (Mono.Android): plain, opens no database.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Database.Sqlite {
	[Register ("android/database/sqlite/SQLiteOpenHelper", DoNotGenerateAcw = true)]
	public abstract partial class SQLiteOpenHelper : Java.Lang.Object {
		protected SQLiteOpenHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		protected SQLiteOpenHelper (Context context, string name, SQLiteDatabase.ICursorFactory factory, int version) { }
		public abstract void OnCreate (SQLiteDatabase db);
		public abstract void OnUpgrade (SQLiteDatabase db, int oldVersion, int newVersion);
	}
}
