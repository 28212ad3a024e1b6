/*
 * Describes a sponsor's membership, code, link and name with the sponsored emails; MailsFilleuls
 * starts as an empty list, not null.
 */
using System.Collections.Generic;

namespace WebApi.AppliEspaceMembre.Models.Sponsorship
{
    public class Filleul
    {
        public string IdAdhesion { get; set; }

        public string CodeParrain { get; set; }

        public string UrlParrainage { get; set; }

        public string NomPrenomParrain { get; set; }

        public IList<string> MailsFilleuls { get; set; } = new List<string>();
    }
}
