/*
 * Translates solicitation reasons between Guid record ids and the MotifSollicitation enum, in both
 * directions. Each reason has one string constant holding its id. GetEnumValue matches an incoming
 * Guid against those constants, and GetGuidValue parses the chosen constant back into a Guid. Both
 * switches cover the same 33 reasons, so a value converted one way and then back comes out
 * unchanged. Neither method keeps state, and both throw ArgumentOutOfRangeException for anything
 * they do not list.
 */
using System;
using Lorsalin.Bdd.Idylle365.References.Enums;

namespace Lorsalin.Bdd.Idylle365.References
{
    /// <summary>
    /// Only its constants and static methods are used, so no instance is needed to call
    /// GetEnumValue or GetGuidValue.
    /// </summary>
    public class MotifSollicitationReference
    {
        /// <summary>
        /// Each constant is the uppercase, hyphenated form that Guid.ToString().ToUpper() produces,
        /// because GetEnumValue compares strings; a lowercase or brace-wrapped value here would
        /// never match. As const fields, the values are copied into calling assemblies at compile
        /// time, so changing one means rebuilding those callers.
        /// </summary>
        public const string AnnulationContrat = "60A62A68-BAD1-EA11-8636-005056B0AF88";
        public const string AppliClubLorsalin = "ABA33CD5-A6C5-E911-9AE7-00155D1E7945";
        public const string Autre = "AA874AF1-4764-EA11-8632-005056B0AF88";
        public const string AutreProduitConcession = "925B904E-AFBB-EA11-9298-00505699A86E";
        public const string Avantages = "5E85CE0C-A3C9-E911-9AEE-00155D1E7945";
        public const string Deces = "EFBAA2DC-0E2E-EA11-8631-005056B0AF88";
        public const string DecouverteLorsalin = "73576B02-A3C9-E911-9AEE-00155D1E7945";
        public const string DejaBienAssure = "9C476029-37CB-E911-9AEE-00155D1E7945";
        public const string EspaceMembre = "5F85CE0C-A3C9-E911-9AEE-00155D1E7945";
        public const string EvenementVie = "93578607-37CB-E911-9AEE-00155D1E7945";
        public const string Garanties = "11631415-A3C9-E911-9AEE-00155D1E7945";
        public const string GravageRfid = "0F631415-A3C9-E911-9AEE-00155D1E7945";
        public const string InfoResiliation = "4D6A9800-37CB-E911-9AEE-00155D1E7945";
        public const string InsastisfactionServiceLorsalin = "A42B3448-37CB-E911-9AEE-00155D1E7945";
        public const string InsastisfactionServicePartenaire = "CDD3AC41-37CB-E911-9AEE-00155D1E7945";
        public const string MauvaiseComprehensionVob2C = "06F89E37-37CB-E911-9AEE-00155D1E7945";
        public const string MauvaiseInformationConcession = "A52B3448-37CB-E911-9AEE-00155D1E7945";
        public const string MiseSousCuratelle = "E5E9CE3F-1336-EA11-8631-005056B0AF88";
        public const string Paiement = "884AE926-A6C5-E911-9AE7-00155D1E7945";
        public const string PasUtile = "4933647E-37CB-E911-9AEE-00155D1E7945";
        public const string PrixEleve = "05F89E37-37CB-E911-9AEE-00155D1E7945";
        /// <summary>
        /// PrixTropEleve has its own id, separate from PrixEleve, and each of the two maps only to
        /// its own enum member.
        /// </summary>
        public const string PrixTropEleve = "E0CA6AAB-9DF9-E911-8629-005056B0A558";
        public const string Recouvrement = "9B476029-37CB-E911-9AEE-00155D1E7945";
        public const string RefusGarantie = "7F090696-174C-EA11-862A-0050568C77C3";
        public const string ResiliationDossierComplet = "242A61DE-1CED-EA11-929A-00505699A86E";
        public const string Renouvellement = "1C1E78E7-D9BA-EA11-9298-00505699A86E";
        public const string Brivenix = "24633E1C-A3C9-E911-9AEE-00155D1E7945";
        public const string SansMotif = "1A133B15-37CB-E911-9AEE-00155D1E7945";
        public const string SinistrePerteTotale = "1BD8311C-37CB-E911-9AEE-00155D1E7945";
        public const string SinistreVehiculeVole = "7A065D23-37CB-E911-9AEE-00155D1E7945";
        public const string VenteVehicule = "92578607-37CB-E911-9AEE-00155D1E7945";
        public const string VoB2C = "23633E1C-A3C9-E911-9AEE-00155D1E7945";
        public const string Wetrak = "10631415-A3C9-E911-9AEE-00155D1E7945";

