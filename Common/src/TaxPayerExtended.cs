/*
 * Extends the basic taxpayer record with a role (Rodzaj), an identifier mode (MelsarelCheck) and a
 * flag saying whether the record reuses the Melsarel address, and drives a two-panel wizard form
 * for it. GetQuestionForm builds the answers with visibility conditions. SetValue normalises each
 * edited value and returns the answer updates that follow from it. Validate checks only the
 * visible fields, and only once anything has been entered. The RequireNip setter also writes
 * MelsarelCheck, so From, Clone and XML deserialization all assign RequireNip first and let
 * MelsarelCheck be set after it.
 */
#nullable enable
using Common.Forms;
using Common.Wizards;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Common;

public class TaxPayerExtended : TaxPayer, ITaxPayer
{
    /// <summary>
    /// Rodzaj.Melsarel and Rodzaj.Malzonek decide which fields the form shows and validates; for
    /// example Email and Telefon are shown and validated only for Melsarel.
    /// </summary>
    public Rodzaj Rodzaj { get; set; }

    private bool requireNip;
    /// <summary>
    /// Setting this to true also forces MelsarelCheck to Pesel, so assigning MelsarelCheck after
    /// RequireNip overrides it; Clone relies on that order.
    /// </summary>
    public bool RequireNip
    {
        get => requireNip;
        set
        {
            requireNip = value;
            if (value)
            {
                MelsarelCheck = MelsarelCheck.Pesel;
            }
        }
    }

    public MelsarelCheck MelsarelCheck { get; set; }

    /// <summary>
    /// For any Rodzaj other than Melsarel, the UrzadSkarbowy answer is visible only when this is
    /// true and AdresMelsarela is false, and a Malzonek's office is validated under the same
    /// condition.
    /// </summary>
    public bool RequireUrzadSkarbowy { get; set; }

    /// <summary>
    /// Write-only switch stored inverted in the inherited pocztaVisible field; Clone carries it
    /// over by reading that field back.
    /// </summary>
    public bool DisablePoczta
    {
        set => pocztaVisible = !value;
    }

    /// <summary>
    /// Defaults to true, so a new record reuses the Melsarel address until the checkbox is cleared;
    /// for a Melsarel record it has no effect on the form or Validate, because the Rodzaj ==
    /// Melsarel term already shows the address.
    /// </summary>
    public bool AdresMelsarela { get; set; } = true;

    /// <summary>
    /// Marked obsolete with error set to true, so any compiled use of this property is rejected.
    /// </summary>
    [Obsolete("Pole wycofane od 2018 roku", true)]
    public string Poczta { get; set; } = string.Empty;

    public TaxPayerExtended()
    {
    }

    /// <summary>
    /// Always builds a new instance from the base TaxPayer fields, Id included, even when the input
    /// is already a TaxPayerExtended; the caller's object is left unchanged and every setting comes
    /// from the arguments.
    /// </summary>
    public static TaxPayerExtended From(
        ITaxPayer iTaxPayer, Rodzaj rodzaj, bool requireNip, bool adresMelsarela, MelsarelCheck melsarelCheck,
        bool requireUrzadSkarbowy)
    {
        TaxPayerExtended? tp = iTaxPayer as TaxPayerExtended;
        TaxPayer? tpBase = iTaxPayer as TaxPayer;
        if (tpBase is not null)
        {
            tp = new TaxPayerExtended
            {
                Id = tpBase.Id,
                PierwszeImie = tpBase.PierwszeImie,
                Nazwisko = tpBase.Nazwisko,
                PESEL = tpBase.PESEL,
                NIP = tpBase.NIP,
                DataUrodzenia = tpBase.DataUrodzenia,
                Email = tpBase.Email,
                Telefon = tpBase.Telefon,
                Kraj = tpBase.Kraj,
                KodPocztowy = tpBase.KodPocztowy,
                Wojewodztwo = tpBase.Wojewodztwo,
                Powiat = tpBase.Powiat,
                Gmina = tpBase.Gmina,
                Miejscowosc = tpBase.Miejscowosc,
                Ulica = tpBase.Ulica,
                NrDomu = tpBase.NrDomu,
                NrLokalu = tpBase.NrLokalu,
                UrzadSkarbowy = tpBase.UrzadSkarbowy
            };
        }
        // RequireNip is assigned before MelsarelCheck so the explicit choice on the next line is
        // what remains.
        tp!.Rodzaj = rodzaj;
        tp.RequireNip = requireNip;
        tp.AdresMelsarela = adresMelsarela;
        // With requireNip the mode is Pesel; otherwise a present PESEL selects NIP mode and an
        // empty one selects Pesel. The melsarelCheck argument is not used.
        tp.MelsarelCheck = requireNip ? MelsarelCheck.Pesel :
            (!string.IsNullOrEmpty(tp.PESEL) ? MelsarelCheck.NIP : MelsarelCheck.Pesel);
        tp.RequireUrzadSkarbowy = requireUrzadSkarbowy;
        return tp;
    }

