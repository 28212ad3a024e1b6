/*
 * Application settings held as plain values: login attempt counts, mailbox addresses, the queue
 * Guids that the activities use to route communications, two keys and a count limit.
 */
using System;

namespace WebApi.AppliEspaceMembre.Models.ApiSettings
{
    public class AppSettings
    {
        public int NombreTentativeConnexion { get; set; }
        public int BlocageTentativeConnexion { get; set; }
        public string AdresseIndemnisation { get; set; }
        public string AdresseProduitCorail { get; set; }
        public Guid FileRcCarFrontOfficeId { get; set; }
        public string AdresseMailRelationClient { get; set; }
        public Guid ExpediteurIdNoReply { get; set; }
        /// <summary>
        /// Each queue Guid paired with an address is chosen together with that address in
        /// ContactRequestActivity.ToInboundEmail.
        /// </summary>
        public Guid AdresseIndemnisationId { get; set; }
        public Guid AdresseProduitCorailId { get; set; }
        public Guid TerseaTraitementAdministratifsId { get; set; }
        public Guid RcCarCourrierRecuDiverId { get; set; }
        public string CilEmail { get; set; }
        public Guid TerseaResiliationId { get; set; }
        public Guid AiUrgenceAppliId { get; set; }
        public string BonsPlansEncryptionKey { get; set; }
        public string GoogleApiKey { get; set; }
        public int NombreMaxCarnetVData { get; set; }
    }
}
