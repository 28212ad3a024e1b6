/*
 * Exercises the JSONObject type of the bound Android JSON library. It checks parsing, typed and
 * optional reads, writes, key enumeration, copies and static helpers against the JSON text each
 * produces. Each test builds its own objects from literals or puts, so no state is shared between
 * tests. The last test reads the assembly's generated type-registration class through reflection
 * to check how Java class names map to managed type names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Com.Batch.Android.Json;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The Android JSON binding of Com, run on the stand-in host.
    /// </summary>
    public class JsonObjectTests
    {
        [Fact]
        public void ParseReadPutRemoveAndPrint()
        {
            var json = new JSONObject("{\"nom\":\"Dupont\",\"points\":12,\"vehicule\":{\"immat\":\"AA-123-BB\"}}");

            Assert.Equal("Dupont", json.GetString("nom"));
            Assert.Equal(12, json.GetInt("points"));
            Assert.Equal("AA-123-BB", json.GetJSONObject("vehicule").GetString("immat"));

            // Put returns the same instance, which is what lets puts be chained.
            Assert.Same(json, json.Put("actif", true));
            // Remove returns the removed value, here the number 12.
            Assert.Equal("12", json.Remove("points").ToString());
            // The removed key is gone, and the new key follows the others in insertion order.
            Assert.Equal("{\"nom\":\"Dupont\",\"vehicule\":{\"immat\":\"AA-123-BB\"},\"actif\":true}", json.ToString());
            // ToString(2) indents each level by two spaces and puts a space after each colon.
            Assert.Equal("{\n  \"nom\": \"Dupont\",\n  \"vehicule\": {\n    \"immat\": \"AA-123-BB\"\n  },\n  \"actif\": true\n}", json.ToString(2));
        }

        [Fact]
        public void TypedGetsThrowForMissingOrMistypedValues()
        {
            var json = new JSONObject("{\"nom\":\"Dupont\",\"age\":\"42\",\"ok\":\"TRUE\",\"vide\":null,\"note\":2.5}");

            // Get on an absent key fails with a message naming the key.
            Assert.Equal("No value for absent", Assert.ThrowsAny<Exception>(() => json.Get("absent")).Message);
            Assert.Contains("cannot be converted to int", Assert.ThrowsAny<Exception>(() => json.GetInt("nom")).Message);
            Assert.ThrowsAny<Exception>(() => json.GetBoolean("nom"));
            Assert.ThrowsAny<Exception>(() => json.GetJSONObject("nom"));
            Assert.ThrowsAny<Exception>(() => json.GetJSONArray("nom"));
            Assert.ThrowsAny<Exception>(() => json.GetDouble("absent"));
            // The constructor rejects a top-level array and truncated text.
            Assert.ThrowsAny<Exception>(() => new JSONObject("[1,2]"));
            Assert.ThrowsAny<Exception>(() => new JSONObject("{\"a\":"));

            // Typed getters coerce values: the string "42" reads as 42, the upper-case "TRUE"
            // reads as true, and 2.5 truncates to 2 through GetInt.
            Assert.Equal(42, json.GetInt("age"));
            Assert.Equal(42L, json.GetLong("age"));
            Assert.True(json.GetBoolean("ok"));
            Assert.Equal(2, json.GetInt("note"));
            Assert.Equal(2.5, json.GetDouble("note"));
            // IsNull is true both for an explicit null and for a missing key. Has is true only
            // when the key is present, even if its value is null.
            Assert.True(json.IsNull("vide") && json.IsNull("absent") && !json.IsNull("nom"));
            Assert.True(json.Has("vide") && !json.Has("absent"));
        }

        [Fact]
        public void OptionalReadsFallBack()
        {
            var json = new JSONObject("{\"nom\":\"Dupont\",\"age\":42,\"actif\":false,\"tags\":[1],\"adresse\":{}}");

            // Opt reads never throw. A missing or unconvertible value gives the type's default
            // (false, 0, 0L) or the fallback passed in.
            Assert.Equal((false, true, 0, 7, 0L, 9L), (json.OptBoolean("absent"), json.OptBoolean("absent", true), json.OptInt("nom"), json.OptInt("absent", 7), json.OptLong("absent"), json.OptLong("nom", 9L)));
            // OptDouble's default is NaN, not zero.
            Assert.True(double.IsNaN(json.OptDouble("absent")));
            Assert.Equal((42.0, 1.5), (json.OptDouble("age"), json.OptDouble("nom", 1.5)));
            // OptString turns the number 42 into "42". A missing key gives the fallback, or the
            // empty default when none is passed.
            Assert.Equal(("", "x", "42"), (json.OptString("absent"), json.OptString("absent", "x"), json.OptString("age")));
            Assert.Null(json.Opt("absent"));
            // OptJSONObject and OptJSONArray return null when the value holds the other container
            // type.
            Assert.Null(json.OptJSONObject("tags"));
            Assert.NotNull(json.OptJSONObject("adresse"));
            Assert.NotNull(json.OptJSONArray("tags"));
            Assert.Null(json.OptJSONArray("adresse"));

            // ReallyOpt methods return boxed Java values. Unlike Opt, they return the fallback
            // exactly as given, even null, when the value cannot be converted.
            Assert.Equal(42, json.ReallyOptInteger("age", null).IntValue());
            Assert.Null(json.ReallyOptInteger("nom", null));
            Assert.Equal(5, json.ReallyOptInteger("absent", new Java.Lang.Integer(5)).IntValue());
            Assert.Equal(42L, json.ReallyOptLong("age", new Java.Lang.Long(1)).LongValue());
            Assert.Equal(0.5, json.ReallyOptDouble("absent", new Java.Lang.Double(0.5)).DoubleValue());
            Assert.False(json.ReallyOptBoolean("actif", new Java.Lang.Boolean(true)).BooleanValue());
            Assert.True(json.ReallyOptBoolean("nom", new Java.Lang.Boolean(true)).BooleanValue());
            Assert.Equal(("Dupont", "?"), (json.ReallyOptString("nom", "?"), json.ReallyOptString("absent", "?")));
        }

        [Fact]
        public void PutsAccumulateAndAppend()
        {
            // JSONObject.Null is the JSON null sentinel and keeps e in the object, whereas putting
            // a plain null later removes d.
            var json = new JSONObject().Put("a", 1).Put("b", 2L).Put("c", 1.5).Put("d", "texte").Put("e", JSONObject.Null);

            json.Put("d", (Java.Lang.Object)null);
            // PutOpt skips a null value, so f is never added.
            json.PutOpt("f", null).PutOpt("g", "oui");
            // Accumulate turns a repeated key into an array holding the values in order.
            json.Accumulate("tags", "x").Accumulate("tags", "y").Accumulate("tags", 3);
            // Append stores an array even for the first value. It throws when the key already
            // holds a non-array, as with a below.
            json.Append("liste", "z");

            Assert.Equal("{\"a\":1,\"b\":2,\"c\":1.5,\"e\":null,\"g\":\"oui\",\"tags\":[\"x\",\"y\",3],\"liste\":[\"z\"]}", json.ToString());
            // Seven keys: a, b, c, e, g, tags and liste.
            Assert.Equal(7, json.Length());
            Assert.ThrowsAny<Exception>(() => json.Append("a", 2));
            // NaN cannot be written as JSON, and a null key is refused.
            Assert.ThrowsAny<Exception>(() => json.Put("nan", double.NaN));
            Assert.ThrowsAny<Exception>(() => json.Put(null, 1));
        }

        [Fact]
        public void NamesKeysAndCopies()
        {
            var json = new JSONObject("{\"a\":1,\"b\":\"deux\",\"c\":[3]}");

            // KeySet, Keys and Names all yield the keys in insertion order.
            Assert.Equal(new[] { "a", "b", "c" }, json.KeySet().ToArray());
            var keys = new List<string>();
            for (var iterator = json.Keys(); iterator.HasNext;)
                keys.Add(iterator.Next().ToString());
            Assert.Equal(new[] { "a", "b", "c" }, keys);
            Assert.Equal("[\"a\",\"b\",\"c\"]", json.Names().ToString());
            // ToJSONArray collects the values for the given names, in that order.
            Assert.Equal("[1,\"deux\",[3]]", json.ToJSONArray(json.Names()).ToString());
            // Names of an empty object is null rather than an empty array, and ToJSONArray of null
            // is null.
            Assert.Null(new JSONObject().Names());
            Assert.Null(json.ToJSONArray(null));

            // The copy constructor copies the entries, so changing the copy leaves the source as
            // it was.
            var copy = new JSONObject(json);
            copy.Put("a", 10);
            Assert.Equal(1, json.GetInt("a"));
            // Copying with a name list keeps only the names present in the source; absent is
            // skipped.
            Assert.Equal("{\"a\":1,\"c\":[3]}", new JSONObject(json, new[] { "a", "c", "absent" }).ToString());
            Assert.Equal("{\"x\":true}", new JSONObject(new JSONTokener("{\"x\":true}")).ToString());
            // A dictionary becomes an object. A nested Hashtable becomes a nested object, and a
            // null value is kept as JSON null.
            Assert.Equal("{\"nom\":\"Dupont\",\"age\":42,\"adresse\":{\"ville\":\"Lyon\"},\"vide\":null}",
                new JSONObject(new Dictionary<string, object> { ["nom"] = "Dupont", ["age"] = 42, ["adresse"] = new Hashtable { ["ville"] = "Lyon" }, ["vide"] = null }).ToString());
        }

        [Fact]
        public void StaticMembers()
        {
            // Quote escapes inner quotes and newlines and wraps the result in quotes; null quotes
            // to an empty pair.
            Assert.Equal("\"il a dit \\\"oui\\\"\\n\"", JSONObject.Quote("il a dit \"oui\"\n"));
            Assert.Equal("\"\"", JSONObject.Quote(null));
            // NumberToString drops a zero fraction, so 2.0 prints as 2, and it refuses infinity.
            Assert.Equal(("3", "2", "2.5"), (JSONObject.NumberToString(new Java.Lang.Integer(3)), JSONObject.NumberToString(new Java.Lang.Double(2.0)), JSONObject.NumberToString(new Java.Lang.Double(2.5))));
            Assert.ThrowsAny<Exception>(() => JSONObject.NumberToString(new Java.Lang.Double(double.PositiveInfinity)));
            Assert.Equal("null", JSONObject.Null.ToString());
            // Wrap(null) gives the Null sentinel, which prints as null.
            Assert.Equal("null", JSONObject.Wrap(null).ToString());
            Assert.Equal("texte", JSONObject.Wrap("texte").ToString());
            Assert.True(new JSONObject("{\"v\":null}").Get("v").ToString() == "null");
        }

        [Fact]
        public void HostRegistersTheBindingTypeLookup()
        {
            Assert.Equal("{}", new JSONObject().ToString());
            // The generated __TypeRegistrations class holds the package's mapping table in a
            // non-public static field, read here through reflection.
            var registrations = typeof(JSONObject).Assembly.GetType("Java.Interop.__TypeRegistrations");
            var mappings = registrations.GetField("package_com_batch_android_mappings", BindingFlags.NonPublic | BindingFlags.Static);

            // GetJavaToManagedType returns null for both a listed and an unknown Java name, while
            // the table below does list the first one.
            Assert.Null(TypeManager.GetJavaToManagedType("com/batch/android/Batch"));
            Assert.Null(TypeManager.GetJavaToManagedType("com/batch/android/Inconnue"));
            var entries = (string[])mappings.GetValue(null);
            // Each entry holds the Java name and the managed type name, separated by a colon.
            Assert.Contains("com/batch/android/Batch:MiveVik.Android.Batch", entries);
            // LookupTypeMapping finds the entry by its Java name and returns the managed name
            // after the colon.
            Assert.Equal("MiveVik.Android.Batch", TypeManager.LookupTypeMapping(entries, "com/batch/android/Batch"));
        }
    }
}
