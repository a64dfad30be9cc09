/*
 * Keeps one model's main tax forms and their attachments in fixed slots, where PIT_28, PIT_38 and
 * PIT_39 each have two, and exposes them as a flat ordered list. That list drives page navigation,
 * the menu entries and the OPP and taxpayer getters and setters. LoadPit and LoadAttachment create
 * or drop forms when asked. New attachments get the taxpayer data of their main form, and wizards
 * tied to removed attachments are deleted. The list is rebuilt only by GeneratePitList, which this
 * class calls from GetFirstStep and Deserialize, so it reflects the slots as they were at the last
 * rebuild. Serialize writes each existing form under an F element, and Deserialize refills the
 * slots from it and then rebuilds the list.
 */
using System.Xml;
using Common;
using Common.Custom;
using Common.Exceptions;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model;
using Model.WizardsWizard;
using static Common.Forms.EnumerableExtension;
using static Common.Forms.NullableDecimal;
using static Common.Forms.MelsarelCheck;


namespace Model.Forms;



public class Form : IFormsMenu, ISerializable {
    /// <summary>
    /// The owning model. It is used to move the current page, to reach the wizard and its TaxWay
    /// choices, to reach the ending section and to clear the IsClean flag.
    /// </summary>
    public AFModel parent;

    /// <summary>
    /// Flat view of every existing form, rebuilt from the slot fields by GeneratePitList. Its order
    /// is the order Next and Back walk, and it is the index space for ac in the menu click
    /// handlers.
    /// </summary>
    readonly List<APit> pitList = [];

    public Form(AFModel parent) {
        this.parent = parent;
    }

    public IReadOnlyList<IPit> PitList => pitList;
    /// <summary>
    /// An absent form is held as its type's Empty placeholder rather than null, and all checks in
    /// this class tell the two apart only through Exists.
    /// </summary>
    public PIT_36_dummy _PIT_36 = PIT_36_dummy.Empty;
    public PIT_36L_dummy _PIT_36L = PIT_36L_dummy.Empty;
    public PIT_37_dummy _PIT_37 = PIT_37_dummy.Empty;
    /// <summary>
    /// Two slots per type. LoadFormPM fills them one per Rodzaj, and Deserialize fills them in the
    /// order the elements appear in the document.
    /// </summary>
    public PIT_28_dummy[] _PIT_28 = [PIT_28_dummy.Empty, PIT_28_dummy.Empty];
    public PIT_38_dummy[] _PIT_38 = [PIT_38_dummy.Empty, PIT_38_dummy.Empty];
    public PIT_39_dummy[] _PIT_39 = [PIT_39_dummy.Empty, PIT_39_dummy.Empty];

    /// <summary>
    /// Clears cached state on every listed form, and on the wizard's form input when the wizard is
    /// a WizardWizard that has one, then sets parent.IsClean to false. A form missing from PitList
    /// because the list was not regenerated keeps its cache.
    /// </summary>
    internal void ClearCache() {
        foreach (APit pit in PitList) {
            pit.ClearCache();
        }

        (parent.wizard as WizardWizard)?.FormInput?.ClearWizardFormsCache();
        parent.IsClean = false;
    }

    /// <summary>
    /// Rebuilds the list from scratch with main forms in the fixed order PIT_36, PIT_37, both
    /// PIT_28 slots, PIT_36L, both PIT_38 slots and both PIT_39 slots. Each main form is directly
    /// followed by its existing attachments, so a form's pages and its attachments' pages come one
    /// after another during navigation.
    /// </summary>
    internal void GeneratePitList() {
        pitList.Clear();

        // Contains skips a main form whose instance is already listed, so one object placed in two
        // slots is listed only once.
        if (_PIT_36.Exists && !pitList.Contains(_PIT_36)) {
            pitList.Add(_PIT_36);
            if (_PIT_36._ORD_ZU.Exists) pitList.Add(_PIT_36._ORD_ZU);
            if (_PIT_36._PIT_D.Exists) pitList.Add(_PIT_36._PIT_D);
            if (_PIT_36._PIT_2K.Exists) pitList.Add(_PIT_36._PIT_2K);
            foreach (var item in _PIT_36._PIT_O) { if (item.Exists) pitList.Add(item); }
            if (_PIT_36._PIT_M[0].Exists) pitList.Add(_PIT_36._PIT_M[0]);
            if (_PIT_36._PIT_M[1].Exists) pitList.Add(_PIT_36._PIT_M[1]);
            foreach (var item in _PIT_36._PIT_B) { if (item.Exists) pitList.Add(item); }
            foreach (var item in _PIT_36._PIT_DS) { if (item.Exists) pitList.Add(item); }
            if (_PIT_36._PIT_Z[0].Exists) pitList.Add(_PIT_36._PIT_Z[0]);
            if (_PIT_36._PIT_Z[1].Exists) pitList.Add(_PIT_36._PIT_Z[1]);
            foreach (var item in _PIT_36._PIT_ZG) { if (item.Exists) pitList.Add(item); }
            foreach (var item in _PIT_36._PIT_WOT) { if (item.Exists) pitList.Add(item); }
            if (_PIT_36._UPO.Exists) pitList.Add(_PIT_36._UPO);
        }

        if (_PIT_37.Exists && !pitList.Contains(_PIT_37)) {
            pitList.Add(_PIT_37);
            if (_PIT_37._ORD_ZU.Exists) pitList.Add(_PIT_37._ORD_ZU);
            if (_PIT_37._PIT_D.Exists) pitList.Add(_PIT_37._PIT_D);
            if (_PIT_37._PIT_2K.Exists) pitList.Add(_PIT_37._PIT_2K);
            foreach (var item in _PIT_37._PIT_O) { if (item.Exists) pitList.Add(item); }
            if (_PIT_37._UPO.Exists) pitList.Add(_PIT_37._UPO);
        }

        if (_PIT_28[0].Exists && !pitList.Contains(_PIT_28[0])) {
            pitList.Add(_PIT_28[0]);
            if (_PIT_28[0]._ORD_ZU.Exists) pitList.Add(_PIT_28[0]._ORD_ZU);
            if (_PIT_28[0]._PIT_D.Exists) pitList.Add(_PIT_28[0]._PIT_D);
            if (_PIT_28[0]._PIT_2K.Exists) pitList.Add(_PIT_28[0]._PIT_2K);
            foreach (var item in _PIT_28[0]._PIT_O) { if (item.Exists) pitList.Add(item); }
            foreach (var item in _PIT_28[0]._PIT_28B) { if (item.Exists) pitList.Add(item); }
            if (_PIT_28[0]._UPO.Exists) pitList.Add(_PIT_28[0]._UPO);
        }

        // In the second PIT_28 slot, ORD_ZU is listed after the PIT_O attachments, while in the
        // first slot it comes right after the main form.
        if (_PIT_28[1].Exists && !pitList.Contains(_PIT_28[1])) {
            pitList.Add(_PIT_28[1]);
            if (_PIT_28[1]._PIT_D.Exists) pitList.Add(_PIT_28[1]._PIT_D);
            if (_PIT_28[1]._PIT_2K.Exists) pitList.Add(_PIT_28[1]._PIT_2K);
            foreach (var item in _PIT_28[1]._PIT_O) { if (item.Exists) pitList.Add(item); }
            if (_PIT_28[1]._ORD_ZU.Exists) pitList.Add(_PIT_28[1]._ORD_ZU);
            foreach (var item in _PIT_28[1]._PIT_28B) { if (item.Exists) pitList.Add(item); }
            if (_PIT_28[1]._UPO.Exists) pitList.Add(_PIT_28[1]._UPO);
        }

        // PIT_36L holds a single PIT_Z and a single PIT_O, where PIT_36 holds arrays of them.
        if (_PIT_36L.Exists && !pitList.Contains(_PIT_36L)) {
            pitList.Add(_PIT_36L);
            if (_PIT_36L._ORD_ZU.Exists) pitList.Add(_PIT_36L._ORD_ZU);
            foreach (var item in _PIT_36L._PIT_B) { if (item.Exists) pitList.Add(item); }
            foreach (var item in _PIT_36L._PIT_DS) { if (item.Exists) pitList.Add(item); }
            if (_PIT_36L._PIT_Z.Exists) pitList.Add(_PIT_36L._PIT_Z);
            if (_PIT_36L._PIT_O.Exists) pitList.Add(_PIT_36L._PIT_O);
            foreach (var item in _PIT_36L._PIT_ZG) { if (item.Exists) pitList.Add(item); }
            foreach (var item in _PIT_36L._PIT_WOT) { if (item.Exists) pitList.Add(item); }
            if (_PIT_36L._UPO.Exists) pitList.Add(_PIT_36L._UPO);
        }

        if (_PIT_38[0].Exists && !pitList.Contains(_PIT_38[0])) {
            pitList.Add(_PIT_38[0]);
            if (_PIT_38[0]._ORD_ZU.Exists) pitList.Add(_PIT_38[0]._ORD_ZU);
            foreach (var item in _PIT_38[0]._PIT_ZG) { if (item.Exists) pitList.Add(item); }
            if (_PIT_38[0]._UPO.Exists) pitList.Add(_PIT_38[0]._UPO);
        }

        if (_PIT_38[1].Exists && !pitList.Contains(_PIT_38[1])) {
            pitList.Add(_PIT_38[1]);
            if (_PIT_38[1]._ORD_ZU.Exists) pitList.Add(_PIT_38[1]._ORD_ZU);
            foreach (var item in _PIT_38[1]._PIT_ZG) { if (item.Exists) pitList.Add(item); }
            if (_PIT_38[1]._UPO.Exists) pitList.Add(_PIT_38[1]._UPO);
        }

        if (_PIT_39[0].Exists && !pitList.Contains(_PIT_39[0])) {
            pitList.Add(_PIT_39[0]);
            if (_PIT_39[0]._ORD_ZU.Exists) pitList.Add(_PIT_39[0]._ORD_ZU);
            foreach (var item in _PIT_39[0]._PIT_ZG) { if (item.Exists) pitList.Add(item); }
            if (_PIT_39[0]._UPO.Exists) pitList.Add(_PIT_39[0]._UPO);
        }

        if (_PIT_39[1].Exists && !pitList.Contains(_PIT_39[1])) {
            pitList.Add(_PIT_39[1]);
            if (_PIT_39[1]._ORD_ZU.Exists) pitList.Add(_PIT_39[1]._ORD_ZU);
            foreach (var item in _PIT_39[1]._PIT_ZG) { if (item.Exists) pitList.Add(item); }
            if (_PIT_39[1]._UPO.Exists) pitList.Add(_PIT_39[1]._UPO);
        }
    }

