using System;

namespace Lorsalin.Bdd.Idylle365.Models
{
    /// <summary>
    /// Modèle d'échéancier
    /// </summary>
    public class EcheancierBase
    {
        /// <summary>
        /// Identifiant
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Libellé
        /// </summary>
        public string Nom { get; set; }

        /// <summary>
        /// Index de l'échéancier
        /// </summary>
        public int? IndexEcheancier { get; set; }

        /// <summary>
        /// Statut de règlement
        /// </summary>
        public int StatutReglement { get; set; }

        /// <summary>
        /// Montant du réglement avec TVA
        /// </summary>
        public Decimal MontantReglementTac { get; set; }
    }
}
