/*
 * Holds the state and checks behind the PDF-loading page: the chosen source path, the password,
 * and a one-shot validation message for the load button. The path is either a local file, which is
 * measured and scanned for an encryption marker, or a "size;flag" pair from which the same facts
 * are parsed. The visibility of the password and button answers and the validation results are
 * recomputed from these on every read. Commit, Rollback and ClearData each reset the current
 * sub-wizard model, regenerate the PIT list and clear the cache, in that order.
 */
using Common;
using Common.Custom;
using Common.Forms;
using System;
using Common.Wizards;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common.WebService.Model.Ocr;
using Common.Navigation;
using Model.Wizard;
using System.Text;

namespace Model.WizardsWizard
{
	public class Wizard_SubWizardDodajPlikPdf : AWizard, IWizardSubWizard
	{
        private const long maxPdfSize = 20971520; // 20MB
        /// <summary>
        /// Pending error for the load button, consumed by the next call to its Validate method.
        /// </summary>
        internal string _validationMessage;
        #region wizards
#nullable disable
        internal Common.Wizards.AWizard BaseWizard { get; }
        internal IInternalWizard WizardWizard { get; }
        internal IInternalWizard _wizards;
#nullable restore
        #endregion
        #region constructors
        /// <summary>
        /// Chains to the one-argument constructor first, so the question form exists before
        /// BaseWizard and WizardWizard are set; WizardWizard and _wizards end up as the same
        /// object. With only the other constructor both stay unset, yet the form's Rodzaj and
        /// SetOcrResponse read them.
        /// </summary>
        public Wizard_SubWizardDodajPlikPdf(AWizard wizard, IInternalWizard wizards) : this(wizards)
        {
            BaseWizard = wizard;
            WizardWizard = wizards;
        }
        #endregion
        #region routines
        /// <summary>
        /// A blank path, or one that is neither an existing file nor a parseable pair, counts as
        /// within the limit. For example, "25000000;true" parses to 25000000, which exceeds
        /// 20971520, so the result is true; "abc" gives false.
        /// </summary>
        internal bool FILE_LIMIT_EXCEEDED(string path)
        {
            if (!String.IsNullOrWhiteSpace(path) && File.Exists(path))
            {
                // plik jako "/pdf/pdf0.pdf"
                var fi = new FileInfo(path);

                return fi.Length > maxPdfSize;
            }
            else if (!String.IsNullOrEmpty(path))
            {
                var splitted = path.Split(';');
                if (splitted.Length == 2)
                {
                    // plik jako "2097152;false", ale w wersji ponownego logowania z serwera
                    if (Int64.TryParse(splitted[0], out long fileSize) &&
                        Boolean.TryParse(splitted[1], out bool isPasswordProtected))
                    {
                        return fileSize > maxPdfSize;
                    }
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Reads the file line by line as ASCII and returns true at the first line containing
        /// "/Encrypt"; a file without that marker gives false. A pair such as "1048576;true"
        /// returns its flag, here true, whatever the size.
        /// </summary>
        internal bool PASSWORD_PROTECTED(string path)
        {
            if (!String.IsNullOrWhiteSpace(path) && File.Exists(path))
            {
                using (StreamReader reader = new StreamReader(path, Encoding.ASCII))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line.Contains("/Encrypt"))
                        {
                            return true;
                        }
                    }
                }
            }
            else if (!String.IsNullOrEmpty(path))
            {
                var splitted = path.Split(';');
                if (splitted.Length == 2)
                {
                    // plik jako "2097152;false", ale w wersji ponownego logowania z serwera
                    if (Int64.TryParse(splitted[0], out long fileSize) &&
                        Boolean.TryParse(splitted[1], out bool isPasswordProtected))
                    {
                        return isPasswordProtected;
                    }
                }
                return false;
            }
            return false;
        }
        #endregion
        #region DodajPlikPdf

        internal void _p_DodajPlikPdf_DodajPlikPdf_Perform_SetValidateError(string message)
        {
            _validationMessage = message;
        }

        /// <summary>
        /// The finally block clears the message after it is returned, so an error shown once is not
        /// repeated on the next update.
        /// </summary>
        internal string[] _p_DodajPlikPdf_DodajPlikPdf_Perform_Validate()
        {
            try
            {
            return _validationMessage != null
                    ? new[] { _validationMessage }
                    : new string[0];
            }
            finally
            {
                _validationMessage = null;
            }
        }
        #endregion

        /// <summary>
        /// Registers the single question form, which keeps a reference back to this wizard.
        /// </summary>
        public Wizard_SubWizardDodajPlikPdf(IInternalWizard wizards) : base()
	    {
            _wizards = wizards;
            questionForms = new AQuestionForm[]{new QuestionForm_SubWizardDodajPlikPdf_DodajPlikPdf(this)};
	    }

        /// <summary>
        /// Returns the enum's default value.
        /// </summary>
        public SubWizardType GetSubWizardType()
        {
            return default(SubWizardType);
        }

		public override void Commit(Customization customization)
        {
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		public override void Rollback()
		{
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

		public override void ClearData()
		{
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }
        #region Pola dynamiczne

        #region _p_DodajPlikPdf_DodajPlikPdf
        internal string _p_DodajPlikPdf_DodajPlikPdf_SourceFile { get; set; }
        internal string _p_DodajPlikPdf_DodajPlikPdf_Password { get; set; }
        /// <summary>
        /// Evaluated on every access, so each read opens and scans the file again when the path
        /// points to one.
        /// </summary>
        internal bool P_DodajPlikPdf_Password_Visible { get { return !EMPTY(_p_DodajPlikPdf_DodajPlikPdf_SourceFile) && PASSWORD_PROTECTED(_p_DodajPlikPdf_DodajPlikPdf_SourceFile); } }
        internal bool P_DodajPlikPdf_Perform_Visible { get { return !EMPTY(_p_DodajPlikPdf_DodajPlikPdf_SourceFile); } }
        #endregion

        #endregion
        #region AWizard
        public override string Name
        {
            get { return @""; }
        }

        /// <summary>
        /// The setter ignores its value; enablement follows the question forms.
        /// </summary>
        public override bool Enabled
        {
            get { return questionForms.Any(qf => qf.Enabled); }
            set { }
        }

        public override bool Clicked
        {
            get { return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel()); }
        }

        public override IReadOnlyList<IAcSubElement> GetAcSubElements()
        {
            return questionForms;
        }
        #endregion

        #region Validates

        #region _p_DodajPlikPdf_DodajPlikPdf
        /// <summary>
        /// Gives at most one message, for an over-limit file; a blank path passes.
        /// </summary>
        internal string[] _p_DodajPlikPdf_DodajPlikPdf_SourceFile_Validate()
        {
            List<string> ret = new List<string>();
            if (FILE_LIMIT_EXCEEDED(_p_DodajPlikPdf_DodajPlikPdf_SourceFile))
            {
                ret.Add(@"Wskazany plik przekracza dopuszczalny rozmiar");
            }
            return ret.ToArray();
        }
        /// <summary>
        /// Reports a missing password; Next consults it only while the password box is visible.
        /// </summary>
        internal string[] _p_DodajPlikPdf_DodajPlikPdf_Password_Validate()
        {
            List<string> ret = new List<string>();
            if (EMPTY(_p_DodajPlikPdf_DodajPlikPdf_Password))
            {
                ret.Add(@"Należy podać hasło do przesyłanego pliku");
            }
            return ret.ToArray();
        }
        #endregion

        #endregion
    }
}