    /// <summary>
    /// Both menu interfaces declare GetFirstStep with different return types, so each explicit
    /// implementation forwards to the public method.
    /// </summary>
    IElement IMenu.GetFirstStep() {
        return GetFirstStep();
    }

    IPage? IFormsMenu.GetFirstStep() {
        return GetFirstStep();
    }

    /// <summary>
    /// Regenerates the list when the section is disabled or the list is empty, so the first entry
    /// matches the current slots. Returns null when there is no form or the first form has no
    /// pages.
    /// </summary>
    public IPage? GetFirstStep() {
        if (!Enabled || PitList.Count == 0) {
            GeneratePitList();
        }

        if (PitList.Count == 0 || PitList[0].Pages is null || PitList[0].Pages!.Count == 0) {
            return null;
        }

        return PitList[0].Pages![0];
    }

    /// <summary>
    /// With no forms it falls back to the wizard's first step. Otherwise the last listed form must
    /// have at least one page, since Enumerable.Last throws InvalidOperationException on an empty
    /// sequence.
    /// </summary>
    public IElement GetLastStep() {
        if (PitList.Count == 0) {
            return ((IMenu)parent.wizard).GetFirstStep();
        }
        return PitList.Last().Pages.Last();
    }

    /// <summary>
    /// IndexOf gives -1 for a form not in the list, which leads to the first form's first page. For
    /// example, with three forms and pit at index 2, the test 3 &gt; 3 fails and control moves to
    /// the ending section.
    /// </summary>
    internal void Next(APit pit) {
        int index = PitList.IndexOf(pit);
        if (PitList.Count > index + 1) {
            // The next form must have at least one page, because index 0 of its Pages is read
            // directly.
            parent.SetCurrentModelClass(PitList[index + 1].Pages![0]);
        } else { // Przejście do następnego działu
            // The ending's error list is generated before its first step becomes current, so the
            // ending opens on fresh validation results.
            parent.ending.FormValidate.GenerateErrorList();
            parent.SetCurrentModelClass(parent.ending.GetFirstStep());
        }

    }

    /// <summary>
    /// Index 0, and -1 for a form not in the list, both fall back to the wizard's last step. Any
    /// other index shows the last page of the previous form.
    /// </summary>
    internal void Back(APit pit) {
        int index = PitList.IndexOf(pit);
        if (index > 0) {
            var prevPit = PitList[index - 1];
            parent.SetCurrentModelClass(prevPit.Pages.Last());
        } else {
            parent.SetCurrentModelClass(((IMenu)parent.wizard).GetLastStep());
        }

    }

    /// <summary>
    /// Copies identity and address from the parent form to a new attachment. A spouse attachment
    /// takes the parent's spouse fields as its own taxpayer fields. A joint return
    /// (MelsareliZPitDorecznym) also copies the spouse block. Any other Rodzaj copies nothing.
    /// </summary>
    internal void SetFormPayerData(APit pitToSet, APit from) {
        if (pitToSet.Rodzaj == Rodzaj.None || pitToSet.Rodzaj == Rodzaj.Melsarel) {
            pitToSet.MelsarelImie = from.MelsarelImie;
            pitToSet.MelsarelNazwisko = from.MelsarelNazwisko;
            pitToSet.MelsarelPESEL = from.MelsarelPESEL;
            pitToSet.MelsarelNIP = from.MelsarelNIP;
            pitToSet.MelsarelDataUrodzenia = from.MelsarelDataUrodzenia;
            pitToSet.MelsarelEmail = from.MelsarelEmail;
            pitToSet.MelsarelTelefon = from.MelsarelTelefon;
            pitToSet.MelsarelKraj = from.MelsarelKraj;
            pitToSet.MelsarelKodPocztowy = from.MelsarelKodPocztowy;
            pitToSet.MelsarelWojewodztwo = from.MelsarelWojewodztwo;
            pitToSet.MelsarelPowiat = from.MelsarelPowiat;
            pitToSet.MelsarelGmina = from.MelsarelGmina;
            pitToSet.MelsarelMiejscowosc = from.MelsarelMiejscowosc;
            pitToSet.MelsarelUlica = from.MelsarelUlica;
            pitToSet.MelsarelNrDomu = from.MelsarelNrDomu;
            pitToSet.MelsarelNrLokalu = from.MelsarelNrLokalu;
            pitToSet.MelsarelPoczta = from.MelsarelPoczta;
            pitToSet.MelsarelCheck = from.MelsarelCheck;
        } else if (pitToSet.Rodzaj == Rodzaj.Malzonek) {
            pitToSet.MelsarelImie = from.MalzonekImie;
            pitToSet.MelsarelNazwisko = from.MalzonekNazwisko;
            pitToSet.MelsarelPESEL = from.MalzonekPESEL;
            pitToSet.MelsarelNIP = from.MalzonekNIP;
            pitToSet.MelsarelDataUrodzenia = from.MalzonekDataUrodzenia;
            pitToSet.MelsarelEmail = from.MalzonekEmail;
            pitToSet.MelsarelTelefon = from.MalzonekTelefon;
            pitToSet.MelsarelKraj = from.MalzonekKraj;
            pitToSet.MelsarelKodPocztowy = from.MalzonekKodPocztowy;
            pitToSet.MelsarelWojewodztwo = from.MalzonekWojewodztwo;
            pitToSet.MelsarelPowiat = from.MalzonekPowiat;
            pitToSet.MelsarelGmina = from.MalzonekGmina;
            pitToSet.MelsarelMiejscowosc = from.MalzonekMiejscowosc;
            pitToSet.MelsarelUlica = from.MalzonekUlica;
            pitToSet.MelsarelNrDomu = from.MalzonekNrDomu;
            pitToSet.MelsarelNrLokalu = from.MalzonekNrLokalu;
            pitToSet.MelsarelPoczta = from.MalzonekPoczta;
            pitToSet.MelsarelCheck = from.MalzonekCheck == MalzonekCheck.Pesel ? Common.Forms.MelsarelCheck.Pesel : Common.Forms.MelsarelCheck.NIP;
        }

        if (pitToSet.Rodzaj == Rodzaj.None) {
            pitToSet.MalzonekImie = from.MalzonekImie;
            pitToSet.MalzonekNazwisko = from.MalzonekNazwisko;
            pitToSet.MalzonekPESEL = from.MalzonekPESEL;
            pitToSet.MalzonekNIP = from.MalzonekNIP;
            pitToSet.MalzonekDataUrodzenia = from.MalzonekDataUrodzenia;
            pitToSet.MalzonekEmail = from.MalzonekEmail;
            pitToSet.MalzonekTelefon = from.MalzonekTelefon;
            pitToSet.MalzonekKraj = from.MalzonekKraj;
            pitToSet.MalzonekKodPocztowy = from.MalzonekKodPocztowy;
            pitToSet.MalzonekWojewodztwo = from.MalzonekWojewodztwo;
            pitToSet.MalzonekPowiat = from.MalzonekPowiat;
            pitToSet.MalzonekGmina = from.MalzonekGmina;
            pitToSet.MalzonekMiejscowosc = from.MalzonekMiejscowosc;
            pitToSet.MalzonekUlica = from.MalzonekUlica;
            pitToSet.MalzonekNrDomu = from.MalzonekNrDomu;
            pitToSet.MalzonekNrLokalu = from.MalzonekNrLokalu;
            pitToSet.MalzonekPoczta = from.MalzonekPoczta;
            pitToSet.MalzonekCheck = from.MalzonekCheck;
        }
    }

