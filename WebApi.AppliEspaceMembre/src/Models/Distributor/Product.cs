/*
 * Describes a distributor product with its code, flags, warranty text, yearly and monthly prices,
 * and an optional price validity window.
 */
using System;

namespace WebApi.AppliEspaceMembre.Models.Distributor
{
    public class Product
    {
        public Guid ProductId { get; set; }
        public string Libelle { get; set; }
        public string Code { get; set; }
        public bool FlagWetrak { get; set; }
        public bool IsWetrakSingle { get; set; }
        public bool IsVd { get; set; }
        public int? AnneeGamme { get; set; }
        public string GarantiesWeb { get; set; }
        public double TarifAnnuel { get; set; }
        public double TarifMensuel { get; set; }
        public DateTime? DateDebutTarif { get; set; }
        public DateTime? DateFinTarif { get; set; }
        /// <summary>
        /// Points to another Product of the same type, so products can chain; it stays null unless
        /// set.
        /// </summary>
        public Product ProduitRenouv { get; set; }
    }
}
