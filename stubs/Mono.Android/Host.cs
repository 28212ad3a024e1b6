// Stand-in for the Android host, not the real runtime: the "Java VM" behind the stand-in types.
// Java objects live in a table of handles; classes, constructors and methods are found by the
// JNI names and signatures that a binding passes. The Java classes themselves are in JsonClasses.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
    /// <summary>
    /// A Java object of a class written for the stand-in: it names its class and answers the
    /// instance methods called on it by their "name.(signature)result" member.
    /// </summary>
    internal interface IJavaInstance
    {
        string ClassName { get; }
        object Invoke(string member, object[] args);
    }

    /// <summary>
    /// A Java class: its constructors by signature and its static members by name.
    /// </summary>
    internal sealed record JavaClass(string Name, Func<string, object[], object> New, Func<string, object[], object> Static = null);

    /// <summary>
    /// A method or field id, as handed out by GetMethodID and the like.
    /// </summary>
    internal sealed record JavaMember(string Name, string Signature);

    internal static class Host
    {
        private static readonly object Sync = new object();
        private static readonly Dictionary<IntPtr, object> References = new Dictionary<IntPtr, object>();
        private static readonly Dictionary<object, Java.Lang.Object> Peers = new Dictionary<object, Java.Lang.Object>(ReferenceEqualityComparer.Instance);
        private static readonly Dictionary<string, Type> ManagedTypes = new Dictionary<string, Type>();
        private static readonly Dictionary<string, JavaClass> Classes = JsonClasses.All.ToDictionary(c => c.Name);
        private static readonly HashSet<Assembly> Registered = new HashSet<Assembly>();
        private static long lastHandle;

        static Host()
        {
            // As the Android runtime does when it starts, each assembly's type registrations are
            // handed to the TypeManager once, including those of assemblies loaded later.
            AppDomain.CurrentDomain.AssemblyLoad += (_, e) => RegisterPackages(e.LoadedAssembly);
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                RegisterPackages(assembly);
            }
        }

        internal static void Start() { }

        private static void RegisterPackages(Assembly assembly)
        {
            lock (Registered)
            {
                if (!Registered.Add(assembly))
                    return;
            }
            assembly.GetType("Java.Interop.__TypeRegistrations", false)
                ?.GetMethod("RegisterPackages", BindingFlags.Public | BindingFlags.Static)
                ?.Invoke(null, null);
        }

        internal static IntPtr NewRef(object target)
        {
            if (target == null)
                return IntPtr.Zero;
            lock (Sync)
            {
                var handle = new IntPtr(++lastHandle);
                References[handle] = target;
                return handle;
            }
        }

        internal static object Target(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (Sync)
            {
                return References.TryGetValue(handle, out var target) ? target : throw new ArgumentException($"Invalid JNI handle 0x{handle:x}.");
            }
        }

        internal static void DeleteRef(IntPtr handle)
        {
            lock (Sync)
            {
                References.Remove(handle);
            }
        }

        internal static void SetPeer(Java.Lang.Object peer, bool register)
        {
            lock (Sync)
            {
                var target = References[peer.Handle];
                if (register)
                    Peers[target] = peer;
                else if (Peers.TryGetValue(target, out var current) && current == peer)
                    Peers.Remove(target);
            }
        }

        internal static Java.Lang.Object PeerOf(IntPtr handle)
        {
            var target = Target(handle);
            lock (Sync)
            {
                return Peers.TryGetValue(target, out var peer) ? peer : null;
            }
        }

        internal static JavaClass FindClass(string name) =>
            Classes.TryGetValue(name, out var javaClass) ? javaClass : throw new TypeLoadException($"java.lang.NoClassDefFoundError: {name}");

        internal static string ClassNameOf(object target) => target switch
        {
            string => "java/lang/String",
            bool => "java/lang/Boolean",
            int => "java/lang/Integer",
            long => "java/lang/Long",
            double => "java/lang/Double",
            IJavaInstance instance => instance.ClassName,
            IDictionary => "java/util/HashMap",
            string[] => "[Ljava/lang/String;",
            ICollection<string> => "java/util/Set",
            _ => "java/lang/Object"
        };

        /// <summary>
        /// The managed type bound to the object's Java class: a type registered under that name
        /// in an assembly built on this host, else what the TypeManager's package lookups give.
        /// </summary>
        internal static Type ManagedTypeOf(object target)
        {
            var name = ClassNameOf(target);
            lock (Sync)
            {
                if (ManagedTypes.TryGetValue(name, out var known))
                    return known;
            }
            var bound = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => a == typeof(Host).Assembly || a.GetReferencedAssemblies().Any(r => r.Name == typeof(Host).Assembly.GetName().Name))
                .SelectMany(a => a.GetTypes())
                .FirstOrDefault(t => t.GetCustomAttribute<RegisterAttribute>(false)?.Name == name)
                ?? TypeManager.GetJavaToManagedType(name);
            lock (Sync)
            {
                ManagedTypes[name] = bound;
            }
            return bound;
        }

        /// <summary>
        /// Java's String.valueOf for the objects of the stand-in.
        /// </summary>
        internal static string JavaToString(object target) => target switch
        {
            null => "null",
            bool b => b ? "true" : "false",
            double d when !double.IsFinite(d) => double.IsNaN(d) ? "NaN" : d > 0 ? "Infinity" : "-Infinity",
            double d => d.ToString("R", CultureInfo.InvariantCulture) is var s && s.IndexOfAny(new[] { '.', 'E' }) < 0 ? s + ".0" : s,
            IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
            _ => target.ToString()
        };

        internal static unsafe object[] ReadArgs(string signature, JniArgumentValue* args)
        {
            var values = new List<object>();
            for (var i = signature.IndexOf('(') + 1; signature[i] != ')'; i++)
            {
                var value = args[values.Count];
                switch (signature[i])
                {
                    case 'Z': values.Add(value.Z); break;
                    case 'I': values.Add(value.I); break;
                    case 'J': values.Add(value.J); break;
                    case 'D': values.Add(value.D); break;
                    default:
                        while (signature[i] == '[') i++;
                        if (signature[i] == 'L') i = signature.IndexOf(';', i);
                        values.Add(Target(value.L));
                        break;
                }
            }
            return values.ToArray();
        }

        internal static unsafe object Invoke(IJavaPeerable self, string member, JniArgumentValue* args)
        {
            var target = Target(self.PeerReference.Handle);
            var arguments = ReadArgs(member.Substring(member.IndexOf(".(", StringComparison.Ordinal) + 1), args);
            if (member == "toString.()Ljava/lang/String;")
                return JavaToString(target);
            return target is IJavaInstance instance
                ? instance.Invoke(member, arguments)
                : throw new MissingMethodException($"java.lang.NoSuchMethodError: {member} in {ClassNameOf(target)}");
        }
    }
}
