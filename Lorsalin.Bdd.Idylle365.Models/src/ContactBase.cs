using System;

namespace Lorsalin.Bdd.Idylle365.Models
{
    /// <summary>
    /// Modèle de contact
    /// </summary>
    public class ContactBase
    {
        /// <summary>
        /// Identifiant
        /// </summary>
        public Guid Id { get; set; }
    }
}
