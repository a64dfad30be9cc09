/*
 * Edits which attachment forms go with one main return, using the sub form selector of an AF
 * wizard. Each constructor handles one main form type and works in one of two ways. Given a
 * WizardAF, it edits that wizard's own selector data in place after saving a backup copy. Given a
 * WizardWizard, it builds a fresh WizardAF over the same parent model and presets its selector
 * from the counts passed in. Commit runs the chosen prepare action and regenerates the parent's
 * form list, Rollback restores the backup when one exists, and both end by detaching the
 * sub-wizard and nulling its references.
 */
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using Model.Forms;
using Model.Wizard;
using Model.WizardsAF;
using Model.WizardsWizard;
using System;
using System.Collections.Generic;

namespace Model.SubWizards
{
    internal class AttachmentSubWizard : IAttachmentSubWizard
    {
        /// <summary>
        /// Action that Commit runs to build the attachment forms. It is chosen per main form type
        /// and, for forms split by spouse, per payer or partner.
        /// </summary>
        Action<Customization> _prepareForms;
        /// <summary>
        /// The selector data being edited in place. It is set only on the WizardAF path, and is
        /// null otherwise and after closing.
        /// </summary>
        FormSelectorData _formSelectorDataSource;
        /// <summary>
        /// Snapshot of the source taken in LoadWizardAF and copied back by Rollback. It is null
        /// outside the WizardAF path.
        /// </summary>
        FormSelectorData _formSelectorDataBackup;
        /// <summary>
        /// The wizard that opened this sub-wizard. It is the one told to clear its current
        /// sub-wizard on close, even when a separate WizardAF does the work.
        /// </summary>
        IInternalWizard _wizard;
        /// <summary>
        /// Either the calling wizard itself or a new WizardAF built over the calling wizard's
        /// parent. Commit reaches the parent's forms through it.
        /// </summary>
        WizardAF _wizardAF;

        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.Attachment;
        }
        /// <summary>
        /// Holds exactly one entry on either path: the selector data for this main form.
        /// </summary>
        public IReadOnlyList<FormSelectorData> SubFormsSelectorDataList { get; set; }
        /// <summary>
        /// PIT_37 variant: the three counts feed the pitO, pitD and pit2k entries of the pit3x
        /// selector.
        /// </summary>
        public AttachmentSubWizard(PIT_37 parent, NullableDecimalWrapperRead pitO, NullableDecimalWrapperRead pitD, NullableDecimalWrapperRead pit2k, IInternalWizard wizard)
        {
            this._wizard = wizard;

            if (wizard is WizardAF wafp)
            {
                LoadWizardAF(wafp, wafp.subFormSelector.pit3x, new SubFormSelector.Pit3x(wafp), parent.Rodzaj);
            }
            else if (wizard is WizardWizard wwp)
            {
                // A WizardWizard has no attachment selector of its own, so a WizardAF is built
                // over its parent and given the same TaxWay. The main form flag is then switched
                // on in that WizardAF's form selector.
                _wizardAF = new WizardAF(wwp.parent);
                _wizardAF.TaxWay = wwp.TaxWay;
                SubFormSelector.Pit3x pit3X = _wizardAF.subFormSelector.pit3x;
                _wizardAF.formSelector.Pit37Value = true;
                // Each count becomes a checkbox and a copy number. Checked is true only when the
                // value is above zero, and Number is the value truncated to int but never below 1.
                // For example, 2.0 gives Checked true and Number 2, while 0 gives Checked false
                // and Number 1.
                pit3X.pitO.Payer.Checked = pitO.GetValue().value > 0;
                pit3X.pitO.Payer.Number = Math.Max(1, (int)pitO.GetValue().value);
                pit3X.pitD.Payer.Checked = pitD.GetValue().value > 0;
                pit3X.pit2k.Payer.Checked = pit2k.GetValue().value > 0;
                pit3X.Refresh();
                SubFormsSelectorDataList = [pit3X];
            }
            // This runs after both branches and after LoadWizardAF, so it overrides whatever
            // LoadWizardAF chose. For PIT_37 no payer or partner actions are passed there, and
            // this line supplies the single pit3x action.
            _prepareForms = _wizardAF.subFormSelector.PrepareFormPit3x;
        }
        /// <summary>
        /// PIT_36 variant: counts ending in p go to the payer half and counts ending in m to the
        /// partner half of the matching pit3x entry, and the main form flag set is Pit36Value.
        /// </summary>
        public AttachmentSubWizard(PIT_36 parent, NullableDecimalWrapperRead pitBp, NullableDecimalWrapperRead pitBm, NullableDecimalWrapperRead pitD, NullableDecimalWrapperRead pit2k, NullableDecimalWrapperRead pitMp, NullableDecimalWrapperRead pitMm, NullableDecimalWrapperRead pitO, NullableDecimalWrapperRead pitZGp, NullableDecimalWrapperRead pitZGm, NullableDecimalWrapperRead pitDSp, NullableDecimalWrapperRead pitDSm, NullableDecimalWrapperRead pitZp, NullableDecimalWrapperRead pitZm, NullableDecimalWrapperRead pitWOTp, NullableDecimalWrapperRead pitWOTm, IInternalWizard wizard)
        {
            this._wizard = wizard;

            if (wizard is WizardAF wafp)
            {
                LoadWizardAF(wafp, wafp.subFormSelector.pit3x, new SubFormSelector.Pit3x(wafp), parent.Rodzaj);
            }
            else if (wizard is WizardWizard wwp)
            {
                _wizardAF = new WizardAF(wwp.parent);
                _wizardAF.TaxWay = wwp.TaxWay;
                SubFormSelector.Pit3x pit3X = _wizardAF.subFormSelector.pit3x;
                _wizardAF.formSelector.Pit36Value = true;
                pit3X.pitB.Payer.Checked = pitBp.GetValue().value > 0;
                pit3X.pitB.Payer.Number = Math.Max(1, (int)pitBp.GetValue().value);
                pit3X.pitB.Partner.Checked = pitBm.GetValue().value > 0;
                pit3X.pitB.Partner.Number = Math.Max(1, (int)pitBm.GetValue().value);
                pit3X.pitD.Payer.Checked = pitD.GetValue().value > 0;
                pit3X.pit2k.Payer.Checked = pit2k.GetValue().value > 0;
                pit3X.pitM.Payer.Checked = pitMp.GetValue().value > 0;
                pit3X.pitM.Partner.Checked = pitMm.GetValue().value > 0;
                pit3X.pitO.Payer.Checked = pitO.GetValue().value > 0;
                pit3X.pitO.Payer.Number = Math.Max(1, (int)pitO.GetValue().value);
                pit3X.pitZG.Payer.Checked = pitZGp.GetValue().value > 0;
                pit3X.pitZG.Payer.Number = Math.Max(1, (int)pitZGp.GetValue().value);
                pit3X.pitZG.Partner.Checked = pitZGm.GetValue().value > 0;
                pit3X.pitZG.Partner.Number = Math.Max(1, (int)pitZGm.GetValue().value);
                pit3X.pitDS.Payer.Checked = pitDSp.GetValue().value > 0;
                pit3X.pitDS.Payer.Number = Math.Max(1, (int)pitDSp.GetValue().value);
                pit3X.pitDS.Partner.Checked = pitDSm.GetValue().value > 0;
                pit3X.pitDS.Partner.Number = Math.Max(1, (int)pitDSm.GetValue().value);
                pit3X.pitZ.Payer.Checked = pitZp.GetValue().value > 0;
                pit3X.pitZ.Partner.Checked = pitZm.GetValue().value > 0;
                pit3X.Refresh();
                SubFormsSelectorDataList = [pit3X];
            }
            _prepareForms = _wizardAF.subFormSelector.PrepareFormPit3x;
        }
        /// <summary>
        /// PIT_36L variant, which uses its own pit36l selector and fills payer entries only.
        /// </summary>
        public AttachmentSubWizard(PIT_36L parent, NullableDecimalWrapperRead pitB, NullableDecimalWrapperRead pitZ, NullableDecimalWrapperRead pitZG, NullableDecimalWrapperRead pitDS, NullableDecimalWrapperRead pitO, NullableDecimalWrapperRead pitWot, IInternalWizard wizard)
        {
            this._wizard = wizard;

            if (wizard is WizardAF wafp)
            {
                LoadWizardAF(wafp, wafp.subFormSelector.pit36l, new SubFormSelector.Pit36l(wafp), parent.Rodzaj);
            }
            else if (wizard is WizardWizard wwp)
            {
                _wizardAF = new WizardAF(wwp.parent);
                _wizardAF.TaxWay = wwp.TaxWay;
                SubFormSelector.Pit36l pit36l = _wizardAF.subFormSelector.pit36l;
                _wizardAF.formSelector.Pit36LValue = true;
                pit36l.pitB.Payer.Checked = pitB.GetValue().value > 0;
                pit36l.pitB.Payer.Number = Math.Max(1, (int)pitB.GetValue().value);
                pit36l.pitZ.Payer.Checked = pitZ.GetValue().value > 0;
                pit36l.pitZG.Payer.Checked = pitZG.GetValue().value > 0;
                pit36l.pitZG.Payer.Number = Math.Max(1, (int)pitZG.GetValue().value);
                pit36l.pitDS.Payer.Checked = pitDS.GetValue().value > 0;
                pit36l.pitDS.Payer.Number = Math.Max(1, (int)pitDS.GetValue().value);
                pit36l.pitO.Payer.Checked = pitO.GetValue().value > 0;
                pit36l.Refresh();
                SubFormsSelectorDataList = [pit36l];
            }
            _prepareForms = _wizardAF.subFormSelector.PrepareFormPit36l;
        }
        /// <summary>
        /// PIT_28 variant. Here the prepare action depends on whether the return belongs to the
        /// payer or the partner, so it is set inside each branch rather than after them.
        /// </summary>
        public AttachmentSubWizard(PIT_28 parent, NullableDecimalWrapperRead pitO, NullableDecimalWrapperRead pitD, NullableDecimalWrapperRead pit2k, NullableDecimalWrapperRead pit28b, IInternalWizard wizard)
        {
            this._wizard = wizard;

            if (wizard is WizardAF wafp)
            {
                LoadWizardAF(wafp, wafp.subFormSelector.pit28, new SubFormSelector.Pit28(wafp), parent.Rodzaj, wafp.subFormSelector.PrepareFormPit28p, wafp.subFormSelector.PrepareFormPit28m);
            }
            else if (wizard is WizardWizard wwp)
            {
                _wizardAF = new WizardAF(wwp.parent);
                _wizardAF.TaxWay = wwp.TaxWay;
                SubFormSelector.Pit28 pit28 = _wizardAF.subFormSelector.pit28;
                // Melsarel selects the payer half and the _p form flag. Every other kind, None
                // included, falls to the partner half and the _m flag.
                if (parent.Rodzaj == Rodzaj.Melsarel)
                {
                    _wizardAF.formSelector.Pit28_pValue = true;
                    pit28.pitO.Payer.Checked = pitO.GetValue().value > 0;
                    pit28.pitO.Payer.Number = Math.Max(1, (int)pitO.GetValue().value);
                    pit28.pitD.Payer.Checked = pitD.GetValue().value > 0;
                    pit28.pit2k.Payer.Checked = pit2k.GetValue().value > 0;
                    pit28.pit28b.Payer.Checked = pit28b.GetValue().value > 0;
                    pit28.pit28b.Payer.Number = Math.Max(1, (int)pit28b.GetValue().value);
                    _prepareForms = _wizardAF.subFormSelector.PrepareFormPit28p;
                }
                else
                {
                    _wizardAF.formSelector.Pit28_mValue = true;
                    pit28.pitO.Partner.Checked = pitO.GetValue().value > 0;
                    pit28.pitO.Partner.Number = Math.Max(1, (int)pitO.GetValue().value);
                    pit28.pitD.Partner.Checked = pitD.GetValue().value > 0;
                    pit28.pit2k.Partner.Checked = pit2k.GetValue().value > 0;
                    pit28.pit28b.Partner.Checked = pit28b.GetValue().value > 0;
                    pit28.pit28b.Partner.Number = Math.Max(1, (int)pit28b.GetValue().value);
                    _prepareForms = _wizardAF.subFormSelector.PrepareFormPit28m;
                }
                pit28.Refresh();
                SubFormsSelectorDataList = [pit28];
            }
        }
        /// <summary>
        /// PIT_38 variant, with the same payer or partner split as PIT_28 but a single pitZG count.
        /// </summary>
        public AttachmentSubWizard(PIT_38 parent, NullableDecimalWrapperRead pitZG, IInternalWizard wizard)
        {
            this._wizard = wizard;

            if (wizard is WizardAF wafp)
            {
                LoadWizardAF(wafp, wafp.subFormSelector.pit38, new SubFormSelector.Pit38(wafp), parent.Rodzaj, wafp.subFormSelector.PrepareFormPit38p, wafp.subFormSelector.PrepareFormPit38m);
            }
            else if (wizard is WizardWizard wwp)
            {
                _wizardAF = new WizardAF(wwp.parent);
                _wizardAF.TaxWay = wwp.TaxWay;
                SubFormSelector.Pit38 pit38 = _wizardAF.subFormSelector.pit38;
                if (parent.Rodzaj == Rodzaj.Melsarel)
                {
                    _wizardAF.formSelector.Pit38_pValue = true;
                    pit38.pitZG.Payer.Checked = pitZG.GetValue().value > 0;
                    pit38.pitZG.Payer.Number = Math.Max(1, (int)pitZG.GetValue().value);
                    _prepareForms = _wizardAF.subFormSelector.PrepareFormPit38p;
                }
                else
                {
                    _wizardAF.formSelector.Pit38_mValue = true;
                    pit38.pitZG.Partner.Checked = pitZG.GetValue().value > 0;
                    pit38.pitZG.Partner.Number = Math.Max(1, (int)pitZG.GetValue().value);
                    _prepareForms = _wizardAF.subFormSelector.PrepareFormPit38m;
                }
                pit38.Refresh();
                SubFormsSelectorDataList = [pit38];
            }
        }
        /// <summary>
        /// PIT_39 variant, built the same way as the PIT_38 one but over the pit39 selector.
        /// </summary>
        public AttachmentSubWizard(PIT_39 parent, NullableDecimalWrapperRead pitZG, IInternalWizard wizard)
        {
            this._wizard = wizard;

            if (wizard is WizardAF wafp)
            {
                LoadWizardAF(wafp, wafp.subFormSelector.pit39, new SubFormSelector.Pit39(wafp), parent.Rodzaj, wafp.subFormSelector.PrepareFormPit39p, wafp.subFormSelector.PrepareFormPit39m);
            }
            else if (wizard is WizardWizard wwp)
            {
                _wizardAF = new WizardAF(wwp.parent);
                _wizardAF.TaxWay = wwp.TaxWay;
                SubFormSelector.Pit39 pit39 = _wizardAF.subFormSelector.pit39;
                if (parent.Rodzaj == Rodzaj.Melsarel)
                {
                    _wizardAF.formSelector.Pit39_pValue = true;
                    pit39.pitZG.Payer.Checked = pitZG.GetValue().value > 0;
                    pit39.pitZG.Payer.Number = Math.Max(1, (int)pitZG.GetValue().value);
                    _prepareForms = _wizardAF.subFormSelector.PrepareFormPit39p;
                }
                else
                {
                    _wizardAF.formSelector.Pit39_mValue = true;
                    pit39.pitZG.Partner.Checked = pitZG.GetValue().value > 0;
                    pit39.pitZG.Partner.Number = Math.Max(1, (int)pitZG.GetValue().value);
                    _prepareForms = _wizardAF.subFormSelector.PrepareFormPit39m;
                }
                pit39.Refresh();
                SubFormsSelectorDataList = [pit39];
            }
        }
        /// <summary>
        /// Binds the sub-wizard to an existing WizardAF. The live selector data becomes the source,
        /// and the freshly constructed instance of the same selector type becomes the backup.
        /// </summary>
        private void LoadWizardAF(WizardAF wizardAF, FormSelectorData source, FormSelectorData backup, Rodzaj rodzaj, Action<Customization> prepareFormsP = null, Action<Customization> prepareFormsM = null)
        {
            this._wizardAF = wizardAF;
            _formSelectorDataSource = source;
            _formSelectorDataBackup = backup;
            // The copy is taken before Refresh and before the visibility changes below, so
            // Rollback returns the data to its state from before the sub-wizard opened.
            _formSelectorDataSource.CopyTo(_formSelectorDataBackup);
            _formSelectorDataSource.Refresh();
            // Only a Melsarel or Malzonek return narrows the view to one side and picks the
            // matching payer or partner action. Any other kind leaves visibility as Refresh left
            // it and leaves _prepareForms unchanged.
            if (rodzaj == Rodzaj.Melsarel || rodzaj == Rodzaj.Malzonek)
            {
                _formSelectorDataSource.PayerVisible = rodzaj == Rodzaj.Melsarel;
                _formSelectorDataSource.PartnerVisible = rodzaj == Rodzaj.Malzonek;
                _prepareForms = rodzaj == Rodzaj.Melsarel ? prepareFormsP : prepareFormsM;
            }
            SubFormsSelectorDataList = [_formSelectorDataSource];
        }
        /// <summary>
        /// Runs the prepare action with a default Customization, then regenerates the parent's form
        /// list and clears its cache, in that order, before detaching. On the WizardWizard path the
        /// parent reached here is the caller's parent, so the changes land in the shared form set.
        /// </summary>
        public void Commit()
        {
            _prepareForms.Invoke(default);
            _wizardAF.parent.forms.GeneratePitList();
            _wizardAF.parent.forms.ClearCache();
            CloseSubWizard();
        }
        /// <summary>
        /// Copies the backup over the source only on the WizardAF path. On the WizardWizard path
        /// the temporary WizardAF is simply dropped.
        /// </summary>
        public void Rollback()
        {
            if(_formSelectorDataSource != null && _formSelectorDataBackup != null) _formSelectorDataBackup.CopyTo(_formSelectorDataSource);
            CloseSubWizard();
        }
        /// <summary>
        /// Detaches from the calling wizard and nulls the references, so the instance serves one
        /// Commit or Rollback only; a later call meets null fields.
        /// </summary>
        private void CloseSubWizard()
        {
            _wizard.SetCurrentSubWizardModel(null);

            _formSelectorDataSource = null;
            _formSelectorDataBackup = null;
            _wizardAF = null;
            _wizard = null;
        }
    }
}
