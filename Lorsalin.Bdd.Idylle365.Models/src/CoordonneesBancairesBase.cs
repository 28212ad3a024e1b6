using System;

namespace Lorsalin.Bdd.Idylle365.Models
{
    /// <summary>
    /// Modèle de coordonnées bancaires
    /// </summary>
    public class CoordonneesBancairesBase
    {
        /// <summary>
        /// Identifiant
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// IBAN
        /// </summary>
        public string CodeIban { get; set; }

        /// <summary>
        /// BIC
        /// </summary>
        public string Bic { get; set; }

        /// <summary>
        /// NomBanque
        /// </summary>
        public string NomBanque { get; set; }

        /// <summary>
        /// Domiciliation
        /// </summary>
        public string Domiciliation { get; set; }

        /// <summary>
        /// Nom du titulaire
        /// </summary>
        public string Titulaire { get; set; }
    }
}