    /// <summary>
    /// Copies data and settings but not Id; RequireNip is listed before MelsarelCheck, so the
    /// copied MelsarelCheck wins even when requireNip is true.
    /// </summary>
    public TaxPayerExtended Clone(bool requireNip, bool adresMelsarela, bool requireUrzadSkarbowy)
    {
        // DisablePoczta takes the negated flag, so the copy ends up with the same pocztaVisible
        // value as this instance.
        return new TaxPayerExtended
        {
            Rodzaj = Rodzaj,
            RequireNip = requireNip,
            MelsarelCheck = MelsarelCheck,
            AdresMelsarela = adresMelsarela,
            RequireUrzadSkarbowy = requireUrzadSkarbowy,
            DisablePoczta = !pocztaVisible,
            PierwszeImie = PierwszeImie,
            Nazwisko = Nazwisko,
            PESEL = PESEL,
            NIP = NIP,
            DataUrodzenia = DataUrodzenia,
            Email = Email,
            Telefon = Telefon,
            Kraj = Kraj,
            KodPocztowy = KodPocztowy,
            Wojewodztwo = Wojewodztwo,
            Powiat = Powiat,
            Gmina = Gmina,
            Miejscowosc = Miejscowosc,
            Ulica = Ulica,
            NrDomu = NrDomu,
            NrLokalu = NrLokalu,
            UrzadSkarbowy = UrzadSkarbowy
        };
    }

    /// <summary>
    /// Kraj empty or "PL" counts as no data, so a record whose only address value is Kraj = "PL" is
    /// empty, while Kraj = "DE" with nothing else is not; UrzadSkarbowy is not checked.
    /// </summary>
    public bool IsEmptyAddress()
    {
        return (string.IsNullOrEmpty(Kraj) || Kraj == "PL") &&
            string.IsNullOrEmpty(KodPocztowy) &&
            string.IsNullOrEmpty(Wojewodztwo) &&
            string.IsNullOrEmpty(Powiat) &&
            string.IsNullOrEmpty(Gmina) &&
            string.IsNullOrEmpty(Miejscowosc) &&
            string.IsNullOrEmpty(Ulica) &&
            string.IsNullOrEmpty(NrDomu) &&
            string.IsNullOrEmpty(NrLokalu);
    }

    /// <summary>
    /// Compares the nine address parts with ordinal string equality; UrzadSkarbowy is left out, and
    /// a null and an empty value count as different.
    /// </summary>
    public bool IsSameAddressAs(TaxPayerExtended taxPayer)
    {
        return
            Kraj == taxPayer.Kraj &&
            KodPocztowy == taxPayer.KodPocztowy &&
            Wojewodztwo == taxPayer.Wojewodztwo &&
            Powiat == taxPayer.Powiat &&
            Gmina == taxPayer.Gmina &&
            Miejscowosc == taxPayer.Miejscowosc &&
            Ulica == taxPayer.Ulica &&
            NrDomu == taxPayer.NrDomu &&
            NrLokalu == taxPayer.NrLokalu;
    }

    /// <summary>
    /// Copies only the identifier mode and the shared-address flag, leaving RequireNip and all data
    /// fields as they are.
    /// </summary>
    public void SetBasicDataFrom(TaxPayerExtended tpData)
    {
        MelsarelCheck = tpData.MelsarelCheck;
        AdresMelsarela = tpData.AdresMelsarela;
    }

    /// <summary>
    /// Copies the name, identifiers, birth date and contact fields along with the identifier mode;
    /// SetAddressFrom copies the address separately.
    /// </summary>
    public void SetPersonalDataFrom(TaxPayerExtended tpData)
    {
        if (string.IsNullOrEmpty(tpData.PierwszeImie))
        {
            tpData.Kraj = string.Empty;
            tpData.Wojewodztwo = string.Empty;
        }

        PierwszeImie = tpData.PierwszeImie;
        Nazwisko = tpData.Nazwisko;
        MelsarelCheck = tpData.MelsarelCheck;
        PESEL = tpData.PESEL;
        NIP = tpData.NIP;
        DataUrodzenia = tpData.DataUrodzenia;
        Email = tpData.Email;
        Telefon = tpData.Telefon;
    }

