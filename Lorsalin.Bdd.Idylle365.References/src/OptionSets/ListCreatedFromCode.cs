/*
 * Three source codes, 1, 2 and 4; no member has 0 or 3.
 */
namespace Lorsalin.Bdd.Idylle365.References.OptionSets
{
    public enum ListCreatedFromCode
    {
        Account = 1,
        Contact = 2,
        Lead = 4
    }
}
