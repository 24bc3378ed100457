/*
 * Exposes a Java SQLiteOpenHelper subclass to managed code. Each public method packs its arguments
 * into JNI values and calls the Java method with the matching name and descriptor through the
 * shared _members table. The static n_ methods carry calls the other way, from Java into the
 * managed virtuals, so a managed override of those virtuals is the code that runs. The Register
 * attributes name Get...Handler methods that build and cache one callback delegate each on first
 * use. Java strings are created as local references and freed in finally blocks, and GC.KeepAlive
 * holds the managed argument wrappers until each Java call returns.
 */
using System;
using Object = Java.Lang.Object;
using Java.Interop;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment {
	[global::Android.Runtime.Register ("com/jalrania/android/sdk/payment/CLDataHelper", DoNotGenerateAcw=true)]
	public class CLDataHelper : global::Android.Database.Sqlite.SQLiteOpenHelper {
		/// <summary>
		/// These six delegate caches stay null until their Get...Handler method first runs, and the
		/// same delegate is then reused for every later registration.
		/// </summary>
		static Delegate cb_deleteData_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_String_I;
		static Delegate cb_executeQuery_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_String_;
		static Delegate cb_insertData_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_String_Landroid_content_ContentValues_;
		static Delegate cb_isTableExists_Ljava_lang_String_Z;
		static Delegate cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
		static Delegate cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;

		/// <summary>
		/// Reads and writes the Java instance field DB_NAME directly rather than through a method,
		/// so each get builds a new managed string from the field's current value.
		/// </summary>
		[global::Android.Runtime.Register ("DB_NAME")]
		public string DbName {
			get {
				// TransferLocalRef hands the local reference from the field read to GetString,
				// which releases it after copying the text.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("DB_NAME.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The field keeps its own reference to the stored string, so deleting the local
				// reference in finally does not clear the field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("DB_NAME.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("DB_PATH")]
		public string DbPath {
			get {
				// The "DB_PATH.Ljava/lang/String;" key must match the Java field's name and type
				// exactly, or the field lookup fails.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("DB_PATH.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("DB_PATH.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The class handle and managed type below both come from _members, so this wrapper and the
		/// Java class named there always describe the same binding.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object needs a managed wrapper; transfer states whether this
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected CLDataHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Builds the Java object with the same four arguments: StartCreateInstance creates it,
		/// SetHandle binds it to this wrapper, and FinishCreateInstance completes construction, so
		/// the handle is set before construction finishes.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Landroid/database/sqlite/SQLiteDatabase$CursorFactory;I)V", "")]
		public unsafe CLDataHelper (global::Android.Content.Context context, string name, global::Android.Database.Sqlite.SQLiteDatabase.ICursorFactory factory, int version)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this wrapper, so
			// creating another one here would give it two peers.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null context or factory is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (factory == null ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
				__args [3] = new JniArgumentValue (version);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Landroid/database/sqlite/SQLiteDatabase$CursorFactory;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Landroid/database/sqlite/SQLiteDatabase$CursorFactory;I)V", this, __args);
			} finally {
				// These run even when construction throws, so the name string is always freed and
				// the context and factory stay alive until the Java call is done.
				JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (context);
				GC.KeepAlive (factory);
			}
		}

		/// <summary>
		/// CreateDelegate wraps the static n_ method so the runtime can register it as the Java
		/// native callback; the result is cached in the field above.
		/// </summary>
		static Delegate GetDeleteData_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_String_IHandler ()
		{
			if (cb_deleteData_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_String_I == null)
				cb_deleteData_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_DeleteData_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_String_I);
			return cb_deleteData_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_String_I;
		}

		/// <summary>
		/// Entered from Java. It finds the managed peer for native__this and wraps db and tableName
		/// with DoNotTransfer, because Java still owns those references for the length of the call.
		/// It then calls the virtual DeleteData and returns that int to Java unchanged.
		/// </summary>
		static int n_DeleteData_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_db, IntPtr native_tableName, int id)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLDataHelper __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDataHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.Sqlite.SQLiteDatabase db = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_db, JniHandleOwnership.DoNotTransfer);
			string tableName = global::Android.Runtime.JNIEnv.GetString (native_tableName, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.DeleteData (db, tableName, id);
			return __ret;
		}

		/// <summary>
		/// Passes db, tableName and id to Java deleteData and returns Java's int result as is; a
		/// null db reaches Java as null.
		/// </summary>
		[global::Android.Runtime.Register ("deleteData", "(Landroid/database/sqlite/SQLiteDatabase;Ljava/lang/String;I)I", "GetDeleteData_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_String_IHandler")]
		public virtual unsafe int DeleteData (global::Android.Database.Sqlite.SQLiteDatabase db, string tableName, int id)
		{
			IntPtr native_tableName = JNIEnv.NewString (tableName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (db == null ? IntPtr.Zero : ((global::Java.Lang.Object) db).Handle);
				__args [1] = new JniArgumentValue (native_tableName);
				__args [2] = new JniArgumentValue (id);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("deleteData.(Landroid/database/sqlite/SQLiteDatabase;Ljava/lang/String;I)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_tableName);
				GC.KeepAlive (db);
			}
		}

		/// <summary>
		/// Builds the executeQuery callback delegate once and caches it.
		/// </summary>
		static Delegate GetExecuteQuery_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_String_Handler ()
		{
			if (cb_executeQuery_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_String_ == null)
				cb_executeQuery_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteQuery_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_String_);
			return cb_executeQuery_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_String_;
		}

		/// <summary>
		/// Unwraps db and the query text from Java and hands them to the virtual ExecuteQuery;
		/// nothing is returned to Java, because the descriptor ends in V.
		/// </summary>
		static void n_ExecuteQuery_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_db, IntPtr native_query)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLDataHelper __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDataHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.Sqlite.SQLiteDatabase db = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_db, JniHandleOwnership.DoNotTransfer);
			string query = global::Android.Runtime.JNIEnv.GetString (native_query, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteQuery (db, query);
		}

		/// <summary>
		/// Sends the query string and db to Java executeQuery and returns nothing back to the
		/// caller.
		/// </summary>
		[global::Android.Runtime.Register ("executeQuery", "(Landroid/database/sqlite/SQLiteDatabase;Ljava/lang/String;)V", "GetExecuteQuery_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_String_Handler")]
		public virtual unsafe void ExecuteQuery (global::Android.Database.Sqlite.SQLiteDatabase db, string query)
		{
			IntPtr native_query = JNIEnv.NewString (query);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (db == null ? IntPtr.Zero : ((global::Java.Lang.Object) db).Handle);
				__args [1] = new JniArgumentValue (native_query);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("executeQuery.(Landroid/database/sqlite/SQLiteDatabase;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_query);
				GC.KeepAlive (db);
			}
		}

		/// <summary>
		/// Builds the insertData callback once; its Func ends in long to match the J return type in
		/// the descriptor.
		/// </summary>
		static Delegate GetInsertData_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_String_Landroid_content_ContentValues_Handler ()
		{
			if (cb_insertData_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_String_Landroid_content_ContentValues_ == null)
				cb_insertData_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_String_Landroid_content_ContentValues_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, long>) n_InsertData_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_String_Landroid_content_ContentValues_);
			return cb_insertData_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_String_Landroid_content_ContentValues_;
		}

		/// <summary>
		/// Wraps all three Java arguments without taking ownership, then returns the managed
		/// InsertData result to Java as a 64-bit value.
		/// </summary>
		static long n_InsertData_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_String_Landroid_content_ContentValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_db, IntPtr native_tableName, IntPtr native_contentValues)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLDataHelper __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDataHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.Sqlite.SQLiteDatabase db = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_db, JniHandleOwnership.DoNotTransfer);
			string tableName = global::Android.Runtime.JNIEnv.GetString (native_tableName, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.ContentValues contentValues = global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues> (native_contentValues, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.InsertData (db, tableName, contentValues);
			return __ret;
		}

		/// <summary>
		/// Forwards db, tableName and contentValues to Java insertData and returns its long result;
		/// null db or contentValues are passed as null.
		/// </summary>
		[global::Android.Runtime.Register ("insertData", "(Landroid/database/sqlite/SQLiteDatabase;Ljava/lang/String;Landroid/content/ContentValues;)J", "GetInsertData_Landroid_database_sqlite_SQLiteDatabase_Ljava_lang_String_Landroid_content_ContentValues_Handler")]
		public virtual unsafe long InsertData (global::Android.Database.Sqlite.SQLiteDatabase db, string tableName, global::Android.Content.ContentValues contentValues)
		{
			IntPtr native_tableName = JNIEnv.NewString (tableName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (db == null ? IntPtr.Zero : ((global::Java.Lang.Object) db).Handle);
				__args [1] = new JniArgumentValue (native_tableName);
				__args [2] = new JniArgumentValue (contentValues == null ? IntPtr.Zero : ((global::Java.Lang.Object) contentValues).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("insertData.(Landroid/database/sqlite/SQLiteDatabase;Ljava/lang/String;Landroid/content/ContentValues;)J", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_tableName);
				GC.KeepAlive (db);
				// contentValues is kept alive along with db, because its handle was read into the
				// argument array before the call.
				GC.KeepAlive (contentValues);
			}
		}

		/// <summary>
		/// The delegate takes and returns bool, matching the Z parameter and Z return of
		/// isTableExists.
		/// </summary>
		static Delegate GetIsTableExists_Ljava_lang_String_ZHandler ()
		{
			if (cb_isTableExists_Ljava_lang_String_Z == null)
				cb_isTableExists_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_IsTableExists_Ljava_lang_String_Z);
			return cb_isTableExists_Ljava_lang_String_Z;
		}

		static bool n_IsTableExists_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_tableName, bool openDb)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLDataHelper __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDataHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string tableName = global::Android.Runtime.JNIEnv.GetString (native_tableName, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsTableExists (tableName, openDb);
			return __ret;
		}

		/// <summary>
		/// Takes no database argument, unlike the other helpers; the table name and the openDb flag
		/// go to Java isTableExists, and Java's boolean answer is returned.
		/// </summary>
		[global::Android.Runtime.Register ("isTableExists", "(Ljava/lang/String;Z)Z", "GetIsTableExists_Ljava_lang_String_ZHandler")]
		public virtual unsafe bool IsTableExists (string tableName, bool openDb)
		{
			IntPtr native_tableName = JNIEnv.NewString (tableName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tableName);
				__args [1] = new JniArgumentValue (openDb);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isTableExists.(Ljava/lang/String;Z)Z", this, __args);
				return __rm;
			} finally {
				// Only the string local reference needs freeing here, because no managed wrapper
				// argument is passed.
				JNIEnv.DeleteLocalRef (native_tableName);
			}
		}

		/// <summary>
		/// Caches the onCreate callback delegate that the Register attribute on OnCreate points to.
		/// </summary>
		static Delegate GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler ()
		{
			if (cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ == null)
				cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_);
			return cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
		}

		/// <summary>
		/// SQLiteOpenHelper calls onCreate when the database is first created; this routes that
		/// call to the managed OnCreate.
		/// </summary>
		static void n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_db)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLDataHelper __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDataHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.Sqlite.SQLiteDatabase db = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_db, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (db);
		}

		/// <summary>
		/// Overrides the managed SQLiteOpenHelper member by calling the Java onCreate of this
		/// class; a managed subclass that calls base.OnCreate reaches that Java code.
		/// </summary>
		[global::Android.Runtime.Register ("onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V", "GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler")]
		public override unsafe void OnCreate (global::Android.Database.Sqlite.SQLiteDatabase db)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (db == null ? IntPtr.Zero : ((global::Java.Lang.Object) db).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onCreate.(Landroid/database/sqlite/SQLiteDatabase;)V", this, __args);
			GC.KeepAlive (db);
		}

		/// <summary>
		/// Caches the onUpgrade callback delegate; it carries the two int version arguments.
		/// </summary>
		static Delegate GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler ()
		{
			if (cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II == null)
				cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II);
			return cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
		}

		/// <summary>
		/// Passes both version numbers straight through: a helper built with version 3 over a
		/// database stored at version 2 arrives here with oldVersion 2 and newVersion 3.
		/// </summary>
		static void n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II (IntPtr jnienv, IntPtr native__this, IntPtr native_db, int oldVersion, int newVersion)
		{
			global::Com.Jalrania.Android.Sdk.Payment.CLDataHelper __this = global::Java.Lang.Object.GetObject<global::Com.Jalrania.Android.Sdk.Payment.CLDataHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.Sqlite.SQLiteDatabase db = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_db, JniHandleOwnership.DoNotTransfer);
			__this.OnUpgrade (db, oldVersion, newVersion);
		}

		/// <summary>
		/// Forwards db and both version numbers to the Java onUpgrade of this class.
		/// </summary>
		[global::Android.Runtime.Register ("onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V", "GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler")]
		public override unsafe void OnUpgrade (global::Android.Database.Sqlite.SQLiteDatabase db, int oldVersion, int newVersion)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (db == null ? IntPtr.Zero : ((global::Java.Lang.Object) db).Handle);
			__args [1] = new JniArgumentValue (oldVersion);
			__args [2] = new JniArgumentValue (newVersion);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onUpgrade.(Landroid/database/sqlite/SQLiteDatabase;II)V", this, __args);
			GC.KeepAlive (db);
		}

		/// <summary>
		/// Every field read, constructor and method call in this class resolves through this table,
		/// which is bound to the Java class name given here when the type is first used.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalrania/android/sdk/payment/CLDataHelper", typeof (CLDataHelper));
	}
}
