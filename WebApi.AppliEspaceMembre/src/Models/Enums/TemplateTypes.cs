/*
 * Email template kinds numbered 0 to 5 in declaration order, so reordering changes their values.
 */
namespace WebApi.AppliEspaceMembre.Models.Enums
{
    public enum TemplateTypes
    {
        SosAssistance,
        DeclarationSinistre,
        Resiliation,
        ContactezNousMail,
        ArgosCertificate,
        ConfirmationDemandeSosPermis
    }
}
