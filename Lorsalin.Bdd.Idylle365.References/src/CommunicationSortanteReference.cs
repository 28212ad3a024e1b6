/*
 * Converts outgoing-communication types between their stored GUID strings and the
 * CommunicationSortante enum. GetEnumValue upper-cases the incoming Guid's text and switches over
 * the twenty constants. GetGuidValue parses the constant paired with an enum member into a fresh
 * Guid. Both switches pair the same constants with the same members, so a listed Guid survives a
 * round trip unchanged. The class is not declared static, but all of its members are static and it
 * holds no state.
 */
using System;
using Lorsalin.Bdd.Idylle365.References.Enums;

namespace Lorsalin.Bdd.Idylle365.References
{
    public class CommunicationSortanteReference
    {
        /// <summary>
        /// Each string must stay uppercase and hyphenated, because GetEnumValue compares it with
        /// the upper-cased text of a Guid. Being const, these strings double as case labels, so a
        /// duplicated value would stop the file compiling rather than silently shadow another
        /// entry.
        /// </summary>
        public const string AttestationGravageId = "9C2CEF36-A4C9-E911-9AEE-00155D1E7945";
        public const string BaisseCotisationAssuranceAvecRachatFranchiseId = "35A4296A-10CF-E911-9B01-005056B018D6";
        public const string ConfirmationAdhesionId = "6BC12A2E-C107-EA11-8625-0050568CFF54";
        public const string ConfirmationResiliationId = "D84FBA66-E0FF-E911-8625-0050568C8D0A";
        public const string CreationEmAppliMobileId = "32F5871E-A4C9-E911-9AEE-00155D1E7945";
        public const string CreationEspaceWetrakId = "DEC7B640-A4C9-E911-9AEE-00155D1E7945";
        public const string DecesConfirmationResiliationId = "9C265002-2A3C-EA11-862B-0050568C8D0A";
        public const string DecesDemandeContactNotaireId = "3424C8DC-293C-EA11-862B-0050568C8D0A";
        public const string ExemplaireContratId = "7BB3825F-A3C9-E911-9AEE-00155D1E7945";
        public const string LeafletAvantagesId = "E5F99D16-A4C9-E911-9AEE-00155D1E7945";
        public const string ModalitesResiliationId = "5DDBAAF5-0FCF-E911-9B01-005056B018D6";
        public const string PresentationClubId = "AC9FC252-A3C9-E911-9AEE-00155D1E7945";
        public const string PresentationRooleId = "E22F2552-A4C9-E911-9AEE-00155D1E7945";
        public const string PresentationVob2CId = "4D2C564B-A4C9-E911-9AEE-00155D1E7945";
        public const string ProcedureChangementVehiculeId = "BC87B230-10CF-E911-9B01-005056B018D6";
        public const string RappelPiecesJustificativesId = "FB07464E-FC3D-EA11-862D-005056B0C0CB";
        public const string ReexpeditionCarteRfidId = "B28C0226-A4C9-E911-9AEE-00155D1E7945";
        public const string ReexpeditionConfirmationAdhesionId = "F326B26B-A3C9-E911-9AEE-00155D1E7945";
        public const string ReexpeditionIdentifiantsRfidId = "DD6512C8-B320-EA11-8628-0050568CFF54";
        public const string ConfirmationRemboursementId = "8D85A55A-F295-EA11-862B-0050568CCF5F";

