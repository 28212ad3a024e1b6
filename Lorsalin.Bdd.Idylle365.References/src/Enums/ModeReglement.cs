/*
 * Combines payment method and frequency in one code, 0 to 6; PrelevementOneShot is 6, after Cheque
 * at 5, so values don't group by method.
 */
namespace Lorsalin.Bdd.Idylle365.References.Enums
{
    public enum ModeReglement
    {
        Null = 0,
        CarteBancaireAnnuelle = 1,
        CarteBancaireMensuelle = 2,
        PrelevementAnnuel = 3,
        PrelevementMensuel = 4,
        Cheque = 5,
        PrelevementOneShot = 6
    }
}
