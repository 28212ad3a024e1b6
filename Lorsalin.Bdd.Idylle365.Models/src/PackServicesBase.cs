using System;
using Lorsalin.Bdd.Idylle365.References.OptionSets;

namespace Lorsalin.Bdd.Idylle365.Models
{
    /// <summary>
    /// Modèle de pack de services
    /// </summary>
    public class PackServicesBase
    {
        /// <summary>
        /// Identifiant
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Code pack
        /// </summary>
        public string CodePack { get; set; }

        /// <summary>
        /// Libellé
        /// </summary>
        public string Libelle { get; set; }

        /// <summary>
        /// Pack renouvalable ou non
        /// </summary>
        public bool? EstRenouvelable { get; set; }

        /// <summary>
        /// Pack wetrak ou non
        /// </summary>
        public bool? EstWetrak { get; set; }

        /// <summary>
        /// Pack wetrak single ou multi
        /// </summary>
        public bool? EstWetrakSingle { get; set; }        

        /// <summary>
        /// Année de gamme
        /// </summary>
        public string AnneeGamme { get; set; }

        /// <summary>
        /// Prix TAC
        /// </summary>
        public decimal? PrixTac { get; set; }

        /// <summary>
        /// Skin de l'espace membre associé au produit
        /// </summary>
        public SkinEspaceMembre SkinEspaceMembre { get; set; }
    }
}
