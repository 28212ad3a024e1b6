/*
 * Holds a name, an identifier and a path as settable strings.
 */
namespace Lorsalin.SiteWeb.BonsPlansViewer.Models
{
    public class BonPlanVignette
    {
        public string Name { get; set; }

        public string  Id { get; set; }
        
        public string Path { get; set; }
    }
}
