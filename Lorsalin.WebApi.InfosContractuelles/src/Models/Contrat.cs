/*
 * Contract model that adds payment, vehicle, member, distributor, bank-detail and
 * previous-contract data to ContratBase. It also decides activity from the base state and dates
 * against a reference time.
 */
using Lorsalin.Bdd.Idylle365.Models;
using Lorsalin.Bdd.Idylle365.References.Enums;
using System;

namespace Lorsalin.WebApi.InfosContractuelles.Models
{
    public class Contrat : ContratBase
    {
        /// <summary>
        /// Indique que le contrat est impayé.
        /// </summary>
        public bool IsImpaye { get; set; }

        /// <summary>
        /// Indique que le contrat est actif
        /// </summary>
        public bool IsActif
        {
            get
            {
                // Recomputed on every read against the current time, so it can change without any
                // property being set.
                return IsContratActif();
            }
        }

        public bool HasGaranties { get; set; }

        public VehiculeBase Vehicule { get; set; }

        public ContactBase Membre { get; set; }

        public PackServicesBase PackServices { get; set; }

        public string CodeProduitOld { get; set; }

        public Distributeur DistributeurSouscription { get; set; }

        public Distributeur DistributeurRattachement { get; set; }

        public CoordonneesBancairesBase CoordonneesBancaires { get; set; }

        public ReglementContratBase ReglementContrat { get; set; }

        public Contrat ContratPrecedent { get; set; }

        public Guid IdContratIdylleOld { get; set; }

      /// <summary>
       /// Détermine si le contrat est valide.
       /// </summary>
        public bool IsContratActif(DateTime date = default(DateTime))
        {
            // default(DateTime) doubles as "not given", so passing DateTime.MinValue explicitly is
            // also replaced by now.
            if(date == default(DateTime))
            {
                date = DateTime.Now;
            }

            // Perdu contracts stay active until their state-change date rather than their end
            // date. All comparisons are strict, so a limit equal to the date gives false.
            if(this.EtatContrat == EtatContrat.Perdu && this.DateModificationEtat > date)
            {
                return true;
            }

            if (this.EtatContrat == EtatContrat.Actif && this.DateFinContrat > date)
            {
                return true;
            }

            if(this.EtatContrat == EtatContrat.Resilie && this.DateFinContrat > date)
            {
                return true;
            }

            // Seduction is active whatever the date, and unlisted states fall through to false.
            // Example: Resilie ending yesterday gives false, ending tomorrow gives true.
            if (this.EtatContrat == EtatContrat.Seduction)
            {
                return true;
            }

            return false;
        }
    }
}
