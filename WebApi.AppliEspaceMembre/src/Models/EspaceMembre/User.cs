/*
 * Maps one user row to named columns: identifier, group, login, password, UUID, creation date and
 * active flag. It has the same fields as EmUser except the connection date, but binds them by
 * Column instead of JSON names.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace WebApi.AppliEspaceMembre.Models.EspaceMembre
{
    [Obsolete]
    public class User
    {
        [Column("USR_ID")]
        public int Id { get; set; }

        [Column("GRO_ID")]
        public int GroupId { get; set; }

        [Column("USR_LOGIN_NAME")]
        public string Login { get; set; }

        [Column("USR_LOGIN_PASSWORD")]
        public string Password { get; set; }

        [Column("USR_UUID")]
        public string Uuid { get; set; }

        [Column("USR_DATE_CREAT")]
        public DateTime? CreatedOn { get; set; }

        [Column("USR_ACTIF")]
        public bool IsActive { get; set; }
    }
}
