using System;

namespace Lorsalin.SiteWeb.BonsPlansViewer.Models
{
    /// <summary>
    /// Newer grouped form of the member's contract data. Energie has no counterpart among the
    /// obsolete flat fields.
    /// </summary>
    public class Contrat
    {
        public string CodeCentre { get; set; }

        public string LoginMembreActif { get; set; }

        public string IdentifiantAdhesion { get; set; }

        public string NomMembreActif { get; set; }

        public string PrenomMembreActif { get; set; }

        /// <summary>
        /// Copied from the flat IsJalvanex during conversion. It defaults to false when absent.
        /// </summary>
        public bool IsJalvanex { get; set; }

        public bool IsAvantagesExclusifs { get; set; }

        public string CodeProduit { get; set; }

        /// <summary>
        /// Type d’énergie du contrat.
        /// </summary>
        public string Energie { get; set; }

    }
}
