/*
 * EF Core entity for a row of T_TokenAuthWebAPI_TOK: a token string with its source, valid between
 * BeginDate and ExpirationDate.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace WebApi.AppliEspaceMembre.Models.Data
{
    [Table("T_TokenAuthWebAPI_TOK")]
    public class UserToken
    {
        #region properties

        [Column("TOK_Id")]
        public int Id { get; set; }
        [Column("TOK_Token")]
        public string Token { get; set; }
        [Column("TOK_Source")]
        public string Source { get; set; }
        [Column("TOK_DtDeb")]
        public DateTime BeginDate { get; set; }
        [Column("TOK_DtFin")]
        public DateTime ExpirationDate { get; set; }
        /// <summary>
        /// Nullable, so a token row may exist with no linked user.
        /// </summary>
        [Column("USR_ID")]
        public int? UserId { get; set; }

        #endregion
    }
}
