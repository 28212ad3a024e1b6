// Stand-in for outside code that can't be had here: the Java classes com/batch/android/json/*
// behind the Com binding, written from the documented behaviour of Android's org.json
// classes. Parsing and printing are handed to Newtonsoft.Json.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JsonValue = Newtonsoft.Json.Linq.JValue;

namespace Android.Runtime
{
    /// <summary>
    /// com/batch/android/json/JSONException.
    /// </summary>
    internal sealed class JSONException : Exception
    {
        public JSONException(string message) : base(message) { }
    }

    /// <summary>
    /// The JSONObject.NULL sentinel, distinct from a Java null.
    /// </summary>
    internal sealed class JavaNull
    {
        internal static readonly JavaNull Instance = new JavaNull();

        public override string ToString() => "null";
    }

    internal static class JsonClasses
    {
        private const string Package = "com/batch/android/json/";

        internal static readonly JavaClass[] All =
        {
            new JavaClass(Package + "JSONObject", JavaJsonObject.New, JavaJsonObject.Static),
            new JavaClass(Package + "JSONArray", (signature, args) => new JavaJsonArray()),
            new JavaClass(Package + "JSONTokener", (signature, args) => new JavaJsonTokener((string)args[0]))
        };

        internal static string JavaName(object value) => Host.ClassNameOf(value).Replace('/', '.');

        internal static JSONException TypeMismatch(string name, object actual, string requiredType) => actual == null
            ? new JSONException($"Value at {name} is null.")
            : new JSONException($"Value {Host.JavaToString(actual)} at {name} of type {JavaName(actual)} cannot be converted to {requiredType}");

        internal static double CheckDouble(double d) =>
            double.IsFinite(d) ? d : throw new JSONException("Forbidden numeric value: " + Host.JavaToString(d));

        internal static object CheckNumber(object value)
        {
            if (value is int or long or double)
                CheckDouble(Convert.ToDouble(value, CultureInfo.InvariantCulture));
            return value;
        }

        internal static bool? ToBoolean(object value) => value switch
        {
            bool b => b,
            string s when s.Equals("true", StringComparison.OrdinalIgnoreCase) => true,
            string s when s.Equals("false", StringComparison.OrdinalIgnoreCase) => false,
            _ => null
        };

        /// <summary>
        /// Some strings that Java's Double.valueOf accepts give null here, such as hex floats or a
        /// trailing f or d, because .NET parsing rejects them.
        /// </summary>
        internal static double? ToDouble(object value) => value switch
        {
            int or long or double => Convert.ToDouble(value, CultureInfo.InvariantCulture),
            string s when double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) => d,
            _ => null
        };

        internal static int? ToInteger(object value) => value is int i ? i : (int?)ToDouble(value);

        internal static long? ToLong(object value) => value is int or long ? Convert.ToInt64(value) : (long?)ToDouble(value);

        internal static string ToJavaString(object value) => value == null ? null : Host.JavaToString(value);

        /// <summary>
        /// JSONObject.wrap: the JSON form of a Java value, or null where it has none.
        /// </summary>
        internal static object Wrap(object value) => value switch
        {
            null => JavaNull.Instance,
            JavaJsonObject or JavaJsonArray or JavaNull or string or bool or int or long or double => value,
            IDictionary map => JavaJsonObject.FromMap(map),
            IEnumerable items => new JavaJsonArray(items.Cast<object>().Select(Wrap)),
            _ => null
        };

        internal static string NumberToString(object number)
        {
            if (number == null)
                throw new JSONException("Number must be non-null");
            var d = CheckDouble(Convert.ToDouble(number, CultureInfo.InvariantCulture));
            if (d == 0 && double.IsNegative(d))
                return "-0";
            // For a double of magnitude exactly 2^63, the Math.Abs test holds, so this stub prints
            // it through Host.JavaToString. Android's numberToString returns the saturated long
            // (9223372036854775807 or -9223372036854775808) instead, because that long converts
            // back to the same double.
            return number is int or long || number is double && d != Math.Truncate(d) || Math.Abs(d) >= long.MaxValue
                ? Host.JavaToString(number)
                : ((long)d).ToString(CultureInfo.InvariantCulture);
        }

