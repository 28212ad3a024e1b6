/*
 * Plain data classes for claims: request types that carry only an identifier (a claim Guid or an
 * integer IdAdhesion), a flat Claim record, a ClaimsHistory entry, event types and supporting
 * documents. The classes share no state and need no call order, and most members are
 * auto-properties with get and set. Only two members compute a value.
 * ClaimsHistory.WarrantyStatusLabel maps two WarrantyStatus values to fixed French labels and
 * otherwise falls back to the stored StatutGarantieLibelle. PieceJustificative.IsConforme derives
 * conformity from a reception date and an integer flag, and ClaimsHistory reaches its documents
 * through ListedesPieces.
 */
using System;
using System.Collections.Generic;
using WebApi.AppliEspaceMembre.Models.Enums;

namespace WebApi.AppliEspaceMembre.Models.Accident
{
    /// <summary>
    /// Request carrying a single claim identifier; an instance whose ClaimId was never set holds
    /// Guid.Empty, not null.
    /// </summary>
    public class GetClaimByIdRequest
    {
        public Guid ClaimId { get; set; }
    }

    /// <summary>
    /// Request keyed by an integer IdAdhesion, which is 0 when unset.
    /// </summary>
    public class ClaimsHistoryRequest
    {
        public int IdAdhesion { get; set; }
    }

    /// <summary>
    /// Flat claim record in which only the nullable members (dates, day counts, amounts, SourceId)
    /// can be absent; Guid and int members default to Guid.Empty and 0 instead.
    /// </summary>
    public class Claim
    {
        
        public Guid EvenementId { get; set; }
        public string LibelleEvenement { get; set; }
        public DateTime DateSurvenance { get; set; }
        public string TypeEvenement { get; set; }
        public string CodeTypeEvenement { get; set; }
        public Guid DemandeId { get; set; }
        public string NumeroDemande { get; set; }
        public string TypeDemande { get; set; }
        public string CodeTypeDemande { get; set; }
        public DateTime? DateReception { get; set; }
        public int StatutDemandeId { get; set; }
        public string StatutDemandeLibelle { get; set; }
        public string ModeDemandeId { get; set; }
        public string ModeDemandeLibelle { get; set; }
        public int? NbJours { get; set; }
        public int? NbJoursMax { get; set; }
        public int? NbJoursProlonges { get; set; }
        public DateTime? DatePret { get; set; }
        public DateTime? DateProlongation { get; set; }
        public decimal? MontantARegler { get; set; }
        public int? SourceId { get; set; }
        public string SourceLibelle { get; set; }
        public string TicketNumber { get; set; }
        public Guid ContratId { get; set; }
        public int BeneficiaireId { get; set; }
        public string BeneficiaireLibelle { get; set; }
        public Guid GarantieId { get; set; }
        public string NumeroGarantie { get; set; }
        public string CodeGarantie { get; set; }
        public int StatutGarantieId { get; set; }
        public string StatutGarantieLibelle { get; set; }
        public decimal? GarantieSeuilMini { get; set; }
        public decimal? GarantiePlafondMax { get; set; }
        public Guid CentreId { get; set; }
        public string NomCentre { get; set; }
        public int IdAdhesion { get; set; }
    }
    
    /// <summary>
    /// History entry for one request; ListedesPieces is not initialised here, so it stays null
    /// until assigned.
    /// </summary>
    public class ClaimsHistory
    {
        public Guid IdDemande { get; set; }
        public string NumeroDemande { get; set; }
        public Guid EvenementId { get; set; }
        public string Contrat { get; set; }
        public string Immatriculation { get; set; }
        public string ClientParticulier { get; set; }
        public string ClientSociete { get; set; }
        public string LibelleGarantie { get; set; }
        public string CodeGarantie { get; set; }
        public DateTime? DateDemande { get; set; }
        public DateTime? DateFinDemande { get; set; }
        public string SaisiePar { get; set; }
        public string Distributeur { get; set; }
        /// <summary>
        /// Enum value that drives WarrantyStatusLabel, kept alongside the free-text
        /// StatutGarantieLibelle.
        /// </summary>
        public WarrantyStatus StatutGarantie { get; set; }
        public string StatutGarantieLibelle { get; set; }
        public string Detail { get; set; }
        public decimal? GarantiePlafondMax { get; set; }
        public string PathAccesFichier { get; set; }
        public DateTime? DateCreation { get; set; }
        public DateTime? DateModification { get; set; }
        public DateTime? DateSurvenance { get; set; }
        public decimal? MontantRegler { get; set; }
        public Guid IdGarantie { get; set; }
        public string TypeEvenement { get; set; }
        public string MotifRefus { get; set; }
        public int Beneficiare { get; set; }
        public int ComPreferee { get; set; }
        public Guid TypeEvenementId { get; set; }
        public string Note { get; set; }
        public List<PieceJustificative> ListedesPieces { get; set; }
        public string GesteCommercial { get; set; }
        public string PriseEnChargeComptable { get; set; }

        /// <summary>
        /// Read-only label recomputed on every read from StatutGarantie: PieceManquante gives
        /// "Pièces manquantes" and Accordee gives "En attente de règlement". Any other value
        /// returns StatutGarantieLibelle as stored, which may be null.
        /// </summary>
        public string WarrantyStatusLabel
        {
            get
            {
                switch (StatutGarantie)
                {
                    case WarrantyStatus.PieceManquante: return "Pièces manquantes";
                    case WarrantyStatus.Accordee: return "En attente de règlement";
                    default: return StatutGarantieLibelle;
                }
            }
        }
    }

    /// <summary>
    /// Request with the same single IdAdhesion member as ClaimsHistoryRequest, defaulting to 0.
    /// </summary>
    public class ClaimsTypeEventRequest
    {
        public int IdAdhesion { get; set; }
    }
    
    /// <summary>
    /// Event type tied to a product; GarantiesListe holds guarantee Guids and is null unless
    /// assigned.
    /// </summary>
    public class EventType
    {
        public Guid TypeEvenementId { get; set; }
        public string CodeTypeEvenement { get; set; }
        public string LibelleTypeEvenement { get; set; }
        public DateTime? DateActivation { get; set; }
        public Guid ProductId { get; set; }
        public List<Guid> GarantiesListe { get; set; }
    }

    /// <summary>
    /// Supporting document attached to a request through IdDemande.
    /// </summary>
    public class PieceJustificative
    {
        public Guid PieceJustificativeId { get; set; }
        public Guid IdDemande { get; set; }
        public string Nom { get; set; }
        public DateTime? DateReception { get; set; }
        public int PieceConforme { get; set; }
        public string ConformiteLibelle { get; set; }
        public string TitrePieceEm { get; set; }
        public string DescriptifPieceEm { get; set; }
        public bool PieceBloquante { get; set; }
        /// <summary>
        /// True only when DateReception has a value and PieceConforme is exactly 1. For example, a
        /// received document with PieceConforme 1 gives true, with 2 gives false, and without a
        /// reception date gives false whatever the flag.
        /// </summary>
        public bool IsConforme { get { return DateReception.HasValue ? PieceConforme.Equals(1) : false; } }
    }
}
