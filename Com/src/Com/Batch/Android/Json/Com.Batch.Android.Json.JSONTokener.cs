/*
 * Wraps the Java tokenizer of JSON text: the public constructor makes a new Java object from a
 * managed string, while the protected one wraps an object that already exists. Every member finds
 * the Java class through the static _members, and the constructor keeps its JNI method id in
 * id_ctor_Ljava_lang_String_ for all later instances.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Batch.Android.Json
{
	/// <summary>
	/// Binds the existing Java class com/batch/android/json/JSONTokener, with only what JSONObject
	/// uses of it and the constructor that reads a text.
	/// </summary>
	[global::Android.Runtime.Register ("com/batch/android/json/JSONTokener", DoNotGenerateAcw=true)]
	public class JSONTokener : global::Java.Lang.Object
	{
		static IntPtr id_ctor_Ljava_lang_String_;

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/batch/android/json/JSONTokener", typeof (JSONTokener));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected JSONTokener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe JSONTokener (string @in)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this managed object is being made for a Java object
			// that exists, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string made here is a local reference, deleted in the finally block whether
			// construction succeeds or throws.
			IntPtr native__in = JNIEnv.NewString (@in);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native__in);

				// A managed subclass is built from the Java class of its nearest registered type,
				// found by signature, instead of the id cached for this class; a subclass with no
				// Register attribute of its own resolves to com/batch/android/json/JSONTokener.
				if (GetType () != typeof (JSONTokener)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// Zero only on the first construction through this class; later instances reuse
				// the id and skip the lookup.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__in);
			}
		}
	}
}
