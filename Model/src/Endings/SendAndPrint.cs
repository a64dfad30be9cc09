/*
 * Drives the save-and-send step of the ending wizard. Enabling it rebuilds the list of main forms
 * with their attachments, regenerates the save name and trims the stored authorization data to the
 * forms of each person. Next validates the inputs and, in send mode, marks the required forms as
 * corrections. It then builds the summary tiles on UltimateEnd and moves there. The step and
 * UltimateEnd share the Ending object, which both use to navigate and to reach each other's state.
 */
using Common;
using Common.Ending;
using Common.Forms;
using Common.Helpers;
using Common.Navigation;
using Model.Endings.Tiles;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml;
using static System.String;

namespace Model.Endings
{
    public class SendAndPrint : ISendAndPrint
    {
        /// <summary>
        /// Backing flag for Enabled; RestoreEnabled can set it without the setter's side effects.
        /// </summary>
        private bool _enabled;
        private readonly Ending ending;

        /// <summary>
        /// True means the forms are sent electronically; false means save and print only, which
        /// skips most validation and all per-form tiles.
        /// </summary>
        public bool SendMode { get; set; } = true;

        /// <summary>
        /// One element per main form, rebuilt by PreparePitList; the Check flag on each element
        /// decides whether the form gets send tiles and counts for validation.
        /// </summary>
        private readonly List<SendListElement> pitList = new();

        internal SendAndPrint(Ending ending)
        {
            this.ending = ending;
        }

        public int Year => AFModel.CurrentYear;

        public void SwitchToSendMode()
        {
            SendMode = true;
        }

        public IReadOnlyList<SendListElement> PitList => pitList;
        public NullableDecimal IncomePayer { get; set; }
        public NullableDecimal IncomePartner { get; set; }

        public FormAuthorization FormAuthorizationPayer { get; set; }
        public FormAuthorization FormAuthorizationPartner { get; set; }

        public TaxPayer TaxPayerValidation { get; set; }

        public string CloudName
        {
            get => ending.AFModel.CloudName;
            set => ending.AFModel.CloudName = value;
        }

        public TaxPayer GetTaxPayer(Rodzaj rodzaj)
        {
            TaxPayer tp = ending.AFModel.forms.GetTaxPayer(rodzaj, false);
            // A tax payer with neither NIP nor PESEL is treated as absent, so callers get null
            // rather than an unidentifiable person.
            return tp == null || (IsNullOrEmpty(tp.NIP) && IsNullOrEmpty(tp.PESEL)) ? null : tp;
        }