        internal static JToken ToToken(object value) => value switch
        {
            JavaJsonObject o => new JObject(o.Values.Select(p => new JProperty(p.Key, ToToken(p.Value)))),
            JavaJsonArray a => new JArray(a.Values.Select(ToToken)),
            int or long or double => new JRaw(NumberToString(value)),
            JavaNull or null => JsonValue.CreateNull(),
            _ => new JsonValue(value)
        };

        internal static object FromToken(JToken token) => token switch
        {
            JObject o => o.Properties().Aggregate(new JavaJsonObject(), (json, p) => json.Put(p.Name, FromToken(p.Value))),
            JArray a => new JavaJsonArray(a.Select(FromToken)),
            JsonValue { Type: JTokenType.Integer } v when v.Value is long l => l is >= int.MinValue and <= int.MaxValue ? (object)(int)l : l,
            JsonValue { Value: System.Numerics.BigInteger b } => (double)b,
            JsonValue { Type: JTokenType.Integer or JTokenType.Float } v => Convert.ToDouble(v.Value, CultureInfo.InvariantCulture),
            JsonValue { Type: JTokenType.Null } => JavaNull.Instance,
            JsonValue { Type: JTokenType.Boolean } v => (bool)v.Value,
            JsonValue v => Convert.ToString(v.Value, CultureInfo.InvariantCulture),
            _ => throw new JSONException("Unexpected token " + token)
        };

