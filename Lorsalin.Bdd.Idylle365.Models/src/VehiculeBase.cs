using System;

namespace Lorsalin.Bdd.Idylle365.Models
{
    /// <summary>
    /// Modèle de véhicule
    /// </summary>
    public class VehiculeBase
    {
        /// <summary>
        /// Numero d'immatriculation du vehicule
        /// </summary>
        public string NumeroImmatriculation { get; set; }

        /// <summary>
        /// Date d'immatriculation initiale du vehicule
        /// </summary>
        public DateTime? DateImmatriculation { get; set; }

        /// <summary>
        /// Date d'insstallation première Immatriculation
        /// </summary>
        public DateTime? DatePremiereImmatriculation { get; set; }

        /// <summary>
        /// Marque du vehicule
        /// </summary>
        public string Marque { get; set; }

        /// <summary>
        /// Modèle du vehicule
        /// </summary>
        public string Modele { get; set; }

        /// <summary>
        /// Kilométrage du vehicule
        /// </summary>
        public int? Kilometrage { get; set; }

        /// <summary>
        /// Kilométrage verifié par un acteur
        /// </summary>
        public int? KilometrageVerifie { get; set; }

        /// <summary>
        /// Kilométrage conforme ou non avec les kilométrage de la condition generale
        /// </summary>
        public bool? KilometrageConforme { get; set; }

        /// <summary>
        /// Numero idylle du vehicule
        /// </summary>
        public string NumeroIdentification { get; set; }

        /// <summary>
        /// Numero argos du vehicule
        /// </summary>
        public string NumeroArgos { get; set; }

        /// <summary>
        /// Energie du vehicule
        /// </summary>
        public string Energie { get; set; }
    }
}
