/*
 * Declares what an activity supplies: a member id, its email template type, and a conversion to
 * ICommunication from a template and settings.
 */
using WebApi.AppliEspaceMembre.Models.ApiSettings;
using WebApi.AppliEspaceMembre.Models.Enums;

namespace WebApi.AppliEspaceMembre.Models.Activity
{
    public interface IActivity
    {
        string GetMemberId();
        TemplateTypes EmailTemplateType { get; }
        ICommunication ToCommunication(EmailTemplate emailTemplate, Settings settings);
    }
}
