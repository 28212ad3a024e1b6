// Stand-in for the Android host, not the real runtime: the Java.Lang, Java.IO and Java.Util
// types of Mono.Android that the Com binding calls, and what a caller needs to hand values in
// and read them out. Each wraps a handle of Host.cs.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject
    {
        protected Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle { get; private set; }

        public JniObjectReference PeerReference => new JniObjectReference(Handle);

        /// <summary>
        /// This property is always null in this stub. In Mono.Android it gives the class's
        /// JniPeerMembers, through which bound members are called.
        /// </summary>
        public virtual JniPeerMembers JniPeerMembers => null;

        /// <summary>
        /// This stub fixes the value at IntPtr.Zero. Mono.Android returns the handle of the Java
        /// class that the peer members are bound to.
        /// </summary>
        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        protected virtual Type ThresholdType => typeof(Object);

        /// <summary>
        /// Takes the handle over (TransferLocalRef) or a reference of its own, and becomes the
        /// managed peer of the Java object.
        /// </summary>
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = transfer == JniHandleOwnership.TransferLocalRef ? value : Host.NewRef(Host.Target(value));
            Host.SetPeer(this, true);
        }

        /// <summary>
        /// The registered peer of the Java object, or a new wrapper of the type bound to its class.
        /// </summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            if (handle == IntPtr.Zero)
                return null;
            if (Host.PeerOf(handle) is T peer)
            {
                if (transfer == JniHandleOwnership.TransferLocalRef)
                    JNIEnv.DeleteLocalRef(handle);
                return peer;
            }
            var type = Host.ManagedTypeOf(Host.Target(handle));
            if (type == null || type.IsAbstract || !typeof(T).IsAssignableFrom(type))
                type = typeof(T).IsInterface ? typeof(T).Assembly.GetType(typeof(T).FullName + "Invoker", true) : typeof(T);
            return (T)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            GetObject<T>(handle, transfer);

        /// <summary>
        /// The Java object's toString().
        /// </summary>
        public override unsafe string ToString() =>
            (string)Host.Invoke(this, "toString.()Ljava/lang/String;", null);

        public void Dispose()
        {
            if (Handle == IntPtr.Zero)
                return;
            Host.SetPeer(this, false);
            JNIEnv.DeleteLocalRef(Handle);
            Handle = IntPtr.Zero;
        }

        private static Object From(object value) => GetObject<Object>(Host.NewRef(value), JniHandleOwnership.TransferLocalRef);

        public static implicit operator Object(string value) => From(value);
        public static implicit operator Object(bool value) => From(value);
        public static implicit operator Object(int value) => From(value);
        public static implicit operator Object(long value) => From(value);
        public static implicit operator Object(double value) => From(value);
    }

    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed class Boolean : Object
    {
        internal Boolean(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public Boolean(bool value) : base(Host.NewRef(value), JniHandleOwnership.TransferLocalRef) { }

        public bool BooleanValue() => (bool)Host.Target(Handle);
    }

    [Register("java/lang/Number", DoNotGenerateAcw = true)]
    public abstract class Number : Object
    {
        protected Number(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public int IntValue() => Convert.ToInt32(Host.Target(Handle));

        public long LongValue() => Convert.ToInt64(Host.Target(Handle));

        public double DoubleValue() => Convert.ToDouble(Host.Target(Handle));
    }

    [Register("java/lang/Double", DoNotGenerateAcw = true)]
    public sealed class Double : Number
    {
        internal Double(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public Double(double value) : base(Host.NewRef(value), JniHandleOwnership.TransferLocalRef) { }
    }

    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Number
    {
        internal Integer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public Integer(int value) : base(Host.NewRef(value), JniHandleOwnership.TransferLocalRef) { }
    }

    [Register("java/lang/Long", DoNotGenerateAcw = true)]
    public sealed class Long : Number
    {
        internal Long(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public Long(long value) : base(Host.NewRef(value), JniHandleOwnership.TransferLocalRef) { }
    }
}

namespace Java.IO
{
    [Register("java/io/Serializable", DoNotGenerateAcw = true)]
    public interface ISerializable : IJavaObject { }
}

namespace Java.Util
{
    [Register("java/util/Iterator", DoNotGenerateAcw = true)]
    public interface IIterator : IJavaObject
    {
        bool HasNext { get; }
        Java.Lang.Object Next();
    }

    internal sealed class IIteratorInvoker : Java.Lang.Object, IIterator
    {
        internal IIteratorInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public unsafe bool HasNext => (bool)Host.Invoke(this, "hasNext.()Z", null);

        public unsafe Java.Lang.Object Next() => GetObject<Java.Lang.Object>(Host.NewRef(Host.Invoke(this, "next.()Ljava/lang/Object;", null)), JniHandleOwnership.TransferLocalRef);
    }
}
