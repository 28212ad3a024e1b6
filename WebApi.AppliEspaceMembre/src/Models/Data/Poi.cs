/*
 * Entity Framework Core models for points of interest. Poi carries a full row whose Column
 * attributes name columns with POI, BPN and TPI prefixes. PoiResult maps only the id and update
 * date of T_POINT_INTERET_POI, for reading those two values alone.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace WebApi.AppliEspaceMembre.Models.Data
{
    public class Poi
    {
        #region properties

        [Column("POI_ID")]
        public int Id { get; set; }

        [Column("POI_PRIORITE")]
        public int Priorite { get; set; }

        [Column("POI_TYPE")]
        public string Type { get; set; }

        [Column("BPN_ID")]
        public int IdAdvantage { get; set; }

        [Column("BPN_NOM")]
        public string NameAdvantage { get; set; }

        [Column("POI_NOM")]
        public string Nom { get; set; }

        [Column("POI_ADRESSE")]
        public string Adresse { get; set; }

        [Column("POI_CODEPOSTAL")]
        public string CodePostal { get; set; }

        [Column("POI_VILLE")]
        public string Ville { get; set; }

        [Column("POI_LATITUDE")]
        public double Latitude { get; set; }

        [Column("POI_LONGITUDE")]
        public double Longitude { get; set; }

        [Column("POI_DESCRIPTIF")]
        public string Descriptif { get; set; }

        [Column("TPI_ICONE_PIN")]
        public string IconePin { get; set; }

        [Column("TPI_LOGO")]
        public string Logo { get; set; }

        [Column("POI_URL")]
        public string Url { get; set; }

        [Column("BPN_POI_ACCROCHE")]
        public string HookSentence { get; set; }

        [Column("BPN_POI_RESUME")]
        public string Summary { get; set; }

        [Column("POI_DATE_UPDATE")]
        public DateTime DateUpdate { get; set; }

        [Column("POI_IS_ENABLED")]
        public bool IsEnabled { get; set; }

        #endregion
        #region Not mapped properties

        /// <summary>
        /// NotMapped, so EF Core neither reads nor writes it; it stays null until code sets it.
        /// </summary>
        [NotMapped]
        public string Telephone { get; set; }
        #endregion

        /// <summary>
        /// Joins the trimmed parts with single spaces and trims the whole, so missing ends vanish
        /// but a missing middle leaves two spaces: Adresse A, CodePostal null and Ville V give A,
        /// two spaces, V. It has no setter, so EF Core does not map it by convention.
        /// </summary>
        public string FullAddress
        {
            get
            {
                return (this.Adresse?.Trim() + " " + this.CodePostal?.Trim() + " " + this.Ville?.Trim()).Trim();
            }
        }
    }


    [Table("T_POINT_INTERET_POI")]
    public class PoiResult
    {
        #region properties

        [Column("POI_ID")]
        public int Id { get; set; }

        [Column("POI_DATE_UPDATE")]
        public DateTime DateUpdate { get; set; }

        #endregion
    }
}