        /// <summary>
        /// Rebuilds the summary tile list from scratch, so any state held by earlier tiles is
        /// discarded. The order is account activity, cloud save, one send tile per checked form,
        /// then all result tiles, then all payment tiles; for two checked forms that gives 2 + 2 +
        /// 2 + up to 2 tiles.
        /// </summary>
        internal void PrepareTiles()
        {
            UltimateEnd ultimateEnd = this.ending.UltimateEnd;
            ultimateEnd.ClearTiles();
            if (SendMode)
            {
                ultimateEnd.AddTile(new CheckAccountActivityTile());
                ultimateEnd.AddTile(new SaveCloudTile(ultimateEnd));

                List<ITile> checkMFTiles = new List<ITile>();
                List<ITile> taxPaymentTiles = new List<ITile>();

                foreach (SendListElement sle in pitList)
                {
                    if (sle.Check)
                    {
                        TaxPaymentTile taxPaymentTile = null;
                        // A payment tile is made only when money moves. An amount due (Doplata)
                        // gets an IBAN generated for paying the tax, while a refund (Zwrot) uses
                        // the account number stored on the form.
                        if (sle.PitReference.Doplata > 0 || sle.PitReference.Zwrot > 0)
                        {
                            string iban =
                                (sle.PitReference.Doplata > 0
                                    ? IbanHelper.GeneratePayTaxIban(sle.PitReference)
                                    : sle.PitReference.FullAccNumber);
                            taxPaymentTile = new TaxPaymentTile(sle.Name,
                                sle.PitReference.Doplata,
                                sle.PitReference.Zwrot,
                                iban,
                                sle.PitReference.AccountOwner);
                        }

                        // Each loop iteration has its own sle, so each result tile's callback
                        // resends the form it was built for.
                        void onFixRequested(FeedBackFromMFState state, List<string> suggestedNames, List<string> suggestedSurnames)
                        {
                            FixAndResend(sle.PitReference as APit, state, suggestedNames, suggestedSurnames);
                        }
                        CheckMFResultTile checkMFResultTile = new CheckMFResultTile(sle.Name, onFixRequested, taxPaymentTile);

                        ultimateEnd.AddTile(new SendMFTile(ultimateEnd, sle, checkMFResultTile));
                        checkMFTiles.Add(checkMFResultTile);
                        if (taxPaymentTile != null) taxPaymentTiles.Add(taxPaymentTile);
                    }
                }

                ultimateEnd.AddTiles(checkMFTiles);
                ultimateEnd.AddTiles(taxPaymentTiles);
            }
            else
            {
                ultimateEnd.AddTile(new CheckAccountActivityTile());
                ultimateEnd.AddTile(new SaveCloudTile(ultimateEnd));
            }
        }

        /// <summary>
        /// Routes a tax office response: the payer's signing data refused (412, 426) opens the fix
        /// sub-wizard, the spouse's (414) opens it for the spouse, a return already filed (411)
        /// turns into a correction; other states do nothing.
        /// </summary>
        public void FixAndResend(APit pit, FeedBackFromMFState state, List<string> suggestedNames, List<string> suggestedSurnames)
        {
            switch (state)
            {
                case FeedBackFromMFState.FailureSendingError412:
                case FeedBackFromMFState.FailureSendingError426:
                    this.ending.AFModel.SetCurrentSubWizardClass(new SubWizards.FixAndResendSubWizard(this.ending.AFModel.wizard, this, pit, state, suggestedNames, suggestedSurnames, false));
                    break;
                case FeedBackFromMFState.FailureSendingError411:
                    if (pit.CelZlozenia == 0)
                    {
                        pit.CelZlozenia = CelZlozenia.Korekta;
                        pit.RodzajKorekty = RodzajKorekty.Normalna;
                    }
                    // Rebuilding the tiles replaces the result tiles, so the form can be sent
                    // again as a correction.
                    PrepareTiles();
                    break;
                case FeedBackFromMFState.FailureSendingError414:
                    this.ending.AFModel.SetCurrentSubWizardClass(new SubWizards.FixAndResendSubWizard(this.ending.AFModel.wizard, this, pit, state, suggestedNames, suggestedSurnames, true));
                    break;
            }
        }

        /// <summary>
        /// Joins the payer's first name and surname with each form name, cutting every form entry
        /// at its first ';'. For example, names F and S with forms ["PIT-37;x", "PIT-B"] give "F S
        /// PIT-37 PIT-B". With no payer the result starts with a space.
        /// </summary>
        public static string GenerateCloudName(TaxPayer tp, IReadOnlyList<string> forms)
        {
            string name = string.Empty;
            if (tp != null)
            {
                name = tp.PierwszeImie + " " + tp.Nazwisko;
            }
            foreach (string form in forms)
            {
                int lastIndexOfSingleSpace = form.IndexOf(';');
                if (lastIndexOfSingleSpace > -1)
                {
                    name = name + " " + form.Substring(0, lastIndexOfSingleSpace);
                }
                else
                {
                    name = name + " " + form;
                }
            }
            return name;
        }

        public void CheckForm(IPit pitRef)
        {
        }