    /// <summary>
    /// Plain assignments that bypass KrajChange and the other change handlers used by SetValue, so
    /// no answer updates are produced.
    /// </summary>
    public void SetAddressFrom(TaxPayerExtended tpData)
    {
        Kraj = tpData.Kraj;
        KodPocztowy = tpData.KodPocztowy;
        Wojewodztwo = tpData.Wojewodztwo;
        Powiat = tpData.Powiat;
        Gmina = tpData.Gmina;
        Miejscowosc = tpData.Miejscowosc;
        Ulica = tpData.Ulica;
        NrDomu = tpData.NrDomu;
        NrLokalu = tpData.NrLokalu;
        UrzadSkarbowy = tpData.UrzadSkarbowy;
    }

    /// <summary>
    /// Booleans and enums are written with ToString, e.g. "True", which bool.Parse reads back.
    /// RequireNip is written before MelsarelCheck, so reading in document order lets the stored
    /// MelsarelCheck override the Pesel value forced by the RequireNip setter. RequireUrzadSkarbowy
    /// is not written.
    /// </summary>
    public override void Serialize(XmlWriter writer)
    {
        base.Serialize(writer);
        writer.WriteElementString(nameof(Rodzaj), Rodzaj.ToString());
        writer.WriteElementString(nameof(RequireNip), RequireNip.ToString());
        writer.WriteElementString(nameof(MelsarelCheck), MelsarelCheck.ToString());
        writer.WriteElementString(nameof(AdresMelsarela), AdresMelsarela.ToString());
    }

    /// <summary>
    /// Reads every remaining node to the end of the reader and passes each node's name and text to
    /// DeserializeProperty; names this class does not handle fall through to the base, so one loop
    /// restores both the base fields and the extra settings.
    /// </summary>
    public static TaxPayerExtended Deserialize(XmlReader reader)
    {
        TaxPayerExtended tp = new();
        while (reader.Read())
        {
            tp.DeserializeProperty(reader.Name, reader.ReadString());
        }
        return tp;
    }

    protected override void DeserializeProperty(string name, string value)
    {
        switch (name)
        {
            case nameof(Rodzaj): Rodzaj = RodzajExtension.Parse(Rodzaj.None, value); break;
            case nameof(RequireNip): RequireNip = bool.Parse(value); break;
            case nameof(MelsarelCheck): MelsarelCheck = MelsarelCheckExtension.Parse(MelsarelCheck.NIP, value); break;
            case nameof(AdresMelsarela): AdresMelsarela = bool.Parse(value); break;
            default: base.DeserializeProperty(name, value); break;
        }
    }

