// Stand-in for the Android host, not the real runtime: the Android.Runtime types of Mono.Android
// that the Com binding calls, with only the members it calls. They work on the handle table
// of Host.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector) : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    /// <summary>
    /// Only two members here; Mono.Android's enum also has TransferGlobalRef.
    /// </summary>
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1
    }

    public interface IJavaObject : IDisposable, IJavaPeerable
    {
        IntPtr Handle { get; }
    }

    /// <summary>
    /// A JNI argument of a static call or a constructor; same layout as JniArgumentValue.
    /// </summary>
    public struct JValue
    {
        private readonly JniArgumentValue value;

        /// <summary>
        /// Only the object-reference constructor exists in this stub, unlike Mono.Android's JValue,
        /// which also takes bool, int, long, double and other primitives.
        /// </summary>
        public JValue(IntPtr l)
        {
            value = new JniArgumentValue(l);
        }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate unchanged in this stub; Mono.Android wraps it so that a managed
        /// exception thrown in the callback is passed on to Java.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class JNIEnv
    {
        public static IntPtr NewString(string text) => Host.NewRef(text);

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var text = (string)Host.Target(value);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef(value);
            return text;
        }

        public static void DeleteLocalRef(IntPtr handle) => Host.DeleteRef(handle);

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : Host.NewRef(Host.Target(value.Handle));

        public static IntPtr NewArray(string[] array) => Host.NewRef(array?.ToArray());

        public static void CopyArray(IntPtr src, string[] dest) => ((string[])Host.Target(src)).CopyTo(dest, 0);

        /// <summary>
        /// Ignores jclass and hands out a fresh id for any name, even one the class lacks; the real
        /// JNI lookup searches that class and throws NoSuchMethodError when the method is missing.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr jclass, string name, string signature) => Host.NewRef(new JavaMember(name, signature));

        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string signature) => GetMethodID(jclass, name, signature);

        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string signature) => GetMethodID(jclass, name, signature);

        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr fieldID) =>
            Host.NewRef(((JavaClass)Host.Target(jclass)).Static(((JavaMember)Host.Target(fieldID)).Name, Array.Empty<object>()));

        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* args)
        {
            var method = (JavaMember)Host.Target(jmethod);
            var member = method.Name + "." + method.Signature;
            return Host.NewRef(((JavaClass)Host.Target(jclass)).Static(member, Host.ReadArgs(method.Signature, (JniArgumentValue*)args)));
        }

        /// <summary>
        /// Creates the Java object of a managed subclass: the class bound by the nearest
        /// registered type, constructed with the given signature.
        /// </summary>
        public static unsafe IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters = null)
        {
            var bound = type;
            while (!Attribute.IsDefined(bound, typeof(RegisterAttribute), false))
                bound = bound.BaseType;
            var javaClass = Host.FindClass(((RegisterAttribute)Attribute.GetCustomAttribute(bound, typeof(RegisterAttribute), false)).Name);
            return Host.NewRef(javaClass.New(jniCtorSignature, Host.ReadArgs(jniCtorSignature, (JniArgumentValue*)constructorParameters)));
        }

        /// <summary>
        /// Allocates the Java object and runs its constructor.
        /// </summary>
        public static unsafe IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters = null)
        {
            // Constructs the object at once in this stub; in Mono.Android this overload only
            // allocates it, and FinishCreateInstance runs the constructor.
            var signature = ((JavaMember)Host.Target(constructorId)).Signature;
            return Host.NewRef(((JavaClass)Host.Target(jclass)).New(signature, Host.ReadArgs(signature, (JniArgumentValue*)constructorParameters)));
        }

        /// <summary>
        /// The constructor already ran in StartCreateInstance.
        /// </summary>
        public static unsafe void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters = null) { }

        /// <summary>
        /// Empty in this stub; Mono.Android calls the constructor here on the object allocated in
        /// StartCreateInstance.
        /// </summary>
        public static unsafe void FinishCreateInstance(IntPtr instance, IntPtr constructorId, JValue* constructorParameters = null) { }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    }

    public static class JavaDictionary
    {
        /// <summary>
        /// A Java map of the dictionary's entries, its values turned into Java values.
        /// </summary>
        public static IntPtr ToLocalJniHandle(IDictionary dictionary) => Host.NewRef(ToJava(dictionary));

        private static object ToJava(object value) => value switch
        {
            null or string or bool or int or long or double => value,
            Java.Lang.Object javaObject => Host.Target(javaObject.Handle),
            IDictionary map => ToMap(map),
            _ => throw new NotSupportedException($"No Java form for {value.GetType()}")
        };

        private static Dictionary<object, object> ToMap(IDictionary dictionary)
        {
            var map = new Dictionary<object, object>();
            foreach (DictionaryEntry entry in dictionary)
            {
                map[ToJava(entry.Key)] = ToJava(entry.Value);
            }
            return map;
        }
    }

    /// <summary>
    /// A Java set seen as a managed collection.
    /// </summary>
    public class JavaSet<T> : Java.Lang.Object, ICollection<T>
    {
        public JavaSet(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        private ICollection<T> Set => (ICollection<T>)Host.Target(Handle);

        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
            handle == IntPtr.Zero ? null : new JavaSet<T>(handle, transfer);

        public static IntPtr ToLocalJniHandle(ICollection<T> items) => items switch
        {
            null => IntPtr.Zero,
            JavaSet<T> set => Host.NewRef(set.Set),
            _ => Host.NewRef(new HashSet<T>(items))
        };

        public int Count => Set.Count;
        public bool IsReadOnly => Set.IsReadOnly;
        public void Add(T item) => Set.Add(item);
        public void Clear() => Set.Clear();
        public bool Contains(T item) => Set.Contains(item);
        public void CopyTo(T[] array, int arrayIndex) => Set.CopyTo(array, arrayIndex);
        public bool Remove(T item) => Set.Remove(item);
        public IEnumerator<T> GetEnumerator() => Set.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public static class TypeManager
    {
        private static readonly List<(string Package, Converter<string, Type> Lookup)> Packages = new List<(string, Converter<string, Type>)>();

        /// <summary>
        /// Keeps each package's lookup, paired by position.
        /// </summary>
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            if (packages.Length != lookups.Length)
                throw new ArgumentException("Each package needs its lookup.", nameof(lookups));
            lock (Packages)
            {
                Packages.AddRange(packages.Zip(lookups));
            }
        }

        /// <summary>
        /// The managed name of the "javaName:ManagedName" entry for javaType, or null.
        /// </summary>
        public static string LookupTypeMapping(string[] mappings, string javaType) =>
            mappings.FirstOrDefault(m => m.StartsWith(javaType + ":", StringComparison.Ordinal))?.Substring(javaType.Length + 1);

        /// <summary>
        /// The managed type that the registered lookup of its package gives for a Java class, or
        /// null.
        /// </summary>
        public static Type GetJavaToManagedType(string javaClass)
        {
            Host.Start();
            (string Package, Converter<string, Type> Lookup)[] packages;
            lock (Packages)
            {
                packages = Packages.ToArray();
            }
            return packages.Where(p => javaClass.StartsWith(p.Package + "/", StringComparison.Ordinal))
                .Select(p => p.Lookup(javaClass))
                .FirstOrDefault(t => t != null);
        }
    }
}