        /// <summary>
        /// Lists each main form with a label naming its attachments, found by matching their Parent
        /// to the main form. A main form without attachments gets its bare name.
        /// </summary>
        internal void PreparePitList()
        {
            pitList.Clear();
            var forms = ending.AFModel.forms.PitList.Where(pit => pit.IsMainForm);
            foreach (var mainForm in forms.Cast<APit>())
            {
                string attachmentNames = string.Empty;
                var attachments = ending.AFModel.forms.PitList.Where(pit => pit.Parent == mainForm);
                if (attachments.Any())
                {
                    attachmentNames = " (z załącznikami:";
                    foreach (var attachment in attachments)
                    {
                        string FormName = attachment.FormName;
                        // Owner suffixes appear only with a partner, and only for PIT_B, PIT_ZG,
                        // PIT_M or PIT_Z attached to PIT_36 or PIT_37. There, Rodzaj.Melsarel gets
                        // the payer suffix and any other Rodzaj gets the spouse suffix.
                        if (ending.AFModel.wizard.TaxWay.HasPartner)
                        {
                            if (
                                (mainForm is Forms.PIT_36 || mainForm is Forms.PIT_37) &&
                                (
                                    attachment is Forms.PIT_B ||
                                    attachment is Forms.PIT_ZG ||
                                    attachment is Forms.PIT_M ||
                                    attachment is Forms.PIT_Z
                                )
                                )
                            {
                                if (attachment.Rodzaj == Rodzaj.Melsarel)
                                {
                                    attachmentNames = attachmentNames + " " + FormName + " melsarela,";
                                }
                                else
                                {
                                    attachmentNames = attachmentNames + " " + FormName + " małżonka,";
                                }
                            }
                            else
                            {
                                attachmentNames = attachmentNames + " " + FormName + ",";
                            }
                        }
                        else
                        {
                            attachmentNames = attachmentNames + " " + FormName + ",";
                        }
                    }
                    // Drops the trailing comma before closing, e.g. " (z załącznikami: PIT-B
                    // melsarela)".
                    attachmentNames = attachmentNames.TrimEnd(',') + ")";
                }

                SendListElement sle = new SendListElement(mainForm, mainForm.Name + attachmentNames, true, true);
                pitList.Add(sle);
            }
        }


