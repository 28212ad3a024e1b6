namespace WebApi.AppliEspaceMembre.Models.Activity
{
    /// <summary>
    /// A communication built from a member activity: an inbound email, a phone call or an outbound
    /// mail.
    /// </summary>
    public interface ICommunication
    {
    }
}
