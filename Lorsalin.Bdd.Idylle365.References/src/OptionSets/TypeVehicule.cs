/*
 * Vehicle types numbered 0 to 9 plus Inconnu at 99; Autre (9) and Inconnu (99) are distinct, as
 * are Null (0) and Inconnu.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum TypeVehicule
    {
        Null = 0,
        Automobile = 1,
        Motocyclette = 2,
        Scooter = 3,
        EnginChantier = 4,
        Bateau = 5,
        EnginAgricole = 6,
        VehiculeLoisir = 7,
        PoidsLourd = 8,
        Autre = 9,
        Inconnu = 99
    }
}
