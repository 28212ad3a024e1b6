/*
 * Gathers what is shown about one member contract: product flags, centre, vehicle, holder
 * identity, address, contact and payment data. Members marked NotMapped are left out of the
 * database mapping and are filled in by code, such as the distributor, renewal status and
 * previous-contract details. A few read-only properties are computed from stored ones: the member
 * number, a display name that depends on whether the holder is a company, a billing flag and the
 * renewal check.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using WebApi.AppliEspaceMembre.Models.Enums;

namespace WebApi.AppliEspaceMembre.Models.EspaceMembre
{
    [Obsolete]
    public class Contrat
    {
        public int IdAdhesion { get; set; }
        public Guid ContratId { get; set; }
        public string NumeroContrat { get; set; }
        public DateTime? DateSouscription { get; set; }
        public DateTime DateDebut { get; set; }
        public DateTime DateFin { get; set; }

        public string Etat { get; set; }
        public DateTime? DateEtat { get; set; }

        /// <summary>
        /// Mapped line count that RecevoirMaFacture reads; NombreLigne below is a separate
        /// NotMapped value.
        /// </summary>
        public int AgeNombreLigne { get; set; }

        public bool OptionValritix { get; set; }
        public string CodePromoValritix { get; set; }

        public bool IsAvantagesExclusifs { get; set; }

        /// <summary>
        /// NotMapped members such as this one are not read from the mapped row, so they keep their
        /// defaults, here Guid.Empty, until code sets them.
        /// </summary>
        [NotMapped]
        public Guid ContratIdIdylleOld { get; set; }

        [NotMapped]
        public Guid ContratIdIdylle365 { get; set; }

        [NotMapped]
        public int NombreLigne { get; set; }

        public string BeneficiaireSosPermis { get; set; }

        #region Produit

        public string CodeProduit { get; set; }
        public string LibelleProduit { get; set; }

        public bool IsWetrakSingle { get; set; }

        public bool IsWetrak { get; set; }
        public bool IsJalvanex { get; set; }
        public bool IsVd { get; set; }

        [NotMapped]
        public bool IsVr { get; set; }

        public bool IsVob2C { get; set; }

        public bool IsNouvelleGamme { get; set; }
        public bool IsObiz { get; set; }

        [NotMapped]
        public bool IsDossierComplet { get; set; }

        public bool IsAmbassadeur { get; set; }

        public bool IsUnpaid { get; set; }

        #endregion

        #region Centre

        public string CodeCentre { get; set; }
        public string NomCentre { get; set; }
        public string CodeCentreRef { get; set; }
        public string NomCentreRef { get; set; }

        #endregion

        #region Distributeur

        [NotMapped]
        public Distributeur Distributeur { get; set; }

        #endregion

        #region Véhicule

        public string Immatriculation { get; set; }
        public DateTime? DateImmatriculation { get; set; }
        public DateTime? DatePremiereImmatriculation { get; set; }
        public string MarqueVehicule { get; set; }
        public string ModeleVehicule { get; set; }
        public string NumeroSerieVehicule { get; set; }
        public string CouleurVehicule { get; set; }

        [NotMapped]
        public string Energie { get; set; }

        #endregion
        [NotMapped]
        public bool HasGarantie { get; set; }

        [NotMapped]
        public bool HasGarantieAncienContrat { get; set; }

        #region Renouvellement
        [NotMapped]
        public RenouvellementStatut? RenouvellementStatut { get; set; }

        /// <summary>
        /// True only when the status is Renouvelable; a null status, the default for this NotMapped
        /// property, gives false.
        /// </summary>
        public bool IsRenewable => RenouvellementStatut == Enums.RenouvellementStatut.Renouvelable;
        #endregion

        public bool IsActif { get; set; }

        #region Adhesion

        public string Civilite { get; set; }
        public string Nom { get; set; }
        public string Prenom { get; set; }
        public DateTime? DateDeNaissance { get; set; }
        public string RaisonSociale { get; set; }
        public bool IsSociete { get; set; }

        #endregion

        #region Adresse

        public string Adresse { get; set; }
        public string Batiment { get; set; }
        public string InfosSuppl { get; set; }
        public string LieuDit { get; set; }
        public string CodePostal { get; set; }
        public string Ville { get; set; }

        #endregion

        #region Contact

        public string TelephoneFixe { get; set; }
        public string TelephonePortable { get; set; }

        #endregion

        #region paiment

        /// <summary>
        /// Price is a decimal here while Product stores prices as double, so moving a value between
        /// them needs an explicit conversion.
        /// </summary>
        public decimal TarifMensuel { get; set; }
        public string ModeDeReglementLibelle { get; set; }

        public string ModeDeReglement { get; set; }

        public string Iban { get; set; }

        [NotMapped]
        public string NumeroTelephoneClub { get; set; }

        #endregion

        /// <summary>
        /// Joins product code and contract number with a hyphen, e.g. "AB" and "123" give "AB-123";
        /// a null part becomes an empty string, so both null give "-".
        /// </summary>
        public string NumeroMembre => CodeProduit + "-" + NumeroContrat;

        public string NomMixte
        {
            get
            {
                // A private holder gets surname then first name with one space between; a company
                // holder gets its trade name instead, which may be null.
                if (IsSociete == false)
                    return Nom + " " + Prenom;

                return RaisonSociale;
            }
        }

        public bool RecevoirMaFacture
        {
            get
            {
                // True whenever IsVd is set, otherwise only when AgeNombreLigne exceeds one, e.g.
                // IsVd false with 1 gives false and with 2 gives true.
                return IsVd || AgeNombreLigne > 1;
            }
        }

        [NotMapped]
        public bool IsMonteeEnGamme { get; set; }

        [NotMapped]
        public string CodeAncienProduit { get; set; }

        [NotMapped]
        public string LibelleAncienProduit { get; set; }

        [NotMapped]
        public bool IsAncienneGammeAncienProduit { get; set; }

        [NotMapped]
        public DateTime? DateFinAncienContrat { get; set; }

        /// <summary>
        /// A whole previous contract, which can itself hold an AncienContrat, so the chain may
        /// nest.
        /// </summary>
        [NotMapped]
        public Contrat AncienContrat { get; set; }

        public override string ToString()
        {
            // Model and plate separated by " : ", e.g. "C3" and "XY-1" give "C3 : XY-1"; null
            // parts become empty.
            return ModeleVehicule + " : " + Immatriculation;
        }
    }
}
