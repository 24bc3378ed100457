// Stand-in for the Android host's Java.Interop member tables (Mono.Android): plain, JNI calls do nothing and return defaults, but a static accessor of its own class hands back the class's one instance.
using System;

namespace Java.Interop {
	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType) : this (jniPeerTypeName, managedPeerType, false) { }

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods ();
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields ();
			StaticFields = new JniStaticFields ();
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		public sealed class JniInstanceMethods {
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) { return default (JniObjectReference); }
			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }
			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(JniObjectReference); }
			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(JniObjectReference); }
			public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(JniObjectReference); }
			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(bool); }
			public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(bool); }
			public unsafe bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(bool); }
			public unsafe sbyte InvokeVirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(sbyte); }
			public unsafe sbyte InvokeAbstractSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(sbyte); }
			public unsafe sbyte InvokeNonvirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(sbyte); }
			public unsafe char InvokeVirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(char); }
			public unsafe char InvokeAbstractCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(char); }
			public unsafe char InvokeNonvirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(char); }
			public unsafe short InvokeVirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(short); }
			public unsafe short InvokeAbstractInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(short); }
			public unsafe short InvokeNonvirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(short); }
			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(int); }
			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(int); }
			public unsafe int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(int); }
			public unsafe long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(long); }
			public unsafe long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(long); }
			public unsafe long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(long); }
			public unsafe float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(float); }
			public unsafe float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(float); }
			public unsafe float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(float); }
			public unsafe double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(double); }
			public unsafe double InvokeAbstractDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(double); }
			public unsafe double InvokeNonvirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return default(double); }
		}

		public sealed class JniStaticMethods {
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) { }
			// A static method that returns its own class (a singleton or factory accessor) hands back the class's one instance.
			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
			{
				if (members.ManagedPeerType != null && !members.ManagedPeerType.IsAbstract && encodedMember.EndsWith (")L" + members.JniPeerTypeName + ";"))
					return new JniObjectReference (Java.Lang.Object.InstanceHandle (members.ManagedPeerType));
				return default(JniObjectReference);
			}
			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) { return default(bool); }
			public unsafe sbyte InvokeSByteMethod (string encodedMember, JniArgumentValue* parameters) { return default(sbyte); }
			public unsafe char InvokeCharMethod (string encodedMember, JniArgumentValue* parameters) { return default(char); }
			public unsafe short InvokeInt16Method (string encodedMember, JniArgumentValue* parameters) { return default(short); }
			public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) { return default(int); }
			public unsafe long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) { return default(long); }
			public unsafe float InvokeSingleMethod (string encodedMember, JniArgumentValue* parameters) { return default(float); }
			public unsafe double InvokeDoubleMethod (string encodedMember, JniArgumentValue* parameters) { return default(double); }
		}

		public sealed class JniInstanceFields {
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) { return default(JniObjectReference); }
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) { }
			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) { return default(bool); }
			public void SetValue (string encodedMember, IJavaPeerable self, bool value) { }
			public sbyte GetSByteValue (string encodedMember, IJavaPeerable self) { return default(sbyte); }
			public void SetValue (string encodedMember, IJavaPeerable self, sbyte value) { }
			public char GetCharValue (string encodedMember, IJavaPeerable self) { return default(char); }
			public void SetValue (string encodedMember, IJavaPeerable self, char value) { }
			public short GetInt16Value (string encodedMember, IJavaPeerable self) { return default(short); }
			public void SetValue (string encodedMember, IJavaPeerable self, short value) { }
			public int GetInt32Value (string encodedMember, IJavaPeerable self) { return default(int); }
			public void SetValue (string encodedMember, IJavaPeerable self, int value) { }
			public long GetInt64Value (string encodedMember, IJavaPeerable self) { return default(long); }
			public void SetValue (string encodedMember, IJavaPeerable self, long value) { }
			public float GetSingleValue (string encodedMember, IJavaPeerable self) { return default(float); }
			public void SetValue (string encodedMember, IJavaPeerable self, float value) { }
			public double GetDoubleValue (string encodedMember, IJavaPeerable self) { return default(double); }
			public void SetValue (string encodedMember, IJavaPeerable self, double value) { }
		}

		public sealed class JniStaticFields {
			public JniObjectReference GetObjectValue (string encodedMember) { return default(JniObjectReference); }
			public void SetValue (string encodedMember, JniObjectReference value) { }
			public bool GetBooleanValue (string encodedMember) { return default(bool); }
			public void SetValue (string encodedMember, bool value) { }
			public sbyte GetSByteValue (string encodedMember) { return default(sbyte); }
			public void SetValue (string encodedMember, sbyte value) { }
			public char GetCharValue (string encodedMember) { return default(char); }
			public void SetValue (string encodedMember, char value) { }
			public short GetInt16Value (string encodedMember) { return default(short); }
			public void SetValue (string encodedMember, short value) { }
			public int GetInt32Value (string encodedMember) { return default(int); }
			public void SetValue (string encodedMember, int value) { }
			public long GetInt64Value (string encodedMember) { return default(long); }
			public void SetValue (string encodedMember, long value) { }
			public float GetSingleValue (string encodedMember) { return default(float); }
			public void SetValue (string encodedMember, float value) { }
			public double GetDoubleValue (string encodedMember) { return default(double); }
			public void SetValue (string encodedMember, double value) { }
		}
	}
}