    public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
    {
        // The left panel holds identity and contact answers, the right panel the address. Address
        // answers depend on Rodzaj == Melsarel || !AdresMelsarela, and Wojewodztwo, Powiat and
        // Gmina also depend on IsPoland. The change handlers and Validate use the same conditions,
        // so a change to one must be mirrored in the others. In NIP mode the PESEL answer applies;
        // in Pesel mode NIP and DataUrodzenia apply.
        return new List<QuestionDefinition>
        {
            new QuestionDefinition("TaxPayer", "Lewy panel")
                .AddAnswer(Answer("PierwszeImie", PierwszeImie, "Pierwsze imię", AnswerType.Text, true, true))
                .AddAnswer(Answer("Nazwisko", Nazwisko, "Nazwisko", AnswerType.Text, true, true))
                .AddAnswer(Answer("MelsarelCheck", MelsarelCheck.ToString(), "Identyfikator", AnswerType.DropDown,
                    true, !RequireNip, new List<Option>
                    {
                        new(MelsarelCheck.NIP.ToString(), "PESEL"),
                        new(MelsarelCheck.Pesel.ToString(), "NIP"),
                    }))
                .AddAnswer(Answer("PESEL", PESEL, "PESEL", AnswerType.Pesel, MelsarelCheck == MelsarelCheck.NIP))
                .AddAnswer(Answer("NIP", NIP, "NIP", AnswerType.Nip, MelsarelCheck == MelsarelCheck.Pesel))
                .AddAnswer(Answer("Email", Email, "E-mail (opcjonalne)", AnswerType.Text, Rodzaj == Rodzaj.Melsarel))
                .AddAnswer(Answer("Telefon", Telefon, "Telefon (opcjonalne)", AnswerType.Text, Rodzaj == Rodzaj.Melsarel))
                .AddAnswer(Answer("DataUrodzenia", DataUrodzenia.ToString(FieldType.Date_dd_mm_yyyy), "Data urodzenia", AnswerType.DateTime,
                    MelsarelCheck == MelsarelCheck.Pesel)),

            new QuestionDefinition("AdresMelsarela", "Prawy panel")
                .AddAnswer(Answer("AdresMelsarela", AdresMelsarela ? "true" : "false",
                    "Adres zamieszkania małżonka jest taki sam jak melsarela", AnswerType.Checkbox,
                    Rodzaj == Rodzaj.Malzonek))
                .AddAnswer(Answer("Kraj", Kraj, "Kraj", AnswerType.DropDown, Rodzaj == Rodzaj.Melsarel || !AdresMelsarela, true, _krajeOptions))
                .AddAnswer(Answer("KodPocztowy", KodPocztowy, "Kod pocztowy", AnswerType.Text, Rodzaj == Rodzaj.Melsarel || !AdresMelsarela))
                .AddAnswer(Answer("Wojewodztwo", Wojewodztwo, "Województwo", AnswerType.DropDown,
                    IsPoland && (Rodzaj == Rodzaj.Melsarel || !AdresMelsarela), true, _wojewodztwaOptions))
                .AddAnswer(Answer("Powiat", Powiat, "Powiat", AnswerType.TextBox,
                    IsPoland && (Rodzaj == Rodzaj.Melsarel || !AdresMelsarela)))
                .AddAnswer(Answer("Gmina", Gmina, "Gmina", AnswerType.TextBox,
                    IsPoland && (Rodzaj == Rodzaj.Melsarel || !AdresMelsarela)))
                .AddAnswer(Answer("Miejscowosc", Miejscowosc, "Miejscowość", AnswerType.TextBox,
                    Rodzaj == Rodzaj.Melsarel || !AdresMelsarela))
                .AddAnswer(Answer("Ulica", Ulica, "Ulica", AnswerType.TextBox, Rodzaj == Rodzaj.Melsarel || !AdresMelsarela))
                .AddAnswer(Answer("NrDomu", NrDomu, "Nr domu", AnswerType.Text, Rodzaj == Rodzaj.Melsarel || !AdresMelsarela))
                .AddAnswer(Answer("NrLokalu", NrLokalu, "Nr lokalu", AnswerType.Text, Rodzaj == Rodzaj.Melsarel || !AdresMelsarela))
                .AddAnswer(Answer("UrzadSkarbowy", UrzadSkarbowy, "Urząd Skarbowy", AnswerType.DropDown,
                    UrzadSkarbowyVisible, true, _urzadSkarbowyOptions)),
        };
    }

    /// <summary>
    /// Example: a Malzonek with AdresMelsarela false and RequireUrzadSkarbowy true gets the tax
    /// office answer; the same record with AdresMelsarela true does not; a Melsarel always does.
    /// </summary>
    internal bool UrzadSkarbowyVisible => Rodzaj == Rodzaj.Melsarel ||
        (RequireUrzadSkarbowy && !AdresMelsarela);

