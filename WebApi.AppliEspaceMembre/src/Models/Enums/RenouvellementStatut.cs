namespace WebApi.AppliEspaceMembre.Models.Enums
{
    /// <summary>
    /// 0 is the normal renewable case, and the 200-range values are reasons a contract cannot be
    /// renewed. The numbers are received from the backend, so keep them unchanged.
    /// </summary>
    public enum RenouvellementStatut
    {
        Renouvelable = 0,                       // Contrat standard, comme aujourd'hui
        ContratProduitNonRenouv = 200,          // C'est pas le cas normal, il faut lever une alerte technique si on recoit ça
        ProduitImmoloc = 201,                   // Idem
        RenouvTaciteContratNonTacite = 202,     // Le prospect a choisi la RDM d’un contrat non tacite alors que la version en cours est tacite
        RenouvNonTaciteContratTacite = 203,     // Le prospect a choisi la RDM d’un contrat tacite alors que la version en cours n’est pas tacite 
        NonRenouvEtatContrat = 204,             // Le contrat n’est pas renouvelable en fonction de son état contractuel (historique)
        ResilTropAncienne = 205,                // Résiliation demandée trop ancienne (ERREUR NORMALE, affichage utilisateur)
        TropTot = 206,                          // Trop tot pour renouveler, indiquer la date du 1er jour de renouvelabilité
        TropTard = 207,                         // Trop tard pour renouveler, indiquer que le contrat est actuellement résilié
        RmdEnCours = 208                        // ERREUR NORMALE AFFICHAGE. Dossier de renouvellement déjà en cours
    }
}