        public static CommunicationSortante GetEnumValue(Guid id)
        {
            // For example, a Guid whose text is "9c2cef36-a4c9-e911-9aee-00155d1e7945" is
            // upper-cased into AttestationGravageId and yields AttestationGravage. The string
            // comparison is exact, so letter case and hyphens must line up with the constant.
            switch (id.ToString().ToUpper())
            {
                case AttestationGravageId: return CommunicationSortante.AttestationGravage;
                case BaisseCotisationAssuranceAvecRachatFranchiseId: return CommunicationSortante.BaisseCotisationAssuranceAvecRachatFranchise;
                case ConfirmationAdhesionId: return CommunicationSortante.ConfirmationAdhesion;
                case ConfirmationResiliationId: return CommunicationSortante.ConfirmationResiliation;
                case CreationEmAppliMobileId: return CommunicationSortante.CreationEmAppliMobile;
                case CreationEspaceWetrakId: return CommunicationSortante.CreationEspaceWetrak;
                case DecesConfirmationResiliationId: return CommunicationSortante.DecesConfirmationResiliation;
                case DecesDemandeContactNotaireId: return CommunicationSortante.DecesDemandeContactNotaire;
                case ExemplaireContratId: return CommunicationSortante.ExemplaireContrat;
                case LeafletAvantagesId: return CommunicationSortante.LeafletAvantages;
                case ModalitesResiliationId: return CommunicationSortante.ModalitesResiliation;
                case PresentationClubId: return CommunicationSortante.PresentationClub;
                // PresentationRooleId is paired with the PresentationBrivenix member; it is the
                // only pair whose constant and member names differ in wording. Renaming either
                // side means updating this line and its reverse in GetGuidValue together.
                case PresentationRooleId: return CommunicationSortante.PresentationBrivenix;
                case PresentationVob2CId: return CommunicationSortante.PresentationVob2C;
                case ProcedureChangementVehiculeId: return CommunicationSortante.ProcedureChangementVehicule;
                case RappelPiecesJustificativesId: return CommunicationSortante.RappelPiecesJustificatives;
                case ReexpeditionCarteRfidId: return CommunicationSortante.ReexpeditionCarteRfid;
                case ReexpeditionConfirmationAdhesionId: return CommunicationSortante.ReexpeditionConfirmationAdhesion;
                case ReexpeditionIdentifiantsRfidId: return CommunicationSortante.ReexpeditionIdentifiantsRfid;
                case ConfirmationRemboursementId: return CommunicationSortante.ConfirmationRemboursement;
                // A Guid outside the twenty constants throws ArgumentOutOfRangeException instead
                // of returning a default member. Callers reading records with any other
                // communication type must therefore handle the exception or check first.
                default: throw new ArgumentOutOfRangeException(nameof(id), id, null);
            }
        }

        /// <summary>
        /// Returns a newly parsed Guid for the member. Parsing the const string on each call keeps
        /// the constants as the single source for both directions.
        /// </summary>
        public static Guid GetGuidValue(CommunicationSortante communicationSortante)
        {
            switch (communicationSortante)
            {
                case CommunicationSortante.AttestationGravage: return new Guid(AttestationGravageId);
                case CommunicationSortante.BaisseCotisationAssuranceAvecRachatFranchise: return new Guid(BaisseCotisationAssuranceAvecRachatFranchiseId);
                case CommunicationSortante.ConfirmationAdhesion: return new Guid(ConfirmationAdhesionId);
                case CommunicationSortante.ConfirmationResiliation: return new Guid(ConfirmationResiliationId);
                case CommunicationSortante.CreationEmAppliMobile: return new Guid(CreationEmAppliMobileId);
                case CommunicationSortante.CreationEspaceWetrak: return new Guid(CreationEspaceWetrakId);
                case CommunicationSortante.DecesConfirmationResiliation: return new Guid(DecesConfirmationResiliationId);
                case CommunicationSortante.DecesDemandeContactNotaire: return new Guid(DecesDemandeContactNotaireId);
                case CommunicationSortante.ExemplaireContrat: return new Guid(ExemplaireContratId);
                case CommunicationSortante.LeafletAvantages: return new Guid(LeafletAvantagesId);
                case CommunicationSortante.ModalitesResiliation: return new Guid(ModalitesResiliationId);
                case CommunicationSortante.PresentationClub: return new Guid(PresentationClubId);
                // Reverse of the PresentationBrivenix case in GetEnumValue, through the same
                // constant.
                case CommunicationSortante.PresentationBrivenix: return new Guid(PresentationRooleId);
                case CommunicationSortante.PresentationVob2C: return new Guid(PresentationVob2CId);
                case CommunicationSortante.ProcedureChangementVehicule: return new Guid(ProcedureChangementVehiculeId);
                case CommunicationSortante.RappelPiecesJustificatives: return new Guid(RappelPiecesJustificativesId);
                case CommunicationSortante.ReexpeditionCarteRfid: return new Guid(ReexpeditionCarteRfidId);
                case CommunicationSortante.ReexpeditionConfirmationAdhesion: return new Guid(ReexpeditionConfirmationAdhesionId);
                case CommunicationSortante.ReexpeditionIdentifiantsRfid: return new Guid(ReexpeditionIdentifiantsRfidId);
                case CommunicationSortante.ConfirmationRemboursement: return new Guid(ConfirmationRemboursementId);
                // Thrown for any value not covered above, such as an integer cast to
                // CommunicationSortante that has no named member.
                default: throw new ArgumentOutOfRangeException(nameof(CommunicationSortante), communicationSortante, null);
            }
        }
    }
}
