/*
 * Dematerialisation flows numbered 0 to 9 plus Aucun at 99; LadKofaxV8 is 4 while LadKofaxV9 is 1,
 * so values do not follow version order.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum FluxDematerialisation
    {
        Null = 0,
        LadKofaxV9 = 1,
        Ies = 2,
        Lsa = 3,
        LadKofaxV8 = 4,
        LadFormFile = 5,
        VenteDirecte = 6,
        Diac = 7,
        EspacePro = 8,
        VoB2C = 9,
        Aucun = 99
    }
}
