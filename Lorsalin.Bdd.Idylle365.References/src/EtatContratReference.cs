/*
 * Maps contract-state records between fixed GUID strings and the EtatContrat enum in both
 * directions. The nine pairs are kept identical in the two switches, so each listed Guid and each
 * listed member round-trips.
 */
using System;
using Lorsalin.Bdd.Idylle365.References.Enums;

namespace Lorsalin.Bdd.Idylle365.References
{
    public static class EtatContratReference
    {
        /// <summary>
        /// The nine constants differ only in their first two hex digits. They must stay uppercase,
        /// because GetEnumValue compares them with the upper-cased Guid text.
        /// </summary>
        public const string AbandonneId = "DB8185EF-E562-E711-9AC4-0050568C7EF2";
        public const string AnnuleId = "DC8185EF-E562-E711-9AC4-0050568C7EF2";
        public const string EnregistreId = "DD8185EF-E562-E711-9AC4-0050568C7EF2";
        public const string ExpireId = "DE8185EF-E562-E711-9AC4-0050568C7EF2";
        public const string InconnuId = "DF8185EF-E562-E711-9AC4-0050568C7EF2";
        public const string PreEnregistreId = "E08185EF-E562-E711-9AC4-0050568C7EF2";
        public const string RenouveleId = "E18185EF-E562-E711-9AC4-0050568C7EF2";
        public const string ResilieId = "E28185EF-E562-E711-9AC4-0050568C7EF2";
        public const string SuspenduId = "E38185EF-E562-E711-9AC4-0050568C7EF2";

        public static EtatContrat GetEnumValue(Guid id)
        {
            // Guid.ToString() produces lowercase hex, so without ToUpper no case would match and
            // every call would throw.
            switch (id.ToString().ToUpper())
            {
                case AbandonneId: return EtatContrat.Abandonne;
                case AnnuleId: return EtatContrat.Annule;
                case EnregistreId: return EtatContrat.Enregistre;
                case ExpireId: return EtatContrat.Expire;
                case InconnuId: return EtatContrat.Inconnu;
                case PreEnregistreId: return EtatContrat.PreEnregistre;
                case RenouveleId: return EtatContrat.Renouvele;
                case ResilieId: return EtatContrat.Resilie;
                case SuspenduId: return EtatContrat.Suspendu;
                // An unlisted Guid throws, and the exception carries that Guid as its actual
                // value; there is no fallback to Inconnu.
                default: throw new ArgumentOutOfRangeException(nameof(id), id, null);
            }
        }

        /// <summary>
        /// Parses the paired constant into a new Guid on each call. Feeding the result to
        /// GetEnumValue returns the same member.
        /// </summary>
        public static Guid GetGuidValue(EtatContrat etatContrat)
        {
            switch (etatContrat)
            {
                case EtatContrat.Abandonne: return new Guid(AbandonneId);
                case EtatContrat.Annule: return new Guid(AnnuleId);
                case EtatContrat.Enregistre: return new Guid(EnregistreId);
                case EtatContrat.Expire: return new Guid(ExpireId);
                case EtatContrat.Inconnu: return new Guid(InconnuId);
                case EtatContrat.PreEnregistre: return new Guid(PreEnregistreId);
                case EtatContrat.Renouvele: return new Guid(RenouveleId);
                case EtatContrat.Resilie: return new Guid(ResilieId);
                case EtatContrat.Suspendu: return new Guid(SuspenduId);
                // Any member not listed above, including an integer cast to EtatContrat, throws
                // ArgumentOutOfRangeException.
                default: throw new ArgumentOutOfRangeException(nameof(etatContrat), etatContrat, null);
            }
        }
    }
}