    public MenuElement MenuElement => MenuElement.Second;

    /// <summary>
    /// Starts false. While it is false, GetFirstStep regenerates the list on every call and
    /// GetAcElements returns no entries.
    /// </summary>
    public bool Enabled { get; set; } = false;

    /// <summary>
    /// Checks only the kind of the parent's current element, so it is true for any current page,
    /// whichever form that page belongs to.
    /// </summary>
    public bool Clicked {
        get {
            return parent.GetCurrentModelClass().GetElementType() == ElementType.Page;
        }
    }

    /// <summary>
    /// While the section is disabled, the menu shows no entries even if forms exist.
    /// </summary>
    public IReadOnlyList<IAcElement> GetAcElements() {
        if (!Enabled) {
            return Array.Empty<IPit>();
        }
        return PitList;
    }

    /// <summary>
    /// ac indexes PitList. An ac outside the list is rethrown as PageNotFoundException carrying the
    /// list and the original exception.
    /// </summary>
    public void AcElementClick(int ac) {
        try {
            parent.SetCurrentModelClass(PitList[ac].Pages![0]);
        } catch (System.ArgumentOutOfRangeException e) {
            throw new PageNotFoundException(ac, PitList, e);
        }
    }

    /// <summary>
    /// When the ending's Opp step is enabled, EndingLeft runs before the jump back into a form
    /// page. Here ac indexes the list and acSub indexes Pages, and both out-of-range exceptions
    /// that a list or an array indexer can throw become PageNotFoundException.
    /// </summary>
    public void AcSubElementClick(int ac, int acSub) {
        if (parent.ending.Opp.Enabled) {
            parent.ending.EndingLeft();
        }
        try {
            parent.SetCurrentModelClass(PitList[ac].Pages![acSub]);
        } catch (ArgumentOutOfRangeException e) {
            throw new PageNotFoundException(ac, acSub, PitList, e);
        } catch (IndexOutOfRangeException e) {
            throw new PageNotFoundException(ac, acSub, PitList, e);
        }
    }

