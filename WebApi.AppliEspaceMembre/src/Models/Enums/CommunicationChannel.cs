/*
 * Lists communication channels with fixed, non-sequential integer values, so each member must keep
 * its explicit number; changing a number changes the value that name maps to.
 */
namespace WebApi.AppliEspaceMembre.Models.Enums
{
    public enum CommunicationChannel
    {
        SMS = 4204,
        AppelTelephonique = 4210,
        CourrierElectronique = 4202,
        Lettre = 4207,
        RDV = 4201,
        ActiviteService = 4214,
        FermetureOportunité = 4208,
        FermetureCommande = 4209,
        FermetureDevis = 4211,
        RésolutionIncident = 4206,
        Tache = 4212,
        RéponseCampagne = 4401,
        ActiviteCampagne = 4402,
        OpérationEnBloc = 4406,
        RDVperiodique = 4251,
        Fax = 10087
    }
}
