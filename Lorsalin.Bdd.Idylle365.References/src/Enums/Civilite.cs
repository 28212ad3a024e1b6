namespace Lorsalin.Bdd.Idylle365.References.Enums
{
    /// <summary>
    /// Salutations. Null = 0 is what an uninitialised Civilite holds. The explicit numbers must
    /// stay as they are for existing integer values to keep their meaning.
    /// </summary>
    public enum Civilite
    {
        /// <summary>
        /// Valeur nulle
        /// </summary>
        Null = 0,
        /// <summary>
        /// Monsieur
        /// </summary>
        Monsieur = 1,
        /// <summary>
        /// Madame
        /// </summary>
        Madame = 2,
        /// <summary>
        /// Mademoiselle
        /// </summary>
        Mademoiselle = 3,
        /// <summary>
        /// Société
        /// </summary>
        Societe = 4,
        /// <summary>
        /// Inconnu
        /// </summary>
        Inconnu = 5,
        /// <summary>
        /// Madame Monsieur
        /// </summary>
        MadameMonsieur = 6
    }
}
