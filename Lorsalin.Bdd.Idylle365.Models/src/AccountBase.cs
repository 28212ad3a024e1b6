using System;

namespace Lorsalin.Bdd.Idylle365.Models
{
    /// <summary>
    /// Modèle de compte
    /// </summary>
    public class AccountBase
    {
        /// <summary>
        /// Identifiant
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Libellé
        /// </summary>
        public string Name { get; set; }
    }
}
