/*
 * Caches a user's token with its validity window and the list of membership ids linked to that
 * user.
 */
using System;
using System.Collections.Generic;

namespace WebApi.AppliEspaceMembre.Models.Middlewares
{
    public class UserCache
    {
        public int UserId { get; set; }
        public string Token { get; set; }

        public DateTime DateDebut { get; set; }
        public DateTime DateFin { get; set; }

        public List<int> ListIdAdhesion { get; set; }
    }
}