    /// <summary>
    /// The value is trimmed and null becomes empty. Most text fields are stored upper-cased, while
    /// MelsarelCheck, PESEL, NIP, DataUrodzenia and AdresMelsarela use the trimmed value as is.
    /// Each case stores the value and returns the answer updates from its validator or its own
    /// change handler. An unknown name throws FieldNotFoundException.
    /// </summary>
    public override IReadOnlyList<AnswerUpdate>? SetValue(string name, string value)
    {
        value = (value ?? string.Empty).Trim();
        string valueUpper = value.ToUpper();

        switch (name)
        {
            case "PierwszeImie": PierwszeImie = valueUpper; return Validate(name, PierwszeImie, ValidatePierwszeImie);
            case "Nazwisko": Nazwisko = valueUpper; return Validate(name, Nazwisko, ValidateNazwisko);

            case "MelsarelCheck": MelsarelCheck = MelsarelCheckExtension.Parse(MelsarelCheck, value); return MelsarelCheckChange();
            case "PESEL": PESEL = value; return Validate(name, PESEL, ValidatePesel);
            case "NIP": NIP = value; return Validate(name, NIP, ValidateNip);
            case "DataUrodzenia": DataUrodzenia = new NullableDateTime(value, FieldType.Date_dd_mm_yyyy); return Validate(name, DataUrodzenia.ToString(FieldType.Date_dd_mm_yyyy), ValidateDataUrodzenia);
            case "Email": Email = valueUpper; return Validate(name, Email, ValidateEmail);
            case "Telefon": Telefon = valueUpper; return Validate(name, Telefon, ValidateTelefon);

            // bool.Parse accepts only "true" or "false" in any letter case, so any other text
            // throws FormatException.
            case "AdresMelsarela": AdresMelsarela = bool.Parse(value); return AdresMelsarelaChange();
            // Kraj is not assigned in this case; the upper-cased value is handed to KrajChange.
            case "Kraj": return KrajChange(valueUpper);
            case "KodPocztowy": KodPocztowy = valueUpper; return KodPocztowyChange(UrzadSkarbowyVisible);
            case "Wojewodztwo": Wojewodztwo = valueUpper; return WojewodztwoChange();
            case "Powiat": Powiat = valueUpper; return PowiatChange(UrzadSkarbowyVisible);
            case "Gmina": Gmina = valueUpper; return GminaChange();
            case "Miejscowosc": Miejscowosc = valueUpper; return MiejscowoscChange();
            case "Ulica": Ulica = valueUpper; return Validate(name, Ulica, ValidateUlica);
            case "NrDomu": NrDomu = valueUpper; return Validate(name, NrDomu, ValidateNrDomu);
            case "NrLokalu": NrLokalu = valueUpper; return Validate(name, NrLokalu, ValidateNrLokalu);
            case "UrzadSkarbowy": UrzadSkarbowy = valueUpper; return Validate(name, UrzadSkarbowy, ValidateUrzadSkarbowy);

            default: throw new FieldNotFoundException(name);
        }
    }

    /// <summary>
    /// Only visibility follows the mode: PESEL shows in NIP mode, NIP and DataUrodzenia in Pesel
    /// mode. Values are sent unchanged, so hidden entries are kept.
    /// </summary>
    private List<AnswerUpdate> MelsarelCheckChange() => new()
    {
        new AnswerUpdate("PESEL", PESEL, MelsarelCheck == MelsarelCheck.NIP),
        new AnswerUpdate("NIP", NIP, MelsarelCheck == MelsarelCheck.Pesel),
        new AnswerUpdate("DataUrodzenia", DataUrodzenia.ToString(FieldType.Date_dd_mm_yyyy), MelsarelCheck == MelsarelCheck.Pesel)
    };

    /// <summary>
    /// Called only for the spouse checkbox, so the Rodzaj == Melsarel term in the form conditions
    /// is dropped here.
    /// </summary>
    private List<AnswerUpdate> AdresMelsarelaChange()
    {
        var result = new List<AnswerUpdate>
        {
            new("Kraj", Kraj, !AdresMelsarela),
            new("KodPocztowy", KodPocztowy, !AdresMelsarela),
            new("Wojewodztwo", Wojewodztwo, IsPoland && !AdresMelsarela),
            new("Powiat", Powiat, IsPoland && !AdresMelsarela),
            new("Gmina", Gmina, IsPoland && !AdresMelsarela),
            new("Miejscowosc", Miejscowosc, !AdresMelsarela),
            new("Ulica", Ulica, !AdresMelsarela),
            new("NrDomu", NrDomu, !AdresMelsarela),
            new("NrLokalu", NrLokalu, !AdresMelsarela),
            new("UrzadSkarbowy", UrzadSkarbowy, UrzadSkarbowyVisible)
        };
        return result;
    }

    /// <summary>
    /// The base result must be a List&lt;AnswerUpdate&gt;, because further updates are appended to
    /// it.
    /// </summary>
    public override IReadOnlyList<AnswerUpdate>? Clear()
    {
        List<AnswerUpdate> result = (base.Clear() as List<AnswerUpdate>)!;

        if (AdresMelsarela)
        {
            // The assignment inside the argument resets AdresMelsarela to false and always reports
            // "false"; the checkbox stays visible only for a Malzonek. An update is added only
            // when the value actually changes.
            result.Add(new AnswerUpdate("AdresMelsarela", (AdresMelsarela = false) ? "true" : "false",
                Rodzaj == Rodzaj.Malzonek));
        }

        if (UrzadSkarbowy != string.Empty)
        {
            // The tax office is reset to empty and its option list is sent again with the update.
            result.Add(new AnswerUpdate("UrzadSkarbowy", UrzadSkarbowy = string.Empty).SetOptions(_urzadSkarbowyOptions));
        }

        return result;
    }

