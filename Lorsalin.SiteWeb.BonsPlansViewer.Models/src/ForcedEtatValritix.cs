namespace Lorsalin.SiteWeb.BonsPlansViewer.Models
{
    public enum ForcedEtatValritix
    {
        /// <summary>
        /// Zero value: no forced image state.
        /// </summary>
        Aucun,

        /// <summary>
        /// Utilise les images d'états statiques par défaut.
        /// </summary>
        Statique,

        /// <summary>
        /// Utilise les images d'états dynamiques par défaut.
        /// </summary>
        Dynamique
    }
}
