namespace IO.Intercom.Com.Google.Gson.Annotations {
	/// <summary>
	/// <para>This annotation is used to specify which <see cref="!JsonAdapter" docref="io.intercom.com.google.gson.JsonAdapter" />class should be used to serialize/deserialize an object type or field. </para><para>The order of preference for class level serializer and deserializers is as follows:</para><para><para><para>If a <see cref="!JsonSerializer" docref="io.intercom.com.google.gson.JsonSerializer" /> , <see cref="!JsonDeserializer" docref="io.intercom.com.google.gson.JsonDeserializer" />, or <see cref="!InstanceCreator" docref="io.intercom.com.google.gson.InstanceCreator" />is registered with Gson for a particular type, then they will be given preference and gson will not lookup for @JsonAdapter annotation on either the field type or the actual type. This means that the annotation is ignored when custom deserializers are registered. For example,<code>gson.registerTypeAdapter(JsonClass.class, jsonSerializer)</code>will result in @JsonAdpater being ignored.</para><para>If you apply <code>JsonAdapter</code>on any object type (like the <code>JsonClass</code>above) then it will be used for serialization/deserialization of all fields of this type (says <code>Foo</code>):<code>@JsonAdapter(JsonClassAdapter.class)class JsonClass { ... }class Foo { <br/>  private final JsonClass annotatedObj; <br/>  private final JsonClass standardObj; <br/>  Foo(annotatedObj, standardObj) {<br/>     this.annotatedObj = annotatedObj; this.standardObj = standardObj;<br/>  }}gson.toJson(new Foo(new JsonClass()));// results in {"annotatedObj":"custom", "standardObj":{}}where JsonClassAdapter is,private CustomAnnotatedClassAdapter implements JsonSerializer&lt;CustomAnnotatedClass&gt;, JsonDeserializer&lt;CustomAnnotatedClass&gt; {CustomAnnotatedClass serialize(CustomAnnotatedClass src, ...) { return new JsonPrimitive("custom"); }CustomAnnotatedClass deserialize(...) { return new CustomAnnotatedClass(); }}</code></para><para>The annotation is ignored when a field in a class has a <see cref="!TypeAdapter" docref="io.intercom.com.google.gson.TypeAdapter" />registered via <see cref="!GsonBuilder.registerTypeAdapter(java.lang.reflect.Type, java.lang.Object)" docref="io.intercom.com.google.gson.GsonBuilder#registerTypeAdapter(java.lang.reflect.Type,java.lang.Object)" />. For example,<code>class Foo { JsonClass standardObj; } gson.registerTypeAdapter(JsonClass.class, new NonJsonAdapter&lt;JsonClass&gt;());// TypeAdapter registration 'wins' over the annotation. So $standardObj is serialized/deserialized using// the registered type adapter and not using 'JsonClassAdapter'gson.toJson(new Foo(new JsonClass()));// results in {"standardObj":{}}gson.fromJson("{\"standardObj\":{}}", Foo.class);// results in Foo { standardObj = null }</code></para></para>
	/// </summary>
	/// <java-name>
	/// io/intercom/com/google/gson/annotations/JsonAdapter
	/// </java-name>
	[global::Android.Runtime.Register ("io/intercom/com/google/gson/annotations/JsonAdapter", "", "IO.Intercom.Com.Google.Gson.Annotations.IJsonAdapterInvoker")]
	public interface IJsonAdapter : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// Reports whether the named adapter is wrapped so that null values are handled before the
		/// adapter itself sees them.
		/// </summary>
		[global::Android.Runtime.Register ("nullSafe", "()Z", "GetNullSafeHandler:IO.Intercom.Com.Google.Gson.Annotations.IJsonAdapterInvoker, IntercomSdkBase51AarBinding")]
		bool NullSafe ();

		/// <summary>
		/// The returned class must be a type adapter, a factory, a serializer or a deserializer
		/// type; Gson instantiates it to process the annotated type or field.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/Class;", "GetValueHandler:IO.Intercom.Com.Google.Gson.Annotations.IJsonAdapterInvoker, IntercomSdkBase51AarBinding")]
		global::Java.Lang.Class Value ();

	}
}
