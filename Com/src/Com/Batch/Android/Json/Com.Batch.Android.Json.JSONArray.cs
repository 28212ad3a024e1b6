/*
 * Wraps a Java JSON array object for managed code and has no public constructor, so an instance
 * only arises around a Java object that already exists, through the protected constructor. The
 * static _members pairs the JNI class name with this managed type, and class_ref, JniPeerMembers
 * and ThresholdClass all read the Java class from it.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Batch.Android.Json
{
	/// <summary>
	/// Binds the existing Java class com/batch/android/json/JSONArray, with only what JSONObject
	/// uses of it.
	/// </summary>
	[global::Android.Runtime.Register ("com/batch/android/json/JSONArray", DoNotGenerateAcw=true)]
	public class JSONArray : global::Java.Lang.Object
	{
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/batch/android/json/JSONArray", typeof (JSONArray));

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

		/// <summary>
		/// Wraps an existing Java object handle: with TransferLocalRef the wrapper takes over that
		/// local reference, with DoNotTransfer the caller keeps it.
		/// </summary>
		protected JSONArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
