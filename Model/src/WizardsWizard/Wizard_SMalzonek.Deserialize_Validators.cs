/*
 * Loads the spouse's saved answers from XML into the wizard's private fields, and checks those
 * answers one question page at a time. Deserialize starts on the wizard's own element and reads
 * the C attribute there. It then walks the child elements until the closing tag named after the
 * class, setting the same fields that the validators later read. Each validator builds a list and
 * returns it as an array, where an empty array means the page passes. One check also reads the
 * taxpayer's Wizard_SMelsarel through WizardWizard.GetValueFrom, and two checks switch on
 * _wizards.ApplicationMode.IsWizardForm() in opposite directions.
 */
using Common;
using Common.Wizards;
using System.Collections.Generic;
using System.Xml;

namespace Model.WizardsWizard
{
    public partial class Wizard_SMalzonek : AWizard
    {
        /// <summary>
        /// Expects the reader to be on the start tag of the wizard element, because the C attribute
        /// is read before any Read call moves the reader off that element.
        /// </summary>
        public override void Deserialize(XmlReader reader)
        {
            // The null-forgiving operator only quiets the compiler. A missing C attribute still
            // makes bool.Parse throw, and so does any value other than true or false in any letter
            // case, such as "True" or "FALSE".
            _committed = bool.Parse(reader.GetAttribute("C")!);

            // A self-closed element such as <Wizard_SMalzonek C="True"/> has no children and no
            // separate end tag. Skipping the loop here stops the reader from running on into the
            // following siblings, which would be matched against the cases below.
            if(!reader.IsEmptyElement)
            {
                // Each Read moves forward one node. The loop normally ends at the wizard's closing
                // tag. If the input runs out first, Read returns false and the method returns
                // without an error.
                while (reader.Read())
                {
                    // Comment nodes are passed over so that annotated files still load. Every
                    // other node is matched by its name.
                    if (reader.NodeType != XmlNodeType.Comment)
                    {
                        // Flag cases store true when the element is present and read no content. A
                        // flag absent from the XML keeps the value its field already had, so
                        // loading never clears a flag. Text and count cases call ReadString, which
                        // leaves the reader on the element's end tag, so the next Read moves past
                        // it rather than matching it again.
                        switch (reader.Name)
                        {
                            // The text is kept exactly as read. Przychody_Opcje_Validate later
                            // accepts only "Tak" or "Nie", so an empty element here gives an empty
                            // string that fails that check.
                            case "P_Opcje_CzyInnePrzychody":
                                _p_Przychody_Opcje_CzyInnePrzychody = reader.ReadString(); break;
                            // If a flag is written as <X></X> rather than <X/>, its end tag
                            // carries the same name and sets the flag to true a second time, which
                            // changes nothing.
                            case "P_Przychody_Praca":
                                _p_Przychody_Przychody_Praca = true; break;
                            case "P_Przychody_WykonywanaOsobiscie":
                                _p_Przychody_Przychody_WykonywanaOsobiscie = true; break;
                            case "P_Przychody_ZlecenieDzielo":
                                _p_Przychody_Przychody_ZlecenieDzielo = true; break;
                            case "P_Przychody_PrawaAutorskie":
                                _p_Przychody_Przychody_PrawaAutorskie = true; break;
                            case "P_Przychody_PraktykiStaze":
                                _p_Przychody_Przychody_PraktykiStaze = true; break;
                            case "P_Przychody_Macierzynskie":
                                _p_Przychody_Przychody_Macierzynskie = true; break;
                            case "P_Przychody_RentyEmeryturyMacierzynskie":
                                _p_Przychody_Przychody_RentyEmeryturyMacierzynskie = true; break;
                            // The "other income" flags load the same way. They feed both income
                            // pages: Przychody_Przychody_Validate checks them when not in
                            // wizard-form mode, and Przychody_PrzychodyInne_Validate checks them
                            // in wizard-form mode.
                            case "P_PrzychodyInne_DzialalnoscGospodarczaSkala":
                                _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala = true; break;
                            case "P_PrzychodyInne_NajemDzierzawaRyczalt":
                                _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt = true; break;
                            case "P_PrzychodyInne_InneDoPIT36":
                                _p_Przychody_PrzychodyInne_InneDoPIT36 = true; break;
                            case "P_PrzychodyInne_InneDoPIT37":
                                _p_Przychody_PrzychodyInne_InneDoPIT37 = true; break;
                            case "P_PrzychodyInne_Zagranica":
                                _p_Przychody_PrzychodyInne_Zagranica = true; break;
                            case "P_PrzychodyInne_RyczaltDzialalnosc":
                                _p_Przychody_PrzychodyInne_RyczaltDzialalnosc = true; break;
                            case "P_PrzychodyInne_RyczaltSpolka":
                                _p_Przychody_PrzychodyInne_RyczaltSpolka = true; break;
                            case "P_PrzychodyInne_RyczaltProduktyRolne":
                                _p_Przychody_PrzychodyInne_RyczaltProduktyRolne = true; break;
                            case "P_PrzychodyInne_PapieryWartosciowe":
                                _p_Przychody_PrzychodyInne_PapieryWartosciowe = true; break;
                            case "P_PrzychodyInne_Kryptowaluty":
                                _p_Przychody_PrzychodyInne_Kryptowaluty = true; break;
                            case "P_PrzychodyInne_MaloletnieDzieci":
                                _p_Przychody_PrzychodyInne_MaloletnieDzieci = true; break;
                            case "P_PrzychodyInne_ZbycieRzeczy":
                                _p_Przychody_PrzychodyInne_ZbycieRzeczy = true; break;
                            case "P_PrzychodyInne_DzialySpecjalneSkala":
                                _p_Przychody_PrzychodyInne_DzialySpecjalneSkala = true; break;
                            case "P_PrzychodyInne_SprzedazNieruchomosciDo2009":
                                _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 = true; break;
                            case "P_PrzychodyInne_SprzedazNieruchomosciOd2009":
                                _p_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009 = true; break;
                            case "P_PrzychodyInne_DzialalnoscNierejestrowana":
                                _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana = true; break;
                            // Counts go through int.Parse, so empty or non-numeric text throws
                            // FormatException and stops the load. Negative numbers load without
                            // complaint, and the validators treat zero or negative the same as
                            // none.
                            case "P_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych":
                                _p_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych = int.Parse(reader.ReadString()); break;
                            case "P_SpolkiCywilne_Spolki_cywilne":
                                _p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne = int.Parse(reader.ReadString()); break;
                            case "P_PonioslStratyKtoreOdlicza_Tak":
                                _p_Pozarolnicza_dzialalnosc_gospodarcza_PonioslStratyKtoreOdlicza_Tak = true; break;
                            // The stored number is only checked later against the accepted values
                            // 0, 1 and 3 in the KredytPodatkowy validator. Any other number loads
                            // here without an error.
                            case "P_KredytPodatkowy_Kredyt_podatkowy":
                                _p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy = int.Parse(reader.ReadString()); break;
                            // This is the second yes/no text answer. Its validator, like the first
                            // one, compares it exactly with "Tak" and "Nie".
                            case "P_Ksiegi_CzyProwadzi":
                                _p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi = reader.ReadString(); break;
                            case "P_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie":
                                _p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie = int.Parse(reader.ReadString()); break;
                            case "P_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie":
                                _p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie = int.Parse(reader.ReadString()); break;
                            // Foreign-income flags. The Zagraniczne36 validator counts these
                            // together with the 38 and 39 flags further down.
                            case "P_Zagraniczne36_Praca":
                                _p_Przychody_zagraniczne_Zagraniczne36_Praca = true; break;
                            case "P_Zagraniczne36_DzialalnoscGospodarczaSkala":
                                _p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala = true; break;
                            case "P_Zagraniczne36_ZlecenieDzielo":
                                _p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo = true; break;
                            case "P_Zagraniczne36_NajemDzierzawa":
                                _p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa = true; break;
                            case "P_Zagraniczne36_PrawaAutorskie":
                                _p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie = true; break;
                            case "P_Zagraniczne36_Inne":
                                _p_Przychody_zagraniczne_Zagraniczne36_Inne = true; break;
                            case "P_Zagraniczne36_RentyEmerytury":
                                _p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury = true; break;
                            // The country counts for the 36, 38 and 39 groups are each validated
                            // separately. Each passes only when its count is above zero.
                            case "P_Zagraniczne36kraje_Ile36":
                                _p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 = int.Parse(reader.ReadString()); break;
                            case "P_Zagraniczne38_PapieryWartosciowe":
                                _p_Przychody_zagraniczne_Zagraniczne38_PapieryWartosciowe = true; break;
                            case "P_Zagraniczne38kraje_Ile38":
                                _p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 = int.Parse(reader.ReadString()); break;
                            case "P_Zagraniczne39_ZbycieNieruchomosci":
                                _p_Przychody_zagraniczne_Zagraniczne39_ZbycieNieruchomosci = true; break;
                            case "P_Zagraniczne39kraje_Ile39":
                                _p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 = int.Parse(reader.ReadString()); break;
                            case "P_Ulga_Abolicyjna":
                                _p_Przychody_zagraniczne_Ulga_Abolicyjna = true; break;
                            // Deduction flags are read the same way as the income flags: presence
                            // means true, and absence leaves the field unchanged.
                            case "P_Odliczenia_UlgaProrodzinna":
                                _p_Odliczenia_Odliczenia_UlgaProrodzinna = true; break;
                            case "P_Odliczenia_UlgaMlodzi26":
                                _p_Odliczenia_Odliczenia_UlgaMlodzi26 = true; break;
                            case "P_Odliczenia_UlgaPowrot":
                                _p_Odliczenia_Odliczenia_UlgaPowrot = true; break;
                            case "P_Odliczenia_UlgaRodzina4":
                                _p_Odliczenia_Odliczenia_UlgaRodzina4 = true; break;
                            case "P_Odliczenia_UlgaSenior":
                                _p_Odliczenia_Odliczenia_UlgaSenior = true; break;
                            case "P_Odliczenia_Rehabilitacja":
                                _p_Odliczenia_Odliczenia_Rehabilitacja = true; break;
                            case "P_Odliczenia_Darowizny":
                                _p_Odliczenia_Odliczenia_Darowizny = true; break;
                            case "P_Odliczenia_Termomodernizacja":
                                _p_Odliczenia_Odliczenia_Termomodernizacja = true; break;
                            case "P_Odliczenia_Internet":
                                _p_Odliczenia_Odliczenia_Internet = true; break;
                            case "P_Odliczenia_IKZE":
                                _p_Odliczenia_Odliczenia_IKZE = true; break;
                            case "P_Odliczenia_ZwiazkiZawodowe":
                                _p_Odliczenia_Odliczenia_ZwiazkiZawodowe = true; break;
                            case "P_Odliczenia_OdliczeniaInne":
                                _p_Odliczenia_Odliczenia_OdliczeniaInne = true; break;
                            case "P_OdliczeniaInne_ZwrotSwiadczen":
                                _p_Odliczenia_OdliczeniaInne_ZwrotSwiadczen = true; break;
                            case "P_OdliczeniaInne_Zabytki":
                                _p_Odliczenia_OdliczeniaInne_Zabytki = true; break;
                            case "P_OdliczeniaInne_InneOdPodatku":
                                _p_Odliczenia_OdliczeniaInne_InneOdPodatku = true; break;
                            case "P_OdliczeniaInne_InneOdDochodu":
                                _p_Odliczenia_OdliczeniaInne_InneOdDochodu = true; break;
                            case "P_OdliczeniaInne_InneOdDochodu36":
                                _p_Odliczenia_OdliczeniaInne_InneOdDochodu36 = true; break;
                            case "P_OdliczeniaInne_OdsetkowaKontynuacja":
                                _p_Odliczenia_OdliczeniaInne_OdsetkowaKontynuacja = true; break;
                            case "P_OdliczeniaInne_OdsetkowaRozpoczecie":
                                _p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie = true; break;
                            case "P_OdliczeniaInne_WyszkolenieUczniow":
                                _p_Odliczenia_OdliczeniaInne_WyszkolenieUczniow = true; break;
                            case "P_OdliczeniaInne_PomocDomowa":
                                _p_Odliczenia_OdliczeniaInne_PomocDomowa = true; break;
                            case "P_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek":
                                _p_Odliczenia_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek = true; break;
                            case "P_OdliczeniaDzialalnosc_BadawczoRozwojowe":
                                _p_Odliczenia_OdliczeniaDzialalnosc_BadawczoRozwojowe = true; break;
                            case "P_OdliczeniaDzialalnosc_ProdukcjaProbna":
                                _p_Odliczenia_OdliczeniaDzialalnosc_ProdukcjaProbna = true; break;
                            case "P_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy":
                                _p_Odliczenia_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy = true; break;
                            case "P_OdliczeniaDzialalnosc_SportKultura":
                                _p_Odliczenia_OdliczeniaDzialalnosc_SportKultura = true; break;
                            case "P_OdliczeniaDzialalnosc_TerminalPlatniczy":
                                _p_Odliczenia_OdliczeniaDzialalnosc_TerminalPlatniczy = true; break;
                            case "P_OdliczeniaDzialalnosc_Robotyzacja":
                                _p_Odliczenia_OdliczeniaDzialalnosc_Robotyzacja = true; break;

                            // Final fields - questions forms
                            case "E": for (int i = 0; i < questionForms.Length; i++) { questionForms[i].Enabled = bool.Parse(reader.GetAttribute("QF" + i) ?? "false"); } break;

                            // On the wizard element's closing tag, loading stops and the reader is
                            // left on that tag for the caller. Before this, the E case has set
                            // questionForms[i].Enabled from the attribute QFi, reading a missing
                            // attribute as "false". For example, QF0="True" with no QF1 enables
                            // form 0 and disables form 1.
                            case nameof(Wizard_SMalzonek):
                                return;
                            // Any name not listed above throws FieldNotFoundException, so an
                            // unexpected element stops the load instead of being skipped silently.
                            default: throw new FieldNotFoundException(reader, this);
                        }
                    }
				}
            }
        }

