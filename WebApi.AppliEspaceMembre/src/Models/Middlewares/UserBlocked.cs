/*
 * Pairs an IP address with the date its block ends.
 */
using System;

namespace WebApi.AppliEspaceMembre.Models.Middlewares
{
    public class UserBlocked
    {
        public string Ip { get; set; }
        public DateTime DtFinBlocage { get; set; }
    }
}
