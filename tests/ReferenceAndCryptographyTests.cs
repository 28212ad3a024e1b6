/*
 * Checks two groups of library code by reflection and round trips. Every type in the references
 * assembly whose name ends in Reference must map each of its constant ids to its own enum value
 * and back, and must refuse unknown input. The Encrypt and Decrypt extensions must hide the plain
 * text and give URL-safe output that differs between calls. EncryptObiz is checked against an
 * AES-CBC decryption built here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Lorsalin.Bdd.Idylle365.References;
using Lorsalin.Extensions.Cryptography;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The reference tables and the AES helpers.
    /// </summary>
    public class ReferenceAndCryptographyTests
    {
        /// <summary>
        /// A 32-character key that the tests treat as valid, while the shorter "trop court" must be
        /// refused.
        /// </summary>
        private const string Key = "0123456789abcdef0123456789abcdef";

        /// <summary>
        /// Yields one theory case per matching type name, so a reference class added to the
        /// assembly is tested without changing this file.
        /// </summary>
        public static IEnumerable<object[]> ReferenceClasses() =>
            typeof(EtatContratReference).Assembly.GetTypes()
                .Where(t => t.Name.EndsWith("Reference"))
                .Select(t => new object[] { t.Name });

        /// <summary>
        /// MethodInfo.Invoke wraps whatever the target throws in TargetInvocationException;
        /// unwrapping it lets Assert.Throws see ArgumentOutOfRangeException itself.
        /// </summary>
        private static object Invoke(MethodInfo method, object argument)
        {
            try
            {
                return method.Invoke(null, new[] { argument });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        [Theory]
        [MemberData(nameof(ReferenceClasses))]
        public void EachIdMapsToItsValueAndBack(string referenceName)
        {
            var reference = typeof(EtatContratReference).Assembly.GetTypes().Single(t => t.Name == referenceName);
            var toEnum = reference.GetMethod("GetEnumValue");
            var toGuid = reference.GetMethod("GetGuidValue");
            // Ids are the public const string fields, each parsed as a Guid; a constant that is
            // not Guid text makes the constructor throw and fails the case.
            var ids = reference.GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.IsLiteral && f.FieldType == typeof(string))
                .Select(f => new Guid((string)f.GetValue(null)))
                .ToList();

            var values = ids.Select(id => Invoke(toEnum, id)).ToList();

            Assert.NotEmpty(ids);
            // If the distinct count equals the id count, no two ids share an enum value.
            Assert.Equal(ids.Count, values.Distinct().Count());
            // The comparison is ordered, so mapping each value back must rebuild the exact id
            // list.
            Assert.Equal(ids, values.Select(v => (Guid)Invoke(toGuid, v)));
            Assert.Throws<ArgumentOutOfRangeException>(() => Invoke(toEnum, Guid.NewGuid()));
            // The enum type is read from GetGuidValue's parameter, and 999 must not be accepted.
            Assert.Throws<ArgumentOutOfRangeException>(() => Invoke(toGuid, Enum.ToObject(toGuid.GetParameters()[0].ParameterType, 999)));
        }

        [Fact]
        public void AnObjectComesBackFromItsEncryptedText()
        {
            var encrypted = new { Nom = "Dupont", Points = 12 }.Encrypt(Key);

            Assert.DoesNotContain("Dupont", encrypted);
            // Only letters, digits, underscore and hyphen are allowed, so the text can go in a URL
            // as it is.
            Assert.Matches("^[A-Za-z0-9_-]+$", encrypted);
            // Decrypting into a dictionary shows the object travels as JSON, where the integer 12
            // comes back as a long.
            var decrypted = encrypted.Decrypt<Dictionary<string, object>>(Key);
            Assert.Equal("Dupont", decrypted["Nom"]);
            Assert.Equal(12L, decrypted["Points"]);
            // Two encryptions of the same object must differ, so the output is not deterministic.
            Assert.NotEqual(encrypted, new { Nom = "Dupont", Points = 12 }.Encrypt(Key));
        }

        [Fact]
        public void EncryptionRefusesABadKeyOrAnEmptyText()
        {
            // A wrong-length key is an ArgumentException and a null key an ArgumentNullException,
            // in both directions; empty encrypted text is refused like null.
            Assert.Throws<ArgumentException>(() => "x".Encrypt("trop court"));
            Assert.Throws<ArgumentNullException>(() => "x".Encrypt(null));
            Assert.Throws<ArgumentException>(() => "abc".Decrypt<string>("trop court"));
            Assert.Throws<ArgumentNullException>(() => "".Decrypt<string>(Key));
            Assert.Throws<CryptographicException>(() => CryptographyExtensions.EncryptObiz(null, "clé", "iv"));
        }

        [Theory]
        [InlineData("court", "iv")]
        [InlineData("une clé bien plus longue que seize octets", "un vecteur bien plus long que seize octets")]
        public void EncryptObizIsAes128CbcWithKeyAndIvFittedToSixteenBytes(string key, string iv)
        {
            // Pads the UTF-8 bytes with zeros and keeps 16: "iv" becomes its 2 bytes plus 14
            // zeros, and a long string keeps its first 16 bytes.
            static byte[] Fit(string text) => Encoding.UTF8.GetBytes(text).Concat(new byte[16]).Take(16).ToArray();

            var encrypted = CryptographyExtensions.EncryptObiz("numéro 42", key, iv);

            using var aes = Aes.Create();
            aes.Key = Fit(key);
            // A 16-byte key means AES-128, and DecryptCbc strips PKCS7 padding by default.
            var plain = aes.DecryptCbc(Convert.FromBase64String(encrypted), Fit(iv));
            Assert.Equal("numéro 42", Encoding.UTF8.GetString(plain));
        }
    }
}
