/*
 * Maps one key/value row of the application settings table, binding each property to a named
 * column; Session carries a list of these rows.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace WebApi.AppliEspaceMembre.Models.Data
{
    [Table("T_SETTINGS_APPLI_SAP")]
    public class ApplicationSetting
    {
        /// <summary>
        /// Identifiant
        /// </summary>
        [Column("SAP_ID")]
        public int Id { get; set; }

        /// <summary>
        /// Cle
        /// </summary>
        [Column("SAP_KEY")]
        public string Key { get; set; }

        /// <summary>
        /// Valeur
        /// </summary>
        [Column("SAP_VALUE")]
        public string Value { get; set; }
    }
}
