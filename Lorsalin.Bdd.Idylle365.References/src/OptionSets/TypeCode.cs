/*
 * Party type codes: Distributeur is 4 and the rest run from 962620000 to 962620011; the enum
 * shares its name with System.TypeCode, so files importing both namespaces must qualify it.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum TypeCode
    {
        Null = 0,
        Distributeur = 4,
        Magasin = 962620000,
        LBS = 962620001,
        Centre = 962620002,
        DistributeurConstructeur = 962620003,
        Graveur = 962620004,
        Secretaire = 962620005,
        Groupe = 962620006,
        Atelier = 962620007,
        Externe = 962620008,
        Tiers = 962620009,
        TiersFournisseur = 962620010,
        Vendeur = 962620011
    }
}