        /// <summary>
        /// Finds the enum member whose constant equals the text of id, and throws instead of
        /// returning a fallback when nothing matches. Adding a reason means adding a constant, a
        /// case here and a case in GetGuidValue; skipping this case makes the new id throw.
        /// </summary>
        public static MotifSollicitation GetEnumValue(Guid id)
        {
            // Guid.ToString() gives lowercase hex in hyphenated form, for example
            // 60a62a68-bad1-ea11-8636-005056b0af88. ToUpper turns it into
            // 60A62A68-BAD1-EA11-8636-005056B0AF88, which equals AnnulationContrat. A string
            // switch rejects duplicate case labels at compile time, so two reasons can never share
            // one id.
            switch (id.ToString().ToUpper())
            {
                case AnnulationContrat:
                    return MotifSollicitation.AnnulationContrat;
                case AppliClubLorsalin:
                    return MotifSollicitation.AppliClubLorsalin;
                case Autre:
                    return MotifSollicitation.Autre;
                case AutreProduitConcession:
                    return MotifSollicitation.AutreProduitConcession;
                case Avantages:
                    return MotifSollicitation.Avantages;
                case Deces:
                    return MotifSollicitation.Deces;
                case DecouverteLorsalin:
                    return MotifSollicitation.DecouverteLorsalin;
                case DejaBienAssure:
                    return MotifSollicitation.DejaBienAssure;
                case EspaceMembre:
                    return MotifSollicitation.EspaceMembre;
                case EvenementVie:
                    return MotifSollicitation.EvenementVie;
                case Garanties:
                    return MotifSollicitation.Garanties;
                case GravageRfid:
                    return MotifSollicitation.GravageRfid;
                case InfoResiliation:
                    return MotifSollicitation.InfoResiliation;
                case InsastisfactionServiceLorsalin:
                    return MotifSollicitation.InsastisfactionServiceLorsalin;
                case InsastisfactionServicePartenaire:
                    return MotifSollicitation.InsastisfactionServicePartenaire;
                case MauvaiseComprehensionVob2C:
                    return MotifSollicitation.MauvaiseComprehensionVob2C;
                case MauvaiseInformationConcession:
                    return MotifSollicitation.MauvaiseInformationConcession;
                case MiseSousCuratelle:
                    return MotifSollicitation.MiseSousCuratelle;
                case Paiement:
                    return MotifSollicitation.Paiement;
                case PasUtile:
                    return MotifSollicitation.PasUtile;
                case PrixEleve:
                    return MotifSollicitation.PrixEleve;
                case PrixTropEleve:
                    return MotifSollicitation.PrixTropEleve;
                case Recouvrement:
                    return MotifSollicitation.Recouvrement;
                case RefusGarantie:
                    return MotifSollicitation.RefusGarantie;
                case Renouvellement:
                    return MotifSollicitation.Renouvellement;
                case ResiliationDossierComplet:
                    return MotifSollicitation.ResiliationDossierComplet;
                // The Brivenix id yields the enum member Roole, and GetGuidValue maps Roole back
                // to the same id, so the round trip holds even though the two names differ.
                case Brivenix:
                    return MotifSollicitation.Roole;
                case SansMotif:
                    return MotifSollicitation.SansMotif;
                case SinistrePerteTotale:
                    return MotifSollicitation.SinistrePerteTotale;
                case SinistreVehiculeVole:
                    return MotifSollicitation.SinistreVehiculeVole;
                case VenteVehicule:
                    return MotifSollicitation.VenteVehicule;
                case VoB2C:
                    return MotifSollicitation.VoB2C;
                case Wetrak:
                    return MotifSollicitation.Wetrak;
                // Any Guid that is not one of the 33 constants ends here, and the exception
                // carries the offending id as its actual value.
                default:
                    throw new ArgumentOutOfRangeException(nameof(id), id, null);
            }
        }

