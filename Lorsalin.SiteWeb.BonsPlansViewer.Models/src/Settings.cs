namespace Lorsalin.SiteWeb.BonsPlansViewer.Models
{
    public class Settings
    {
        #region Properties

        public bool IsRetourAMesBonPlans { get; set; }

        public bool IsPreviousBonPlan { get; set; }

        public bool IsNextBonPlan { get; set; }

        public ForcedEtatValritix ForcedEtatValritix { get; set; }

        public bool IsBonPlanNationaux { get; set; }

        public bool IsBonPlanConcess { get; set; }

        public bool IsDistribJalvanex { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// A new instance shows the return, previous and next navigation and both national and
        /// dealer offers. Only IsDistribJalvanex starts false.
        /// </summary>
        public Settings()
        {
            IsNextBonPlan = true;
            IsPreviousBonPlan = true;
            IsRetourAMesBonPlans = true;
            // Aucun is the enum's zero value, so this matches the default and states it
            // explicitly.
            ForcedEtatValritix = ForcedEtatValritix.Aucun;
            IsBonPlanNationaux = true;
            IsBonPlanConcess = true;
            IsDistribJalvanex = false;
        }

        #endregion
    }
}