        internal static string Print(object value, int? indentSpaces)
        {
            var text = new StringWriter { NewLine = "\n" };
            using (var writer = new JsonTextWriter(text) { Formatting = indentSpaces.HasValue ? Formatting.Indented : Formatting.None, Indentation = indentSpaces ?? 0 })
            {
                ToToken(value).WriteTo(writer);
            }
            return text.ToString();
        }
    }

    /// <summary>
    /// com/batch/android/json/JSONTokener: reads the next JSON value of a text.
    /// </summary>
    internal sealed class JavaJsonTokener : IJavaInstance
    {
        private readonly string text;

        public JavaJsonTokener(string text)
        {
            this.text = text;
        }

        public string ClassName => "com/batch/android/json/JSONTokener";

        /// <summary>
        /// Each call parses the text from its start, so repeated calls give the same value.
        /// Android's JSONTokener.nextValue reads from its current position and advances past the
        /// value it returns.
        /// </summary>
        public object NextValue()
        {
            try
            {
                using var reader = new JsonTextReader(new StringReader(text ?? throw new NullReferenceException()))
                {
                    DateParseHandling = DateParseHandling.None,
                    FloatParseHandling = FloatParseHandling.Double
                };
                return JsonClasses.FromToken(JToken.ReadFrom(reader));
            }
            catch (JsonReaderException e)
            {
                throw new JSONException(e.Message);
            }
        }

        /// <summary>
        /// No member can be called on a tokener in this stub. Android's JSONTokener offers public
        /// methods such as nextValue, more and next.
        /// </summary>
        public object Invoke(string member, object[] args) => throw new MissingMethodException(member);
    }

    /// <summary>
    /// com/batch/android/json/JSONArray: an ordered list of JSON values.
    /// </summary>
    internal sealed class JavaJsonArray : IJavaInstance
    {
        internal readonly List<object> Values;

        public JavaJsonArray(IEnumerable<object> values = null)
        {
            Values = values?.ToList() ?? new List<object>();
        }

        public string ClassName => "com/batch/android/json/JSONArray";

        public override string ToString() => JsonClasses.Print(this, null);

        /// <summary>
        /// Every call on an array throws here, while Android's JSONArray has public methods such as
        /// length, get, opt and put.
        /// </summary>
        public object Invoke(string member, object[] args) => throw new MissingMethodException(member);
    }

    /// <summary>
    /// com/batch/android/json/JSONObject: names mapped to JSON values, kept in insertion order.
    /// </summary>
    internal sealed class JavaJsonObject : IJavaInstance
    {
        internal readonly OrderedDictionary<string, object> Values = new OrderedDictionary<string, object>();

        public string ClassName => "com/batch/android/json/JSONObject";

        public override string ToString() => JsonClasses.Print(this, null);

        internal static object New(string signature, object[] args)
        {
            switch (signature)
            {
                case "()V":
                    return new JavaJsonObject();
                case "(Lcom/batch/android/json/JSONObject;)V":
                    return ((JavaJsonObject)args[0]).Values.Aggregate(new JavaJsonObject(), (json, p) => json.Put(p.Key, p.Value));
                case "(Lcom/batch/android/json/JSONObject;[Ljava/lang/String;)V":
                    var copyFrom = (JavaJsonObject)args[0];
                    return ((string[])args[1]).Select(name => (name, value: copyFrom.Opt(name)))
                        .Where(p => p.value != null)
                        .Aggregate(new JavaJsonObject(), (json, p) => json.Put(p.name, p.value));
                case "(Lcom/batch/android/json/JSONTokener;)V":
                    return FromTokener((JavaJsonTokener)args[0]);
                case "(Ljava/lang/String;)V":
                    return FromTokener(new JavaJsonTokener((string)args[0]));
                case "(Ljava/util/Map;)V":
                    return FromMap((IDictionary)args[0]);
                default:
                    throw new MissingMethodException("<init>" + signature);
            }
        }

        private static JavaJsonObject FromTokener(JavaJsonTokener tokener)
        {
            var value = tokener.NextValue();
            return value as JavaJsonObject ?? throw new JSONException(
                $"Value {Host.JavaToString(value)} of type {JsonClasses.JavaName(value)} cannot be converted to JSONObject");
        }

        internal static JavaJsonObject FromMap(IDictionary map)
        {
            var json = new JavaJsonObject();
            foreach (DictionaryEntry entry in map)
            {
                json.Values[(string)entry.Key ?? throw new NullReferenceException("key == null")] = JsonClasses.Wrap(entry.Value);
            }
            return json;
        }

        /// <summary>
        /// quote uses JsonConvert.ToString here, which leaves '/' unescaped, as the Newtonsoft
        /// printing in Print does too. Android's org.json writes it as \/.
        /// </summary>
        internal static object Static(string member, object[] args) => member switch
        {
            "NULL" => JavaNull.Instance,
            "numberToString.(Ljava/lang/Number;)Ljava/lang/String;" => JsonClasses.NumberToString(args[0]),
            "quote.(Ljava/lang/String;)Ljava/lang/String;" => args[0] == null ? "\"\"" : JsonConvert.ToString((string)args[0]),
            "wrap.(Ljava/lang/Object;)Ljava/lang/Object;" => JsonClasses.Wrap(args[0]),
            _ => throw new MissingMethodException(member)
        };

        private static string CheckName(string name) => name ?? throw new JSONException("Names must be non-null");

        internal object Opt(string name) => name != null && Values.TryGetValue(name, out var value) ? value : null;

        private object Get(string name) => Opt(name) ?? throw new JSONException("No value for " + name);

        internal JavaJsonObject Put(string name, object value)
        {
            if (value == null)
            {
                if (name != null)
                    Values.Remove(name);
                return this;
            }
            Values[CheckName(name)] = JsonClasses.CheckNumber(value);
            return this;
        }

        private JavaJsonObject Accumulate(string name, object value)
        {
            var current = Opt(CheckName(name));
            if (current == null)
                return Put(name, value);
            if (current is JavaJsonArray array)
                array.Values.Add(JsonClasses.CheckNumber(value));
            else
                Values[name] = new JavaJsonArray(new[] { current, JsonClasses.CheckNumber(value) });
            return this;
        }

        private JavaJsonObject Append(string name, object value)
        {
            var current = Opt(CheckName(name));
            if (current != null && current is not JavaJsonArray)
                throw new JSONException($"Key {name} is not a JSONArray");
            if (current == null)
                Values[name] = current = new JavaJsonArray();
            ((JavaJsonArray)current).Values.Add(JsonClasses.CheckNumber(value));
            return this;
        }

        /// <summary>
        /// The keys are copied when keys() is called, so later puts and removes don't show in the
        /// iterator. Android's keys() iterates the live key set instead.
        /// </summary>
        private IEnumerator<object> Keys() => Values.Keys.Cast<object>().ToList().GetEnumerator();

        private JavaJsonArray ToJsonArray(JavaJsonArray names) => names == null || names.Values.Count == 0
            ? null
            : new JavaJsonArray(names.Values.Select(n => Opt(JsonClasses.ToJavaString(n))));

        public object Invoke(string member, object[] args)
        {
            var name = args.Length > 0 ? args[0] as string : null;
            return member switch
            {
                "accumulate.(Ljava/lang/String;Ljava/lang/Object;)Lcom/batch/android/json/JSONObject;" => Accumulate(name, args[1]),
                "append.(Ljava/lang/String;Ljava/lang/Object;)Lcom/batch/android/json/JSONObject;" => Append(name, args[1]),
                "get.(Ljava/lang/String;)Ljava/lang/Object;" => Get(name),
                "getBoolean.(Ljava/lang/String;)Z" => JsonClasses.ToBoolean(Get(name)) ?? throw JsonClasses.TypeMismatch(name, Get(name), "boolean"),
                "getDouble.(Ljava/lang/String;)D" => JsonClasses.ToDouble(Get(name)) ?? throw JsonClasses.TypeMismatch(name, Get(name), "double"),
                "getInt.(Ljava/lang/String;)I" => JsonClasses.ToInteger(Get(name)) ?? throw JsonClasses.TypeMismatch(name, Get(name), "int"),
                "getLong.(Ljava/lang/String;)J" => JsonClasses.ToLong(Get(name)) ?? throw JsonClasses.TypeMismatch(name, Get(name), "long"),
                "getString.(Ljava/lang/String;)Ljava/lang/String;" => JsonClasses.ToJavaString(Get(name)),
                "getJSONArray.(Ljava/lang/String;)Lcom/batch/android/json/JSONArray;" => Get(name) as JavaJsonArray ?? throw JsonClasses.TypeMismatch(name, Get(name), "JSONArray"),
                "getJSONObject.(Ljava/lang/String;)Lcom/batch/android/json/JSONObject;" => Get(name) as JavaJsonObject ?? throw JsonClasses.TypeMismatch(name, Get(name), "JSONObject"),
                "has.(Ljava/lang/String;)Z" => Opt(name) != null,
                "isNull.(Ljava/lang/String;)Z" => Opt(name) is null or JavaNull,
                "keySet.()Ljava/util/Set;" => Values.Keys,
                "keys.()Ljava/util/Iterator;" => new JavaIterator(Keys()),
                "length.()I" => Values.Count,
                "names.()Lcom/batch/android/json/JSONArray;" => Values.Count == 0 ? null : new JavaJsonArray(Values.Keys),
                "opt.(Ljava/lang/String;)Ljava/lang/Object;" => Opt(name),
                "optBoolean.(Ljava/lang/String;)Z" => JsonClasses.ToBoolean(Opt(name)) ?? false,
                "optBoolean.(Ljava/lang/String;Z)Z" => JsonClasses.ToBoolean(Opt(name)) ?? args[1],
                "optDouble.(Ljava/lang/String;)D" => JsonClasses.ToDouble(Opt(name)) ?? double.NaN,
                "optDouble.(Ljava/lang/String;D)D" => JsonClasses.ToDouble(Opt(name)) ?? args[1],
                "optInt.(Ljava/lang/String;)I" => JsonClasses.ToInteger(Opt(name)) ?? 0,
                "optInt.(Ljava/lang/String;I)I" => JsonClasses.ToInteger(Opt(name)) ?? args[1],
                "optLong.(Ljava/lang/String;)J" => JsonClasses.ToLong(Opt(name)) ?? 0L,
                "optLong.(Ljava/lang/String;J)J" => JsonClasses.ToLong(Opt(name)) ?? args[1],
                "optString.(Ljava/lang/String;)Ljava/lang/String;" => JsonClasses.ToJavaString(Opt(name)) ?? "",
                "optString.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;" or
                "reallyOptString.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;" => JsonClasses.ToJavaString(Opt(name)) ?? args[1],
                "optJSONArray.(Ljava/lang/String;)Lcom/batch/android/json/JSONArray;" => Opt(name) as JavaJsonArray,
                "optJSONObject.(Ljava/lang/String;)Lcom/batch/android/json/JSONObject;" => Opt(name) as JavaJsonObject,
                "put.(Ljava/lang/String;Z)Lcom/batch/android/json/JSONObject;" or
                "put.(Ljava/lang/String;D)Lcom/batch/android/json/JSONObject;" or
                "put.(Ljava/lang/String;I)Lcom/batch/android/json/JSONObject;" or
                "put.(Ljava/lang/String;J)Lcom/batch/android/json/JSONObject;" or
                "put.(Ljava/lang/String;Ljava/lang/Object;)Lcom/batch/android/json/JSONObject;" => Put(name, args[1]),
                "putOpt.(Ljava/lang/String;Ljava/lang/Object;)Lcom/batch/android/json/JSONObject;" => name == null || args[1] == null ? this : Put(name, args[1]),
                "reallyOptBoolean.(Ljava/lang/String;Ljava/lang/Boolean;)Ljava/lang/Boolean;" => JsonClasses.ToBoolean(Opt(name)) ?? args[1],
                "reallyOptDouble.(Ljava/lang/String;Ljava/lang/Double;)Ljava/lang/Double;" => JsonClasses.ToDouble(Opt(name)) ?? args[1],
                "reallyOptInteger.(Ljava/lang/String;Ljava/lang/Integer;)Ljava/lang/Integer;" => JsonClasses.ToInteger(Opt(name)) ?? args[1],
                "reallyOptLong.(Ljava/lang/String;Ljava/lang/Long;)Ljava/lang/Long;" => JsonClasses.ToLong(Opt(name)) ?? args[1],
                "remove.(Ljava/lang/String;)Ljava/lang/Object;" => name != null && Values.Remove(name, out var removed) ? removed : null,
                "toJSONArray.(Lcom/batch/android/json/JSONArray;)Lcom/batch/android/json/JSONArray;" => ToJsonArray((JavaJsonArray)args[0]),
                "toString.(I)Ljava/lang/String;" => JsonClasses.Print(this, (int)args[0]),
                _ => throw new MissingMethodException(member)
            };
        }
    }

    /// <summary>
    /// java/util/Iterator over a snapshot of values.
    /// </summary>
    internal sealed class JavaIterator : IJavaInstance
    {
        private readonly IEnumerator<object> items;
        private bool? hasNext;

        public JavaIterator(IEnumerator<object> items)
        {
            this.items = items;
        }

        public string ClassName => "java/util/Iterator";

        public object Invoke(string member, object[] args)
        {
            hasNext ??= items.MoveNext();
            switch (member)
            {
                case "hasNext.()Z":
                    return hasNext.Value;
                case "next.()Ljava/lang/Object;":
                    // Running past the end throws InvalidOperationException with the Java
                    // exception's name as its message. A Java iterator throws
                    // NoSuchElementException itself.
                    if (!hasNext.Value)
                        throw new InvalidOperationException("java.util.NoSuchElementException");
                    hasNext = null;
                    return items.Current;
                default:
                    throw new MissingMethodException(member);
            }
        }
    }
}
