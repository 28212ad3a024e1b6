/*
 * Wraps the Java class com/batch/android/json/JSONObject as a managed peer so .NET code can build,
 * read and change it through JNI. Outbound, each public member turns its arguments into JNI values
 * and calls the Java constructor, method, static method or static field by name and descriptor. It
 * then wraps the returned handle back into a managed value. Inbound, each virtual member's
 * Register attribute names a static getter that lazily builds and caches a delegate over an n_
 * method. That method rewraps raw JNI handles and calls the virtual member, so Java reaches
 * managed overrides. Shared state is static: the _members table, the cached delegates and the
 * cached JNI IDs, each filled on first use.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Com.Batch.Android.Json
{
	/// <summary>
	/// Binds this managed type to the Java class at that path. DoNotGenerateAcw means no Android
	/// callable wrapper is produced for this type, because the Java class already exists. A managed
	/// subclass is instantiated through its own Java type instead, as the subclass branch in each
	/// constructor shows.
	/// </summary>
	[global::Android.Runtime.Register("com/batch/android/json/JSONObject", DoNotGenerateAcw=true)]
	public class JSONObject : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		/// <summary>
		/// Peer-member table shared by every instance. It resolves the Java class and caches the
		/// instance method IDs that the InvokeVirtual*Method calls below look up by their
		/// "name.descriptor" keys. It also records the managed type that the Threshold properties
		/// and JniPeerMembers report.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/batch/android/json/JSONObject", typeof (JSONObject));

		/// <summary>
		/// Marshaling delegates, one per overridable Java method and overload. Each is filled by
		/// the matching Get...Handler on its first call and reused afterwards, so a null field only
		/// means that handler has not been asked for yet. The suffix spells the JNI parameter list,
		/// so cb_optInt_Ljava_lang_String_ and cb_optInt_Ljava_lang_String_I belong to two separate
		/// overloads.
		/// </summary>
		static Delegate cb_accumulate_Ljava_lang_String_Ljava_lang_Object_;
		static Delegate cb_append_Ljava_lang_String_Ljava_lang_Object_;
		static Delegate cb_get_Ljava_lang_String_;
		static Delegate cb_getBoolean_Ljava_lang_String_;
		static Delegate cb_getDouble_Ljava_lang_String_;
		static Delegate cb_getInt_Ljava_lang_String_;
		static Delegate cb_getJSONArray_Ljava_lang_String_;
		static Delegate cb_getJSONObject_Ljava_lang_String_;
		static Delegate cb_getLong_Ljava_lang_String_;
		static Delegate cb_getString_Ljava_lang_String_;
		static Delegate cb_has_Ljava_lang_String_;
		static Delegate cb_isNull_Ljava_lang_String_;
		static Delegate cb_keySet;
		static Delegate cb_keys;
		static Delegate cb_length;
		static Delegate cb_names;
		static Delegate cb_opt_Ljava_lang_String_;
		static Delegate cb_optBoolean_Ljava_lang_String_;
		static Delegate cb_optBoolean_Ljava_lang_String_Z;
		static Delegate cb_optDouble_Ljava_lang_String_;
		static Delegate cb_optDouble_Ljava_lang_String_D;
		static Delegate cb_optInt_Ljava_lang_String_;
		static Delegate cb_optInt_Ljava_lang_String_I;
		static Delegate cb_optJSONArray_Ljava_lang_String_;
		static Delegate cb_optJSONObject_Ljava_lang_String_;
		static Delegate cb_optLong_Ljava_lang_String_;
		static Delegate cb_optLong_Ljava_lang_String_J;
		static Delegate cb_optString_Ljava_lang_String_;
		static Delegate cb_optString_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_put_Ljava_lang_String_Z;
		static Delegate cb_put_Ljava_lang_String_D;
		static Delegate cb_put_Ljava_lang_String_I;
		static Delegate cb_put_Ljava_lang_String_Ljava_lang_Object_;
		static Delegate cb_put_Ljava_lang_String_J;
		static Delegate cb_putOpt_Ljava_lang_String_Ljava_lang_Object_;
		static Delegate cb_reallyOptBoolean_Ljava_lang_String_Ljava_lang_Boolean_;
		static Delegate cb_reallyOptDouble_Ljava_lang_String_Ljava_lang_Double_;
		static Delegate cb_reallyOptInteger_Ljava_lang_String_Ljava_lang_Integer_;
		static Delegate cb_reallyOptLong_Ljava_lang_String_Ljava_lang_Long_;
		static Delegate cb_reallyOptString_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_remove_Ljava_lang_String_;
		static Delegate cb_toJSONArray_Lcom_batch_android_json_JSONArray_;
		static Delegate cb_toString_I;

#pragma warning disable CS0169
		static IntPtr id_ctor;
		static IntPtr id_ctor_Lcom_batch_android_json_JSONObject_;
		static IntPtr id_ctor_Lcom_batch_android_json_JSONObject_arrayLcom_java_lang_String_;
		static IntPtr id_ctor_Lcom_batch_android_json_JSONTokener_;
		static IntPtr id_ctor_Ljava_lang_String_;
		static IntPtr id_ctor_Ljava_util_Map_;
		static IntPtr id_NULL;
		static IntPtr id_numberToString_Ljava_lang_Number_;
		static IntPtr id_quote_Ljava_lang_String_;
		static IntPtr id_wrap_Ljava_lang_Object_;
#pragma warning restore CS0169

		/// <summary>
		/// Exposes the Java static field NULL as a managed object. Only the field ID is cached; the
		/// field value is read from Java on every access. The returned local reference is handed to
		/// the wrapper with TransferLocalRef, so callers have nothing to release.
		/// </summary>
		[Register ("NULL")]
		public static Java.Lang.Object Null {
			get {
				// The descriptor "Ljava/lang/Object;" must match the Java field declaration
				// exactly for GetStaticFieldID to find it. The check is not locked, so concurrent
				// first reads may each perform the lookup and store its result.
				if (id_NULL == IntPtr.Zero)
					id_NULL = JNIEnv.GetStaticFieldID (class_ref, "NULL", "Ljava/lang/Object;");
				return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.GetStaticObjectField (class_ref, id_NULL), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Borrowed JNI handle to the Java class, owned by _members; nothing in this file deletes
		/// it. Every static lookup, and every constructor call on the exact JSONObject type, passes
		/// this handle to JNIEnv.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the same _members table, so inherited machinery resolves
		/// members against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the Java.Lang.Object base uses for this binding. It is read from
		/// _members, so it always equals class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass. It also comes from _members, so the type and
		/// the class handle stay consistent with each other.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating a new one. The transfer value says
		/// whether this wrapper takes over javaReference (TransferLocalRef) or leaves it with the
		/// caller (DoNotTransfer). The runtime uses this constructor when it needs a managed
		/// wrapper for a Java object that has none yet.
		/// </summary>
		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new, empty Java object. The base call starts with no handle. The body then
		/// either returns early, builds an instance of a managed subclass's own Java type, or calls
		/// the Java no-argument constructor on this class.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe JSONObject ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached to this wrapper, so the
			// constructor stops here and no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
			
				// A managed subclass must be instantiated as its own Java counterpart, not as this
				// base class, so that Java calls on the object route back to the subclass's
				// overrides. For that case StartCreateInstance takes the managed type and the
				// descriptor instead of a cached constructor ID.
				if (GetType () != typeof (JSONObject)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance only allocates the object; FinishCreateInstance then
					// runs the Java constructor matching "()V" on that allocation. Both steps are
					// needed, and they must run in this order.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
					return;
				}

				// Only the exact JSONObject type reaches this path, so the constructor ID is
				// looked up on class_ref once and reused for every later instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to this wrapper, which keeps its
				// own reference to the Java object from here on.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Builds a Java JSONObject from another one. Any copying happens in Java; this wrapper
		/// only passes copyFrom's handle. The descriptor "(Lcom/batch/android/json/JSONObject;)V"
		/// reads as one JSONObject argument and a void return.
		/// </summary>
		[Register (".ctor", "(Lcom/batch/android/json/JSONObject;)V", "")]
		public unsafe JSONObject (global::Com.Batch.Android.Json.JSONObject copyFrom)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				// A null copyFrom is sent as a zero handle, which Java receives as null. What the
				// Java constructor then does with null is decided on the Java side.
				__args [0] = new JValue (copyFrom == null ? IntPtr.Zero : ((global::Java.Lang.Object) copyFrom).Handle);
			
				// Same subclass split as in the default constructor. Here the descriptor string
				// also carries the argument list, so the matching Java overload is chosen and
				// __args is passed along to it.
				if (GetType () != typeof (JSONObject)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/batch/android/json/JSONObject;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Lcom/batch/android/json/JSONObject;)V", __args);
					return;
				}

				if (id_ctor_Lcom_batch_android_json_JSONObject_ == IntPtr.Zero)
					id_ctor_Lcom_batch_android_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/batch/android/json/JSONObject;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_batch_android_json_JSONObject_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, id_ctor_Lcom_batch_android_json_JSONObject_, __args);
			} finally {
				// Only copyFrom's raw handle sits in __args. KeepAlive keeps the wrapper reachable
				// until the Java constructor has returned, so finalization cannot release that
				// reference in the middle of the call.
				global::System.GC.KeepAlive (copyFrom);
			}
		}

		/// <summary>
		/// Passes copyFrom and a list of names to the Java constructor with two arguments. The
		/// managed string array must first become a Java String[], matching the
		/// "[Ljava/lang/String;" part of the descriptor.
		/// </summary>
		[Register (".ctor", "(Lcom/batch/android/json/JSONObject;[Ljava/lang/String;)V", "")]
		public unsafe JSONObject (global::Com.Batch.Android.Json.JSONObject copyFrom, string[] names)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// NewArray builds a Java String[] from names as a local reference. It is created
			// before the try block so that the finally block can clean it up.
			IntPtr native_names = JNIEnv.NewArray (names);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (copyFrom == null ? IntPtr.Zero : ((global::Java.Lang.Object) copyFrom).Handle);
				// Second slot of the two-argument buffer. Slot order must follow the descriptor:
				// the JSONObject first, the String[] second.
				__args [1] = new JValue (native_names);
			
				if (GetType () != typeof (JSONObject)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/batch/android/json/JSONObject;[Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Lcom/batch/android/json/JSONObject;[Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Lcom_batch_android_json_JSONObject_arrayLcom_java_lang_String_ == IntPtr.Zero)
					id_ctor_Lcom_batch_android_json_JSONObject_arrayLcom_java_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/batch/android/json/JSONObject;[Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_batch_android_json_JSONObject_arrayLcom_java_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, id_ctor_Lcom_batch_android_json_JSONObject_arrayLcom_java_lang_String_, __args);
			} finally {
				// Cleanup runs only when names is non-null. CopyArray writes the Java array's
				// elements back into the managed array, so any change Java made to them is visible
				// to the caller. The local reference is deleted only after that copy.
				if (names != null) {
					JNIEnv.CopyArray (native_names, names);
					JNIEnv.DeleteLocalRef (native_names);
				}
				global::System.GC.KeepAlive (copyFrom);
				// Both the source wrapper and the managed array stay reachable until the Java call
				// and the copy-back have finished.
				global::System.GC.KeepAlive (names);
			}
		}


		/// <summary>
		/// Builds the object from a JSONTokener wrapper. Only the tokener's handle crosses to Java,
		/// so all reading from the tokener happens on the Java side.
		/// </summary>
		[Register (".ctor", "(Lcom/batch/android/json/JSONTokener;)V", "")]
		public unsafe JSONObject (global::Com.Batch.Android.Json.JSONTokener readFrom)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				// A null readFrom becomes a zero handle, which Java receives as null.
				__args [0] = new JValue (readFrom == null ? IntPtr.Zero : ((global::Java.Lang.Object) readFrom).Handle);
			
				if (GetType () != typeof (JSONObject)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/batch/android/json/JSONTokener;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Lcom/batch/android/json/JSONTokener;)V", __args);
					return;
				}

				if (id_ctor_Lcom_batch_android_json_JSONTokener_ == IntPtr.Zero)
					id_ctor_Lcom_batch_android_json_JSONTokener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/batch/android/json/JSONTokener;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_batch_android_json_JSONTokener_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, id_ctor_Lcom_batch_android_json_JSONTokener_, __args);
			} finally {
				// Only the tokener's raw handle is in __args, so the wrapper is kept alive until
				// the Java call returns.
				global::System.GC.KeepAlive (readFrom);
			}
		}

		/// <summary>
		/// Builds the object from JSON text. The managed string is copied into a new Java string,
		/// and the Java constructor does the parsing. Any exception that constructor raises
		/// surfaces from FinishCreateInstance.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe JSONObject (string json)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Local reference to the Java copy of json. It is created outside the try block so the
			// finally block can release it, whether construction succeeds or throws.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_json);
			
				if (GetType () != typeof (JSONObject)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// A string argument needs DeleteLocalRef rather than KeepAlive. The Java copy is
				// independent of the managed string, so only the local reference has to be
				// released.
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		/// <summary>
		/// Builds the object from any IDictionary. The Java signature expects java.util.Map, so the
		/// dictionary is converted into a Java Map before the call.
		/// </summary>
		[Register (".ctor", "(Ljava/util/Map;)V", "")]
		public unsafe JSONObject (global::System.Collections.IDictionary copyFrom)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// ToLocalJniHandle produces a local reference to a Java Map built from copyFrom. It is
			// created before the try block so the finally block can delete it after the
			// constructor has read it.
			IntPtr native_copyFrom = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (copyFrom);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_copyFrom);
			
				if (GetType () != typeof (JSONObject)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Ljava/util/Map;)V", __args);
					return;
				}

				if (id_ctor_Ljava_util_Map_ == IntPtr.Zero)
					id_ctor_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, id_ctor_Ljava_util_Map_, __args);
			} finally {
				// The Map's local reference is deleted, and the managed dictionary is kept
				// reachable until this point.
				JNIEnv.DeleteLocalRef (native_copyFrom);
				global::System.GC.KeepAlive (copyFrom);
			}
		}

		/// <summary>
		/// Handler getter named by Accumulate's Register attribute. On its first call it wraps
		/// n_Accumulate_... in a marshaling delegate through JNINativeWrapper and stores it in the
		/// cb_ field. Later requests get the same delegate back.
		/// </summary>
		static Delegate GetAccumulate_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			// The check is not locked, so two threads asking at once may each create a delegate;
			// the last store wins.
			if (cb_accumulate_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_accumulate_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Accumulate_Ljava_lang_String_Ljava_lang_Object_);
			return cb_accumulate_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Entry point Java uses when accumulate is called on an instance of a managed subclass.
		/// The arguments arrive as raw handles still owned by the JNI caller. Every wrapper is
		/// therefore made with DoNotTransfer, and nothing is deleted here.
		/// </summary>
		static IntPtr n_Accumulate_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
		{
			// Finds or creates the managed wrapper for the Java receiver. The virtual call further
			// down then dispatches to the most-derived managed override.
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// The value is rewrapped without taking ownership. A zero handle here yields a null
			// value for the override.
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference, which the JNI caller
			// receives and owns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Accumulate (name, value));
			return __ret;
		}

		/// <summary>
		/// Outbound accumulate call. The third Register argument names the handler getter that lets
		/// Java calls reach an override of this method.
		/// </summary>
		[Register ("accumulate", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/batch/android/json/JSONObject;", "GetAccumulate_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Batch.Android.Json.JSONObject Accumulate (string name, global::Java.Lang.Object value)
		{
			// name becomes a new Java string held as a local reference and deleted in the finally
			// block. value needs no conversion, because it already wraps a Java object.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				// A null value is passed as a zero handle, that is Java null; how null is treated
				// is up to the Java method.
				__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// InvokeVirtualObjectMethod finds the method on _members by its "name.descriptor"
				// key. The returned JSONObject reference is handed over with TransferLocalRef, so
				// the new wrapper owns it and releases it later.
				global::Com.Batch.Android.Json.JSONObject __ret = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod ("accumulate.(Ljava/lang/String;Ljava/lang/Object;)Lcom/batch/android/json/JSONObject;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// After the Java call, whether it returned or threw, the name's local reference is
				// deleted and value is kept reachable up to this point.
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Same lazy-delegate pattern as for accumulate, cached in its own cb_ field. Both methods
		/// take a String and an Object and return an object, so both use the same marshal delegate
		/// type.
		/// </summary>
		static Delegate GetAppend_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_append_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_append_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Append_Ljava_lang_String_Ljava_lang_Object_);
			return cb_append_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Inbound path for append. It rewraps the receiver, the name and the value without taking
		/// ownership, calls the virtual Append, and returns a fresh local reference.
		/// </summary>
		static IntPtr n_Append_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Append (name, value));
			return __ret;
		}

		/// <summary>
		/// Outbound append. Its argument handling matches Accumulate exactly; only the method key
		/// sent to _members differs, so any difference in behavior between the two lies in Java.
		/// </summary>
		[Register ("append", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/batch/android/json/JSONObject;", "GetAppend_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Batch.Android.Json.JSONObject Append (string name, global::Java.Lang.Object value)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				global::Com.Batch.Android.Json.JSONObject __ret = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod ("append.(Ljava/lang/String;Ljava/lang/Object;)Lcom/batch/android/json/JSONObject;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Handler getter for get(String), which takes one string and returns one object.
		/// </summary>
		static Delegate GetGet_Ljava_lang_String_Handler ()
		{
			if (cb_get_Ljava_lang_String_ == null)
				cb_get_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Ljava_lang_String_);
			return cb_get_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound get: only the key needs converting, into the managed string the override
		/// receives.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (name));
			return __ret;
		}

		/// <summary>
		/// Outbound get. The result is wrapped through GetObject&lt;Java.Lang.Object&gt; with
		/// TransferLocalRef, so the caller gets a wrapper that owns the reference.
		/// </summary>
		[Register ("get", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGet_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object Get (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("get.(Ljava/lang/String;)Ljava/lang/Object;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for getBoolean. The delegate returns a JNI boolean, so no handle
		/// conversion is needed on the way back.
		/// </summary>
		static Delegate GetGetBoolean_Ljava_lang_String_Handler ()
		{
			if (cb_getBoolean_Ljava_lang_String_ == null)
				cb_getBoolean_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_GetBoolean_Ljava_lang_String_);
			return cb_getBoolean_Ljava_lang_String_;
		}

		/// <summary>
		/// Primitive results go back to Java unchanged, unlike the object-returning n_ methods,
		/// which must create a local reference.
		/// </summary>
		static bool n_GetBoolean_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetBoolean (name);
			return __ret;
		}

		/// <summary>
		/// Outbound getBoolean. InvokeVirtualBooleanMethod returns the Java boolean directly, so
		/// the key string is the only thing that needs cleanup.
		/// </summary>
		[Register ("getBoolean", "(Ljava/lang/String;)Z", "GetGetBoolean_Ljava_lang_String_Handler")]
		public virtual unsafe bool GetBoolean (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getBoolean.(Ljava/lang/String;)Z", this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for getDouble. It works like the getBoolean one, but the descriptor's
		/// return type is D, a Java double.
		/// </summary>
		static Delegate GetGetDouble_Ljava_lang_String_Handler ()
		{
			if (cb_getDouble_Ljava_lang_String_ == null)
				cb_getDouble_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_D) n_GetDouble_Ljava_lang_String_);
			return cb_getDouble_Ljava_lang_String_;
		}

		static double n_GetDouble_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.GetDouble (name);
			return __ret;
		}

		/// <summary>
		/// Outbound getDouble. A Java double maps one-to-one onto a C# double, so the value comes
		/// back without conversion.
		/// </summary>
		[Register ("getDouble", "(Ljava/lang/String;)D", "GetGetDouble_Ljava_lang_String_Handler")]
		public virtual unsafe double GetDouble (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				double __ret = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getDouble.(Ljava/lang/String;)D", this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static Delegate GetGetInt_Ljava_lang_String_Handler ()
		{
			if (cb_getInt_Ljava_lang_String_ == null)
				cb_getInt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetInt_Ljava_lang_String_);
			return cb_getInt_Ljava_lang_String_;
		}

		static int n_GetInt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetInt (name);
			return __ret;
		}

		/// <summary>
		/// Outbound getInt through InvokeVirtual Int32Method. The 32-bit Java int is returned as it
		/// is.
		/// </summary>
		[Register ("getInt", "(Ljava/lang/String;)I", "GetGetInt_Ljava_lang_String_Handler")]
		public virtual unsafe int GetInt (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getInt.(Ljava/lang/String;)I", this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for getJSONArray, whose return is an object handle.
		/// </summary>
		static Delegate GetGetJSONArray_Ljava_lang_String_Handler ()
		{
			if (cb_getJSONArray_Ljava_lang_String_ == null)
				cb_getJSONArray_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetJSONArray_Ljava_lang_String_);
			return cb_getJSONArray_Ljava_lang_String_;
		}

		/// <summary>
		/// An override's JSONArray result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetJSONArray_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetJSONArray (name));
			return __ret;
		}

		/// <summary>
		/// Outbound getJSONArray. The result is wrapped as a JSONArray peer with TransferLocalRef.
		/// </summary>
		[Register ("getJSONArray", "(Ljava/lang/String;)Lcom/batch/android/json/JSONArray;", "GetGetJSONArray_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Batch.Android.Json.JSONArray GetJSONArray (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				global::Com.Batch.Android.Json.JSONArray __ret = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONArray> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getJSONArray.(Ljava/lang/String;)Lcom/batch/android/json/JSONArray;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for getJSONObject.
		/// </summary>
		static Delegate GetGetJSONObject_Ljava_lang_String_Handler ()
		{
			if (cb_getJSONObject_Ljava_lang_String_ == null)
				cb_getJSONObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetJSONObject_Ljava_lang_String_);
			return cb_getJSONObject_Ljava_lang_String_;
		}

		static IntPtr n_GetJSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetJSONObject (name));
			return __ret;
		}

		/// <summary>
		/// The returned nested object gets its own JSONObject peer. Changes made through that peer
		/// go to whichever Java object the method returned.
		/// </summary>
		[Register ("getJSONObject", "(Ljava/lang/String;)Lcom/batch/android/json/JSONObject;", "GetGetJSONObject_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Batch.Android.Json.JSONObject GetJSONObject (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				global::Com.Batch.Android.Json.JSONObject __ret = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getJSONObject.(Ljava/lang/String;)Lcom/batch/android/json/JSONObject;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for getLong. The delegate returns a JNI long, the J in the descriptor.
		/// </summary>
		static Delegate GetGetLong_Ljava_lang_String_Handler ()
		{
			if (cb_getLong_Ljava_lang_String_ == null)
				cb_getLong_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetLong_Ljava_lang_String_);
			return cb_getLong_Ljava_lang_String_;
		}

		static long n_GetLong_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.GetLong (name);
			return __ret;
		}

		/// <summary>
		/// Outbound getLong. The J return is read through InvokeVirtualInt64Method as a C# long.
		/// </summary>
		[Register ("getLong", "(Ljava/lang/String;)J", "GetGetLong_Ljava_lang_String_Handler")]
		public virtual unsafe long GetLong (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getLong.(Ljava/lang/String;)J", this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for getString; both the argument and the result are Java strings.
		/// </summary>
		static Delegate GetGetString_Ljava_lang_String_Handler ()
		{
			if (cb_getString_Ljava_lang_String_ == null)
				cb_getString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetString_Ljava_lang_String_);
			return cb_getString_Ljava_lang_String_;
		}

		static IntPtr n_GetString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// The override's managed string is copied into a new Java string, and that local
			// reference is what the JNI caller receives.
			IntPtr __ret = JNIEnv.NewString (__this.GetString (name));
			return __ret;
		}

		/// <summary>
		/// Outbound getString, which returns a managed string rather than a Java wrapper.
		/// </summary>
		[Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Handler")]
		public virtual unsafe string GetString (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The Java string result is copied into a managed string. With TransferLocalRef,
				// its local reference is released right after the copy.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getString.(Ljava/lang/String;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for has, which returns a boolean.
		/// </summary>
		static Delegate GetHas_Ljava_lang_String_Handler ()
		{
			if (cb_has_Ljava_lang_String_ == null)
				cb_has_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Has_Ljava_lang_String_);
			return cb_has_Ljava_lang_String_;
		}

		static bool n_Has_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Has (name);
			return __ret;
		}

		/// <summary>
		/// Outbound has. The key is converted and released the same way as for the getters, and the
		/// Java boolean is returned directly.
		/// </summary>
		[Register ("has", "(Ljava/lang/String;)Z", "GetHas_Ljava_lang_String_Handler")]
		public virtual unsafe bool Has (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("has.(Ljava/lang/String;)Z", this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for isNull, with the same shape as has.
		/// </summary>
		static Delegate GetIsNull_Ljava_lang_String_Handler ()
		{
			if (cb_isNull_Ljava_lang_String_ == null)
				cb_isNull_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsNull_Ljava_lang_String_);
			return cb_isNull_Ljava_lang_String_;
		}

		static bool n_IsNull_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsNull (name);
			return __ret;
		}

		/// <summary>
		/// Outbound isNull. It is a separate Java method from has, and this wrapper neither
		/// combines the two nor derives one from the other.
		/// </summary>
		[Register ("isNull", "(Ljava/lang/String;)Z", "GetIsNull_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsNull (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isNull.(Ljava/lang/String;)Z", this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for keySet, which takes no arguments beyond the receiver.
		/// </summary>
		static Delegate GetKeySetHandler ()
		{
			if (cb_keySet == null)
				cb_keySet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_KeySet);
			return cb_keySet;
		}

		static IntPtr n_KeySet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An override's ICollection<string> is converted into a Java Set handle by
			// JavaSet<string>.ToLocalJniHandle before it returns to Java.
			IntPtr __ret = JavaSet<string>.ToLocalJniHandle (__this.KeySet ());
			return __ret;
		}

		[Register ("keySet", "()Ljava/util/Set;", "GetKeySetHandler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<string> KeySet ()
		{
			// keySet takes no arguments, so null is passed as the argument buffer. The returned
			// java.util.Set is wrapped as a JavaSet<string> exposed as ICollection<string>, and
			// TransferLocalRef gives its reference to that wrapper.
			return JavaSet<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("keySet.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handler getter for keys, which returns a java.util.Iterator.
		/// </summary>
		static Delegate GetKeysHandler ()
		{
			if (cb_keys == null)
				cb_keys = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Keys);
			return cb_keys;
		}

		static IntPtr n_Keys (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Keys ());
			return __ret;
		}

		[Register ("keys", "()Ljava/util/Iterator;", "GetKeysHandler")]
		public virtual unsafe global::Java.Util.IIterator Keys ()
		{
			// Returns the Java Iterator as an IIterator wrapper. Each step of iterating it is a
			// further Java call on that wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (_members.InstanceMethods.InvokeVirtualObjectMethod ("keys.()Ljava/util/Iterator;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handler getter for length; it passes only the receiver and gets back an int.
		/// </summary>
		static Delegate GetLengthHandler ()
		{
			if (cb_length == null)
				cb_length = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Length);
			return cb_length;
		}

		static int n_Length (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Length ();
			return __ret;
		}

		[Register ("length", "()I", "GetLengthHandler")]
		public virtual unsafe int Length ()
		{
			// length takes no arguments, so there is no try/finally: nothing is allocated that
			// would need releasing.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("length.()I", this, null);
		}

		/// <summary>
		/// Handler getter for names, which returns a JSONArray.
		/// </summary>
		static Delegate GetNamesHandler ()
		{
			if (cb_names == null)
				cb_names = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Names);
			return cb_names;
		}

		static IntPtr n_Names (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Names ());
			return __ret;
		}

		[Register ("names", "()Lcom/batch/android/json/JSONArray;", "GetNamesHandler")]
		public virtual unsafe global::Com.Batch.Android.Json.JSONArray Names ()
		{
			// The returned JSONArray's local reference passes to a new JSONArray wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONArray> (_members.InstanceMethods.InvokeVirtualObjectMethod ("names.()Lcom/batch/android/json/JSONArray;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static call to the Java numberToString. The third Register argument is empty and there
		/// is no handler getter, so managed code cannot override it. The call goes through JNIEnv
		/// with a cached static method ID.
		/// </summary>
		[Register ("numberToString", "(Ljava/lang/Number;)Ljava/lang/String;", "")]
		public static unsafe string NumberToString (global::Java.Lang.Number number)
		{
			// The method ID is looked up on class_ref once. The descriptor takes a
			// java.lang.Number and returns a String.
			if (id_numberToString_Ljava_lang_Number_ == IntPtr.Zero)
				id_numberToString_Ljava_lang_Number_ = JNIEnv.GetStaticMethodID (class_ref, "numberToString", "(Ljava/lang/Number;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				// Static calls use the JValue buffer with JNIEnv, while instance methods use
				// JniArgumentValue with _members. A null number becomes a zero handle.
				__args [0] = new JValue (number == null ? IntPtr.Zero : ((global::Java.Lang.Object) number).Handle);
				// CallStaticObjectMethod returns a local reference to the Java string. GetString
				// with TransferLocalRef copies it into a managed string and releases the
				// reference.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_numberToString_Ljava_lang_Number_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				global::System.GC.KeepAlive (number);
			}
		}

		/// <summary>
		/// Handler getter for opt, which takes one string and returns an object.
		/// </summary>
		static Delegate GetOpt_Ljava_lang_String_Handler ()
		{
			if (cb_opt_Ljava_lang_String_ == null)
				cb_opt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Opt_Ljava_lang_String_);
			return cb_opt_Ljava_lang_String_;
		}

		static IntPtr n_Opt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Opt (name));
			return __ret;
		}

		[Register ("opt", "(Ljava/lang/String;)Ljava/lang/Object;", "GetOpt_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object Opt (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Outbound opt. Like Get, it wraps a Java.Lang.Object result with
				// TransferLocalRef, but it uses the opt method key.
				global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("opt.(Ljava/lang/String;)Ljava/lang/Object;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for the one-argument optBoolean.
		/// </summary>
		static Delegate GetOptBoolean_Ljava_lang_String_Handler ()
		{
			if (cb_optBoolean_Ljava_lang_String_ == null)
				cb_optBoolean_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OptBoolean_Ljava_lang_String_);
			return cb_optBoolean_Ljava_lang_String_;
		}

		static bool n_OptBoolean_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OptBoolean (name);
			return __ret;
		}

		/// <summary>
		/// The one-argument optBoolean is its own Java overload, keyed
		/// "optBoolean.(Ljava/lang/String;)Z". It does not call the two-argument C# overload, so
		/// overriding one overload in a subclass leaves the other untouched.
		/// </summary>
		[Register ("optBoolean", "(Ljava/lang/String;)Z", "GetOptBoolean_Ljava_lang_String_Handler")]
		public virtual unsafe bool OptBoolean (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("optBoolean.(Ljava/lang/String;)Z", this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for the two-argument overload. Its delegate also carries the boolean, so
		/// it needs a cb_ field of its own.
		/// </summary>
		static Delegate GetOptBoolean_Ljava_lang_String_ZHandler ()
		{
			if (cb_optBoolean_Ljava_lang_String_Z == null)
				cb_optBoolean_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_Z) n_OptBoolean_Ljava_lang_String_Z);
			return cb_optBoolean_Ljava_lang_String_Z;
		}

		/// <summary>
		/// fallback arrives as a plain JNI boolean and is passed on unchanged.
		/// </summary>
		static bool n_OptBoolean_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_name, bool fallback)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OptBoolean (name, fallback);
			return __ret;
		}

		[Register ("optBoolean", "(Ljava/lang/String;Z)Z", "GetOptBoolean_Ljava_lang_String_ZHandler")]
		public virtual unsafe bool OptBoolean (string name, bool fallback)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				// fallback goes into the second slot as a JNI boolean. The descriptor
				// "(Ljava/lang/String;Z)Z" lists the String first and the boolean second, and the
				// slot order must match it.
				__args [1] = new JniArgumentValue (fallback);
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("optBoolean.(Ljava/lang/String;Z)Z", this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for the one-argument optDouble.
		/// </summary>
		static Delegate GetOptDouble_Ljava_lang_String_Handler ()
		{
			if (cb_optDouble_Ljava_lang_String_ == null)
				cb_optDouble_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_D) n_OptDouble_Ljava_lang_String_);
			return cb_optDouble_Ljava_lang_String_;
		}

		static double n_OptDouble_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.OptDouble (name);
			return __ret;
		}

		[Register ("optDouble", "(Ljava/lang/String;)D", "GetOptDouble_Ljava_lang_String_Handler")]
		public virtual unsafe double OptDouble (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Outbound optDouble with no fallback. The double result comes back directly from
				// InvokeVirtualDoubleMethod.
				double __ret = _members.InstanceMethods.InvokeVirtualDoubleMethod ("optDouble.(Ljava/lang/String;)D", this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for the optDouble overload that takes a fallback.
		/// </summary>
		static Delegate GetOptDouble_Ljava_lang_String_DHandler ()
		{
			if (cb_optDouble_Ljava_lang_String_D == null)
				cb_optDouble_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLD_D) n_OptDouble_Ljava_lang_String_D);
			return cb_optDouble_Ljava_lang_String_D;
		}

		static double n_OptDouble_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_name, double fallback)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.OptDouble (name, fallback);
			return __ret;
		}

		/// <summary>
		/// In C#, OptDouble("x", 1.5) sends 1.5 as the second argument. OptDouble("x", 2) also
		/// reaches this overload, because the int literal converts implicitly to double.
		/// </summary>
		[Register ("optDouble", "(Ljava/lang/String;D)D", "GetOptDouble_Ljava_lang_String_DHandler")]
		public virtual unsafe double OptDouble (string name, double fallback)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (fallback);
				double __ret = _members.InstanceMethods.InvokeVirtualDoubleMethod ("optDouble.(Ljava/lang/String;D)D", this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for the one-argument optInt.
		/// </summary>
		static Delegate GetOptInt_Ljava_lang_String_Handler ()
		{
			if (cb_optInt_Ljava_lang_String_ == null)
				cb_optInt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_OptInt_Ljava_lang_String_);
			return cb_optInt_Ljava_lang_String_;
		}

		static int n_OptInt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.OptInt (name);
			return __ret;
		}

		[Register ("optInt", "(Ljava/lang/String;)I", "GetOptInt_Ljava_lang_String_Handler")]
		public virtual unsafe int OptInt (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Outbound optInt with no fallback. It is keyed separately from the two-argument
				// form.
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("optInt.(Ljava/lang/String;)I", this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for the optInt overload with an int fallback.
		/// </summary>
		static Delegate GetOptInt_Ljava_lang_String_IHandler ()
		{
			if (cb_optInt_Ljava_lang_String_I == null)
				cb_optInt_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_OptInt_Ljava_lang_String_I);
			return cb_optInt_Ljava_lang_String_I;
		}

		static int n_OptInt_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_name, int fallback)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.OptInt (name, fallback);
			return __ret;
		}

		[Register ("optInt", "(Ljava/lang/String;I)I", "GetOptInt_Ljava_lang_String_IHandler")]
		public virtual unsafe int OptInt (string name, int fallback)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				// For example, OptInt("count", 0) sends the key and 0 as a JNI int in the second
				// slot, matching "(Ljava/lang/String;I)I".
				__args [1] = new JniArgumentValue (fallback);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("optInt.(Ljava/lang/String;I)I", this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for optJSONArray.
		/// </summary>
		static Delegate GetOptJSONArray_Ljava_lang_String_Handler ()
		{
			if (cb_optJSONArray_Ljava_lang_String_ == null)
				cb_optJSONArray_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OptJSONArray_Ljava_lang_String_);
			return cb_optJSONArray_Ljava_lang_String_;
		}

		static IntPtr n_OptJSONArray_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OptJSONArray (name));
			return __ret;
		}

		[Register ("optJSONArray", "(Ljava/lang/String;)Lcom/batch/android/json/JSONArray;", "GetOptJSONArray_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Batch.Android.Json.JSONArray OptJSONArray (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The result becomes a JSONArray wrapper that owns its reference. A zero handle
				// from Java comes back as null from GetObject.
				global::Com.Batch.Android.Json.JSONArray __ret = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONArray> (_members.InstanceMethods.InvokeVirtualObjectMethod ("optJSONArray.(Ljava/lang/String;)Lcom/batch/android/json/JSONArray;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for optJSONObject.
		/// </summary>
		static Delegate GetOptJSONObject_Ljava_lang_String_Handler ()
		{
			if (cb_optJSONObject_Ljava_lang_String_ == null)
				cb_optJSONObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OptJSONObject_Ljava_lang_String_);
			return cb_optJSONObject_Ljava_lang_String_;
		}

		static IntPtr n_OptJSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OptJSONObject (name));
			return __ret;
		}

		[Register ("optJSONObject", "(Ljava/lang/String;)Lcom/batch/android/json/JSONObject;", "GetOptJSONObject_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Batch.Android.Json.JSONObject OptJSONObject (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The nested object comes back as its own JSONObject peer, or as null when Java
				// returns a zero handle.
				global::Com.Batch.Android.Json.JSONObject __ret = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod ("optJSONObject.(Ljava/lang/String;)Lcom/batch/android/json/JSONObject;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for the one-argument optLong.
		/// </summary>
		static Delegate GetOptLong_Ljava_lang_String_Handler ()
		{
			if (cb_optLong_Ljava_lang_String_ == null)
				cb_optLong_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_OptLong_Ljava_lang_String_);
			return cb_optLong_Ljava_lang_String_;
		}

		static long n_OptLong_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.OptLong (name);
			return __ret;
		}

		[Register ("optLong", "(Ljava/lang/String;)J", "GetOptLong_Ljava_lang_String_Handler")]
		public virtual unsafe long OptLong (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Outbound optLong with no fallback, read through InvokeVirtualInt64Method.
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("optLong.(Ljava/lang/String;)J", this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for the optLong overload with a long fallback.
		/// </summary>
		static Delegate GetOptLong_Ljava_lang_String_JHandler ()
		{
			if (cb_optLong_Ljava_lang_String_J == null)
				cb_optLong_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_J) n_OptLong_Ljava_lang_String_J);
			return cb_optLong_Ljava_lang_String_J;
		}

		static long n_OptLong_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_name, long fallback)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.OptLong (name, fallback);
			return __ret;
		}

		/// <summary>
		/// OptLong("t", 5) resolves to this overload, because the int converts implicitly to long.
		/// The value then crosses as a 64-bit J argument.
		/// </summary>
		[Register ("optLong", "(Ljava/lang/String;J)J", "GetOptLong_Ljava_lang_String_JHandler")]
		public virtual unsafe long OptLong (string name, long fallback)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (fallback);
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("optLong.(Ljava/lang/String;J)J", this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for the one-argument optString.
		/// </summary>
		static Delegate GetOptString_Ljava_lang_String_Handler ()
		{
			if (cb_optString_Ljava_lang_String_ == null)
				cb_optString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OptString_Ljava_lang_String_);
			return cb_optString_Ljava_lang_String_;
		}

		static IntPtr n_OptString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.OptString (name));
			return __ret;
		}

		[Register ("optString", "(Ljava/lang/String;)Ljava/lang/String;", "GetOptString_Ljava_lang_String_Handler")]
		public virtual unsafe string OptString (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The Java string result is copied into a managed string, and its local reference
				// is released through TransferLocalRef.
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("optString.(Ljava/lang/String;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for optString with a string fallback; both arguments and the result are
		/// object handles.
		/// </summary>
		static Delegate GetOptString_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_optString_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_optString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_OptString_Ljava_lang_String_Ljava_lang_String_);
			return cb_optString_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both name and fallback are copied out of Java strings that the caller still owns. The
		/// result is copied into a new Java string for the return.
		/// </summary>
		static IntPtr n_OptString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_fallback)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			string fallback = JNIEnv.GetString (native_fallback, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.OptString (name, fallback));
			return __ret;
		}

		[Register ("optString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetOptString_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string OptString (string name, string fallback)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			// Both strings are converted before the try block, and both local references are
			// released in the finally block, whether the call returns or throws.
			IntPtr native_fallback = JNIEnv.NewString (fallback);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_fallback);
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("optString.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_fallback);
			}
		}

		/// <summary>
		/// Handler getter for put with a boolean value.
		/// </summary>
		static Delegate GetPut_Ljava_lang_String_ZHandler ()
		{
			if (cb_put_Ljava_lang_String_Z == null)
				cb_put_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_Put_Ljava_lang_String_Z);
			return cb_put_Ljava_lang_String_Z;
		}

		static IntPtr n_Put_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_name, bool value)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Put (name, value));
			return __ret;
		}

		[Register ("put", "(Ljava/lang/String;Z)Lcom/batch/android/json/JSONObject;", "GetPut_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::Com.Batch.Android.Json.JSONObject Put (string name, bool value)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				// The boolean crosses as a JNI boolean, with no object allocated for it.
				__args [1] = new JniArgumentValue (value);
				// The descriptor ends in a JSONObject return, which is wrapped here with
				// TransferLocalRef and returned to the caller.
				global::Com.Batch.Android.Json.JSONObject __ret = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod ("put.(Ljava/lang/String;Z)Lcom/batch/android/json/JSONObject;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for put with a double value.
		/// </summary>
		static Delegate GetPut_Ljava_lang_String_DHandler ()
		{
			if (cb_put_Ljava_lang_String_D == null)
				cb_put_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLD_L) n_Put_Ljava_lang_String_D);
			return cb_put_Ljava_lang_String_D;
		}

		static IntPtr n_Put_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_name, double value)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Put (name, value));
			return __ret;
		}

		[Register ("put", "(Ljava/lang/String;D)Lcom/batch/android/json/JSONObject;", "GetPut_Ljava_lang_String_DHandler")]
		public virtual unsafe global::Com.Batch.Android.Json.JSONObject Put (string name, double value)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				// The double value crosses as a JNI double in the second slot.
				__args [1] = new JniArgumentValue (value);
				global::Com.Batch.Android.Json.JSONObject __ret = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod ("put.(Ljava/lang/String;D)Lcom/batch/android/json/JSONObject;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for put with an int value.
		/// </summary>
		static Delegate GetPut_Ljava_lang_String_IHandler ()
		{
			if (cb_put_Ljava_lang_String_I == null)
				cb_put_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_Put_Ljava_lang_String_I);
			return cb_put_Ljava_lang_String_I;
		}

		static IntPtr n_Put_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_name, int value)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Put (name, value));
			return __ret;
		}

		[Register ("put", "(Ljava/lang/String;I)Lcom/batch/android/json/JSONObject;", "GetPut_Ljava_lang_String_IHandler")]
		public virtual unsafe global::Com.Batch.Android.Json.JSONObject Put (string name, int value)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (value);
				global::Com.Batch.Android.Json.JSONObject __ret = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod ("put.(Ljava/lang/String;I)Lcom/batch/android/json/JSONObject;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for put with an object value. It shares its marshal delegate type with
		/// accumulate and append.
		/// </summary>
		static Delegate GetPut_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_put_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Put_Ljava_lang_String_Ljava_lang_Object_);
			return cb_put_Ljava_lang_String_Ljava_lang_Object_;
		}

		static IntPtr n_Put_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// The value from Java is rewrapped without taking ownership, so the JNI caller keeps
			// its reference.
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Put (name, value));
			return __ret;
		}

		[Register ("put", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/batch/android/json/JSONObject;", "GetPut_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Batch.Android.Json.JSONObject Put (string name, global::Java.Lang.Object value)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				// The value's handle is passed as it is, with null sent as Java null. The wrapper
				// is kept alive in the finally block until the call returns.
				__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				global::Com.Batch.Android.Json.JSONObject __ret = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod ("put.(Ljava/lang/String;Ljava/lang/Object;)Lcom/batch/android/json/JSONObject;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Handler getter for put with a long value.
		/// </summary>
		static Delegate GetPut_Ljava_lang_String_JHandler ()
		{
			if (cb_put_Ljava_lang_String_J == null)
				cb_put_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_Put_Ljava_lang_String_J);
			return cb_put_Ljava_lang_String_J;
		}

		static IntPtr n_Put_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_name, long value)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Put (name, value));
			return __ret;
		}

		[Register ("put", "(Ljava/lang/String;J)Lcom/batch/android/json/JSONObject;", "GetPut_Ljava_lang_String_JHandler")]
		public virtual unsafe global::Com.Batch.Android.Json.JSONObject Put (string name, long value)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				// The long value crosses as a 64-bit JNI long, matching the J in the descriptor.
				__args [1] = new JniArgumentValue (value);
				global::Com.Batch.Android.Json.JSONObject __ret = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod ("put.(Ljava/lang/String;J)Lcom/batch/android/json/JSONObject;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for putOpt.
		/// </summary>
		static Delegate GetPutOpt_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_putOpt_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_putOpt_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_PutOpt_Ljava_lang_String_Ljava_lang_Object_);
			return cb_putOpt_Ljava_lang_String_Ljava_lang_Object_;
		}

		static IntPtr n_PutOpt_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_value)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PutOpt (name, value));
			return __ret;
		}

		/// <summary>
		/// Same arguments as the object Put, but a different Java method. This wrapper handles both
		/// identically and leaves any difference between them to Java.
		/// </summary>
		[Register ("putOpt", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/batch/android/json/JSONObject;", "GetPutOpt_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Batch.Android.Json.JSONObject PutOpt (string name, global::Java.Lang.Object value)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				global::Com.Batch.Android.Json.JSONObject __ret = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod ("putOpt.(Ljava/lang/String;Ljava/lang/Object;)Lcom/batch/android/json/JSONObject;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Static Java quote(String). data is copied into a Java string and the result is copied
		/// back into a managed string. The result's reference is released by TransferLocalRef and
		/// the argument's in the finally block.
		/// </summary>
		[Register ("quote", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Quote (string data)
		{
			// The static method ID is cached on first use, just as for numberToString.
			if (id_quote_Ljava_lang_String_ == IntPtr.Zero)
				id_quote_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "quote", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_data);
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id_quote_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Handler getter for reallyOptBoolean. Its fallback is a boxed Java Boolean object rather
		/// than a bool, so the delegate takes and returns object handles.
		/// </summary>
		static Delegate GetReallyOptBoolean_Ljava_lang_String_Ljava_lang_Boolean_Handler ()
		{
			if (cb_reallyOptBoolean_Ljava_lang_String_Ljava_lang_Boolean_ == null)
				cb_reallyOptBoolean_Ljava_lang_String_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ReallyOptBoolean_Ljava_lang_String_Ljava_lang_Boolean_);
			return cb_reallyOptBoolean_Ljava_lang_String_Ljava_lang_Boolean_;
		}

		static IntPtr n_ReallyOptBoolean_Ljava_lang_String_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_fallback)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// The boxed fallback is rewrapped as Java.Lang.Boolean without taking ownership; a
			// zero handle gives the override null.
			global::Java.Lang.Boolean fallback = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_fallback, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReallyOptBoolean (name, fallback));
			return __ret;
		}

		[Register ("reallyOptBoolean", "(Ljava/lang/String;Ljava/lang/Boolean;)Ljava/lang/Boolean;", "GetReallyOptBoolean_Ljava_lang_String_Ljava_lang_Boolean_Handler")]
		public virtual unsafe global::Java.Lang.Boolean ReallyOptBoolean (string name, global::Java.Lang.Boolean fallback)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				// Because fallback is an object, a caller may pass null, which crosses as a zero
				// handle. The result is likewise a Java.Lang.Boolean wrapper, or null when Java
				// returns a zero handle.
				__args [1] = new JniArgumentValue (fallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) fallback).Handle);
				global::Java.Lang.Boolean __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.InstanceMethods.InvokeVirtualObjectMethod ("reallyOptBoolean.(Ljava/lang/String;Ljava/lang/Boolean;)Ljava/lang/Boolean;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (fallback);
			}
		}

		/// <summary>
		/// Handler getter for reallyOptDouble, with a boxed java.lang.Double fallback and result.
		/// </summary>
		static Delegate GetReallyOptDouble_Ljava_lang_String_Ljava_lang_Double_Handler ()
		{
			if (cb_reallyOptDouble_Ljava_lang_String_Ljava_lang_Double_ == null)
				cb_reallyOptDouble_Ljava_lang_String_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ReallyOptDouble_Ljava_lang_String_Ljava_lang_Double_);
			return cb_reallyOptDouble_Ljava_lang_String_Ljava_lang_Double_;
		}

		static IntPtr n_ReallyOptDouble_Ljava_lang_String_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_fallback)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Double fallback = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_fallback, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReallyOptDouble (name, fallback));
			return __ret;
		}

		[Register ("reallyOptDouble", "(Ljava/lang/String;Ljava/lang/Double;)Ljava/lang/Double;", "GetReallyOptDouble_Ljava_lang_String_Ljava_lang_Double_Handler")]
		public virtual unsafe global::Java.Lang.Double ReallyOptDouble (string name, global::Java.Lang.Double fallback)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				// The fallback is a Java.Lang.Double wrapper, so only its handle is sent. The
				// wrapper is kept alive until the call returns.
				__args [1] = new JniArgumentValue (fallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) fallback).Handle);
				global::Java.Lang.Double __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceMethods.InvokeVirtualObjectMethod ("reallyOptDouble.(Ljava/lang/String;Ljava/lang/Double;)Ljava/lang/Double;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (fallback);
			}
		}

		/// <summary>
		/// Handler getter for reallyOptInteger, with a boxed java.lang.Integer fallback and result.
		/// </summary>
		static Delegate GetReallyOptInteger_Ljava_lang_String_Ljava_lang_Integer_Handler ()
		{
			if (cb_reallyOptInteger_Ljava_lang_String_Ljava_lang_Integer_ == null)
				cb_reallyOptInteger_Ljava_lang_String_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ReallyOptInteger_Ljava_lang_String_Ljava_lang_Integer_);
			return cb_reallyOptInteger_Ljava_lang_String_Ljava_lang_Integer_;
		}

		static IntPtr n_ReallyOptInteger_Ljava_lang_String_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_fallback)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer fallback = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_fallback, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReallyOptInteger (name, fallback));
			return __ret;
		}

		[Register ("reallyOptInteger", "(Ljava/lang/String;Ljava/lang/Integer;)Ljava/lang/Integer;", "GetReallyOptInteger_Ljava_lang_String_Ljava_lang_Integer_Handler")]
		public virtual unsafe global::Java.Lang.Integer ReallyOptInteger (string name, global::Java.Lang.Integer fallback)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (fallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) fallback).Handle);
				// The result is wrapped as Java.Lang.Integer, so callers get a nullable boxed
				// value rather than an int.
				global::Java.Lang.Integer __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("reallyOptInteger.(Ljava/lang/String;Ljava/lang/Integer;)Ljava/lang/Integer;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (fallback);
			}
		}

		/// <summary>
		/// Handler getter for reallyOptLong, with a boxed java.lang.Long fallback and result.
		/// </summary>
		static Delegate GetReallyOptLong_Ljava_lang_String_Ljava_lang_Long_Handler ()
		{
			if (cb_reallyOptLong_Ljava_lang_String_Ljava_lang_Long_ == null)
				cb_reallyOptLong_Ljava_lang_String_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ReallyOptLong_Ljava_lang_String_Ljava_lang_Long_);
			return cb_reallyOptLong_Ljava_lang_String_Ljava_lang_Long_;
		}

		static IntPtr n_ReallyOptLong_Ljava_lang_String_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_fallback)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long fallback = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_fallback, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReallyOptLong (name, fallback));
			return __ret;
		}

		[Register ("reallyOptLong", "(Ljava/lang/String;Ljava/lang/Long;)Ljava/lang/Long;", "GetReallyOptLong_Ljava_lang_String_Ljava_lang_Long_Handler")]
		public virtual unsafe global::Java.Lang.Long ReallyOptLong (string name, global::Java.Lang.Long fallback)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (fallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) fallback).Handle);
				// The boxed Long result is wrapped with TransferLocalRef, and the fallback is kept
				// alive in the finally block.
				global::Java.Lang.Long __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeVirtualObjectMethod ("reallyOptLong.(Ljava/lang/String;Ljava/lang/Long;)Ljava/lang/Long;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (fallback);
			}
		}

		/// <summary>
		/// Handler getter for reallyOptString, with both arguments and the result as strings.
		/// </summary>
		static Delegate GetReallyOptString_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_reallyOptString_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_reallyOptString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ReallyOptString_Ljava_lang_String_Ljava_lang_String_);
			return cb_reallyOptString_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_ReallyOptString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_fallback)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			string fallback = JNIEnv.GetString (native_fallback, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.ReallyOptString (name, fallback));
			return __ret;
		}

		[Register ("reallyOptString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetReallyOptString_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string ReallyOptString (string name, string fallback)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			// Unlike the boxed variants, the string fallback is copied into a new Java string and
			// deleted afterwards, rather than kept alive.
			IntPtr native_fallback = JNIEnv.NewString (fallback);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_fallback);
				string __ret = JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("reallyOptString.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_fallback);
			}
		}

		/// <summary>
		/// Handler getter for remove, which returns an object.
		/// </summary>
		static Delegate GetRemove_Ljava_lang_String_Handler ()
		{
			if (cb_remove_Ljava_lang_String_ == null)
				cb_remove_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Remove_Ljava_lang_String_);
			return cb_remove_Ljava_lang_String_;
		}

		static IntPtr n_Remove_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Remove (name));
			return __ret;
		}

		[Register ("remove", "(Ljava/lang/String;)Ljava/lang/Object;", "GetRemove_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object Remove (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The removed value, if Java returns one, comes back as a Java.Lang.Object wrapper
				// that owns its reference.
				global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("remove.(Ljava/lang/String;)Ljava/lang/Object;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Handler getter for toJSONArray, which takes a JSONArray and returns one.
		/// </summary>
		static Delegate GetToJSONArray_Lcom_batch_android_json_JSONArray_Handler ()
		{
			if (cb_toJSONArray_Lcom_batch_android_json_JSONArray_ == null)
				cb_toJSONArray_Lcom_batch_android_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ToJSONArray_Lcom_batch_android_json_JSONArray_);
			return cb_toJSONArray_Lcom_batch_android_json_JSONArray_;
		}

		static IntPtr n_ToJSONArray_Lcom_batch_android_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_names)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming names array is rewrapped as a JSONArray without taking ownership.
			global::Com.Batch.Android.Json.JSONArray names = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONArray> (native_names, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ToJSONArray (names));
			return __ret;
		}

		[Register ("toJSONArray", "(Lcom/batch/android/json/JSONArray;)Lcom/batch/android/json/JSONArray;", "GetToJSONArray_Lcom_batch_android_json_JSONArray_Handler")]
		public virtual unsafe global::Com.Batch.Android.Json.JSONArray ToJSONArray (global::Com.Batch.Android.Json.JSONArray names)
		{
			// names is already a Java wrapper, so nothing is allocated here; the try/finally only
			// keeps names alive across the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (names == null ? IntPtr.Zero : ((global::Java.Lang.Object) names).Handle);
				global::Com.Batch.Android.Json.JSONArray __ret = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONArray> (_members.InstanceMethods.InvokeVirtualObjectMethod ("toJSONArray.(Lcom/batch/android/json/JSONArray;)Lcom/batch/android/json/JSONArray;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				global::System.GC.KeepAlive (names);
			}
		}

		/// <summary>
		/// Handler getter for toString(int).
		/// </summary>
		static Delegate GetToString_IHandler ()
		{
			if (cb_toString_I == null)
				cb_toString_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ToString_I);
			return cb_toString_I;
		}

		static IntPtr n_ToString_I (IntPtr jnienv, IntPtr native__this, int indentSpaces)
		{
			global::Com.Batch.Android.Json.JSONObject __this = global::Java.Lang.Object.GetObject<global::Com.Batch.Android.Json.JSONObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's string is copied into a new Java string for the JNI caller.
			IntPtr __ret = JNIEnv.NewString (__this.ToString (indentSpaces));
			return __ret;
		}

		/// <summary>
		/// This overload takes an int and is separate from the parameterless ToString inherited
		/// from Java.Lang.Object.
		/// </summary>
		[Register ("toString", "(I)Ljava/lang/String;", "GetToString_IHandler")]
		public virtual unsafe string ToString (int indentSpaces)
		{
			// No argument needs releasing, so there is no try/finally. ToString(2) passes 2 as a
			// JNI int and selects the "(I)Ljava/lang/String;" overload.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (indentSpaces);
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("toString.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static Java wrap(Object). Like the other static members, it has no handler getter and
		/// cannot be overridden.
		/// </summary>
		[Register ("wrap", "(Ljava/lang/Object;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object Wrap (global::Java.Lang.Object o)
		{
			// The static method ID is looked up once on class_ref.
			if (id_wrap_Ljava_lang_Object_ == IntPtr.Zero)
				id_wrap_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "wrap", "(Ljava/lang/Object;)Ljava/lang/Object;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (o == null ? IntPtr.Zero : ((global::Java.Lang.Object) o).Handle);
				// o's handle is sent as it is, with null as a zero handle. The returned object
				// reference is wrapped with TransferLocalRef.
				global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod (class_ref, id_wrap_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				global::System.GC.KeepAlive (o);
			}
		}

	}
}
