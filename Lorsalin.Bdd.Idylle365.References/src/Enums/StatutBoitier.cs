/*
 * Nine statuses, 0 to 8; the four alert members take values 2 to 5, with AlerteHigh below
 * AlerteLow.
 */
namespace Lorsalin.Bdd.Idylle365.References.Enums
{
    public enum StatutBoitier
    {
        Null = 0,
        Actif = 1,
        Alerte = 2,
        AlerteHigh = 3,
        AlerteLow = 4,
        AlerteMedium = 5,
        Hs = 6,
        Inactif = 7,
        Resilie = 8
    }
}
