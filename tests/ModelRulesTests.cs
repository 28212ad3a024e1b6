/*
 * Checks rules computed by models and JSON converters without any server. These cover viewer
 * parameters converted to a contract, contract activity, payment mode names, vehicle-data wire
 * formats and geographic zones. They also cover point-of-interest requests and addresses, member
 * contracts, dealerships, claims and documents, and query-string joining. Each test builds its
 * inputs inline and compares computed properties. The zone text test sets the thread culture to
 * fr-FR and restores it in a finally block. VehicleSettings holds the two converters that the
 * vehicle-data tests share.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using Lorsalin.Bdd.Idylle365.References.Enums;
using Lorsalin.SiteWeb.BonsPlansViewer.Models;
using Lorsalin.WebApi.InfosContractuelles.Models;
using Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Responses;
using Lorsalin.WebApi.MonVehicule.Services.VDataServices.JsonConverters;
using Newtonsoft.Json;
using WebApi.AppliEspaceMembre.Client.Utils;
using WebApi.AppliEspaceMembre.Models.Accident;
using WebApi.AppliEspaceMembre.Models.Enums;
using WebApi.AppliEspaceMembre.Models.Poi;
using Xunit;
using BonPlansContrat = Lorsalin.SiteWeb.BonsPlansViewer.Models.Contrat;
using EspaceMembre = WebApi.AppliEspaceMembre.Models.EspaceMembre;
using InfosContrat = Lorsalin.WebApi.InfosContractuelles.Models.Contrat;
using ModeReglement = Lorsalin.WebApi.InfosContractuelles.Models.ModeReglement;
using PoiData = WebApi.AppliEspaceMembre.Models.Data.Poi;

namespace BackEnd.Tests
{
    /// <summary>
    /// The rules of the models that need no server.
    /// </summary>
    public class ModelRulesTests
    {
        /// <summary>
        /// Carrier for the two converters: a nullable date and a Genre.
        /// </summary>
        public class Dated
        {
            public DateTime? Date { get; set; }
            public Genre Genre { get; set; }
        }

        /// <summary>
        /// Registered in the settings, the converters apply to the Date and Genre properties of
        /// Dated.
        /// </summary>
        private static readonly JsonSerializerSettings VehicleSettings = new JsonSerializerSettings
        {
            Converters = { new DateTimeJsonConverter(), new GenreJsonConverter() }
        };

#pragma warning disable CS0612
        /// <summary>
        /// CS0612 is the warning for using a member marked obsolete, which these models contain.
        /// </summary>
        [Fact]
        public void BonPlansParametersGetAContractFromTheirFlatFields()
        {
            var flat = new BonPlansViewerParameters
            {
                CodeCentre = "C1", LoginMembreActif = "jean@mail.fr", IdentifiantAdhesion = "A1", NomMembreActif = "Dupont",
                PrenomMembreActif = "Jean", IsJalvanex = true, IsAvantagesExclusifs = true, CodeProduit = "AB"
            };

            // With no Contrat set, the conversion builds one from the flat fields.
            var contrat = flat.ConvertBonPlansViewerParametersDataToContract().Contrat;

            Assert.Equal(("jean@mail.fr", "A1", "Dupont", "Jean", true, true, "AB"),
                (contrat.LoginMembreActif, contrat.IdentifiantAdhesion, contrat.NomMembreActif, contrat.PrenomMembreActif, contrat.IsJalvanex, contrat.IsAvantagesExclusifs, contrat.CodeProduit));
            Assert.Equal("C1", contrat.CodeCentre);

            var given = new BonPlansContrat { CodeProduit = "XY" };
            // When Contrat is already set, the conversion returns that same instance and ignores
            // flat fields such as CodeProduit.
            Assert.Same(given, new BonPlansViewerParameters { Contrat = given, CodeProduit = "AB" }.ConvertBonPlansViewerParametersDataToContract().Contrat);

            // Default settings enable every navigation and listing flag but IsDistribJalvanex, and
            // ForcedEtatValritix is Aucun.
            var settings = new BonPlansViewerParameters().Settings;
            Assert.True(settings.IsRetourAMesBonPlans && settings.IsPreviousBonPlan && settings.IsNextBonPlan && settings.IsBonPlanNationaux && settings.IsBonPlanConcess);
            Assert.False(settings.IsDistribJalvanex);
            Assert.Equal(ForcedEtatValritix.Aucun, settings.ForcedEtatValritix);
        }
#pragma warning restore CS0612

        /// <summary>
        /// Each row gives the days from now to the state change and to the end date. Resilie is
        /// active with its state changed yesterday and its end tomorrow, and inactive the other way
        /// round. Expire is inactive even with both dates ahead.
        /// </summary>
        [Theory]
        [InlineData(EtatContrat.Resilie, -1, 1, true)]
        [InlineData(EtatContrat.Resilie, 1, -1, false)]
        [InlineData(EtatContrat.Expire, 1, 1, false)]
        public void ContractIsActiveByStateAndDate(EtatContrat etat, int daysToStateChange, int daysToEnd, bool actif)
        {
            var contrat = new InfosContrat { EtatContrat = etat, DateModificationEtat = DateTime.Now.AddDays(daysToStateChange), DateFinContrat = DateTime.Now.AddDays(daysToEnd) };

            // IsActif and IsContratActif without an argument give the same answer.
            Assert.Equal(actif, contrat.IsActif);
            Assert.Equal(actif, contrat.IsContratActif());
        }

        [Fact]
        public void PaymentModeNameFollowsTheId()
        {
            // Three known Guids map to their labels, and any other Guid gives an empty name.
            Assert.Equal("Prélèvement Mensuel", new ModeReglement { Id = new Guid("9c7be869-a8b4-e711-9ac5-005056a41d51") }.ModePaiementNom);
            Assert.Equal("Prélèvement Annuel", new ModeReglement { Id = new Guid("9E7BE869-A8B4-E711-9AC5-005056A41D51") }.ModePaiementNom);
            Assert.Equal("Carte Bancaire Mensuelle", new ModeReglement { Id = new Guid("837BE869-A8B4-E711-9AC5-005056A41D51") }.ModePaiementNom);
            Assert.Equal("", new ModeReglement { Id = Guid.NewGuid() }.ModePaiementNom);
        }

        [Fact]
        public void VehicleDataConvertersWriteAndReadTheWireForm()
        {
            // Writing keeps only the date part in yyyy-MM-dd form, and Genre goes out as its name.
            var json = JsonConvert.SerializeObject(new Dated { Date = new DateTime(2024, 3, 5, 14, 30, 0), Genre = Genre.VU }, VehicleSettings);
            Assert.Equal("{\"Date\":\"2024-03-05\",\"Genre\":\"VU\"}", json);

            // Reading accepts a date with a space-separated time and keeps that time.
            var read = JsonConvert.DeserializeObject<Dated>("{\"Date\":\"2024-03-05 10:20:30\",\"Genre\":\"VP\"}", VehicleSettings);
            Assert.Equal(new DateTime(2024, 3, 5, 10, 20, 30), read.Date);
            Assert.Equal(Genre.VP, read.Genre);
            // A date with no time reads as midnight, and JSON null reads as a null date.
            Assert.Equal(new DateTime(2024, 3, 5), JsonConvert.DeserializeObject<Dated>("{\"Date\":\"2024-03-05\"}", VehicleSettings).Date);
            Assert.Null(JsonConvert.DeserializeObject<Dated>("{\"Date\":null,\"Genre\":\"VU\"}", VehicleSettings).Date);
        }

        [Fact]
        public void GenreOutsideTheNamedFormsReadsBack()
        {
            // Genre also reads from a number: 1 gives VU.
            Assert.Equal(Genre.VU, JsonConvert.DeserializeObject<Dated>("{\"Genre\":1}", VehicleSettings).Genre);

            // A value with no name round-trips: whatever the converter writes for 7 reads back as
            // 7.
            var written = JsonConvert.SerializeObject(new Dated { Genre = (Genre)7 }, VehicleSettings);
            Assert.Equal((Genre)7, JsonConvert.DeserializeObject<Dated>(written, VehicleSettings).Genre);
        }

        [Fact]
        public void VehicleDtosReadTheProviderNames()
        {
            // The DTOs map the provider's field names, such as last_mileage and
            // average_annueal_mileage_computed, onto their own property names.
            var mileage = JsonConvert.DeserializeObject<AverageMileage>(
                "{\"last_mileage\":42000,\"date_last_mileage\":\"2024-01-02T00:00:00\",\"average_annueal_mileage_computed\":12000,\"first_mileage\":10,\"date_first_mileage\":\"2020-05-06T00:00:00\"}");
            Assert.Equal((42000, 12000, 10, new DateTime(2020, 5, 6)), (mileage.LastMileage, mileage.AverageAnnuealMileage, mileage.FirstMileage, mileage.FirstMileageDate));

            // family and category fill the Id properties; nameFamily and name_category fill the
            // names.
            var detail = JsonConvert.DeserializeObject<MaintenanceInvoiceDetail>("{\"family\":3,\"nameFamily\":\"Freinage\",\"category\":7,\"name_category\":\"Plaquettes\"}");
            Assert.Equal((3, "Freinage", 7, "Plaquettes"), (detail.FamilyId, detail.FamilyName, detail.CategoryId, detail.CategoryName));

            // id fills LicensePlate.
            var book = JsonConvert.DeserializeObject<MaintenanceBook>("{\"id\":\"AA-123-BB\",\"enable\":true}");
            Assert.Equal("AA-123-BB", book.LicensePlate);
            Assert.True(book.Enable);
        }

        [Fact]
        public void OperationIsDueOnTheFirstDayOfItsMonth()
        {
            // Year and month arrive as strings, and TimeToPerform parses them into the first day
            // of that month.
            var operation = JsonConvert.DeserializeObject<MaintenanceOperation>("{\"year\":\"2025\",\"month\":\"3\",\"maintenanceName\":\"Vidange\"}");

            Assert.Equal(new DateTime(2025, 3, 1), operation.TimeToPerform);
            // With Month unset, reading TimeToPerform throws FormatException.
            Assert.Throws<FormatException>(() => new MaintenanceOperation { Year = "2025" }.TimeToPerform);
        }

        [Fact]
        public void ZoneChecksAndWrapsItsBounds()
        {
            // Zone takes top, left, bottom and right. The exceptions name haut and bas, and a top
            // beyond 90 is refused.
            Assert.Throws<ArgumentOutOfRangeException>("haut", () => new Zone(91, 0, 0, 0));
            Assert.Throws<ArgumentOutOfRangeException>("bas", () => new Zone(0, 0, -91, 0));
            // A bottom of 20 above a top of 10 is rejected under the name bas.
            Assert.Throws<ArgumentOutOfRangeException>("bas", () => new Zone(10, 0, 20, 0));

            // Longitudes beyond ±180 wrap by 360: -190 becomes 170 and 190 becomes -170, so the
            // left edge ends up east of the right.
            var wrapped = new Zone(10, -190, 0, 190);
            Assert.Equal((170d, -170d), (wrapped.Gauche, wrapped.Droite));
            Assert.Equal((10d, 0d), (wrapped.Haut, wrapped.Bas));
        }

        [Fact]
        public void ZoneContainmentTextAndEquality()
        {
            var outer = new Zone(50, -5, 40, 10);

            // Containment is strict: a zone sharing the top edge at 50 is not inside.
            Assert.True(outer.Contains(new Zone(49, -4, 41, 9)));
            Assert.False(outer.Contains(new Zone(50, -4, 41, 9)));
            // A left edge of -6 lies outside -5.
            Assert.False(outer.Contains(new Zone(49, -6, 41, 9)));
            // == and != compare all four bounds, and Zone.Empty equals a zone of zeros.
            Assert.True(outer == new Zone(50, -5, 40, 10));
            Assert.True(outer != new Zone(50, -5, 40, 11));
            Assert.True(Zone.Empty == new Zone(0, 0, 0, 0));

            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                // The polygon lists longitude then latitude, starting at the top-left corner. It
                // runs down the left edge, across the bottom, up the right edge and back to the
                // start. Dots appear as decimal separators even under fr-FR.
                Assert.Equal("POLYGON((-5.5 50,-5.5 40.25,10 40.25,10 50,-5.5 50))", new Zone(50, -5.5, 40.25, 10).ToPolyText());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void PoiRequestSendsItsFilterByName()
        {
            // Filter defaults to All.
            Assert.Equal(PoiFilter.All, new PoiRequest().Filter);
            // Filter is written by name, and a flag combination as comma-separated names.
            Assert.Contains("\"Filter\":\"Parking\"", JsonConvert.SerializeObject(new PoiRequest { Filter = PoiFilter.Parking }));
            Assert.Contains("\"Filter\":\"Parking, Movie\"", JsonConvert.SerializeObject(new PoiRequest { Filter = PoiFilter.Parking | PoiFilter.Movie }));
            Assert.Equal(PoiFilter.Movie, JsonConvert.DeserializeObject<PoiRequest>("{\"Filter\":\"Movie\"}").Filter);
        }

#pragma warning disable CS0612
        [Fact]
        public void MemberContractComputesItsDisplayValues()
        {
            var person = new EspaceMembre.Contrat
            {
                CodeProduit = "AB", NumeroContrat = "123", Nom = "Dupont", Prenom = "Jean", RaisonSociale = "SARL X",
                ModeleVehicule = "Clio", Immatriculation = "AA-123-BB", AgeNombreLigne = 1
            };
            var company = new EspaceMembre.Contrat { IsSociete = true, RaisonSociale = "SARL X", IsVd = true, RenouvellementStatut = RenouvellementStatut.Renouvelable };

            // NumeroMembre joins the product code and contract number with a dash.
            Assert.Equal("AB-123", person.NumeroMembre);
            // NomMixte is surname then first name for a person, and the RaisonSociale for a
            // company.
            Assert.Equal("Dupont Jean", person.NomMixte);
            Assert.Equal("SARL X", company.NomMixte);
            // ToString gives the model and the plate.
            Assert.Equal("Clio : AA-123-BB", person.ToString());
            // RecevoirMaFacture is false for the person with AgeNombreLigne 1, and true for the
            // company and for AgeNombreLigne 2.
            Assert.False(person.RecevoirMaFacture);
            Assert.True(company.RecevoirMaFacture);
            Assert.True(new EspaceMembre.Contrat { AgeNombreLigne = 2 }.RecevoirMaFacture);
            // IsRenewable is true for Renouvelable, and false for TropTot and for the person's
            // default status.
            Assert.False(person.IsRenewable);
            Assert.True(company.IsRenewable);
            Assert.False(new EspaceMembre.Contrat { RenouvellementStatut = RenouvellementStatut.TropTot }.IsRenewable);
        }

        [Fact]
        public void DealershipsCompareTheirPositions()
        {
            var dealer = new EspaceMembre.Distributeur { Latitude = 45.75, Longitude = 4.85 };

            // Positions match only when both coordinates are equal. A missing coordinate on either
            // side, or a null dealer, gives false.
            Assert.True(dealer.IsPositionEqual(new EspaceMembre.Distributeur { Latitude = 45.75, Longitude = 4.85 }));
            Assert.False(dealer.IsPositionEqual(new EspaceMembre.Distributeur { Latitude = 45.75, Longitude = 4.86 }));
            Assert.False(dealer.IsPositionEqual(new EspaceMembre.Distributeur { Latitude = 45.75 }));
            Assert.False(new EspaceMembre.Distributeur().IsPositionEqual(dealer));
            Assert.False(dealer.IsPositionEqual(null));
        }
#pragma warning restore CS0612

        [Fact]
        public void ClaimsAndPiecesGiveTheirStatus()
        {
            // For PieceManquante the label is fixed text that ignores StatutGarantieLibelle,
            // Accordee also gets fixed text, and Reglee's label matches the one given.
            Assert.Equal("Pièces manquantes", new ClaimsHistory { StatutGarantie = WarrantyStatus.PieceManquante, StatutGarantieLibelle = "x" }.WarrantyStatusLabel);
            Assert.Equal("En attente de règlement", new ClaimsHistory { StatutGarantie = WarrantyStatus.Accordee }.WarrantyStatusLabel);
            Assert.Equal("Réglée", new ClaimsHistory { StatutGarantie = WarrantyStatus.Reglee, StatutGarantieLibelle = "Réglée" }.WarrantyStatusLabel);

            // A document is conforme only with a reception date and PieceConforme equal to 1.
            Assert.True(new PieceJustificative { DateReception = DateTime.Today, PieceConforme = 1 }.IsConforme);
            Assert.False(new PieceJustificative { DateReception = DateTime.Today, PieceConforme = 2 }.IsConforme);
            Assert.False(new PieceJustificative { PieceConforme = 1 }.IsConforme);
        }

        [Fact]
        public void PoiAddressAndQueryStringsAreJoined()
        {
            // FullAddress trims each part and joins them with single spaces. A missing postal code
            // leaves two spaces, and no parts gives an empty result.
            Assert.Equal("1 rue X 69000 Lyon", new PoiData { Adresse = " 1 rue X ", CodePostal = "69000", Ville = "Lyon " }.FullAddress);
            Assert.Equal("1 rue X  Lyon", new PoiData { Adresse = "1 rue X", Ville = "Lyon" }.FullAddress);
            Assert.Equal("", new PoiData().FullAddress);

            // Each item becomes name=value joined by &, and an empty list still yields the name
            // followed by an equals sign.
            Assert.Equal("id=1&id=2", Helper.ConvertListToQueryString("id", new List<string> { "1", "2" }));
            Assert.Equal("id=", Helper.ConvertListToQueryString("id", new List<string>()));
        }
    }
}