        /// <summary>
        /// Returns at most one error, keyed by the field it concerns, and stops at the first failed
        /// check, so the order sets which message the user sees. An empty dictionary means the step
        /// may proceed. Only the cloud name is required in print mode.
        /// </summary>
        private Dictionary<string, string> Validate()
        {
            TaxPayer tpPayer = GetTaxPayer(Rodzaj.Melsarel);
            TaxPayer tpPartner = GetTaxPayer(Rodzaj.Malzonek);
            if (IsNullOrEmpty(ending.AFModel.CloudName))
            {
                return new Dictionary<string, string> {
                    {"cloudName", "Aby przejść dalej należy podać nazwę rozliczenia pod jaką zostanie ono zapisane." }
                };
            }

            if (SendMode && (tpPayer == null || string.IsNullOrEmpty(tpPayer.PierwszeImie) || string.IsNullOrEmpty(tpPayer.Nazwisko)))
            {
                return new Dictionary<string, string> {
                    {"incomePayer", "Deklaracja nie może zostać złożona elektronicznie, ponieważ nie zostały w niej uzupełnione pola dotyczące danych osobowych melsarela."}
                };
            }

            // A missing spouse name blocks sending only when the spouse has a main form of their
            // own.
            if (ending.AFModel.wizard.TaxWay.HasPartner && SendMode && (tpPartner == null || string.IsNullOrEmpty(tpPartner.PierwszeImie) || string.IsNullOrEmpty(tpPartner.Nazwisko)))
            {
                if (ending.AFModel.forms.PitList.Any(pit => pit.Rodzaj == Rodzaj.Malzonek && pit.IsMainForm))
                {
                    return new Dictionary<string, string> {
                        {"incomePartner", "Deklaracja nie może zostać złożona elektronicznie, ponieważ nie zostały w niej uzupełnione pola dotyczące danych osobowych małżonka."}
                    };
                }
            }

            if (SendMode && !IncomePayer.hasValue)
            {
                return new Dictionary<string, string>
                {
                    { "incomePayer", "Podaj kwotę przychodu melsarela za " + 2024 + " rok. Jeżeli w " + 2024 + " roku melsarel nie miał żadnych przychodów, wpisz kwotę 0,00 (słownie: zero)." }
                };
            }

            if (SendMode && IncomePayer.hasValue && IncomePayer.value < 0)
            {
                return new Dictionary<string, string>
                {
                    { "incomePayer", "Kwota przychodu melsarela za rok " + 2024 + " nie może być ujemna. Jeżeli w " + 2024 + " roku melsarel nie miał żadnych przychodów, wpisz kwotę 0,00 (słownie: zero)." }
                };
            }

            // Spouse income is required only when a spouse tax payer with a NIP or PESEL exists.
            if (SendMode && !IncomePartner.hasValue && (tpPartner != null))
            {
                return new Dictionary<string, string>
                {
                    { "incomePartner", "Podaj kwotę przychodu małżonka za " + 2024 + " rok. Jeżeli w " + 2024 + " roku małżonek nie miał żadnych przychodów, wpisz kwotę 0,00 (słownie: zero)." }
                };
            }

            if (SendMode && IncomePartner.hasValue && (tpPartner != null) && IncomePartner.value < 0)
            {
                return new Dictionary<string, string>
                {
                    { "incomePartner", "Kwota przychodu małżonka za rok " + 2024 + " nie może być ujemna. Jeżeli w " + 2024 + " roku małżonek nie miał żadnych przychodów, wpisz kwotę 0,00 (słownie: zero)." }
                };
            }

            if (SendMode)
            {
                if (!pitList.Any(sle => sle.Check))
                {
                    return new Dictionary<string, string>
                    {
                        { "pitList", "Aby wysłać elektronicznie, należy zaznaczyć przynajmniej jedną deklarację do wysłania drogą elektroniczną." }
                    };
                }
            }

            return new Dictionary<string, string>();
        }

