/*
 * Keeps the list of tax-form pages entered in the wizard for each Rodzaj, whether typed in by
 * hand, read from a PDF through the OCR client, or filled from an ePit scrape result. Each page is
 * built by CreateWizardFormPage, which maps the form name, cleans the form and fills it from OCR
 * elements. New and existing pages are edited through a shared flow: AddWizardFormPageAndEdit or
 * EditWizardFormPage record the question form to return to and show the page, then
 * WizardFormPageNext keeps the result or WizardFormPageBack discards it, and both reset that
 * shared state. The list also feeds validation and summary rows for the question forms. Commit
 * copies the pages into the PIT_37, PIT_36 and PIT_38 forms, and Serialize/Deserialize persist the
 * pages as XML.
 */
using Common.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Model.Wizard
{
    public class FormInput
    {
        /// <summary>
        /// Owning wizard; through wizard.parent this class reaches the OCR client, the form set,
        /// the current-model switching and the ending section.
        /// </summary>
        internal readonly Model.WizardsWizard.WizardWizard wizard;
        /// <summary>
        /// Question form to show again when the page-edit flow ends. It is set by the add, edit,
        /// delete and restore methods and cleared by WizardFormPageNext and WizardFormPageBack.
        /// </summary>
        private Common.Wizards.AQuestionForm _questionFormBase;
        private WizardFormPage _wizardFormPageToAdd;
        /// <summary>
        /// XML snapshot of the Pit taken when an existing page is opened for editing. It is
        /// non-null only during such an edit, and WizardFormPageBack uses it to roll the page back.
        /// </summary>
        private StringBuilder _editedPitClone;

        /// <summary>
        /// Pages of every Rodzaj share this list. The ids used by EditWizardFormPage and
        /// DeleteWizardFormPage are positions within the sequence filtered to one Rodzaj, so list
        /// order matters.
        /// </summary>
        internal readonly List<WizardFormPage> WizardFormPages = new List<WizardFormPage>();
        /// <summary>
        /// Starts as a fresh response so the flag properties below never dereference null before
        /// CheckOcrSettings has finished.
        /// </summary>
        private Common.WebService.Model.Ocr.OcrSettingsResponse _ocrSettings = new Common.WebService.Model.Ocr.OcrSettingsResponse();

        public FormInput(Model.WizardsWizard.WizardWizard wizard)
        {
            this.wizard = wizard;
        }


        /// <summary>
        /// The task is discarded, so the caller goes on at once and the flags keep their current
        /// values until the response arrives.
        /// </summary>
        internal void OcrClientBound()
        {
            _ = CheckOcrSettings();
        }

        /// <summary>
        /// Any failure while fetching leaves the settings that were already held.
        /// </summary>
        private async System.Threading.Tasks.Task CheckOcrSettings()
        {
            try
            {
                Common.WebService.Model.Ocr.OcrSettingsResponse settings = await wizard.parent.ocrClient.GetSettings();
                _ocrSettings = settings;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// OCR counts as enabled only when the server allows it and the application runs in Wizard
        /// mode.
        /// </summary>
        public bool OcrEnabled => _ocrSettings.OcrEnabled && wizard.parent.ApplicationMode == Common.ApplicationMode.Wizard;

        public bool PdfEnabled => _ocrSettings.PdfEnabled;

        public bool EpitEnabled => _ocrSettings.EpitEnabled;

        public bool MObywatelEnabled => _ocrSettings.MObywatelEnabled;


        public int MelsarelPit11 => CountWizardFormPages<Model.Forms.PIT_11>(Common.Forms.Rodzaj.Melsarel);
        public int MelsarelPit8C => CountWizardFormPages<Model.Forms.PIT_8C>(Common.Forms.Rodzaj.Melsarel);
        public int MelsarelPit40A11A => CountWizardFormPages<Model.Forms.PIT_40A_11A>(Common.Forms.Rodzaj.Melsarel);

        public int MalzonekPit11 => CountWizardFormPages<Model.Forms.PIT_11>(Common.Forms.Rodzaj.Malzonek);
        public int MalzonekPit8C => CountWizardFormPages<Model.Forms.PIT_8C>(Common.Forms.Rodzaj.Malzonek);
        public int MalzonekPit40A11A => CountWizardFormPages<Model.Forms.PIT_40A_11A>(Common.Forms.Rodzaj.Malzonek);


        /// <summary>
        /// The type test uses "is", so a page whose Pit derives from TPit is counted too.
        /// </summary>
        public int CountWizardFormPages<TPit>(Common.Forms.Rodzaj rodzaj) where TPit : Common.Forms.APit =>
            WizardFormPages.Count(wfp => wfp.Rodzaj == rodzaj && wfp.Pit is TPit);

        public IEnumerable<WizardFormPage> GetWizardFormPages(Common.Forms.Rodzaj rodzaj) =>
            WizardFormPages.Where(wfp => wfp.Rodzaj == rodzaj);

        /// <summary>
        /// Spans both Rodzaj values. The "as" cast together with the null filter drops pages whose
        /// Pit is another type, which is how Commit splits the pages by form type.
        /// </summary>
        public IEnumerable<TPit> GetWizardFormPages<TPit>() where TPit : Common.Forms.APit =>
            WizardFormPages.Select(wfp => wfp.Pit as TPit).Where(pit => pit != null);

        public IEnumerable<TPit> GetWizardFormPages<TPit>(Common.Forms.Rodzaj rodzaj) where TPit : Common.Forms.APit =>
            WizardFormPages.Where(wfp => wfp.Rodzaj == rodzaj).Select(wfp => wfp.Pit as TPit).Where(pit => pit != null);

        /// <summary>
        /// Lazy iterator. Id is the position within this Rodzaj's pages, which matches the id that
        /// EditWizardFormPage and DeleteWizardFormPage resolve with ElementAt. A null result from
        /// Validate becomes an empty dictionary, so consumers never get null.
        /// </summary>
        internal IEnumerable<Common.Wizards.InputFormDefinition> GetInputForms(Common.Forms.Rodzaj rodzaj)
        {
            IEnumerable<WizardFormPage> pages = GetWizardFormPages(rodzaj);
            int index = 0;
            foreach (var wizardFormPage in pages)
            {
                yield return new Common.Wizards.InputFormDefinition
                {
                    Id = index++,
                    Pracodawca = wizardFormPage.Ocrable.Pracodawca,
                    RodzajPrzychodu = wizardFormPage.Pit.FormName,
                    KwotaPrzychodu = wizardFormPage.Pit.MelsarelPrzychod,
                    Validate = wizardFormPage.Pit.Validate() ?? new Dictionary<string, string[]>()
                };
            }
        }

        /// <summary>
        /// Returns null when this Rodzaj has no pages and an empty array when every page passes, so
        /// callers can tell "nothing added" apart from "no errors". Each page with errors adds one
        /// entry to the result.
        /// </summary>
        internal string[] ValidateInputForms(Common.Forms.Rodzaj rodzaj)
        {
            List<WizardFormPage> pages = GetWizardFormPages(rodzaj).ToList();
            if (pages.Count == 0) { return null; }

            List<string> overallErrors = new List<string>();

            for (int i = 0; i < pages.Count; i++)
            {
                WizardFormPage wizardFormPage = pages[i];
                List<string> errors = new List<string>();

                // Pages filled from ePit skip field validation; the duplicate check below still
                // applies to them.
                if (wizardFormPage.Ocrable.P_ZrodloDanych != Common.Forms.ZrodloDanych.ePit
                    && wizardFormPage.Pit.Validate() != null)
                {
                    errors.AddRange(wizardFormPage.Pit.Validate().Where(kvp => kvp.Value != null).SelectMany(kvp => kvp.Value));
                }

                // Only earlier pages (Take(i)) are compared, so the first occurrence is accepted
                // and each later copy is flagged. Example: three PIT-11 pages at positions 0, 1
                // and 2 with the same identifier give errors for 1 and 2 only. A blank identifier
                // never counts as a duplicate.
                bool identyfikatorSkladajacegoExists = !string.IsNullOrWhiteSpace(wizardFormPage.Ocrable.IdentyfikatorSkladajacego)
                    && pages.Take(i).Any(x => x.Pit.FormName == wizardFormPage.Pit.FormName
                                            && !string.IsNullOrWhiteSpace(x.Ocrable.IdentyfikatorSkladajacego)
                                            && x.Ocrable.IdentyfikatorSkladajacego == wizardFormPage.Ocrable.IdentyfikatorSkladajacego);

                if (identyfikatorSkladajacegoExists)
                {
                    errors.Add($"Deklaracja {wizardFormPage.Pit.FormName} z identyfikatorem składającego {wizardFormPage.Ocrable.IdentyfikatorSkladajacego} została już dodana");
                }

                // Errors within one page are separated by a blank line; a page with no errors
                // yields an empty string and adds nothing.
                string error = string.Join(Environment.NewLine + Environment.NewLine, errors);
                if (!string.IsNullOrEmpty(error))
                {
                    overallErrors.Add("Formularz " + wizardFormPage.Pit.FormName + ": " + error);
                }

            }
            return overallErrors.ToArray();
        }





        /// <summary>
        /// The ButtonClick overloads are chosen by question-form type; these two differ only in the
        /// Rodzaj they pass on.
        /// </summary>
        internal void ButtonClick(Model.WizardsWizard.QuestionForm_SMelsarel_Przychody questionForm, string field)
        {
            AddWizardFormPage(Common.Forms.Rodzaj.Melsarel, questionForm, field);
        }

        internal void ButtonClick(Model.WizardsWizard.QuestionForm_SMalzonek_Przychody questionForm, string field)
        {
            AddWizardFormPage(Common.Forms.Rodzaj.Malzonek, questionForm, field);
        }

        /// <summary>
        /// The field must have exactly three colon-separated parts, and the third is the form name.
        /// For example, "A:B:PIT-11" gives "PIT-11", while any other part count throws
        /// FieldNotFoundException. With no OCR elements, the page starts from the form's defaults.
        /// </summary>
        internal void AddWizardFormPage(Common.Forms.Rodzaj rodzaj, Common.Wizards.AQuestionForm questionForm, string field)
        {
            var names = field.Split(':');
            if (names.Length == 3)
            {
                AddWizardFormPageAndEdit(rodzaj, questionForm, names[2], null, ZrodloDanych.Manual, null);
            }
            else throw new Common.FieldNotFoundException(field, questionForm);
        }

        /// <summary>
        /// The page is built and shown for editing but not added yet. It is held in
        /// _wizardFormPageToAdd until WizardFormPageNext adds it or WizardFormPageBack drops it.
        /// </summary>
        public void AddWizardFormPageAndEdit(Common.Forms.Rodzaj rodzaj, Common.Wizards.AQuestionForm questionForm, string sFormName
            , IEnumerable<Common.WebService.Model.Ocr.OcrElement> result, ZrodloDanych zrodloDanych, string documentReference)
        {
            // The return form is stored before the current model switches to the new page, so Next
            // or Back can go back to it.
            _questionFormBase = questionForm;
            WizardFormPage wizardFormPage = CreateWizardFormPage(rodzaj, sFormName, result, zrodloDanych, documentReference);
            wizard.parent.SetCurrentModelClass(wizardFormPage);
            _wizardFormPageToAdd = wizardFormPage;
        }

        /// <summary>
        /// id is a position among this Rodzaj's pages, and ElementAt throws when it is out of
        /// range. The snapshot is written before the page is shown so Back can restore it.
        /// _wizardFormPageToAdd stays null, so Next does not add the page a second time.
        /// </summary>
        internal void EditWizardFormPage(Common.Forms.Rodzaj rodzaj, Common.Wizards.AQuestionForm questionForm, int id)
        {
            _questionFormBase = questionForm;
            WizardFormPage page = GetWizardFormPages(rodzaj).ElementAt(id);
            page.Enabled = true;
            _editedPitClone = new StringBuilder();
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(_editedPitClone))
            {
                page.Pit.Serialize(writer);
                wizard.parent.SetCurrentModelClass(page);
            }
        }

        /// <summary>
        /// Only opens a confirmation sub-wizard. The first callback just closes it; the second
        /// removes the captured page by reference and then closes it, so index shifts between the
        /// two steps cannot hit the wrong page.
        /// </summary>
        internal void DeleteWizardFormPage(Common.Forms.Rodzaj rodzaj, Common.Wizards.AQuestionForm questionForm, int id)
        {
            _questionFormBase = questionForm;

            WizardFormPage wfp = GetWizardFormPages(rodzaj).ElementAt(id);

            wizard.parent.SetCurrentSubWizardClass(new DeleteFormDialogSubWizard(wfp.Pit.Name, wfp.Name, () =>
            {
                wizard.parent.SetCurrentSubWizardClass(null);
            }, () =>
            {
                WizardFormPages.Remove(wfp);
                wizard.parent.SetCurrentSubWizardClass(null);
            }));
        }


        internal void ButtonClick(Model.WizardsWizard.QuestionForm_SubWizardDodajObrazy_DodajObrazy questionForm, string field)
        {
            PerformOcrDebug(questionForm);
        }

        /// <summary>
        /// Reads an OcrResponse from a JSON file whose path is held by the sub-wizard and hands it
        /// to the question form. A missing file or bad JSON is swallowed, and then no response is
        /// set.
        /// </summary>
        internal void PerformOcrDebug(Model.WizardsWizard.QuestionForm_SubWizardDodajObrazy_DodajObrazy questionForm)
        {
            var subWizard = questionForm.Parent as Model.WizardsWizard.Wizard_SubWizardDodajObrazy;
            string file = subWizard._p_DodajObrazy_Dane_SourceFile;

            try
            {
                var fileText = System.IO.File.ReadAllText(file);
                var result = Newtonsoft.Json.JsonConvert.DeserializeObject<Common.WebService.Model.Ocr.OcrResponse>(fileText);
                questionForm.SetOcrResponse(result);
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Lazy iterator yielding the form name and submitter identifier of each page of the given
        /// Rodzaj, in list order.
        /// </summary>
        internal IEnumerable<Common.Wizards.AddedForms> GetAddedForms(Common.Forms.Rodzaj rodzaj)
        {
            IEnumerable<WizardFormPage> pages = GetWizardFormPages(rodzaj);
            foreach (var wizardFormPage in pages)
            {
                yield return new Common.Wizards.AddedForms(wizardFormPage.Pit.FormName, wizardFormPage.Ocrable.IdentyfikatorSkladajacego);
            }
        }




        /// <summary>
        /// The Rodzaj is Melsarel only when the base wizard is Wizard_SMelsarel; any other base
        /// wizard gives Malzonek. The two recognised fields start a scrape by throwing an exception
        /// that carries the callback for the scrape response; any other field does nothing.
        /// </summary>
        internal void ButtonClick(Model.WizardsWizard.QuestionForm_SubWizardDodajEpit_DodajEpit questionForm, string field)
        {
            var subWizard = questionForm.Parent as Model.WizardsWizard.Wizard_SubWizardDodajEpit;
            Common.Forms.Rodzaj rodzaj = subWizard.BaseWizard is Model.WizardsWizard.Wizard_SMelsarel ? Common.Forms.Rodzaj.Melsarel : Common.Forms.Rodzaj.Malzonek;

            if (field == "DaneLogowania:Zaladuj")
            {
                throw new Common.Exceptions.ScrapeEPitTaxDataLoginException(
                    subWizard.GetTaxDataLogin(), 
                    scrapeResponse => FillFormsAndCloseSubWizard(rodzaj, scrapeResponse));
            }

            if (field == "LogowanieQR:Perform")
            {
                throw new Common.Exceptions.ScrapeEPitQRCodeException(
                    scrapeResponse => FillFormsAndCloseSubWizard(rodzaj, scrapeResponse));
            }
        }

        /// <summary>
        /// Null handling: a null response or null Forms counts as empty. Forms go through the
        /// de-duplicating AddWizardFormPage, so a form already present is skipped. The sub-wizard
        /// is closed at the end in every case that does not throw.
        /// </summary>
        internal void FillFormsAndCloseSubWizard(
            Common.Forms.Rodzaj rodzaj,
            Common.WebService.Model.Ocr.ScrapeEPitResponse scrapeResponse)
        {
            foreach (var result in scrapeResponse?.Forms ?? Array.Empty<Common.WebService.Model.Ocr.ScrapeEPitResponseForm>())
            {
                try
                {
                    AddWizardFormPage(rodzaj, result.FormName, result.Result, ZrodloDanych.ePit, null);
                }
                catch (Exception ex)
                {
                    ReportErrorOnServer($"FillForm Exception {ex.GetType().Name} {ex.Message} at {ex.StackTrace}");
                }
            }

            // Without an authorization amount the ending section is left untouched. A null
            // RequireCorrection becomes an empty list, and source text is null when the amount has
            // no FormName.
            if (scrapeResponse?.AuthorizationAmount != null)
            {
                var authorizationAmount = scrapeResponse?.AuthorizationAmount;
                string source = authorizationAmount.FormName == null ? null : $"{authorizationAmount.FormName}, z pola {authorizationAmount.Field}";
                var result = new Common.Ending.FormAuthorization(
                    Common.Ending.FormAuthorizationSource.EPit,
                    null,
                    source,
                    new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, authorizationAmount.Income), 2024,
                    authorizationAmount.RequireCorrection ?? new List<string>()
                    );

                // The result goes to the payer or the partner slot by Rodzaj; Rodzaj.None sets
                // neither.
                if (rodzaj == Common.Forms.Rodzaj.Melsarel)
                {
                    wizard.parent.ending.SendAndPrint.FormAuthorizationPayer = result;
                }

                if (rodzaj == Common.Forms.Rodzaj.Malzonek)
                {
                    wizard.parent.ending.SendAndPrint.FormAuthorizationPartner = result;
                }
            }

            wizard.parent.SetCurrentSubWizardClass(null);
        }



        internal void ButtonClick(Model.WizardsWizard.QuestionForm_SubWizardDodajPlikPdf_DodajPlikPdf questionForm, string field)
        {
            var subWizard = questionForm.Parent as Model.WizardsWizard.Wizard_SubWizardDodajPlikPdf;
            string sourceFile = subWizard._p_DodajPlikPdf_DodajPlikPdf_SourceFile;
            string password = subWizard._p_DodajPlikPdf_DodajPlikPdf_Password;
            Common.Forms.Rodzaj rodzaj = subWizard.BaseWizard is Model.WizardsWizard.Wizard_SMelsarel ? Common.Forms.Rodzaj.Melsarel : Common.Forms.Rodzaj.Malzonek;


            // The return form is captured from the current model before OCR, so the edit flow that
            // follows goes back to it.
            var baseQuestionForm = subWizard.WizardWizard.GetCurrentClassModel() as Common.Wizards.AQuestionForm;
            // Setting the field yields answer updates. If any visible answer carries validators,
            // for example for a missing file, the method returns without calling OCR.
            IReadOnlyList<Common.Wizards.AnswerUpdate> updates = questionForm.SetValue(field, string.Empty);
            if (updates.Any(au => au.Visible && au.Validators != null && au.Validators.Length > 0))
            {
                return;
            }

            // Blocks the caller until OCR and page creation have finished.
            PerformPdfToOcr(sourceFile, password, rodzaj, subWizard, baseQuestionForm).Wait();
        }


        /// <summary>
        /// On success the page is built for editing but not added, and then the sub-wizard closes
        /// over it. Web-service errors are shown on the sub-wizard and leave it open.
        /// </summary>
        internal async System.Threading.Tasks.Task PerformPdfToOcr(
            string sourceFile,
            string password,
            Common.Forms.Rodzaj rodzaj,
            Model.WizardsWizard.Wizard_SubWizardDodajPlikPdf subWizard,
            Common.Wizards.AQuestionForm baseQuestionForm)
        {
            try
            {
                var request = new Common.WebService.Model.Ocr.OcrRequest
                {
                    File = System.IO.File.OpenRead(sourceFile),
                    Password = password
                };
                Common.WebService.Model.Ocr.OcrResponse result = await wizard.parent.ocrClient.Perform(request);

                try
                {
                    // A failure while building the page is reported, and the sub-wizard still
                    // closes.
                    AddWizardFormPageAndEdit(rodzaj, baseQuestionForm, result.FormName, result.Result, ZrodloDanych.PDF, result.DocumentReference);
                }
                catch (Exception ex)
                {
                    ReportErrorOnServer($"FillForm Exception {ex.GetType().Name} {ex.Message} at {ex.StackTrace}");
                }
                wizard.parent.SetCurrentSubWizardClass(null);
            }
            catch (Common.Exceptions.WebServiceException ex)
            {
                subWizard._p_DodajPlikPdf_DodajPlikPdf_Perform_SetValidateError(ex.Message);
            }
            catch (Common.WebService.Exceptions.WebServiceValidationException ex)
            {
                // Validation messages are joined one per line; when there are none, the exception
                // message is shown instead.
                if (ex.ValidationErrors != null && ex.ValidationErrors.Count > 0)
                    subWizard._p_DodajPlikPdf_DodajPlikPdf_Perform_SetValidateError(string.Join(Environment.NewLine, ex.ValidationErrors.Select(e => e.Message)));
                else
                    subWizard._p_DodajPlikPdf_DodajPlikPdf_Perform_SetValidateError(ex.Message);
            }
            catch (Exception ex)
            {
                // Any other failure is only reported, and the sub-wizard stays open.
                ReportErrorOnServer($"ScrapeEPit Exception {ex.GetType().Name} {ex.Message} at {ex.StackTrace}");
            }
        }



        /// <summary>
        /// Builds a page and appends it unless a page with the same Rodzaj, Name and data source is
        /// already listed; in that case it returns null and the list is unchanged. Deserialize and
        /// FillFormsAndCloseSubWizard rely on that null.
        /// </summary>
        public WizardFormPage AddWizardFormPage(
            Common.Forms.Rodzaj rodzaj,
            string sFormName,
            IEnumerable<Common.WebService.Model.Ocr.OcrElement> result,
            ZrodloDanych zrodloDanych,
            string documentReference)
        {
            WizardFormPage wfp = CreateWizardFormPage(rodzaj, sFormName, result, zrodloDanych, documentReference);

            bool exists = WizardFormPages.Any(w => w.Rodzaj == wfp.Rodzaj && w.Name == wfp.Name && w.Ocrable.P_ZrodloDanych == wfp.Ocrable.P_ZrodloDanych);
            if (exists)
            {
                return null;
            }
            else
            {
                WizardFormPages.Add(wfp);
                return wfp;
            }
        }

        private WizardFormPage CreateWizardFormPage(
            Common.Forms.Rodzaj rodzaj,
            string sFormName,
            IEnumerable<Common.WebService.Model.Ocr.OcrElement> result,
            ZrodloDanych zrodloDanych,
            string documentReference)
        {
            Model.Forms.FormName formName;
            // Matching ignores case through ToUpper. Example: "pit-8c" becomes "PIT-8C" and maps
            // to PIT8C. Every spelling of 40A or 11A maps to the single PIT40A11A form. Unknown
            // names throw NotImplementedException, which the ePit and PDF callers catch and
            // report.
            switch (sFormName.ToUpper())
            {
                case "PIT11":
                case "PIT_11":
                case "PIT-11":
                    formName = Model.Forms.FormName.PIT11;
                    break;
                case "PIT8C":
                case "PIT_8C":
                case "PIT-8C":
                    formName = Model.Forms.FormName.PIT8C;
                    break;
                case "PIT40A":
                case "PIT11A":
                case "PIT40A11A":
                case "PIT_40A_11A":
                case "PIT-40A-11A":
                case "PIT-40A/11A":
                case "PIT_40A":
                case "PIT_11A":
                case "PIT-40A":
                case "PIT-11A":
                    formName = Model.Forms.FormName.PIT40A11A;
                    break;
                default:
                    throw new NotImplementedException("FormName " + sFormName + " unsupported");
            }


            WizardFormPage wfp = new WizardFormPage(wizard.parent.forms, this, rodzaj, formName, zrodloDanych, documentReference);
            // With OCR data, the form is cleaned and then filled only from elements that have both
            // Field and Value. A failed fill is reported, but the page is still returned.
            if (result != null)
            {
                //ocr change value, clean model first
                wfp.Ocrable.CleanForm();
                if (!wfp.Ocrable.TryFillForm(sFormName,
                    result.Where(r => r.Field != null && r.Value != null),
                    out string errors))
                {
                    ReportErrorOnServer(errors);
                }

                //ocr change value, clean cache
                if (wfp.DocumentReference != null)
                {
                    wfp.SourcePit.CleanForm();
                    wfp.SourcePit.TryFillForm(sFormName,
                    result.Where(r => r.Field != null && r.Value != null),
                    out string errors2);
                }

                //ocr change value, clean cache for warning error
                wfp.ClearCache();
            }

            return wfp;
        }



        /// <summary>
        /// Sends the text to the OCR client's error log and swallows any failure. Callers do not
        /// await it, so it runs in the background.
        /// </summary>
        private async System.Threading.Tasks.Task ReportErrorOnServer(string errors)
        {
            try
            {
                var request = new Common.WebService.Model.ExceptionLogRequest
                {
                    Text = errors,
                };
                await wizard.parent.ocrClient.Errors(request);
            }
            catch (Exception)
            {
            }
        }





        /// <summary>
        /// Takes each Rodzaj's taxpayer data from its first PIT_11, else its first PIT_40A_11A,
        /// else its first PIT_8C, and uses null when it has none. Example: if Melsarel has only a
        /// PIT_8C and a PIT_40A_11A, the PIT_40A_11A is used.
        /// </summary>
        public void Commit(Common.Custom.Customization customization)
        {
            Model.Forms.PIT_11[] pit11s = GetWizardFormPages<Model.Forms.PIT_11>().ToArray();
            Model.Forms.PIT_40A_11A[] pit40A11As = GetWizardFormPages<Model.Forms.PIT_40A_11A>().ToArray();
            Model.Forms.PIT_8C[] pit8Cs = GetWizardFormPages<Model.Forms.PIT_8C>().ToArray();

            var pitMelsarel = (Common.Forms.APit)pit11s.FirstOrDefault(p11 => p11.Rodzaj == Common.Forms.Rodzaj.Melsarel)
                ?? (Common.Forms.APit)pit40A11As.FirstOrDefault(p11 => p11.Rodzaj == Common.Forms.Rodzaj.Melsarel)
                ?? (Common.Forms.APit)pit8Cs.FirstOrDefault(p11 => p11.Rodzaj == Common.Forms.Rodzaj.Melsarel)
                ;
            var pitMalzonek = (Common.Forms.APit)pit11s.FirstOrDefault(p11 => p11.Rodzaj == Common.Forms.Rodzaj.Malzonek)
                ?? (Common.Forms.APit)pit40A11As.FirstOrDefault(p11 => p11.Rodzaj == Common.Forms.Rodzaj.Malzonek)
                ?? (Common.Forms.APit)pit8Cs.FirstOrDefault(p11 => p11.Rodzaj == Common.Forms.Rodzaj.Malzonek)
                ;


            // PIT_37 is built from the PIT_11 and PIT_40A_11A pages only. An existing PIT_O in
            // slot 0 is regenerated in place; a newly created one is stored only when one of its
            // four amounts is positive.
            Model.Forms.PIT_37 pit37 = wizard.parent.forms._PIT_37 as Model.Forms.PIT_37;
            if (pit37 != null)
            {
                pit37.GenerateFromWizardForm(pit11s, pit40A11As);

                SetTaxPayersData(pit37, pitMelsarel, pitMalzonek);

                Model.Forms.PIT_O pitO = pit37._PIT_O[0] as Model.Forms.PIT_O
                    ?? new Model.Forms.PIT_O(wizard.parent.forms, pit37);
                pitO.GenerateFromWizardForm(pit11s, pit40A11As);
                bool anyAmount37 = pitO.Z11_ZwrotSwiadczen_P > 0 ||
                                    pitO.Z11_ZwrotSwiadczen_M > 0 ||
                                    pitO.Z11_ZwiazkiZawodowe_P > 0 ||
                                    pitO.Z11_ZwiazkiZawodowe_M > 0;
                if (anyAmount37)
                {
                    pit37._PIT_O[0] = pitO;
                }
            }

            // PIT_36 follows the same steps as PIT_37.
            Model.Forms.PIT_36 pit36 = wizard.parent.forms._PIT_36 as Model.Forms.PIT_36;
            if (pit36 != null)
            {
                pit36.GenerateFromWizardForm(pit11s, pit40A11As);

                SetTaxPayersData(pit36, pitMelsarel, pitMalzonek);

                Model.Forms.PIT_O pitO = pit36._PIT_O[0] as Model.Forms.PIT_O
                    ?? new Model.Forms.PIT_O(wizard.parent.forms, pit36);
                pitO.GenerateFromWizardForm(pit11s, pit40A11As);
                bool anyAmount36 = pitO.Z11_ZwrotSwiadczen_P > 0 ||
                                    pitO.Z11_ZwrotSwiadczen_M > 0 ||
                                    pitO.Z11_ZwiazkiZawodowe_P > 0 ||
                                    pitO.Z11_ZwiazkiZawodowe_M > 0;
                if (anyAmount36)
                {
                    pit36._PIT_O[0] = pitO;
                }
            }

            // Slots 0 and 1 of PIT_38 both receive every PIT_8C. Taxpayer data is written only
            // when neither PIT_37 nor PIT_36 exists: slot 0 gets only the Melsarel source and slot
            // 1 only the Malzonek source.
            Model.Forms.PIT_38 pit38_melsarel = wizard.parent.forms._PIT_38[0] as Model.Forms.PIT_38;
            if (pit38_melsarel != null)
            {
                pit38_melsarel.GenerateFromWizardForm(pit8Cs);
                if (!wizard.parent.forms._PIT_37.Exists && !wizard.parent.forms._PIT_36.Exists)
                {
                    SetTaxPayersData(pit38_melsarel, pitMelsarel, null);
                }
            }

            Model.Forms.PIT_38 pit38_malzonek = wizard.parent.forms._PIT_38[1] as Model.Forms.PIT_38;
            if (pit38_malzonek != null)
            {
                pit38_malzonek.GenerateFromWizardForm(pit8Cs);
                if (!wizard.parent.forms._PIT_37.Exists && !wizard.parent.forms._PIT_36.Exists)
                {
                    SetTaxPayersData(pit38_malzonek, null, pitMalzonek);
                }
            }

            // Runs last, so values derived from the regenerated forms are computed again.
            wizard.ClearCache();
        }


        /// <summary>
        /// A target with Rodzaj Melsarel or None receives the Melsarel data and the partner data; a
        /// target with Rodzaj Malzonek receives the Malzonek data as its main taxpayer. A null
        /// source skips its branch.
        /// </summary>
        private void SetTaxPayersData(Common.Forms.APit pit, Common.Forms.APit pitMelsarel, Common.Forms.APit pitMalzonek)
        {
            if (pitMelsarel != null)
            {
                if (pit.Rodzaj == Common.Forms.Rodzaj.Melsarel || pit.Rodzaj == Common.Forms.Rodzaj.None)
                {
                    var taxPayerMelsarel = wizard.Form.GetMelsarelTaxPayer(pitMelsarel);
                    wizard.Form.SetMelsarelData(pit, taxPayerMelsarel);
                }
            }

            if (pitMalzonek != null)
            {
                if (pit.Rodzaj == Common.Forms.Rodzaj.Melsarel || pit.Rodzaj == Common.Forms.Rodzaj.None)
                {
                    var taxPayerMalzonek = wizard.Form.GetMelsarelTaxPayer(pitMalzonek);
                    wizard.Form.SetMalzonekData(pit, taxPayerMalzonek);
                }
            }

            if (pitMalzonek != null && pit.Rodzaj == Common.Forms.Rodzaj.Malzonek)
            {
                var taxPayerMalzonek = wizard.Form.GetMelsarelTaxPayer(pitMalzonek);
                wizard.Form.SetMelsarelData(pit, taxPayerMalzonek);
            }
        }


        /// <summary>
        /// Writes nothing when there are no pages. Otherwise each page's Pit is written in list
        /// order, followed by an optional SourcePit wrapper that carries DocumentReference.
        /// Deserialize depends on that order, because it attaches a SourcePit to the page read just
        /// before it.
        /// </summary>
        internal void Serialize(System.Xml.XmlWriter writer)
        {
            if (WizardFormPages.Count > 0)
            {
                writer.WriteStartElement("FormInput");

                foreach (WizardFormPage wizardFormPage in WizardFormPages)
                {
                    wizardFormPage.Pit.Serialize(writer);

                    if (wizardFormPage.DocumentReference != null)
                    {
                        writer.WriteStartElement("SourcePit");
                        writer.WriteAttributeString("DocumentReference", wizardFormPage.DocumentReference);
                        (wizardFormPage.SourcePit as Common.Forms.APit).Serialize(writer);
                        writer.WriteEndElement();
                    }
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on the FormInput start element. Each element name other than
        /// SourcePit is taken as a form name and becomes a new page with Rodzaj None; a duplicate
        /// returns null, and then its content is not loaded into a page. The loop stops at the next
        /// node named FormInput.
        /// </summary>
        internal void Deserialize(System.Xml.XmlReader reader)
        {
            if (reader.IsEmptyElement)
            {
                return;
            }

            WizardFormPage wizardFormPage = null;
            while (reader.Read())
            {
                var name = reader.Name;
                if (name == "SourcePit")
                {
                    wizardFormPage.DocumentReference = reader.GetAttribute("DocumentReference");
                    // A blank Pit of the same form is created to hold the source copy; the Read
                    // calls step past the wrapper's start and end.
                    wizardFormPage.SourcePit = CreateWizardFormPage(Common.Forms.Rodzaj.None, wizardFormPage.Pit.FormName, null, ZrodloDanych.None, null).Pit as Common.Forms.IOcrable;
                    reader.Read();
                    wizardFormPage.SourcePit.CleanForm();
                    (wizardFormPage.SourcePit as Common.Forms.APit).Deserialize(reader);
                    reader.Read();
                }
                else if (name == "FormInput")
                {
                    break;
                }
                else
                {
                    wizardFormPage = AddWizardFormPage(Common.Forms.Rodzaj.None, name, null, ZrodloDanych.None, null);
                    if (wizardFormPage != null)
                    {
                        wizardFormPage.Ocrable.CleanForm();
                        wizardFormPage.Pit.Deserialize(reader);
                    }
                }
            }
        }


        /// <summary>
        /// Points the return form at the Przychody question form of the matching wizard; any Rodzaj
        /// other than Melsarel selects the Malzonek one. First throws when no such wizard or form
        /// is found.
        /// </summary>
        internal void RestoreQuestionFormBase(Common.Forms.Rodzaj rodzaj)
        {
            if (rodzaj == Common.Forms.Rodzaj.Melsarel)
            {
                _questionFormBase = wizard.wizards
                    .First(w => w is Model.WizardsWizard.Wizard_SMelsarel).questionForms
                    .First(qf => qf is Model.WizardsWizard.QuestionForm_SMelsarel_Przychody);
            }
            else
            {
                _questionFormBase = wizard.wizards
                    .First(w => w is Model.WizardsWizard.Wizard_SMalzonek).questionForms
                    .First(qf => qf is Model.WizardsWizard.QuestionForm_SMalzonek_Przychody);
            }
        }

        /// <summary>
        /// Adds the pending new page, if any. Edits to an existing page are kept as they are,
        /// because they were made on the listed object itself. All three flow fields are then
        /// reset.
        /// </summary>
        internal void WizardFormPageNext()
        {
            if (_wizardFormPageToAdd != null)
            {
                WizardFormPages.Add(_wizardFormPageToAdd);
            }
            wizard.parent.SetCurrentModelClass(_questionFormBase);
            _questionFormBase = null;
            _wizardFormPageToAdd = null;
            _editedPitClone = null;
        }
        /// <summary>
        /// Without a snapshot, a pending new page is simply dropped. With one, the current model
        /// class must still be the edited page. The local named wizard exists only inside this
        /// block, and below it wizard means the field again.
        /// </summary>
        internal void WizardFormPageBack()
        {
            if (_editedPitClone != null)
            {
                var wizard = this.wizard.parent.GetCurrentModelClassAs<WizardFormPage>();
                wizard.Ocrable.CleanForm();
                using (System.IO.StringReader reader = new System.IO.StringReader(_editedPitClone.ToString()))
                using (System.Xml.XmlReader xreader = System.Xml.XmlReader.Create(reader))
                {
                    // Skips the XML declaration and any other leading nodes so Deserialize starts
                    // on the Pit element.
                    while (xreader.NodeType != System.Xml.XmlNodeType.Element)
                        xreader.Read();
                    wizard.Pit.Deserialize(xreader);
                    wizard.Pit.ClearCache();
                }
            }
            wizard.parent.SetCurrentModelClass(_questionFormBase);
            _questionFormBase = null;
            _wizardFormPageToAdd = null;
            _editedPitClone = null;
        }


        /// <summary>
        /// Also clears the pending page, which is not yet in the list.
        /// </summary>
        public void ClearWizardFormsCache()
        {
            _wizardFormPageToAdd?.ClearCache();
            foreach (WizardFormPage wfp in WizardFormPages)
            {
                wfp.ClearCache();
            }
        }
    }
}