    /// <summary>
    /// Writes an F element holding an enabled flag, which bool.ToString renders as True or False,
    /// followed by each existing form's own element in a fixed order. Placeholders are not written,
    /// so a later Deserialize fills the two-slot types from slot 0 onward.
    /// </summary>
    public void Serialize(XmlWriter writer) {
        writer.WriteStartElement("F");
        writer.WriteElementString("enabled", Enabled.ToString());
        if (_PIT_36.Exists) _PIT_36.Serialize(writer);
        if (_PIT_36L.Exists) _PIT_36L.Serialize(writer);
        if (_PIT_37.Exists) _PIT_37.Serialize(writer);
        if (_PIT_28[0].Exists) _PIT_28[0].Serialize(writer);
        if (_PIT_28[1].Exists) _PIT_28[1].Serialize(writer);
        if (_PIT_38[0].Exists) _PIT_38[0].Serialize(writer);
        if (_PIT_38[1].Exists) _PIT_38[1].Serialize(writer);
        if (_PIT_39[0].Exists) _PIT_39[0].Serialize(writer);
        if (_PIT_39[1].Exists) _PIT_39[1].Serialize(writer);
        writer.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on the F start element, and an empty F returns without touching the slots
    /// or the list. Otherwise each child's name picks a slot, which gets a new form for
    /// AFModel.CurrentYear, and that form reads its own content. The next node named F, the closing
    /// tag, rebuilds PitList and ends the method. Any other node name throws
    /// FieldNotFoundException.
    /// </summary>
    public void Deserialize(XmlReader reader) {
        var year = AFModel.CurrentYear;
        // Counters for the two-slot types. A first PIT_28 element goes to slot 0 and a second to
        // slot 1, while a third would index past the array and throw IndexOutOfRangeException.
        int index28 = 0;
        int index38 = 0;
        int index39 = 0;
        if (reader.IsEmptyElement) { return; }
        while (reader.Read()) {
            switch (reader.Name) {
                // bool.Parse accepts True or False in any letter case and throws FormatException
                // on any other text.
                case "enabled": Enabled = bool.Parse(reader.ReadString()); break;
                case "PIT_37": _PIT_37 = new PIT_37(this, null, year); _PIT_37.Deserialize(reader); break;
                case "PIT_36": _PIT_36 = new PIT_36(this, null, year); _PIT_36.Deserialize(reader); break;
                // The post-increment makes Deserialize read into the slot just filled, and only
                // then advances the counter.
                case "PIT_28": _PIT_28[index28] = new PIT_28(this, null, year); _PIT_28[index28++].Deserialize(reader); break;
                case "PIT_36L": _PIT_36L = new PIT_36L(this, null, year); _PIT_36L.Deserialize(reader); break;
                case "PIT_38": _PIT_38[index38] = new PIT_38(this, null, year); _PIT_38[index38++].Deserialize(reader); break;
                case "PIT_39": _PIT_39[index39] = new PIT_39(this, null, year); _PIT_39[index39++].Deserialize(reader); break;
                case "F":
                    GeneratePitList();
                    return;
                default: throw new FieldNotFoundException(reader);
            }
        }
    }

    /// <summary>
    /// With load true it adds one main form, and with load false it drops it. It returns the form
    /// to continue with: null after a drop, except for PIT36L, which returns its slot either way. A
    /// new form gets the OPP data, then the tax-way header, then the ORD_ZU decision. This order
    /// matters because LoadOrdZu reads the CelZlozenia and RodzajKorekty that PrepareTagField sets.
    /// </summary>
    public APit? LoadPit(FormName formName, Rodzaj rodzaj, bool load, Customization customization = default) {
        APit? pitToSend = null;
        var year = AFModel.CurrentYear;
        switch (formName) {
            case FormName.PIT37:
                if (load) {
                    if (!_PIT_37.Exists) {
                        _PIT_37 = new PIT_37(this, null, year);
                        SetOpp(_PIT_37, customization);
                        PrepareTagField(_PIT_37);
                        LoadOrdZu(_PIT_37, _PIT_37._ORD_ZU, ordZu => { _PIT_37._ORD_ZU = ordZu; }, parent.wizard.TaxWay.CorrectionReason);
                    }

                    // PIT_36 and PIT_37 never stay loaded together. Loading PIT_37 moves PIT_36's
                    // PIT_D, PIT_2K, PIT_O array, ORD_ZU and correction header over, re-parents
                    // each of them, and then empties PIT_36. PIT_36-only attachments such as PIT_B
                    // or PIT_M are not moved and go with the emptied slot.
                    if (_PIT_36.Exists) {
                        (_PIT_37._PIT_D = _PIT_36._PIT_D).Parent = _PIT_37;
                        (_PIT_37._PIT_2K = _PIT_36._PIT_2K).Parent = _PIT_37;
                        // The PIT_O array itself is handed over by reference rather than copied,
                        // and each of its elements gets the new parent.
                        Array.ForEach(_PIT_37._PIT_O = _PIT_36._PIT_O, pitO => pitO.Parent = _PIT_37);
                        _PIT_37.CelZlozenia = _PIT_36.CelZlozenia;
                        _PIT_37.RodzajKorekty = _PIT_36.RodzajKorekty;
                        (_PIT_37._ORD_ZU = _PIT_36._ORD_ZU).Parent = _PIT_37;
                        _PIT_36 = PIT_36_dummy.Empty;
                    }
                    pitToSend = _PIT_37;
                } else {
                    if (_PIT_37.Exists) {
                        _PIT_37 = PIT_37_dummy.Empty;
                    }
                }
                break;
            case FormName.PIT36:
                if (load) {
                    if (!_PIT_36.Exists) {
                        _PIT_36 = new PIT_36(this, null, year);
                        SetOpp(_PIT_36, customization);
                        PrepareTagField(_PIT_36);
                        LoadOrdZu(_PIT_36, _PIT_36._ORD_ZU, ordZu => { _PIT_36._ORD_ZU = ordZu; }, parent.wizard.TaxWay.CorrectionReason);
                    }

                    // Mirrors the PIT37 case: an existing PIT_37's shared attachments and header
                    // move to PIT_36, and PIT_37 is emptied.
                    if (_PIT_37.Exists) {
                        (_PIT_36._PIT_D = _PIT_37._PIT_D).Parent = _PIT_36;
                        (_PIT_36._PIT_2K = _PIT_37._PIT_2K).Parent = _PIT_36;
                        Array.ForEach(_PIT_36._PIT_O = _PIT_37._PIT_O, pitO => pitO.Parent = _PIT_36);
                        (_PIT_36._ORD_ZU = _PIT_37._ORD_ZU).Parent = _PIT_36;
                        _PIT_36.CelZlozenia = _PIT_37.CelZlozenia;
                        _PIT_36.RodzajKorekty = _PIT_37.RodzajKorekty;
                        _PIT_37 = PIT_37_dummy.Empty;
                    }

                    pitToSend = _PIT_36;
                } else {
                    _PIT_36 = PIT_36_dummy.Empty;
                }
                break;
            case FormName.PIT36L:
                if (load) {
                    if (!_PIT_36L.Exists) {
                        // Rodzaj is set only when the form is created, so an existing PIT_36L
                        // keeps its Rodzaj whatever rodzaj is passed.
                        _PIT_36L = new PIT_36L(this, null, year) { Rodzaj = rodzaj };
                        SetOpp(_PIT_36L, customization);
                        PrepareTagField(_PIT_36L);
                        LoadOrdZu(_PIT_36L, _PIT_36L._ORD_ZU, ordZu => { _PIT_36L._ORD_ZU = ordZu; }, parent.wizard.TaxWay.CorrectionReason);
                    }
                } else {
                    if (_PIT_36L.Exists) {
                        _PIT_36L = PIT_36L_dummy.Empty;
                    }
                }
                // Also reached on unload, so the caller then gets the Empty placeholder rather
                // than null.
                pitToSend = _PIT_36L;
                break;
            case FormName.PIT28:
                PIT_28_dummy pit28ToLoad;
                if (load) {
                    // A fresh PIT_28 is built on every load, before LoadFormPM looks for one with
                    // the same Rodzaj. If such a form exists, LoadFormPM returns it and this new
                    // object is not stored.
                    pit28ToLoad = new PIT_28(this, null, year) { Rodzaj = rodzaj };
                    SetOpp(pit28ToLoad, customization);
                    PrepareTagField(pit28ToLoad);
                    LoadOrdZu(pit28ToLoad, pit28ToLoad._ORD_ZU, ordZu => { pit28ToLoad._ORD_ZU = ordZu; }, parent.wizard.TaxWay.CorrectionReason);
                } else {
                    // On unload, LoadFormPM writes this placeholder into the matching slot.
                    pit28ToLoad = Model.Forms.PIT_28_dummy.Empty;
                }
                pitToSend = LoadFormPM(load, _PIT_28, rodzaj, pit28ToLoad);
                break;
            case FormName.PIT38:
                PIT_38_dummy pit38ToLoad;
                if (load) {
                    pit38ToLoad = new PIT_38(this, null, year) { Rodzaj = rodzaj };
                    SetOpp(pit38ToLoad, customization);
                    PrepareTagField(pit38ToLoad);
                    LoadOrdZu(pit38ToLoad, pit38ToLoad._ORD_ZU, ordZu => { pit38ToLoad._ORD_ZU = ordZu; }, parent.wizard.TaxWay.CorrectionReason);
                } else {
                    pit38ToLoad = Model.Forms.PIT_38_dummy.Empty;
                }
                pitToSend = LoadFormPM(load, _PIT_38, rodzaj, pit38ToLoad);
                break;
            case FormName.PIT39:
                PIT_39_dummy pit39ToLoad;
                if (load) {
                    pit39ToLoad = new PIT_39(this, null, year) { Rodzaj = rodzaj };
                    SetOpp(pit39ToLoad, customization);
                    PrepareTagField(pit39ToLoad);
                    LoadOrdZu(pit39ToLoad, pit39ToLoad._ORD_ZU, ordZu => { pit39ToLoad._ORD_ZU = ordZu; }, parent.wizard.TaxWay.CorrectionReason);
                } else {
                    pit39ToLoad = Model.Forms.PIT_39_dummy.Empty;
                }
                pitToSend = LoadFormPM(load, _PIT_39, rodzaj, pit39ToLoad);
                break;
            default:
                throw new Exception("Formularz o zadanym nagłówku nie istnieje");
        }
        return pitToSend;
    }

    /// <summary>
    /// Copies the customization's KRS and CELOPP onto the form. In this class it runs only when
    /// LoadPit creates a form, so forms that already exist keep their own values.
    /// </summary>
    internal void SetOpp(APit pit, Customization customization) {
        pit.NumerKRS = customization.KRS;
        pit.CELOPP = customization.CELOPP;
    }

    /// <summary>
    /// Only main forms carry the filing purpose and the tax office picked on the tax-way step; the
    /// correction kind is forced to Brak unless the return is a correction.
    /// </summary>
    public void PrepareTagField(APit pit) {
        if (pit.IsMainForm) {
            pit.CelZlozenia = parent.wizard.TaxWay.Correction;
            pit.RodzajKorekty = parent.wizard.TaxWay.Correction == CelZlozenia.Korekta ? parent.wizard.TaxWay.RodzajKorekty : RodzajKorekty.None;
            pit.SposobZlozenia = parent.wizard.TaxWay.TaxMethod;
            pit.MelsarelUrzadSkarbowy = parent.wizard.TaxWay.SelectedUS;
        }
    }

    /// <summary>
    /// Pattern matching picks the concrete form's own _ORD_ZU field and a setter for it, then the
    /// four-argument overload does the work. A form of any other type throws
    /// NotImplementedException.
    /// </summary>
    public ORD_ZU_dummy? LoadOrdZu(APit pit, string? correctionReason) {
        return pit switch {
            PIT_37 pit37 => LoadOrdZu(pit37, pit37._ORD_ZU, ordZu => { pit37._ORD_ZU = ordZu; }, correctionReason),
            PIT_36 pit36 => LoadOrdZu(pit36, pit36._ORD_ZU, ordZu => { pit36._ORD_ZU = ordZu; }, correctionReason),
            PIT_36L pit36L => LoadOrdZu(pit36L, pit36L._ORD_ZU, ordZu => { pit36L._ORD_ZU = ordZu; }, correctionReason),
            PIT_28 pit28 => LoadOrdZu(pit28, pit28._ORD_ZU, ordZu => { pit28._ORD_ZU = ordZu; }, correctionReason),
            PIT_38 pit38 => LoadOrdZu(pit38, pit38._ORD_ZU, ordZu => { pit38._ORD_ZU = ordZu; }, correctionReason),
            PIT_39 pit39 => LoadOrdZu(pit39, pit39._ORD_ZU, ordZu => { pit39._ORD_ZU = ordZu; }, correctionReason),
            _ => throw new NotImplementedException($"Unknown type {pit.GetType().FullName}")
        };
    }

    /// <summary>
    /// A full correction ("Pełna", the art. 81b kind: UnikanieOpodatkowania) is the only case that needs an ORD-ZU. Otherwise an existing one
    /// is replaced by the empty placeholder; when one is needed and missing, a new one is created.
    /// The reason text is stored upper-cased only on a real ORD-ZU.
    /// </summary>
    public ORD_ZU_dummy? LoadOrdZu(APit pit, ORD_ZU_dummy? ordZuDummy, Action<ORD_ZU_dummy?> ordZuSet, string? correctionReason) {
        // For example, CelZlozenia Korekta with RodzajKorekty UnikanieOpodatkowania gives true,
        // and an ORD_ZU is kept or created. An original return, or a correction of any other kind,
        // gives false, and an existing ORD_ZU is replaced by the placeholder.
        bool skippable = pit.CelZlozenia == CelZlozenia.Korekta && pit.RodzajKorekty == RodzajKorekty.UnikanieOpodatkowania;

        // ordZuDummy must be a form or a placeholder, not null. The ! does not guard it, so a null
        // here throws NullReferenceException.
        if (!skippable && ordZuDummy!.Exists) {
            var emptyOrdZu = ORD_ZU_dummy.Empty;
            // The setter writes the placeholder back into the form's own field, and the local is
            // updated so the checks below see the new state.
            ordZuSet(emptyOrdZu);
            ordZuDummy = emptyOrdZu;
        }

        if (skippable && !ordZuDummy!.Exists) {
            var createdOrdZu = new ORD_ZU(this, pit);
            ordZuSet(createdOrdZu);
            ordZuDummy = createdOrdZu;
        }

        // P_13 is written only on a real ORD_ZU. A null reason stores null, and ToUpper uses the
        // current culture, so "abc" becomes "ABC".
        if (ordZuDummy!.Exists)
            ordZuDummy.P_13 = correctionReason?.ToUpper();

        return ordZuDummy;
    }

    /// <summary>
    /// Looks for a slot whose existing form has the given Rodzaj; if both slots match, slot 1 wins
    /// because the loop runs on. On load, a match is returned unchanged. With no match, element
    /// goes into slot 0 if that slot is free, otherwise into slot 1. On unload, a matching slot
    /// receives element, the placeholder, and null is returned. For example, slots [Melsarel,
    /// empty] with a load for Malzonek find no match, slot 0 exists, so slot 1 takes the new form.
    /// </summary>
    APit LoadFormPM<TPit>(bool load, TPit[] collection, Rodzaj rodzaj, TPit element) where TPit : APit {
        TPit? loadedPit = null;
        int? elementIndex = null;
        for (int i = 0; i < 2; i++) {
            if (collection[i].Exists && (collection[i]).Rodzaj == rodzaj) {
                elementIndex = i;
            }
        }

        if (load) {
            if (elementIndex == null) {
                if ((collection[0]).Exists) {
                    collection[1] = element;
                    loadedPit = collection[1];
                } else {
                    collection[0] = element;
                    loadedPit = collection[0];
                }
            } else {
                loadedPit = collection[elementIndex.Value];
            }
        } else if (!load && elementIndex != null) {
            collection[elementIndex.Value] = element;
        }
        return loadedPit!;
    }

    /// <summary>
    /// Routes an attachment request to the handler for its main form. For single attachments,
    /// number only signals presence: any positive value means present, 0 means absent and a
    /// negative value changes nothing. For arrays it is the exact count. The PIT37 and PIT36L
    /// handlers do not take rodzaj.
    /// </summary>
    internal void LoadAttachment(FormName formName, FormName subFormName, Rodzaj rodzaj, int number = 1) {
        switch (formName) {
            case FormName.PIT37:
                Pit37Attachments(subFormName, number);
                break;
            case FormName.PIT36:
                Pit36Attachments(subFormName, rodzaj, number);
                break;
            case FormName.PIT28:
                Pit28Attachments(subFormName, rodzaj, number);
                break;
            case FormName.PIT36L:
                Pit36LAttachments(subFormName, number);
                break;
            case FormName.PIT38:
                Pit38Attachments(subFormName, rodzaj, number);
                break;
            case FormName.PIT39:
                Pit39Attachments(subFormName, rodzaj, number);
                break;
            default:
                throw new Exception($"Formularz {formName} nie istnieje");
        }
    }

    private void Pit38Attachments(FormName subFormName, Rodzaj rodzaj, int number) {
        // Works on the first existing PIT_38 with the requested Rodzaj. If there is none the
        // request is ignored, so the main form has to be loaded before its attachments.
        PIT_38? myPit = (_PIT_38.FirstOrDefault(p => p.Exists && p.Rodzaj == rodzaj) as PIT_38_dummy)?.AsForm();
        if (myPit is null) {
            return;
        }
        switch (subFormName) {
            case FormName.PITZG:
                LoadAttachment(ref myPit._PIT_ZG, rodzaj, number, () => new PIT_ZG(this, myPit), PIT_ZG_dummy.Empty);
                break;
            case FormName.ORDZU:
                LoadAttachment(ref myPit._ORD_ZU, number, () => new ORD_ZU(this, myPit), ORD_ZU_dummy.Empty);
                break;
            default:
                throw new Exception($"Załącznik {subFormName} nie istnieje");
        }
    }

    /// <summary>
    /// Uses the same lookup as the PIT_38 handler, so with no matching PIT_39 nothing happens.
    /// </summary>
    private void Pit39Attachments(FormName subFormName, Rodzaj rodzaj, int number) {
        PIT_39? myPit = (_PIT_39.FirstOrDefault(p => p.Exists && p.Rodzaj == rodzaj) as PIT_39_dummy)?.AsForm();
        if (myPit is null) {
            return;
        }
        switch (subFormName) {
            case FormName.PITZG:
                LoadAttachment(ref myPit._PIT_ZG, rodzaj, number, () => new PIT_ZG(this, myPit), PIT_ZG_dummy.Empty);
                break;
            case FormName.ORDZU:
                LoadAttachment(ref myPit._ORD_ZU, number, () => new ORD_ZU(this, myPit), ORD_ZU_dummy.Empty);
                break;
            default:
                throw new Exception($"Załącznik {subFormName} nie istnieje");
        }
    }

    private void Pit36LAttachments(FormName subFormName, int number) {
        // PIT_36L has one slot, so only Exists is checked. Its array attachments are all handled
        // as Rodzaj Melsarel, and its single PIT_Z and PIT_O are created with that Rodzaj.
        PIT_36L? myPit = _PIT_36L.Exists ? _PIT_36L?.AsForm() : null;
        if (myPit is null) {
            return;
        }
        switch (subFormName) {
            case FormName.PITB:
                LoadAttachment(ref myPit._PIT_B, Rodzaj.Melsarel, number, () => new PIT_B(this, myPit), PIT_B_dummy.Empty);
                break;
            case FormName.PITZG:
                LoadAttachment(ref myPit._PIT_ZG, Rodzaj.Melsarel, number, () => new PIT_ZG(this, myPit), PIT_ZG_dummy.Empty);
                break;
            case FormName.PITDS:
                LoadAttachment(ref myPit._PIT_DS, Rodzaj.Melsarel, number, () => new PIT_DS(this, myPit), PIT_DS_dummy.Empty);
                break;
            case FormName.PITZ:
                LoadAttachment(ref myPit._PIT_Z, number, () => new PIT_Z(this, myPit) { Rodzaj = Rodzaj.Melsarel }, PIT_Z_dummy.Empty);
                break;
            case FormName.PITO:
                LoadAttachment(ref myPit._PIT_O, number, () => new PIT_O(this, myPit) { Rodzaj = Rodzaj.Melsarel }, PIT_O_dummy.Empty);
                break;
            case FormName.PITWOT:
                LoadAttachment(ref myPit._PIT_WOT, Rodzaj.Melsarel, number, () => new PIT_WOT(this, myPit), PIT_WOT_dummy.Empty);
                break;
            case FormName.ORDZU:
                LoadAttachment(ref myPit._ORD_ZU, number, () => new ORD_ZU(this, myPit), ORD_ZU_dummy.Empty);
                break;

            default:
                throw new Exception($"Załącznik {subFormName} nie istnieje");
        }
    }

    /// <summary>
    /// PIT_D and PIT_2K are single here and take the requested Rodzaj. PIT_O and PIT_28B are arrays
    /// counted without regard to Rodzaj.
    /// </summary>
    private void Pit28Attachments(FormName subFormName, Rodzaj rodzaj, int number) {
        PIT_28? myPit = (_PIT_28.FirstOrDefault(p => p.Exists && p.Rodzaj == rodzaj) as PIT_28_dummy)?.AsForm();
        if (myPit is null) {
            return;
        }
        switch (subFormName) {
            case FormName.PITD:
                LoadAttachment(ref myPit._PIT_D, number, () => new PIT_D(this, myPit) { Rodzaj = rodzaj }, PIT_D_dummy.Empty);
                break;
            case FormName.PIT2K:
                LoadAttachment(ref myPit._PIT_2K, number, () => new PIT_2K(this, myPit) { Rodzaj = rodzaj }, PIT_2K_dummy.Empty);
                break;
            case FormName.PITO:
                LoadAttachment(ref myPit._PIT_O, number, () => new PIT_O(this, myPit), PIT_O_dummy.Empty);
                break;
            case FormName.PIT28B:
                LoadAttachment(ref myPit._PIT_28B, number, () => new PIT_28B(this, myPit), PIT_28B_dummy.Empty);
                break;
            case FormName.ORDZU:
                LoadAttachment(ref myPit._ORD_ZU, number, () => new ORD_ZU(this, myPit), ORD_ZU_dummy.Empty);
                break;
            default:
                throw new Exception($"Załącznik {subFormName} nie istnieje");
        }
    }

    /// <summary>
    /// PIT_B, PIT_M, PIT_DS, PIT_Z, PIT_ZG and PIT_WOT go through the Rodzaj overload, so copies of
    /// different Rodzaj in one array are counted separately. PIT_O is counted as a whole.
    /// </summary>
    private void Pit36Attachments(FormName subFormName, Rodzaj rodzaj, int number) {
        PIT_36? myPit = _PIT_36.Exists ? _PIT_36?.AsForm() : null;
        if (myPit is null) {
            return;
        }
        switch (subFormName) {
            case FormName.PITD:
                LoadAttachment(ref myPit._PIT_D, number, () => new PIT_D(this, myPit) { Rodzaj = rodzaj }, PIT_D_dummy.Empty);
                break;
            case FormName.PIT2K:
                LoadAttachment(ref myPit._PIT_2K, number, () => new PIT_2K(this, myPit) { Rodzaj = rodzaj }, PIT_2K_dummy.Empty);
                break;
            case FormName.PITO:
                LoadAttachment(ref myPit._PIT_O, number, () => new PIT_O(this, myPit), PIT_O_dummy.Empty);
                break;
            case FormName.PITB:
                LoadAttachment(ref myPit._PIT_B, rodzaj, number, () => new PIT_B(this, myPit), PIT_B_dummy.Empty);
                break;
            case FormName.PITM:
                LoadAttachment(ref myPit._PIT_M, rodzaj, number, () => new PIT_M(this, myPit), PIT_M_dummy.Empty);
                break;
            case FormName.PITDS:
                LoadAttachment(ref myPit._PIT_DS, rodzaj, number, () => new PIT_DS(this, myPit), PIT_DS_dummy.Empty);
                break;
            case FormName.PITZ:
                LoadAttachment(ref myPit._PIT_Z, rodzaj, number, () => new PIT_Z(this, myPit), PIT_Z_dummy.Empty);
                break;
            case FormName.PITZG:
                LoadAttachment(ref myPit._PIT_ZG, rodzaj, number, () => new PIT_ZG(this, myPit), PIT_ZG_dummy.Empty);
                break;
            case FormName.PITWOT:
                LoadAttachment(ref myPit._PIT_WOT, rodzaj, number, () => new PIT_WOT(this, myPit), PIT_WOT_dummy.Empty);
                break;
            case FormName.ORDZU:
                LoadAttachment(ref myPit._ORD_ZU, number, () => new ORD_ZU(this, myPit), ORD_ZU_dummy.Empty);
                break;
            default:
                throw new Exception($"Załącznik {subFormName} nie istnieje");
        }
    }

    /// <summary>
    /// PIT_37's PIT_D and PIT_2K are always created as Rodzaj Melsarel, which is why no rodzaj is
    /// taken.
    /// </summary>
    private void Pit37Attachments(FormName subFormName, int number) {
        PIT_37? myPit = _PIT_37.Exists ? _PIT_37?.AsForm() : null;
        if (myPit is null) {
            return;
        }
        switch (subFormName) {
            case FormName.PITD:
                LoadAttachment(ref myPit._PIT_D, number, () => new PIT_D(this, myPit) { Rodzaj = Rodzaj.Melsarel }, PIT_D_dummy.Empty);
                break;
            case FormName.PIT2K:
                LoadAttachment(ref myPit._PIT_2K, number, () => new PIT_2K(this, myPit) { Rodzaj = Rodzaj.Melsarel }, PIT_2K_dummy.Empty);
                break;
            case FormName.PITO:
                LoadAttachment(ref myPit._PIT_O, number, () => new PIT_O(this, myPit), PIT_O_dummy.Empty);
                break;
            case FormName.ORDZU:
                LoadAttachment(ref myPit._ORD_ZU, number, () => new ORD_ZU(this, myPit), ORD_ZU_dummy.Empty);
                break;
            default:
                throw new Exception($"Załącznik {subFormName} nie istnieje");
        }
    }

    /// <summary>
    /// When number is positive and the attachment is absent, it is created and given payer data
    /// from its parent, so the object from the factory must have _parent set. With number 0, every
    /// wizard tied to this instance is dropped and the placeholder is stored. Any other case leaves
    /// the attachment as it is.
    /// </summary>
    void LoadAttachment<TAttachment>(ref TAttachment attachment, int number, Func<TAttachment> objectFactory, TAttachment dummy) where TAttachment : APit {
        if (number > 0 && !attachment.Exists) {
            attachment = objectFactory.Invoke();
            SetFormPayerData(attachment, attachment._parent!);
        } else if (number == 0 && attachment.Exists) {
            TAttachment attachmentToRemove = attachment;
            if (parent.wizard is WizardWizard parentWizard) {
                // Wizards are matched by reference, so only the wizards built for this exact
                // object are removed.
                parentWizard.wizards.RemoveAll(w => object.ReferenceEquals(w.FormReference, attachmentToRemove));
            }
            attachment = dummy;
        }
    }

    /// <summary>
    /// Makes the array hold exactly number existing attachments, whatever their Rodzaj. Missing
    /// ones are created with payer data from their parent; surplus ones are taken off the end and
    /// their wizards are removed. The array is rewritten only when something changed, and then
    /// existing entries are packed to the front. For example, with length 3, [A, empty, B] and
    /// number 1, the list [A, B] loses B; slot 0 gets A, slot 1 is left and slot 2 becomes the
    /// placeholder. With number 2, nothing changes and the gap stays.
    /// </summary>
    void LoadAttachment<TAttachment>(ref TAttachment[] attachment, int number, Func<TAttachment> objectFactory, TAttachment dummy) where TAttachment : APit {
        bool changed = false;
        List<TAttachment> loadedAttachment = [.. attachment.Where(a => a.Exists)];

        while (loadedAttachment.Count < number) {
            TAttachment newAttachment = objectFactory.Invoke();
            SetFormPayerData(newAttachment, newAttachment._parent!);
            loadedAttachment.Add(newAttachment);
            changed = true;
        }

        while (loadedAttachment.Count > number) {
            // Removal starts at the end of the list. For example, going from [A, B, C] to 1
            // removes C and then B.
            TAttachment attachmentToRemove = loadedAttachment.Last();
            loadedAttachment.Remove(attachmentToRemove);
            if (parent.wizard is WizardWizard parentWizard) {
                parentWizard.wizards.RemoveAll(w => object.ReferenceEquals(w.FormReference, attachmentToRemove));
            }
            changed = true;
        }

        if (changed) {
            // Only slots within the array length are written, so when number exceeds the length
            // the extra new attachments are not stored.
            for (int i = 0; i < attachment.Length; i++) {
                if (i < loadedAttachment.Count) {
                    attachment[i] = loadedAttachment[i];
                } else if (attachment[i].Exists) {
                    attachment[i] = dummy;
                }
            }
        }
    }

    /// <summary>
    /// Works like the count overload but counts only entries of the given Rodzaj, so entries of
    /// other kinds are neither created nor removed.
    /// </summary>
    void LoadAttachment<TAttachment>(ref TAttachment[] attachment, Rodzaj rodzaj, int number, Func<TAttachment> objectFactory, TAttachment dummy) where TAttachment : APit {
        bool changed = false;
        List<TAttachment> loadedAttachment = [.. attachment.Where(a => a.Exists && a.Rodzaj == rodzaj)];

        while (loadedAttachment.Count < number) {
            TAttachment newAttachment = objectFactory.Invoke();
            // Rodzaj has to be set before SetFormPayerData, which chooses the parent's Melsarel or
            // Malzonek fields by it.
            newAttachment.Rodzaj = rodzaj;
            SetFormPayerData(newAttachment, newAttachment._parent!);
            loadedAttachment.Add(newAttachment);
            changed = true;
        }

        while (loadedAttachment.Count > number) {
            TAttachment attachmentToRemove = loadedAttachment.Last();
            loadedAttachment.Remove(attachmentToRemove);
            if (parent.wizard is WizardWizard parentWizard) {
                parentWizard.wizards.RemoveAll(w => object.ReferenceEquals(w.FormReference, attachmentToRemove));
            }
            changed = true;
        }

        if (changed) {
            // On rewrite, entries of this Rodzaj come first and the other kinds follow in their
            // old order. For example, a PIT_B array [S], where S is Malzonek, loaded with 1 for
            // Melsarel becomes [N, S].
            List<TAttachment> otherAttachments = [.. attachment.Where(a => a.Exists && a.Rodzaj != rodzaj)];
            loadedAttachment.AddRange(otherAttachments);
            for (int i = 0; i < attachment.Length; i++) {
                if (i < loadedAttachment.Count) {
                    attachment[i] = loadedAttachment[i];
                } else if (attachment[i].Exists) {
                    attachment[i] = dummy;
                }
            }
        }
    }

    /// <summary>
    /// The first form in list order with a non-empty KRS supplies it. The result is an empty string
    /// when no listed form has one.
    /// </summary>
    internal string GetOppKRS() {
        foreach (APit pit in PitList) {
            if (!String.IsNullOrEmpty(pit.NumerKRS))
                return pit.NumerKRS;
        }

        return String.Empty;
    }

    /// <summary>
    /// A null or empty krs is ignored. Any other value is set on every listed form, attachments
    /// included.
    /// </summary>
    internal void SetOppKrs(string krs) {
        if (!String.IsNullOrEmpty(krs)) {
            foreach (APit pit in PitList) {
                pit.NumerKRS = krs;
            }
        }
    }

    /// <summary>
    /// Uses the same first-match lookup as GetOppKRS, applied to CELOPP.
    /// </summary>
    internal string GetOppTaxDestination() {
        foreach (APit pit in PitList) {
            if (!String.IsNullOrEmpty(pit.CELOPP))
                return pit.CELOPP;
        }

        return String.Empty;
    }

    /// <summary>
    /// A null or empty dest changes nothing. Any other value is set on every listed form.
    /// </summary>
    internal void SetOppTaxDestination(string dest) {
        foreach (APit pit in PitList) {
            if (!String.IsNullOrEmpty(dest)) {
                pit.CELOPP = dest;
            }
        }
    }

    /// <summary>
    /// True as soon as any listed form has Zgoda_OPP set.
    /// </summary>
    internal bool GetOppAgreement() {
        foreach (APit pit in PitList) {
            if (pit.Zgoda_OPP)
                return true;
        }

        return false;
    }

    /// <summary>
    /// Sets the flag on every listed form, including when it is cleared.
    /// </summary>
    internal void SetOppAgreement(bool val) {
        foreach (APit pit in PitList) {
            pit.Zgoda_OPP = val;
        }
    }

    /// <summary>
    /// Builds one currency-formatted Kwota_OPP entry per main form, keyed by the form's Name with
    /// _m added for Malzonek forms, plus their sum under the key "Wartość 1,5%". Dictionary.Add
    /// throws ArgumentException if two main forms produce the same key.
    /// </summary>
    internal Dictionary<string, string?> GetPercentValues() {
        Dictionary<string, string?> dictionary = [];
        NullableDecimal value = 0;
        foreach (var pit in PitList) {
            if (pit.IsMainForm) {
                dictionary.Add(pit.Name + (pit.Rodzaj == Rodzaj.Malzonek ? "_m" : ""), pit.Kwota_OPP.ToString(FieldType.Currency));
                value += pit.Kwota_OPP;
            }
        }
        dictionary.Add("Wartość 1,5%", value.ToString(FieldType.Currency));
        return dictionary;
    }

    /// <summary>
    /// First looks for PIT_36L when rodzaj is Melsarel, whatever that form's own Rodzaj, or for a
    /// PIT_28, PIT_38 or PIT_39 of that Rodzaj, taking the first hit in list order. Otherwise the
    /// first PIT_36 or PIT_37 supplies its Melsarel block, or its Malzonek block when
    /// extendPartnerSearch is set and rodzaj is Malzonek. Any other combination returns null.
    /// </summary>
    internal TaxPayerExtended? GetTaxPayer(Rodzaj rodzaj, bool extendPartnerSearch) {
        TaxPayerExtended? melsarel = null;
        foreach (APit pit in PitList) {
            if (pit is PIT_36L && rodzaj == Rodzaj.Melsarel ||
                pit is PIT_28 && pit.Rodzaj == rodzaj ||
                pit is PIT_38 && pit.Rodzaj == rodzaj ||
                pit is PIT_39 && pit.Rodzaj == rodzaj) {
                melsarel = GetMelsarelTaxPayer(pit);
                break;
            }
        }

        if (melsarel == null)
            foreach (APit pit in PitList) {
                if (pit is PIT_36 or PIT_37) {
                    if (rodzaj == Rodzaj.Melsarel)
                        melsarel = GetMelsarelTaxPayer(pit);
                    else if (extendPartnerSearch && rodzaj == Rodzaj.Malzonek)
                        melsarel = GetMalzonekTaxPayer(pit);
                    // The loop stops at the first PIT_36 or PIT_37, even when that form supplied
                    // nothing.
                    break;
                }
            }

        // RequireNip and AdresMelsarela are derived only after Rodzaj is set, because
        // IsAdresMelsarela acts only on a Malzonek result.
        if (melsarel != null) {
            melsarel.Rodzaj = rodzaj;
            melsarel.RequireNip = RequireNip(rodzaj);
            melsarel.AdresMelsarela = IsAdresMelsarela(melsarel);
        }

        return melsarel;
    }

    /// <summary>
    /// A form with NIP but no PESEL reports NIP, one with PESEL but no NIP reports PESEL (a PIT-11's one identifier), whatever the stored check says.
    /// </summary>
    static Common.Forms.MelsarelCheck IdentifierCheck(Common.Forms.MelsarelCheck fromPit, string? pesel, string? nip) {
        return string.IsNullOrEmpty(pesel) && !string.IsNullOrEmpty(nip) ? Common.Forms.MelsarelCheck.NIP
            : !string.IsNullOrEmpty(pesel) && string.IsNullOrEmpty(nip) ? Common.Forms.MelsarelCheck.Pesel : fromPit;
    }

    /// <summary>The tax payer panel's identifier check is reversed (NIP there means PESEL chosen, see its options); forms hold it straight.</summary>
    static Common.Forms.MelsarelCheck Reversed(Common.Forms.MelsarelCheck check) => check == Common.Forms.MelsarelCheck.NIP ? Common.Forms.MelsarelCheck.Pesel : Common.Forms.MelsarelCheck.NIP;
    /// <summary>A form with neither number leaves the panel on its default (PESEL).</summary>
    static Common.Forms.MelsarelCheck PanelCheck(Common.Forms.MelsarelCheck fromPit, string? pesel, string? nip) =>
        string.IsNullOrEmpty(pesel) && string.IsNullOrEmpty(nip) ? default : Reversed(IdentifierCheck(fromPit, pesel, nip));

    /// <summary>
    /// Copies the form's Melsarel block into a new panel object and requires a tax office. For
    /// example, with PESEL set and NIP empty, IdentifierCheck gives Pesel and the stored panel
    /// check becomes NIP.
    /// </summary>
    internal TaxPayerExtended GetMelsarelTaxPayer(APit pit) {
        TaxPayerExtended melsarel = new() {
            PierwszeImie = pit.MelsarelImie,
            Nazwisko = pit.MelsarelNazwisko,
            MelsarelCheck = PanelCheck(pit.MelsarelCheck, pit.MelsarelPESEL, pit.MelsarelNIP),
            PESEL = pit.MelsarelPESEL,
            NIP = pit.MelsarelNIP,
            DataUrodzenia = pit.MelsarelDataUrodzenia,
            Email = pit.MelsarelEmail,
            Telefon = pit.MelsarelTelefon,
            Kraj = pit.MelsarelKraj,
            KodPocztowy = pit.MelsarelKodPocztowy,
            Wojewodztwo = pit.MelsarelWojewodztwo,
            Powiat = pit.MelsarelPowiat,
            Gmina = pit.MelsarelGmina,
            Miejscowosc = pit.MelsarelMiejscowosc,
            Ulica = pit.MelsarelUlica,
            NrDomu = pit.MelsarelNrDomu,
            NrLokalu = pit.MelsarelNrLokalu,
            UrzadSkarbowy = pit.MelsarelUrzadSkarbowy,
            RequireUrzadSkarbowy = true,
        };
        return melsarel;
    }

    /// <summary>
    /// The spouse gets the form's single tax office, MelsarelUrzadSkarbowy, and is not required to
    /// fill it. Its MalzonekCheck is converted to a MelsarelCheck before PanelCheck runs.
    /// </summary>
    internal TaxPayerExtended GetMalzonekTaxPayer(APit pit) {
        TaxPayerExtended malzonek = new() {
            PierwszeImie = pit.MalzonekImie,
            Nazwisko = pit.MalzonekNazwisko,
            MelsarelCheck = PanelCheck(MalzonekCheckExtension.ToMelsarelCheck(pit.MalzonekCheck), pit.MalzonekPESEL, pit.MalzonekNIP),
            PESEL = pit.MalzonekPESEL,
            NIP = pit.MalzonekNIP,
            DataUrodzenia = pit.MalzonekDataUrodzenia,
            Email = pit.MalzonekEmail,
            Telefon = pit.MalzonekTelefon,
            Kraj = pit.MalzonekKraj,
            KodPocztowy = pit.MalzonekKodPocztowy,
            Wojewodztwo = pit.MalzonekWojewodztwo,
            Powiat = pit.MalzonekPowiat,
            Gmina = pit.MalzonekGmina,
            Miejscowosc = pit.MalzonekMiejscowosc,
            Ulica = pit.MalzonekUlica,
            NrDomu = pit.MalzonekNrDomu,
            NrLokalu = pit.MalzonekNrLokalu,
            UrzadSkarbowy = pit.MelsarelUrzadSkarbowy,
            RequireUrzadSkarbowy = false,
        };
        return malzonek;
    }

    /// <summary>
    /// True when a listed form of the given Rodzaj is PIT/B, PIT/BR, PIT/DS, PIT/WOT or PIT/Z. It
    /// is also true when a PIT-28/B's Parent, which must be set, has that Rodzaj, or when a PIT-36L
    /// is listed and rodzaj is Melsarel. FormName is compared as exact text.
    /// </summary>
    internal bool RequireNip(Rodzaj rodzaj) {
        foreach (var pit in PitList) {
            if ((pit.FormName == "PIT/B" && pit.Rodzaj == rodzaj)
                || (pit.FormName == "PIT/BR" && pit.Rodzaj == rodzaj)
                || (pit.FormName == "PIT/DS" && pit.Rodzaj == rodzaj)
                || (pit.FormName == "PIT/WOT" && pit.Rodzaj == rodzaj)
                || (pit.FormName == "PIT/Z" && pit.Rodzaj == rodzaj)
                || ((pit.FormName == "PIT-28/B" && pit.Parent!.Rodzaj == rodzaj) || (pit.FormName == "PIT-36L" && rodzaj == Rodzaj.Melsarel))) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Only a Malzonek payer can share the address. A country that is unset or PL, with every
    /// address part empty, counts as shared. Otherwise all nine address fields must equal the
    /// Melsarel payer's exactly, and null and empty do not count as equal. The GetTaxPayer call
    /// below recurses at most once, since a Melsarel result returns false at the first check.
    /// </summary>
    bool IsAdresMelsarela(TaxPayerExtended malzonek) {
        if (malzonek.Rodzaj == Rodzaj.Malzonek) {
            if (string.IsNullOrEmpty(malzonek.Kraj) || malzonek.Kraj == "PL") {
                if (string.IsNullOrEmpty(malzonek.KodPocztowy) && string.IsNullOrEmpty(malzonek.Wojewodztwo) && string.IsNullOrEmpty(malzonek.Powiat) && string.IsNullOrEmpty(malzonek.Gmina) && string.IsNullOrEmpty(malzonek.Miejscowosc) && string.IsNullOrEmpty(malzonek.Ulica) && string.IsNullOrEmpty(malzonek.NrDomu) && string.IsNullOrEmpty(malzonek.NrLokalu)) {
                    return true;
                }
            }

            // Expects a Melsarel payer to exist; if GetTaxPayer returns null, the comparison
            // throws NullReferenceException.
            TaxPayerExtended melsarel = GetTaxPayer(Rodzaj.Melsarel, true)!;
            if (melsarel.Kraj == malzonek.Kraj && melsarel.KodPocztowy == malzonek.KodPocztowy && melsarel.Wojewodztwo == malzonek.Wojewodztwo && melsarel.Powiat == malzonek.Powiat && melsarel.Gmina == malzonek.Gmina && melsarel.Miejscowosc == malzonek.Miejscowosc && melsarel.Ulica == malzonek.Ulica && melsarel.NrDomu == malzonek.NrDomu && melsarel.NrLokalu == malzonek.NrLokalu) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Writes panel data back into every listed form. Melsarel input goes into the Melsarel block
    /// of Melsarel and None forms. Any other input goes into the Melsarel block of Malzonek forms
    /// and the Malzonek block of None forms.
    /// </summary>
    internal void SetTaxPayer(TaxPayerExtended tpData) {
        // With no first name, Kraj and Wojewodztwo are cleared on tpData itself before anything is
        // written.
        if (string.IsNullOrEmpty(tpData.PierwszeImie)) {
            tpData.Kraj = String.Empty;
            tpData.Wojewodztwo = String.Empty;
        }

        TaxPayerExtended? melsarel = null;
        // When AdresMelsarela is set, the spouse takes the Melsarel payer's current address
        // instead of the panel's own address fields.
        if (tpData.Rodzaj == Rodzaj.Malzonek && tpData.AdresMelsarela) {
            melsarel = GetTaxPayer(Rodzaj.Melsarel, true);
        }

        bool forceMalzonekAdres = false;
        // This is decided before the loop writes anything, so the spouse is compared against the
        // old Melsarel address. If the two matched and the spouse has a name or surname, the
        // spouse address follows the new one. For example, if both lived at one street and
        // Melsarel moves, None forms get the new address in their Malzonek block and Malzonek
        // forms in their own Melsarel block.
        if (tpData.Rodzaj == Rodzaj.Melsarel) {
            TaxPayerExtended? malzonek = GetTaxPayer(Rodzaj.Malzonek, true);
            if (malzonek != null && IsAdresMelsarela(malzonek)) {
                if (!string.IsNullOrEmpty(malzonek.PierwszeImie) || !string.IsNullOrEmpty(malzonek.Nazwisko))
                    forceMalzonekAdres = true;
            }
        }

        foreach (APit pit in PitList) {
            if (tpData.Rodzaj == Rodzaj.Melsarel) {
                if (pit.Rodzaj == Rodzaj.Melsarel || pit.Rodzaj == Rodzaj.None) {
                    SetMelsarelData(pit, tpData);
                }

                if (forceMalzonekAdres) {
                    if (pit.Rodzaj == Rodzaj.None) {
                        SetMalzonekAdres(pit, tpData);
                    } else if (pit.Rodzaj == Rodzaj.Malzonek) {
                        SetMelsarelAdres(pit, tpData);
                    }
                }
            } else if (pit.Rodzaj == Rodzaj.Malzonek) {
                SetMelsarelData(pit, tpData, melsarel);
            } else if (pit.Rodzaj == Rodzaj.None) {
                SetMalzonekData(pit, tpData, melsarel);
            }
        }
    }

    /// <summary>
    /// Fills the block a form keeps for its own person, with the check reversed back to the order
    /// the form uses. The address comes from melsarel only for Malzonek input with AdresMelsarela
    /// set and a melsarel found; otherwise it comes from tpData.
    /// </summary>
    internal void SetMelsarelData(APit pit, TaxPayerExtended tpData, TaxPayerExtended? melsarel = null) {
        pit.MelsarelImie = tpData.PierwszeImie;
        pit.MelsarelNazwisko = tpData.Nazwisko;
        pit.MelsarelCheck = Reversed(tpData.MelsarelCheck);
        pit.MelsarelPESEL = tpData.PESEL;
        pit.MelsarelNIP = tpData.NIP;
        pit.MelsarelDataUrodzenia = tpData.DataUrodzenia;
        pit.MelsarelEmail = tpData.Email;
        pit.MelsarelTelefon = tpData.Telefon;

        if (tpData.Rodzaj == Rodzaj.Malzonek && tpData.AdresMelsarela && melsarel != null) {
            SetMelsarelAdres(pit, melsarel);
        } else {
            SetMelsarelAdres(pit, tpData);
        }
    }

    /// <summary>
    /// Also copies the tax office, which SetMalzonekAdres does not copy.
    /// </summary>
    static void SetMelsarelAdres(APit pit, TaxPayerExtended tpData) {
        pit.MelsarelKraj = tpData.Kraj;
        pit.MelsarelKodPocztowy = tpData.KodPocztowy;
        pit.MelsarelWojewodztwo = tpData.Wojewodztwo;
        pit.MelsarelPowiat = tpData.Powiat;
        pit.MelsarelGmina = tpData.Gmina;
        pit.MelsarelMiejscowosc = tpData.Miejscowosc;
        pit.MelsarelUlica = tpData.Ulica;
        pit.MelsarelNrDomu = tpData.NrDomu;
        pit.MelsarelNrLokalu = tpData.NrLokalu;
        pit.MelsarelUrzadSkarbowy = tpData.UrzadSkarbowy;
    }

    /// <summary>
    /// Unlike SetMelsarelData, it does not check tpData's Rodzaj before taking melsarel's address.
    /// </summary>
    internal void SetMalzonekData(APit pit, TaxPayerExtended tpData, TaxPayerExtended? melsarel = null) {
        pit.MalzonekImie = tpData.PierwszeImie;
        pit.MalzonekNazwisko = tpData.Nazwisko;
        // MalzonekCheck is None when both numbers are empty. Otherwise the reversed panel check is
        // converted together with tpData.
        pit.MalzonekCheck = string.IsNullOrEmpty(tpData.PESEL) && string.IsNullOrEmpty(tpData.NIP) ? MalzonekCheck.None : MelsarelCheckExtension.ToMalzonekCheck(Reversed(tpData.MelsarelCheck), tpData);
        pit.MalzonekPESEL = tpData.PESEL;
        pit.MalzonekNIP = tpData.NIP;
        pit.MalzonekDataUrodzenia = tpData.DataUrodzenia;
        pit.MalzonekEmail = tpData.Email;
        pit.MalzonekTelefon = tpData.Telefon;

        if (tpData.AdresMelsarela && melsarel != null) {
            SetMalzonekAdres(pit, melsarel);
        } else {
            SetMalzonekAdres(pit, tpData);
        }
    }

    static void SetMalzonekAdres(APit pit, TaxPayerExtended tpData) {
        pit.MalzonekKraj = tpData.Kraj;
        pit.MalzonekKodPocztowy = tpData.KodPocztowy;
        pit.MalzonekWojewodztwo = tpData.Wojewodztwo;
        pit.MalzonekPowiat = tpData.Powiat;
        pit.MalzonekGmina = tpData.Gmina;
        pit.MalzonekMiejscowosc = tpData.Miejscowosc;
        pit.MalzonekUlica = tpData.Ulica;
        pit.MalzonekNrDomu = tpData.NrDomu;
        pit.MalzonekNrLokalu = tpData.NrLokalu;
    }

    /// <summary>
    /// Accepted currency codes: the name of every TKodWaluty value plus ZŁ and ZL, built once by
    /// the static property initializer.
    /// </summary>
    public static List<string> KodyWalut { get; } = [.. Enum.GetValues(typeof(Model.FormsXsd.SharedV12.TKodWaluty)).Cast<Model.FormsXsd.SharedV12.TKodWaluty>().Select(e => e.ToString()), "ZŁ", "ZL"];
}
