// Stand-in for the Android host, not the real runtime: the Java.Interop types that the Com
// binding calls, with only the members it calls. Calls go to the objects of Host.cs.
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
    public interface IJavaPeerable
    {
        JniObjectReference PeerReference { get; }
    }

    public readonly struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    /// <summary>
    /// One JNI argument: a boolean, an int, a long, a double or an object reference.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] internal bool Z;
        [FieldOffset(0)] internal int I;
        [FieldOffset(0)] internal long J;
        [FieldOffset(0)] internal double D;
        [FieldOffset(0)] internal IntPtr L;

        public JniArgumentValue(bool value) : this() { Z = value; }
        public JniArgumentValue(int value) : this() { I = value; }
        public JniArgumentValue(long value) : this() { J = value; }
        public JniArgumentValue(double value) : this() { D = value; }
        public JniArgumentValue(IntPtr value) : this() { L = value; }
    }

    public sealed class JniType
    {
        internal JniType(IntPtr handle)
        {
            PeerReference = new JniObjectReference(handle);
        }

        public JniObjectReference PeerReference { get; }
    }

    /// <summary>
    /// The Java class of a bound type and the instance methods called on its objects.
    /// </summary>
    public class JniPeerMembers
    {
        private readonly string jniPeerTypeName;
        private JniType jniPeerType;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            this.jniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
        }

        public Type ManagedPeerType { get; }

        public JniType JniPeerType => jniPeerType ??= new JniType(Host.NewRef(Host.FindClass(jniPeerTypeName)));

        public JniInstanceMethods InstanceMethods { get; } = new JniInstanceMethods();

        public sealed class JniInstanceMethods
        {
            public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
                new JniObjectReference(Host.NewRef(Host.Invoke(self, encodedMember, parameters)));

            public unsafe bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
                (bool)Host.Invoke(self, encodedMember, parameters);

            public unsafe int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
                (int)Host.Invoke(self, encodedMember, parameters);

            public unsafe long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
                (long)Host.Invoke(self, encodedMember, parameters);

            public unsafe double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
                (double)Host.Invoke(self, encodedMember, parameters);
        }
    }
}
