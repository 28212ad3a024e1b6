/*
 * Extends the shared account model with a string Code.
 */
using Lorsalin.Bdd.Idylle365.Models;

namespace Lorsalin.WebApi.InfosContractuelles.Models
{
    public class Distributeur : AccountBase
    {
        public string Code { get; set; }
    }
}
