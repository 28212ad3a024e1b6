namespace WebApi.AppliEspaceMembre.Models.Exceptions
{
    /// <summary>
    ///     Pour cette enum, les valeurs doivent être identiques entre le front et le back
    /// </summary>
    public enum EnumBusinessExceptions
    {
        /// <summary>
        /// The values are negative because a Code of 0 means success in the response envelope, and
        /// any nonzero Code raises RequestBusinessException.
        /// </summary>
        AuthenticationError = -1,  // Identifiant ou mot de passe incorrect
        NotAuthorizated = -2,      // Le USER n'est pas autorisé à aller sur cette page
        InvalidFile = -3,          // Le format du fichier choisi pour le sinistre est incorrect
        ExistingEventAtSameDate=-4, // Le client ne peut pas créer deux évenements le même jours
        OperationCancelled= -5,  //Opération annulée côté back
        RegistrationError= -6,  // Erreur pendant la creation de l'espace membre
        AddNoteError = -7, // Erreur pendant l'ajout d'un commentaire
        GeocodingError = -8, // Erreur de géocoding pendant la résolution d'une adresse
        UserNotFoundError = -9, // Utilisateur non trouvé
        ContractNotFound = -10, // Contrat non trouvé
        AlreadyAssociatedContract = -11, // Contrat déjà associé à un utilisateur
        NoEmptyContactEmail = -12 // Un mail de contact doit être transmis
    }
}
