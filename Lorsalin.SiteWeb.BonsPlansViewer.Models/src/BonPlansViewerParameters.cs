using System;

namespace Lorsalin.SiteWeb.BonsPlansViewer.Models
{
    public class BonPlansViewerParameters
    {
        #region Properties

        public Website Website { get; set; }

        public Contrat Contrat { get; set; }

        public bool IsCookieAccepted { get; set; }

        public string CodeSecretaire { get; set; }

        /// <summary>
        /// Initialised here so callers that omit settings still get the defaults set by the
        /// Settings constructor, never null.
        /// </summary>
        public Settings Settings { get; set; } = new Settings();

        #endregion

        #region Fields

        #region Obsolete fields

        /// <summary>
        /// Flat legacy field, read only when Contrat is null.
        /// </summary>
        [Obsolete]
        public string CodeCentre { get; set; }

        [Obsolete]
        public string LoginMembreActif { get; set; }

        [Obsolete]
        public string IdentifiantAdhesion { get; set; }

        [Obsolete]
        public string NomMembreActif { get; set; }

        [Obsolete]
        public string PrenomMembreActif { get; set; }

        [Obsolete]
        public bool IsJalvanex { get; set; }

        [Obsolete]
        public bool IsAvantagesExclusifs { get; set; }

        [Obsolete]
        public string CodeProduit { get; set; }

        #endregion

        #endregion

        #region Constructors

        public BonPlansViewerParameters()
        {
        }
        #endregion
    }

    public static class BonPlansViewerParametersExtensions
    {
        /// <summary>
        /// Mutates and returns the same instance. When Contrat is already set, the obsolete fields
        /// are ignored, even if filled. When building it, Energie stays null. A null argument throws
        /// NullReferenceException.
        /// </summary>
        public static BonPlansViewerParameters ConvertBonPlansViewerParametersDataToContract(this BonPlansViewerParameters bonPlansViewerParameters)
        {
            // A null Contrat marks a request in the older flat form, so Contrat is built from the
            // deprecated properties.
            if (bonPlansViewerParameters.Contrat == null)
            {
                // On est en version < 1.9 qui utilise, les properties dépréciées.
                bonPlansViewerParameters.Contrat = new Contrat
                {
                    CodeCentre = bonPlansViewerParameters.CodeCentre,
                    LoginMembreActif = bonPlansViewerParameters.LoginMembreActif,
                    IdentifiantAdhesion = bonPlansViewerParameters.IdentifiantAdhesion,
                    NomMembreActif = bonPlansViewerParameters.NomMembreActif,
                    PrenomMembreActif = bonPlansViewerParameters.PrenomMembreActif,
                    IsJalvanex = bonPlansViewerParameters.IsJalvanex,
                    IsAvantagesExclusifs = bonPlansViewerParameters.IsAvantagesExclusifs,
                    CodeProduit = bonPlansViewerParameters.CodeProduit
                };
            }
            return bonPlansViewerParameters;
        }
    }

}
