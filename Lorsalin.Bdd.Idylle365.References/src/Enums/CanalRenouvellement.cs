namespace Lorsalin.Bdd.Idylle365.References.Enums
{
    /// <summary>
    /// Renewal channels. The numbers are given explicitly, so reordering members does not change
    /// their values. Changing a number changes what any stored or exchanged integer means. Null = 0
    /// is also the default for an unset field of this type.
    /// </summary>
    public enum CanalRenouvellement
    {
        /// <summary>
        /// Valeur nulle
        /// </summary>
        Null = 0,
        /// <summary>
        /// Renouvelé par E mail
        /// </summary>
        RenouveleViaEspaceClients = 1,
        /// <summary>
        /// Souscription - Distributeur
        /// </summary>
        SouscriptionDistributeur = 2,
        /// <summary>
        /// Souscription - VD AGEREE
        /// </summary>
        SouscriptionVenteDirecte = 3,
        /// <summary>
        /// Renouvelé par E mail mode accompagné par téléphone
        /// </summary>
        RenouveleViaEspaceClientsModeAccompagneParTelephone = 4,
        /// <summary>
        /// Renouvellement par TEL
        /// </summary>
        RenouveleViaTel = 5,
        /// <summary>
        /// Renouvelé par relance 1
        /// </summary>
        RenouveleViaR1 = 6,
        /// <summary>
        /// Renouvelé par relance 2/P
        /// </summary>
        RenouveleViaR2P = 7,
        /// <summary>
        /// Renouvellement automatique 
        /// </summary>
        RenouveleAutomatiquementParSysteme = 8,
        /// <summary>
        /// Renouvellement par relance 2
        /// </summary>
        RenouveleViaR2 = 9,
        /// <summary>
        /// Renouvellement par relance chèque
        /// </summary>
        RenouveleViaRelanceCheque = 10,
        /// <summary>
        /// Renouvelé par Coupon
        /// </summary>
        RenouveleViaCoupon = 11
    }
}