    /// <summary>
    /// Returns null when nothing relevant has been entered, so an untouched record passes;
    /// otherwise returns the errors for the visible fields, which may be none. Kraj "PL" and
    /// Wojewodztwo "DOLNOŚLĄSKIE" do not count as entered data, and hidden address fields are
    /// ignored. Example: a Malzonek with only Email filled and AdresMelsarela true returns null.
    /// </summary>
    public override Dictionary<string, string>? Validate()
    {
        if (!string.IsNullOrEmpty(PierwszeImie) || !string.IsNullOrEmpty(Nazwisko) ||
            (MelsarelCheck == MelsarelCheck.NIP ? !string.IsNullOrEmpty(PESEL) : (!string.IsNullOrEmpty(NIP) || DataUrodzenia.hasValue)) ||
            Rodzaj != Rodzaj.Malzonek && (!string.IsNullOrEmpty(Email) || !string.IsNullOrEmpty(Telefon)) ||
            (Rodzaj == Rodzaj.Melsarel || !AdresMelsarela) &&
            ((!string.IsNullOrEmpty(Kraj) && Kraj != "PL") || !string.IsNullOrEmpty(KodPocztowy) ||
            (!string.IsNullOrEmpty(Wojewodztwo) && Wojewodztwo != "DOLNOŚLĄSKIE") ||
            !string.IsNullOrEmpty(Powiat) || !string.IsNullOrEmpty(Gmina) || !string.IsNullOrEmpty(Miejscowosc) ||
            !string.IsNullOrEmpty(Ulica) || !string.IsNullOrEmpty(NrDomu) || !string.IsNullOrEmpty(NrLokalu)) ||
            !string.IsNullOrEmpty(UrzadSkarbowy))
        {
            Dictionary<string, string> errors = new();
            Validate(errors, "PierwszeImie", ValidatePierwszeImie);
            Validate(errors, "Nazwisko", ValidateNazwisko);
            // Besides validating the active identifier, this blanks the inactive one when its own
            // validator reports an error: a bad NIP in NIP mode, a bad PESEL in Pesel mode.
            if (MelsarelCheck == MelsarelCheck.NIP)
            {
                Validate(errors, "PESEL", ValidatePesel);
                if (!string.IsNullOrEmpty(ValidateNip()))
                {
                    NIP = string.Empty;
                }
            }
            else
            {
                Validate(errors, "NIP", ValidateNip);
                Validate(errors, "DataUrodzenia", ValidateDataUrodzenia);
                if (!string.IsNullOrEmpty(ValidatePesel()))
                {
                    PESEL = string.Empty;
                }
            }
            if (Rodzaj == Rodzaj.Melsarel)
            {
                Validate(errors, "Email", ValidateEmail);
                Validate(errors, "Telefon", ValidateTelefon);
            }
            if (Rodzaj == Rodzaj.Melsarel || !AdresMelsarela)
            {
                Validate(errors, "Kraj", ValidateKraj);
                Validate(errors, "KodPocztowy", ValidateKodPocztowy);
                Validate(errors, "Wojewodztwo", ValidateWojewodztwo);
                Validate(errors, "Powiat", ValidatePowiat);
                Validate(errors, "Gmina", ValidateGmina);
                Validate(errors, "Miejscowosc", ValidateMiejscowosc);
                Validate(errors, "Ulica", ValidateUlica);
                Validate(errors, "NrDomu", ValidateNrDomu);
                Validate(errors, "NrLokalu", ValidateNrLokalu);
            }
            // Always checked here; the override below reports no error for a Malzonek who shares
            // the address or has no office requirement.
            Validate(errors, "UrzadSkarbowy", ValidateUrzadSkarbowy);
            return errors;
        }

        return null;
    }

    protected override string? ValidateUrzadSkarbowy()
    {
        // Example: a Malzonek with AdresMelsarela false and RequireUrzadSkarbowy true falls
        // through to the base check; flip either flag and the result is null.
        if (Rodzaj == Rodzaj.Malzonek && (AdresMelsarela || !RequireUrzadSkarbowy))
        {
            return null;
        }
        return base.ValidateUrzadSkarbowy();
    }
}
