namespace Lorsalin.Bdd.Idylle365.References.Enums
{
    /// <summary>
    /// Outgoing letter types. The numbers are explicit, so a new type needs a new number rather
    /// than reuse of an existing one. Null = 0 is the default of an unset field.
    /// </summary>
    public enum CommunicationSortante
    {
        /// <summary>
        /// Valeur nulle
        /// </summary>
        Null = 0,
        AttestationGravage = 1,
        BaisseCotisationAssuranceAvecRachatFranchise = 2,
        ConfirmationAdhesion = 3,
        ConfirmationResiliation = 4,
        CreationEmAppliMobile = 5,
        CreationEspaceWetrak = 6,
        DecesConfirmationResiliation = 7,
        DecesDemandeContactNotaire = 8,
        ExemplaireContrat = 9,
        LeafletAvantages = 10,
        ModalitesResiliation = 11,
        PresentationClub = 12,
        PresentationBrivenix = 13,
        PresentationVob2C = 14,
        ProcedureChangementVehicule = 15,
        RappelPiecesJustificatives = 16,
        ReexpeditionCarteRfid = 17,
        ReexpeditionConfirmationAdhesion = 18,
        ReexpeditionIdentifiantsRfid = 19,
        ConfirmationRemboursement = 20
    }
}
