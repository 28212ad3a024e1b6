using System;
using Lorsalin.Bdd.Idylle365.References.Enums;
using Lorsalin.Bdd.Idylle365.References.OptionSets;

namespace Lorsalin.Bdd.Idylle365.Models
{
    /// <summary>
    /// Modèle de contrat
    /// </summary>
    public class ContratBase
    {
        /// <summary>
        /// Numéro de contrat
        /// </summary>
        public string NumeroContrat { get; set; }

        /// <summary>
        /// Id paiememnt CB du contrat
        /// </summary>
        public string IdentifiantAdhesion { get; set; }

        /// <summary>
        /// Id dynamics du contrat
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Date de souscription
        /// </summary>
        public DateTime? DateSouscription { get; set; }

        /// <summary>
        /// Date de début du contrat
        /// </summary>
        public DateTime? DateDebutContrat { get; set; }

        /// <summary>
        /// Date de fin du contrat
        /// </summary>
        public DateTime? DateFinContrat { get; set; }

        /// <summary>
        /// Date de modification de l'état du contrat
        /// </summary>
        public DateTime? DateModificationEtat { get; set; }

        /// <summary>
        /// Ancienneté du contrat
        /// </summary>
        public int? Anciennete { get; set; }

        /// <summary>
        /// Numéro de ligne du contrat en cours
        /// </summary>
        public int? NumeroLigne { get; set; }

        /// <summary>
        /// Statuts possibles du contrat
        /// </summary>
        public StatutContrat StatutContrat { get; set; }

        /// <summary>
        /// Option VALRITIX ou non
        /// </summary>
        public bool? EstOptionValritix { get; set; }        

        /// <summary>
        /// Avantages exclusifs ou non
        /// </summary>
        public bool? IsAvantagesExclusifs { get; set; }        

        /// <summary>
        /// Type de reconduction
        /// </summary>
        public TypesReconduction TypeReconductionCode { get; set; }

        /// <summary>
        /// Réseau de vente
        /// </summary>
        public ReseauVente ReseauVente { get; set; }
        
        /// <summary>
        /// Flux dématérialisation
        /// </summary>
        public FluxDematerialisation FluxDematerialisation { get; set; }

        /// <summary>
        /// Etat du contrat
        /// </summary>
        public EtatContrat EtatContrat { get; set; }

        /// <summary>
        /// Règlement du contrat à associer
        /// </summary>
        public ReglementContratBase DernierReglement { get; set; }
    }
}
