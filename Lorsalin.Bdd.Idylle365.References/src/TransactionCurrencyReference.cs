/*
 * Maps the one currency record id, Euro, to the TransactionCurrency enum and back, and any other
 * value throws ArgumentOutOfRangeException in either direction.
 */
using System;
using Lorsalin.Bdd.Idylle365.References.Enums;

namespace Lorsalin.Bdd.Idylle365.References
{
    public class TransactionCurrencyReference
    {
        public const string Euro = "54FC124F-1363-E711-9AC4-C495408BBB66";

        /// <summary>
        /// Takes a nullable Guid, and a null id gives text that does not equal Euro, so it reaches
        /// the default branch and throws like any unknown id.
        /// </summary>
        public static TransactionCurrency GetEnumValue(Guid? id)
        {
            switch (id.ToString().ToUpper())
            {
                case Euro:
                    return TransactionCurrency.Euro;
                default:
                    throw new ArgumentOutOfRangeException(nameof(id), id, null);
            }
        }

        public static Guid GetGuidValue(TransactionCurrency transactionCurrency)
        {
            switch (transactionCurrency)
            {
                case TransactionCurrency.Euro:
                    return new Guid(Euro);
                default:
                    throw new ArgumentOutOfRangeException(nameof(transactionCurrency), transactionCurrency, null);
            }
        }
    }
}
