/*
 * Holds one email template. The activities here read only EmailBody, which holds pipe-delimited
 * placeholders, and EmailSubject.
 */
namespace WebApi.AppliEspaceMembre.Models.Activity
{
    public class EmailTemplate
    {
        public string EmailName { get; set; }
        public string EmailFrom { get; set; }
        public string EmailTo { get; set; }
        public string EmailCc { get; set; }
        public string EmailBcc { get; set; }
        public string EmailSubject { get; set; }
        public string EmailBody { get; set; }
    }
}
