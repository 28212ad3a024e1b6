/*
 * Holds a numeric identifier and a label for one product entry.
 */
namespace WebApi.AppliEspaceMembre.Models.Distributor
{
    public class JalvanexProduct
    {
        public int PRG_ID { get; set; }
        public string PRG_LIB { get; set; }
    }
}
