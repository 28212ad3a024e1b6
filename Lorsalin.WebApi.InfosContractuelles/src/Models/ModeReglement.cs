/*
 * Adds a display label for the payment mode, chosen by matching the upper-cased text of Id against
 * reference constants and a few further literal identifiers.
 */
using Lorsalin.Bdd.Idylle365.Models;
using Lorsalin.Bdd.Idylle365.References;
using System;

namespace Lorsalin.WebApi.InfosContractuelles.Models
{
    public class ModeReglement : ModeReglementBase
    {
        public string ModePaiementNom
        {
            get
            {
                // Upper-casing makes the match independent of how Id formats its letters, so every
                // constant and literal must be upper case. Several identifiers share one label,
                // and an unknown Id yields an empty string rather than an exception.
                switch (this.Id.ToString().ToUpper())
                {
                    case ModeReglementReference.PrelevementAnnuel:
                        return "Prélèvement Annuel";
                    case ModeReglementReference.PrelevementMensuel:
                    case "9A7BE869-A8B4-E711-9AC5-005056A41D51":
                    case "7D7BE869-A8B4-E711-9AC5-005056A41D51":
                    case "9C7BE869-A8B4-E711-9AC5-005056A41D51":
                        return "Prélèvement Mensuel";
                    case ModeReglementReference.CarteBancaireAnnuelle:
                        return "Carte Bancaire Annuelle";
                    case ModeReglementReference.CarteBancaireMensuelle:
                    case "837BE869-A8B4-E711-9AC5-005056A41D51":
                    case "7A7BE869-A8B4-E711-9AC5-005056A41D51":
                        return "Carte Bancaire Mensuelle";
                    case ModeReglementReference.Cheque:
                        return "Chèque";
                    case "817BE869-A8B4-E711-9AC5-005056A41D51":
                        return "Virement";
                    default:
                        return "";
                }
            }
        }

    }
}
