/*
 * Numbers the business error codes from one to eight. Each code carries a French Description
 * attribute from System.ComponentModel that supplies its readable message.
 */
using System.ComponentModel;

namespace Lorsalin.WebApi.MonVehicule.Models.Exceptions
{
    /// <summary>
    /// The values are set explicitly, so reordering the members keeps each code's number; a new
    /// member needs its own unused value.
    /// </summary>
    public enum BusinessExceptionCode
    {
        [Description("Service non disponible")]
        ServiceNotAvailable = 1,

        [Description("La plaque d'immatriculation n'est pas valide")]
        ImmatriculationNotValid = 2,

        [Description("La source de l'entretien est obligatoire")]
        SourceRequired = 3,

        [Description("Fournisseur non trouvé pour la plaque d'immatriculation")]
        ProviderNotFound = 4,

        [Description("La requête n'a pu aboutir")]
        VDataServicesApiRequestError = 5,

        [Description("Le service VDataServices n'est pas disponible")]
        VDataServicesNotAvailable = 6,

        [Description("Aucun carnet d'entretien trouvé pour la réference")]
        ServiceBookNotFound = 7,

        [Description("Impossible de traiter le retour du service VDataServices")]
        VDataServicesInternalServerError = 8
    }
}
