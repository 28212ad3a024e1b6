using System;

namespace Lorsalin.Bdd.Idylle365.Models
{
    /// <summary>
    /// Modèle de règlement de contrat
    /// </summary>
    public class ReglementContratBase
    {
        /// <summary>
        /// Identifiant
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Date de règlement
        /// </summary>
        public DateTime DateReglement { get; set; }
   
        /// <summary>
        /// Montant prélévé
        /// </summary>
        public decimal? PrixTac { get; set; }

        /// <summary>
        /// Mode de règlement de la polie
        /// </summary>
        public ModeReglementBase ModeReglement { get; set; }
    }
}