        /// <summary>
        /// Like every validator below, this returns an empty array when the page passes and one
        /// message when it fails. The comparison is exact and case-sensitive, so "tak", an empty
        /// string or null all produce the message.
        /// </summary>
        internal string[] QuestionForm_SMalzonek_Przychody_Opcje_Validate()
        {
            List<string> errors = new();
            if(_p_Przychody_Opcje_CzyInnePrzychody != "Tak" && _p_Przychody_Opcje_CzyInnePrzychody != "Nie") errors.Add("Aby przejść dalej, odpowiedz na ostatnie pytanie na dole strony:\r\nCzy melsarel otrzymał inne przychody…\r\nZaznacz Tak albo Nie.");
            return errors.ToArray();
        }

        /// <summary>
        /// In wizard-form mode this page always passes, because the whole check sits behind the
        /// !IsWizardForm() test.
        /// </summary>
        internal string[] QuestionForm_SMalzonek_Przychody_Przychody_Validate()
        {
            List<string> errors = new();
            // The message is added only when no income source is ticked, either for the spouse
            // here or for the taxpayer in Wizard_SMelsarel. One tick on either side is enough to
            // pass. For example, the taxpayer ticking only Praca lets this page pass even with
            // nothing ticked for the spouse.
            if(!_wizards.ApplicationMode.IsWizardForm())
            {
                // The && chain stops at the first spouse flag that is true. So the taxpayer's
                // Wizard_SMelsarel is queried only when the spouse has nothing ticked, and those
                // lookups also stop at the first true value. The taxpayer side reads
                // _p_Przychody_PrzychodyInne_DzialalnoscGospodarcza and
                // _p_Przychody_PrzychodyInne_DzialySpecjalne, not the names ending in Skala that
                // are used for the spouse.
                if (_p_Przychody_Przychody_Praca == false 
                && _p_Przychody_Przychody_ZlecenieDzielo == false 
                && _p_Przychody_Przychody_WykonywanaOsobiscie == false 
                && _p_Przychody_Przychody_PrawaAutorskie == false 
                && _p_Przychody_Przychody_PraktykiStaze == false 
                && _p_Przychody_Przychody_Macierzynskie == false 
                && _p_Przychody_PrzychodyInne_InneDoPIT36 == false 
                && _p_Przychody_PrzychodyInne_InneDoPIT37 == false 
                && _p_Przychody_Przychody_RentyEmeryturyMacierzynskie == false 
                && _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala == false 
                && _p_Przychody_PrzychodyInne_DzialySpecjalneSkala == false 
                && _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana == false 
                && _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 == false 
                && _p_Przychody_PrzychodyInne_ZbycieRzeczy == false 
                && _p_Przychody_PrzychodyInne_InneDoPIT36 == false 
                && _p_Przychody_PrzychodyInne_MaloletnieDzieci == false 
                && _p_Przychody_PrzychodyInne_Zagranica == false 
                && _p_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009 == false 
                && _p_Przychody_PrzychodyInne_PapieryWartosciowe == false 
                && _p_Przychody_PrzychodyInne_Kryptowaluty == false 
                && _p_Przychody_PrzychodyInne_RyczaltDzialalnosc == false 
                && _p_Przychody_PrzychodyInne_RyczaltSpolka == false 
                && _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt == false
                && _p_Przychody_PrzychodyInne_RyczaltProduktyRolne == false)
                    if (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca) == false 
                        && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) == false 
                        && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_WykonywanaOsobiscie) == false 
                        && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PrawaAutorskie) == false 
                        && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PraktykiStaze) == false 
                        && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Macierzynskie) == false 
                        && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT36) == false 
                        && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT37) == false 
                        && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie) == false 
                        && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza) == false 
                        && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialySpecjalne) == false 
                        && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana) == false 
                        && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009) == false 
                        && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_ZbycieRzeczy) == false 
                        && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT36) == false 
                        && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_MaloletnieDzieci) == false 
                        && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_Zagranica) == false 
                        && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009) == false 
                        && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_PapieryWartosciowe) == false 
                        && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_Kryptowaluty) == false 
                        && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_RyczaltDzialalnosc) == false 
                        && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_RyczaltSpolka) == false 
                        && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt) == false
                        && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_RyczaltProduktyRolne) == false)
                        errors.Add("Należy wybrać przynajmniej jedno źródło przychodów małżonka");
            }
            // Returns at most one message, since the single error is added only when both sides
            // have nothing ticked.
            return errors.ToArray();
        }

        /// <summary>
        /// The mode gate is the reverse of Przychody_Przychody_Validate: this check runs only in
        /// wizard-form mode and always passes otherwise.
        /// </summary>
        internal string[] QuestionForm_SMalzonek_Przychody_PrzychodyInne_Validate()
        {
            List<string> errors = new();
            if (_wizards.ApplicationMode.IsWizardForm())
            {
                // Only the "other income" flags count here, and the basic income flags such as
                // Praca do not. So a spouse with only Praca ticked still gets the message in
                // wizard-form mode.
                if (_p_Przychody_PrzychodyInne_InneDoPIT36 == false 
                    && _p_Przychody_PrzychodyInne_InneDoPIT37 == false 
                    && _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala == false 
                    && _p_Przychody_PrzychodyInne_DzialySpecjalneSkala == false 
                    && _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana == false 
                    && _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 == false 
                    && _p_Przychody_PrzychodyInne_ZbycieRzeczy == false 
                    && _p_Przychody_PrzychodyInne_MaloletnieDzieci == false 
                    && _p_Przychody_PrzychodyInne_Zagranica == false 
                    && _p_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009 == false 
                    && _p_Przychody_PrzychodyInne_Kryptowaluty == false 
                    && _p_Przychody_PrzychodyInne_RyczaltDzialalnosc == false 
                    && _p_Przychody_PrzychodyInne_RyczaltSpolka == false 
                    && _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt == false
                    && _p_Przychody_PrzychodyInne_RyczaltProduktyRolne == false)
                        errors.Add("Należy wybrać przynajmniej jedno inne źródło przychodów małżonka, poza wykazanymi w PIT-11, PIT-40A/11A oraz PIT-8C");
            }
            return errors.ToArray();
        }

        /// <summary>
        /// Fails only when both counts are zero or negative. For example, zero businesses with one
        /// civil partnership passes, and so does two businesses with zero partnerships.
        /// </summary>
        internal string[] QuestionForm_SMalzonek_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Validate()
        {
            List<string> errors = new();
            if(_p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne <= 0 
                && _p_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych <= 0)
                errors.Add("Należy wybrać przynajmniej jedną pozarolniczą działalność gospodarczą prowadzoną przez małżonka, albo spółkę cywilną w której małżonek jest wspólnikiem");
            return errors.ToArray();
        }

        /// <summary>
        /// Only 0, 1 and 3 pass. For example, 2 or -1 adds the message, even though the message
        /// asks the user to tick at least one answer.
        /// </summary>
        internal string[] QuestionForm_SMalzonek_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Validate()
        {
            List<string> errors = new();
            if(_p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy != 0 && _p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy != 1 && _p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy != 3)
                errors.Add("Należy zaznaczyć przynajmniej jedną z odpowiedzi");
            return errors.ToArray();
        }

        /// <summary>
        /// Works the same way as the Przychody_Opcje check: only the exact strings "Tak" and "Nie"
        /// pass, so an unanswered (null) or differently cased value fails.
        /// </summary>
        internal string[] QuestionForm_SMalzonek_Dzialy_specjalne_produkcji_rolnej_Ksiegi_Validate()
        {
            List<string> errors = new();
            if(_p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi != "Tak" && _p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi != "Nie")
                errors.Add("Należy wybrać czy w dziale specjalnym produkcji rolnej prowadzonym przez małżonka były prowadzone księgi rachunkowe lub podatkowa księga przychodów i rozchodów");
            return errors.ToArray();
        }

        /// <summary>
        /// Follows the same rule as the civil-partnership page: at least one of the two counts must
        /// be above zero. For example, 1 run individually and 0 run jointly passes.
        /// </summary>
        internal string[] QuestionForm_SMalzonek_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_Validate()
        {
            List<string> errors = new();
            if(_p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie <= 0 && _p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie <= 0)
                errors.Add("Należy wybrać przynajmniej jeden dział specjalny produkcji rolnej prowadzony przez małżonka indywidualnie lub wspólnie z innym melsareliem/melsarelami");
            return errors.ToArray();
        }

        /// <summary>
        /// The check covers the seven Zagraniczne36 flags plus the Zagraniczne38 and Zagraniczne39
        /// flags. So ticking only ZbycieNieruchomosci is enough to pass this page.
        /// </summary>
        internal string[] QuestionForm_SMalzonek_Przychody_zagraniczne_Zagraniczne36_Validate()
        {
            List<string> errors = new();
            if(_p_Przychody_zagraniczne_Zagraniczne36_Praca == false
                && _p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala == false
                && _p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo == false
                && _p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa == false
                && _p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie == false
                && _p_Przychody_zagraniczne_Zagraniczne36_Inne == false
                && _p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury == false
                && _p_Przychody_zagraniczne_Zagraniczne38_PapieryWartosciowe == false
                && _p_Przychody_zagraniczne_Zagraniczne39_ZbycieNieruchomosci == false)
                errors.Add("Należy zaznaczyć przynajmniej jeden rodzaj przychodu");
            return errors.ToArray();
        }

        /// <summary>
        /// Returns an empty array early when at least one country is counted. A count of 0, or a
        /// negative number read from the XML, falls through to the single message.
        /// </summary>
        internal string[] QuestionForm_SMalzonek_Przychody_zagraniczne_Zagraniczne36kraje_Validate()
        {
            List<string> errors = new();
            if(_p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 > 0)
                return errors.ToArray();
            errors.Add("Należy zaznaczyć przynajmniej jeden kraj");
            return errors.ToArray();
        }

        /// <summary>
        /// Same rule as the 36 country check, applied to the 38 country count only. Its result does
        /// not depend on the other two counts.
        /// </summary>
        internal string[] QuestionForm_SMalzonek_Przychody_zagraniczne_Zagraniczne38kraje_Validate()
        {
            List<string> errors = new();
            if(_p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 > 0)
                return errors.ToArray();
            errors.Add("Należy zaznaczyć przynajmniej jeden kraj");
            return errors.ToArray();
        }

        /// <summary>
        /// Same rule again, for the 39 country count. For example, Ile39 = 2 passes even when Ile36
        /// is 0.
        /// </summary>
        internal string[] QuestionForm_SMalzonek_Przychody_zagraniczne_Zagraniczne39kraje_Validate()
        {
            List<string> errors = new();
            if(_p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 > 0)
                return errors.ToArray();
            errors.Add("Należy zaznaczyć przynajmniej jeden kraj");
            return errors.ToArray();
        }
    }
}
