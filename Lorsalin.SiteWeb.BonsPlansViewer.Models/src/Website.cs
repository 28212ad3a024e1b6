/*
 * Numbers seven sites from 1 to 7, so default 0 names none.
 */
namespace Lorsalin.SiteWeb.BonsPlansViewer.Models
{
    public enum Website
    {
        EMCar = 1,
        EMIca = 2,
        EspacePro = 3,
        Idylle = 4,
        Mobile = 5,
        BackOffice = 6,
        Garrevia = 7
    }
}