        /// <summary>
        /// Writes an SP element whose children are each written only when set. Deserialize reads
        /// the same names back.
        /// </summary>
        public void Serialize(XmlWriter writer)
        {
            writer.WriteStartElement("SP");

            if (!IsNullOrEmpty(ending.AFModel.CloudName))
            {
                writer.WriteElementString("cloudName", ending.AFModel.CloudName);
            }

            if (IncomePayer.hasValue)
            {
                writer.WriteElementString("incomePayer", IncomePayer.ToString(FieldType.Currency));
            }

            if (IncomePartner.hasValue)
            {
                writer.WriteElementString("incomePartner", IncomePartner.ToString(FieldType.Currency));
            }


            if (FormAuthorizationPayer is not null)
            {
                FormAuthorizationPayer.Serialize(writer, "FormAuthorizationPayer");
            }

            if (FormAuthorizationPartner is not null)
            {
                FormAuthorizationPartner.Serialize(writer, "FormAuthorizationPartner");
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads child nodes until it meets a node named SP, taken as the closing tag. Any name not
        /// listed throws FieldNotFoundException.
        /// </summary>
        public void Deserialize(XmlReader reader)
        {
            if (reader.IsEmptyElement) return;
            while (reader.Read())
            {
                switch (reader.Name)
                {
                    case "cloudName":
                        ending.AFModel.CloudName = reader.ReadString();
                        break;
                    case "incomePayer":
                        IncomePayer = new NullableDecimal(FieldType.Currency, reader.ReadString());
                        break;
                    case "incomePartner":
                        IncomePartner = new NullableDecimal(FieldType.Currency, reader.ReadString());
                        break;
                    case "Correction":
                        reader.ReadString();
                        break;
                    case "SP":
                        return;
                    // Authorization elements and RequireCorrection are recognised but not loaded
                    // here, so the stored authorizations are not restored by this method.
                    case "FormAuthorizationPayer":
                    case "FormAuthorizationPartner":
                    case "RequireCorrection":
                        break;
                    default:
                        throw new FieldNotFoundException(reader);
                }
            }
        }

        public ElementType GetElementType() => ElementType.SendAndPrint;

        /// <summary>
        /// Validates first and changes nothing on failure; the caller gets the errors either way.
        /// </summary>
        public Dictionary<string, string> Next()
        {
            Dictionary<string, string> validate = Validate();
            if (validate.Count == 0)
            {
                if (SendMode)
                {
                    // Corrections are applied before the tiles are built, so the send tiles pick
                    // up the changed forms.
                    SetPitCorrection(GetTaxPayer(Rodzaj.Melsarel), FormAuthorizationPayer?.RequireCorrection);
                    SetPitCorrection(GetTaxPayer(Rodzaj.Malzonek), FormAuthorizationPartner?.RequireCorrection);
                }

                // Tiles are kept when UltimateEnd is already enabled, so returning to the summary
                // keeps each tile's progress. Disabling UltimateEnd clears them and forces a
                // rebuild here.
                if (!ending.UltimateEnd.Enabled)
                {
                    PrepareTiles();
                }
                ending.UltimateEnd.Enabled = true;
                ending.AFModel.SetCurrentModelClass(ending.UltimateEnd);
            }
            return validate;
        }

        /// <summary>
        /// Turns each listed form into a normal correction, but only when CelZlozenia is still 0
        /// and the form's NIP or PESEL matches this payer. A form that matches neither number is
        /// left unchanged.
        /// </summary>
        private void SetPitCorrection(TaxPayer payer, ReadOnlyCollection<string> requireCorrection)
        {
            if (payer == null || requireCorrection == null || requireCorrection.Count == 0)
            {
                return;
            }

            foreach (SendListElement item in pitList)
            {
                APit pit = item.PitReference as APit;
                if (pit is not null && requireCorrection.Contains(pit.FormName) && pit.CelZlozenia == 0)
                {
                    if ((IsNullOrEmpty(payer.NIP) || !payer.NIP.Equals(pit?.MelsarelNIP, StringComparison.CurrentCultureIgnoreCase)) &&
                        (IsNullOrEmpty(payer.PESEL) || !payer.PESEL.Equals(pit?.MelsarelPESEL, StringComparison.CurrentCultureIgnoreCase)))
                    {
                        continue;
                    }
                    pit.CelZlozenia = CelZlozenia.Korekta;
                    pit.RodzajKorekty = RodzajKorekty.Normalna;
                }
            }
        }

        /// <summary>
        /// The step reached by going back depends on the application mode first, then on whether
        /// the user is logged in.
        /// </summary>
        public void Back()
        {
            if (ending.AFModel.ApplicationMode == ApplicationMode.SKyRetention)
            {
                ending.AFModel.SetCurrentModelClass(ending.FormValidate);
            }
            else if (ending.AFModel.isLogged)
            {
                ending.AFModel.SetCurrentModelClass(ending.ChooseWay);
            }
            else
            {
                ending.AFModel.SetCurrentModelClass(ending.SafetyScreen);
            }
        }

        /// <summary>
        /// Disabling UltimateEnd clears its tiles, which makes EnableEditAvailable false until Next
        /// runs again.
        /// </summary>
        public void EnableEdit()
        {
            ending.UltimateEnd.Enabled = false;
        }

        public bool NextAvailable => true;

        public bool BackAvailable => true;

        public bool EnableEditAvailable => ending.UltimateEnd.Enabled;

        public bool ZoomAvailable => false;

        public string Name => SendMode ? "Zapis i wysyłka PIT" : "Zapis i wydruk PIT";

        /// <summary>
        /// Sets the flag and rebuilds the form list without regenerating the cloud name or touching
        /// the authorizations, unlike the Enabled setter.
        /// </summary>
        internal void RestoreEnabled(bool value)
        {
            _enabled = value;
            if (_enabled) PreparePitList();
        }

        public bool Enabled
        {
            get => _enabled;
            // Each enable rebuilds the form list before anything else and overwrites the cloud
            // name with a generated one.
            set
            {
                _enabled = value;
                if (_enabled)
                {
                    PreparePitList();
                    ending.AFModel.CloudName = GenerateCloudName(GetTaxPayer(Common.Forms.Rodzaj.Melsarel), ending.AFModel.GetFormsName());

                    if (FormAuthorizationPayer is not null)
                    {
                        // An authorization whose Source is No is dropped. Otherwise its income is
                        // copied into the matching field.
                        if (FormAuthorizationPayer.Source == FormAuthorizationSource.No)
                        {
                            FormAuthorizationPayer = null;
                        }
                        else
                        {
                            IncomePayer = FormAuthorizationPayer.Income;
                            var payer = ending.AFModel.GetTaxPayer(Common.Forms.Rodzaj.Melsarel);
                            var mainFormsNamesPayer = GetPayerForms(payer);
                            // With no form belonging to this payer the authorization is dropped,
                            // and the null-conditional check below then skips the intersection.
                            // Otherwise RequireCorrection is narrowed to this payer's form names.
                            if (mainFormsNamesPayer.Count == 0)
                            {
                                FormAuthorizationPayer = null;
                            }
                            if (FormAuthorizationPayer?.RequireCorrection?.Count > 0)
                            {
                                FormAuthorizationPayer.IntersectRequireCorrection(mainFormsNamesPayer);
                            }
                        }
                    }

                    if (FormAuthorizationPartner is not null)
                    {
                        if (FormAuthorizationPartner.Source == FormAuthorizationSource.No)
                        {
                            FormAuthorizationPartner = null;
                        }
                        else
                        {
                            IncomePartner = FormAuthorizationPartner.Income;
                            var partner = ending.AFModel.GetTaxPayer(Common.Forms.Rodzaj.Malzonek);
                            var mainFormsNamesPartner = GetPayerForms(partner);
                            if (mainFormsNamesPartner.Count == 0)
                            {
                                FormAuthorizationPartner = null;
                            }
                            if (FormAuthorizationPartner?.RequireCorrection?.Count > 0)
                            {
                                FormAuthorizationPartner.IntersectRequireCorrection(mainFormsNamesPartner);
                            }
                        }
                    }

                    pitList.Where(sle => !sle.Check).ToList().ForEach(sle => CheckForm(sle.PitReference));
                }
            }
        }

        /// <summary>
        /// Matches by PESEL when both the form and the payer have one. Otherwise it falls back to a
        /// case-insensitive NIP match, and fails when the payer has no NIP. It returns the form
        /// names of the matches, or an empty list for no payer.
        /// </summary>
        private List<string> GetPayerForms(TaxPayer payer)
        {
            if (payer == null)
            {
                return new();
            }

            return pitList.Where(pit => !IsNullOrEmpty(pit.PitReference.MelsarelPESEL) && !IsNullOrEmpty(payer.PESEL)
                    ? (pit.PitReference.MelsarelPESEL == payer.PESEL)
                    : (!IsNullOrEmpty(payer.NIP) && ((pit.PitReference.MelsarelNIP).Equals(payer.NIP, StringComparison.CurrentCultureIgnoreCase))))
                    .Select(pit => pit.PitReference.FormName).ToList();
        }

        public bool Clicked => ending.AFModel.GetCurrentModelClass() == this;

        public IReadOnlyList<IAcSubElement> GetAcSubElements() => null;

    }
}