        /// <summary>
        /// Returns the id for a reason by parsing its string constant. Every member listed in
        /// GetEnumValue also has a case here, so GetEnumValue(GetGuidValue(x)) returns x for each
        /// of them.
        /// </summary>
        public static Guid GetGuidValue(MotifSollicitation motifSollicitation)
        {
            // Only named members reach a case; an integer cast to MotifSollicitation that matches
            // none of them falls through to default.
            switch (motifSollicitation)
            {
                case MotifSollicitation.AnnulationContrat:
                    // new Guid parses the constant on every call. A constant that is not a valid
                    // Guid string would throw FormatException at run time, not fail the build.
                    return new Guid(AnnulationContrat);
                case MotifSollicitation.AppliClubLorsalin:
                    return new Guid(AppliClubLorsalin);
                case MotifSollicitation.Autre:
                    return new Guid(Autre);
                case MotifSollicitation.AutreProduitConcession:
                    return new Guid(AutreProduitConcession);
                case MotifSollicitation.Avantages:
                    return new Guid(Avantages);
                case MotifSollicitation.Deces:
                    return new Guid(Deces);
                case MotifSollicitation.DecouverteLorsalin:
                    return new Guid(DecouverteLorsalin);
                case MotifSollicitation.DejaBienAssure:
                    return new Guid(DejaBienAssure);
                case MotifSollicitation.EspaceMembre:
                    return new Guid(EspaceMembre);
                case MotifSollicitation.EvenementVie:
                    return new Guid(EvenementVie);
                case MotifSollicitation.Garanties:
                    return new Guid(Garanties);
                case MotifSollicitation.GravageRfid:
                    return new Guid(GravageRfid);
                case MotifSollicitation.InfoResiliation:
                    return new Guid(InfoResiliation);
                case MotifSollicitation.InsastisfactionServiceLorsalin:
                    return new Guid(InsastisfactionServiceLorsalin);
                case MotifSollicitation.InsastisfactionServicePartenaire:
                    return new Guid(InsastisfactionServicePartenaire);
                case MotifSollicitation.MauvaiseComprehensionVob2C:
                    return new Guid(MauvaiseComprehensionVob2C);
                case MotifSollicitation.MauvaiseInformationConcession:
                    return new Guid(MauvaiseInformationConcession);
                case MotifSollicitation.MiseSousCuratelle:
                    return new Guid(MiseSousCuratelle);
                case MotifSollicitation.Paiement:
                    return new Guid(Paiement);
                case MotifSollicitation.PasUtile:
                    return new Guid(PasUtile);
                case MotifSollicitation.PrixEleve:
                    return new Guid(PrixEleve);
                case MotifSollicitation.PrixTropEleve:
                    return new Guid(PrixTropEleve);
                case MotifSollicitation.Recouvrement:
                    return new Guid(Recouvrement);
                case MotifSollicitation.RefusGarantie:
                    return new Guid(RefusGarantie);
                case MotifSollicitation.Renouvellement:
                    return new Guid(Renouvellement);
                case MotifSollicitation.ResiliationDossierComplet:
                    return new Guid(ResiliationDossierComplet);
                // This is the mirror of the Brivenix case in GetEnumValue: Roole is turned into
                // the Brivenix id.
                case MotifSollicitation.Roole:
                    return new Guid(Brivenix);
                case MotifSollicitation.SansMotif:
                    return new Guid(SansMotif);
                case MotifSollicitation.SinistrePerteTotale:
                    return new Guid(SinistrePerteTotale);
                case MotifSollicitation.SinistreVehiculeVole:
                    return new Guid(SinistreVehiculeVole);
                case MotifSollicitation.VenteVehicule:
                    return new Guid(VenteVehicule);
                case MotifSollicitation.VoB2C:
                    return new Guid(VoB2C);
                case MotifSollicitation.Wetrak:
                    return new Guid(Wetrak);
                // Reached by any enum value without a case above, including Null-like or cast
                // values; nothing is returned for them.
                default:
                    throw new ArgumentOutOfRangeException(nameof(MotifSollicitation), motifSollicitation, null);
            }
        }
    }
}
