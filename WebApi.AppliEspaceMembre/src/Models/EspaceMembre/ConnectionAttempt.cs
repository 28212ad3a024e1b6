/*
 * Records, per IP address, how many connection attempts were made and when the last one happened,
 * binding each property to a named column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WebApi.AppliEspaceMembre.Models.EspaceMembre
{
    [Obsolete]
    public class ConnectionAttempt
    {
        [Column("TCX_ID")]
        public int Id { get; set; }

        [Column("TCX_IP")]
        public string Ip { get; set; }

        [Column("TCX_NOMBRE_TENTATIVE")]
        public int AttemptNumber { get; set; }

        [Column("TCX_DATE_DERNIERE_TENTATIVE")]
        public DateTime LastAttemptDate { get; set; }
    }
}
