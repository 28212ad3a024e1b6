namespace WebApi.AppliEspaceMembre.Client
{
    /// <summary>
    /// Marks a client of the member-area back end.
    /// </summary>
    public interface IWebApiClientBase
    {
    }
}
