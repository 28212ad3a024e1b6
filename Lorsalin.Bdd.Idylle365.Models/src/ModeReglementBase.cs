using System;

namespace Lorsalin.Bdd.Idylle365.Models
{
    /// <summary>
    /// Modèle de mode de règlement
    /// </summary>
    public class ModeReglementBase
    {
        /// <summary>
        /// Identifiant
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Moyen de paiement
        /// </summary>
        public string MoyenPaiement { get; set; }
    }
}
