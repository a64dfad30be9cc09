/*
 * Presents one PIT_O form as a wizard step for reliefs and deductions, in which seven question
 * forms read and write the form through the accessors below. Each *_Visible property decides
 * whether an entry is shown by combining the form's P_25_Rodzaj with flags and counts that
 * WizardWizard.GetValueFrom fetches from the Wizard_SMelsarel, Wizard_SMalzonek and
 * Wizard_SOdliczenia wizards. Commit, Rollback and ClearData return control to the parent wizard
 * by clearing its current sub-wizard and, once this step has committed, rebuilding its PIT list
 * and clearing its cache. Serialize and Deserialize store the committed flag and each question
 * form's enabled state, keyed by the form's position in the questionForms array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Forms;
using Model.Wizard;

namespace Model.WizardsWizard
{
   /// <summary>
   /// Holds no copies of form values: every data accessor passes straight through to _p_PIT_O, so
   /// an edit made through a question form is at once visible to anything else reading that PIT_O.
   /// </summary>
   public class Wizard_PIT_O_do_28 : AWizard
   {
      /// <summary>
      /// Parent wizard: Commit, Rollback and ClearData act on it, Serialize searches its PitList,
      /// and Clicked asks it for the current class model.
      /// </summary>
      internal IInternalWizard _wizards;
      /// <summary>
      /// Cache for the WizardWizard property; it stays null until that property is first read.
      /// </summary>
      private WizardWizard _wizardWizard;
      /// <summary>
      /// Set to true by Commit and replaced by the stored "C" value in Deserialize; no other member
      /// here changes it, and it decides whether Rollback and ClearData rebuild the parent's PIT
      /// list.
      /// </summary>
      private bool _committed;
      /// <summary>
      /// The form that every accessor reads and writes; the accessors do not check it for null.
      /// </summary>
      internal PIT_O _p_PIT_O;

      internal WizardWizard WizardWizard
      {
         get {
            // Casts the parent once and caches the result. If the parent is not a WizardWizard,
            // the cast yields null, nothing is cached, and the cast runs again on every read.
            return this._wizardWizard ?? (this._wizardWizard = this._wizards as WizardWizard);
         }
      }

      public override IPit FormReference
      {
         // Exposes the wrapped PIT_O as this step's form.
         get { return this._p_PIT_O; }
      }

      /// <summary>
      /// Accepts the form typed as PIT_O_dummy, refuses one that does not exist, then builds the
      /// question forms, each of which gets this wizard so it can reach the accessors below.
      /// </summary>
      public Wizard_PIT_O_do_28(PIT_O_dummy _p_PIT_O, IInternalWizard wizards)
      {
         this._wizards = wizards;
         // A null argument or one whose Exists is false raises ArgumentException before any
         // question form is built.
         if (_p_PIT_O == null || !_p_PIT_O.Exists)
            throw new ArgumentException("_p_PIT_O is null or dummy");
         // The as-cast leaves the field null when the argument is not a PIT_O.
         this._p_PIT_O = _p_PIT_O as PIT_O;
         // The order of this array matters: Serialize writes attribute QF{i} for the form at
         // position i and Deserialize restores by the same index, so reordering or inserting forms
         // would apply saved enabled states to the wrong forms.
         this.questionForms = new AQuestionForm[7]
         {
            new QuestionForm_PIT_O_do_28_Ulga_prorodzinna(this),
            new QuestionForm_PIT_O_do_28_Cele_rehabilitacyjne(this),
            new QuestionForm_PIT_O_do_28_Darowizny(this),
            new QuestionForm_PIT_O_do_28_Termomodernizacja(this),
            new QuestionForm_PIT_O_do_28_Internet(this),
            new QuestionForm_PIT_O_do_28_Wplaty_na_IKZE(this),
            new QuestionForm_PIT_O_do_28_Inne_ulgi(this)
         };
      }

      public override void Commit(Customization customization)
      {
         // The flag is set first, so a later Rollback or ClearData on this instance also rebuilds
         // the PIT list.
         this._committed = true;
         // Clears the parent's current sub-wizard, then asks it to regenerate its PIT list and
         // clear its cache.
         this._wizards.SetCurrentSubWizardModel(null);
         this._wizards.GeneratePitList();
         this._wizards.ClearCache();
      }

      public override void Rollback()
      {
         // Always clears the current sub-wizard; the rebuild below runs only when Commit has run
         // at least once or a "True" C attribute was loaded.
         this._wizards.SetCurrentSubWizardModel(null);
         // Before any commit, the PIT list and cache are left as they are.
         if (!this._committed)
            return;
         this._wizards.GeneratePitList();
         this._wizards.ClearCache();
      }

      public override void ClearData()
      {
         // Does the same steps as Rollback, under the same committed check.
         this._wizards.SetCurrentSubWizardModel(null);
         if (!this._committed)
            return;
         this._wizards.GeneratePitList();
         this._wizards.ClearCache();
      }

      /// <summary>
      /// Shows child slot 1 when the form's kind is Melsarel and that wizard's UlgaRodzina4 flag is
      /// set, or when the kind is Malzonek and that wizard's flag is set, and the child count in
      /// Wizard_SOdliczenia is above 0. For example, a count of 3 shows slots 1 to 3 and hides
      /// slots 4 to 8. For any other kind, every slot is hidden.
      /// </summary>
      internal bool P_Dziecko1_Visible
      {
         get {
            // The parentheses make the count test apply to both kinds. Short-circuiting means that
            // only the wizard matching the kind is queried, and the count is fetched only after a
            // flag is found set.
            if ((this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaRodzina4) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_UlgaRodzina4)) && this.WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_dzieci_Liczba_Dzieci) > 0)
               return true;
            else
               return false;
         }
      }

      /// <summary>
      /// Has only a getter: child data is read from the form here and cannot be written through
      /// this wizard.
      /// </summary>
      internal string _p_Ulga_prorodzinna_Dziecko1_E_1_daneDziecka
      {
         get { return this._p_PIT_O.P_E_1_daneDziecka; }
      }

      /// <summary>
      /// Same test as slot 1, but the child count must be above 1.
      /// </summary>
      internal bool P_Dziecko2_Visible
      {
         get {
            if ((this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaRodzina4) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_UlgaRodzina4)) && this.WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_dzieci_Liczba_Dzieci) > 1)
               return true;
            else
               return false;
         }
      }

      /// <summary>
      /// Has only a getter, like the other child data accessors.
      /// </summary>
      internal string _p_Ulga_prorodzinna_Dziecko2_E_2_daneDziecka
      {
         get { return this._p_PIT_O.P_E_2_daneDziecka; }
      }

      /// <summary>
      /// Slot 3 needs a child count above 2.
      /// </summary>
      internal bool P_Dziecko3_Visible
      {
         get {
            if ((this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaRodzina4) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_UlgaRodzina4)) && this.WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_dzieci_Liczba_Dzieci) > 2)
               return true;
            else
               return false;
         }
      }

      internal string _p_Ulga_prorodzinna_Dziecko3_E_3_daneDziecka
      {
         get { return this._p_PIT_O.P_E_3_daneDziecka; }
      }

      /// <summary>
      /// Slot 4 needs a child count above 3.
      /// </summary>
      internal bool P_Dziecko4_Visible
      {
         get {
            if ((this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaRodzina4) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_UlgaRodzina4)) && this.WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_dzieci_Liczba_Dzieci) > 3)
               return true;
            else
               return false;
         }
      }

      internal string _p_Ulga_prorodzinna_Dziecko4_E_4_daneDziecka
      {
         get { return this._p_PIT_O.P_E_4_daneDziecka; }
      }

      /// <summary>
      /// Slot 5 needs a child count above 4.
      /// </summary>
      internal bool P_Dziecko5_Visible
      {
         get {
            if ((this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaRodzina4) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_UlgaRodzina4)) && this.WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_dzieci_Liczba_Dzieci) > 4)
               return true;
            else
               return false;
         }
      }

      internal string _p_Ulga_prorodzinna_Dziecko5_E_5_daneDziecka
      {
         get { return this._p_PIT_O.P_E_5_daneDziecka; }
      }

      /// <summary>
      /// Slot 6 needs a child count above 5.
      /// </summary>
      internal bool P_Dziecko6_Visible
      {
         get {
            if ((this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaRodzina4) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_UlgaRodzina4)) && this.WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_dzieci_Liczba_Dzieci) > 5)
               return true;
            else
               return false;
         }
      }

      internal string _p_Ulga_prorodzinna_Dziecko6_E_6_daneDziecka
      {
         get { return this._p_PIT_O.P_E_6_daneDziecka; }
      }

      /// <summary>
      /// Slot 7 needs a child count above 6.
      /// </summary>
      internal bool P_Dziecko7_Visible
      {
         get {
            if ((this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaRodzina4) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_UlgaRodzina4)) && this.WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_dzieci_Liczba_Dzieci) > 6)
               return true;
            else
               return false;
         }
      }

      internal string _p_Ulga_prorodzinna_Dziecko7_E_7_daneDziecka
      {
         get { return this._p_PIT_O.P_E_7_daneDziecka; }
      }

      /// <summary>
      /// Slot 8 needs a child count above 7, so slots 1 to 8 can show at most 8 children even when
      /// the count is larger.
      /// </summary>
      internal bool P_Dziecko8_Visible
      {
         get {
            if ((this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_UlgaRodzina4) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_UlgaRodzina4)) && this.WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_dzieci_Liczba_Dzieci) > 7)
               return true;
            else
               return false;
         }
      }

      internal string _p_Ulga_prorodzinna_Dziecko8_E_8_daneDziecka
      {
         get { return this._p_PIT_O.P_E_8_daneDziecka; }
      }

      /// <summary>
      /// Depends only on the kind and the matching wizard's Rehabilitacja flag, with no count
      /// involved.
      /// </summary>
      internal bool P_Rehabilitacja_Visible
      {
         get {
            if (this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Rehabilitacja) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Rehabilitacja))
               return true;
            else
               return false;
         }
      }

      /// <summary>
      /// The form's kind fills the {0} placeholder through its KtoCo() extension, so the prompt
      /// changes with P_25_Rodzaj.
      /// </summary>
      internal string P_Rehabilitacja_DisplayText
      {
         get {
            return string.Format("Podaj kwotę wydatków na cele rehabilitacyjne oraz wydatków związanych z ułatwieniem funkcji życiowych ({0})", this._p_PIT_O.P_25_Rodzaj.KtoCo());
         }
      }

      /// <summary>
      /// Paired with the next property: the two give the question form a text value and a
      /// NullableDecimal value for the same position, and each reads and writes its own member of
      /// PIT_O.
      /// </summary>
      internal string _p_Cele_rehabilitacyjne_Rehabilitacja_23_user
      {
         get { return this._p_PIT_O._p_23_user; }
         set { this._p_PIT_O._p_23_user = value; }
      }

      /// <summary>
      /// Reads and writes P_23 on the form directly.
      /// </summary>
      internal NullableDecimal _p_Cele_rehabilitacyjne_Rehabilitacja_23
      {
         get { return this._p_PIT_O.P_23; }
         set { this._p_PIT_O.P_23 = value; }
      }

      /// <summary>
      /// Donation slot 1 shows for a matching kind whose Darowizny flag is set and when the count
      /// of institutions receiving donations is above 0. For example, a count of 2 shows slots 1
      /// and 2 only. There are seven slots, so a count above 7 still shows seven.
      /// </summary>
      internal bool P_Darowizna1_Visible
      {
         get {
            if ((this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny)) && this.WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji) > 0)
               return true;
            else
               return false;
         }
      }

      /// <summary>
      /// Text field of donation slot 1, stored in P_D_1_1 and writable here, unlike the child data.
      /// </summary>
      internal string _p_Darowizny_Darowizna1_D_1_1
      {
         get { return this._p_PIT_O.P_D_1_1; }
         set { this._p_PIT_O.P_D_1_1 = value; }
      }

      /// <summary>
      /// Builds the label anew on each read from the kind's KogoCzego() extension, so it follows
      /// changes to P_25_Rodzaj.
      /// </summary>
      internal string P_Darowizna1_D_1_4_DisplayText
      {
         get {
            return "Kwota przekazanej darowizny przez " + this._p_PIT_O.P_25_Rodzaj.KogoCzego() + ":";
         }
      }

      /// <summary>
      /// Text value for the slot 1 amount; the NullableDecimal below holds the amount itself in
      /// P_D_1_4.
      /// </summary>
      internal string _p_Darowizny_Darowizna1_D_1_4_user
      {
         get { return this._p_PIT_O._p_D_1_4_user; }
         set { this._p_PIT_O._p_D_1_4_user = value; }
      }

      internal NullableDecimal _p_Darowizny_Darowizna1_D_1_4
      {
         get { return this._p_PIT_O.P_D_1_4; }
         set { this._p_PIT_O.P_D_1_4 = value; }
      }

      /// <summary>
      /// Donation slot 2 needs an institution count above 1.
      /// </summary>
      internal bool P_Darowizna2_Visible
      {
         get {
            if ((this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny)) && this.WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji) > 1)
               return true;
            else
               return false;
         }
      }

      internal string _p_Darowizny_Darowizna2_D_2_1
      {
         get { return this._p_PIT_O.P_D_2_1; }
         set { this._p_PIT_O.P_D_2_1 = value; }
      }

      /// <summary>
      /// Has the same label as every other donation slot, since it does not depend on the slot
      /// number.
      /// </summary>
      internal string P_Darowizna2_D_2_4_DisplayText
      {
         get {
            return "Kwota przekazanej darowizny przez " + this._p_PIT_O.P_25_Rodzaj.KogoCzego() + ":";
         }
      }

      /// <summary>
      /// Same text and NullableDecimal pairing as slot 1, mapped to the D_2 members.
      /// </summary>
      internal string _p_Darowizny_Darowizna2_D_2_4_user
      {
         get { return this._p_PIT_O._p_D_2_4_user; }
         set { this._p_PIT_O._p_D_2_4_user = value; }
      }

      internal NullableDecimal _p_Darowizny_Darowizna2_D_2_4
      {
         get { return this._p_PIT_O.P_D_2_4; }
         set { this._p_PIT_O.P_D_2_4 = value; }
      }

      /// <summary>
      /// Donation slot 3 needs an institution count above 2.
      /// </summary>
      internal bool P_Darowizna3_Visible
      {
         get {
            if ((this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny)) && this.WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji) > 2)
               return true;
            else
               return false;
         }
      }

      internal string _p_Darowizny_Darowizna3_D_3_1
      {
         get { return this._p_PIT_O.P_D_3_1; }
         set { this._p_PIT_O.P_D_3_1 = value; }
      }

      internal string P_Darowizna3_D_3_4_DisplayText
      {
         get {
            return "Kwota przekazanej darowizny przez " + this._p_PIT_O.P_25_Rodzaj.KogoCzego() + ":";
         }
      }

      /// <summary>
      /// Mapped to the D_3 members of the form.
      /// </summary>
      internal string _p_Darowizny_Darowizna3_D_3_4_user
      {
         get { return this._p_PIT_O._p_D_3_4_user; }
         set { this._p_PIT_O._p_D_3_4_user = value; }
      }

      internal NullableDecimal _p_Darowizny_Darowizna3_D_3_4
      {
         get { return this._p_PIT_O.P_D_3_4; }
         set { this._p_PIT_O.P_D_3_4 = value; }
      }

      /// <summary>
      /// Donation slot 4 needs an institution count above 3.
      /// </summary>
      internal bool P_Darowizna4_Visible
      {
         get {
            if ((this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny)) && this.WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji) > 3)
               return true;
            else
               return false;
         }
      }

      internal string _p_Darowizny_Darowizna4_D_4_1
      {
         get { return this._p_PIT_O.P_D_4_1; }
         set { this._p_PIT_O.P_D_4_1 = value; }
      }

      internal string P_Darowizna4_D_4_4_DisplayText
      {
         get {
            return "Kwota przekazanej darowizny przez " + this._p_PIT_O.P_25_Rodzaj.KogoCzego() + ":";
         }
      }

      /// <summary>
      /// Mapped to the D_4 members of the form.
      /// </summary>
      internal string _p_Darowizny_Darowizna4_D_4_4_user
      {
         get { return this._p_PIT_O._p_D_4_4_user; }
         set { this._p_PIT_O._p_D_4_4_user = value; }
      }

      internal NullableDecimal _p_Darowizny_Darowizna4_D_4_4
      {
         get { return this._p_PIT_O.P_D_4_4; }
         set { this._p_PIT_O.P_D_4_4 = value; }
      }

      /// <summary>
      /// Donation slot 5 needs an institution count above 4.
      /// </summary>
      internal bool P_Darowizna5_Visible
      {
         get {
            if ((this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny)) && this.WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji) > 4)
               return true;
            else
               return false;
         }
      }

      internal string _p_Darowizny_Darowizna5_D_5_1
      {
         get { return this._p_PIT_O.P_D_5_1; }
         set { this._p_PIT_O.P_D_5_1 = value; }
      }

      internal string P_Darowizna5_D_5_4_DisplayText
      {
         get {
            return "Kwota przekazanej darowizny przez " + this._p_PIT_O.P_25_Rodzaj.KogoCzego() + ":";
         }
      }

      /// <summary>
      /// Mapped to the D_5 members of the form.
      /// </summary>
      internal string _p_Darowizny_Darowizna5_D_5_4_user
      {
         get { return this._p_PIT_O._p_D_5_4_user; }
         set { this._p_PIT_O._p_D_5_4_user = value; }
      }

      internal NullableDecimal _p_Darowizny_Darowizna5_D_5_4
      {
         get { return this._p_PIT_O.P_D_5_4; }
         set { this._p_PIT_O.P_D_5_4 = value; }
      }

      /// <summary>
      /// Donation slot 6 needs an institution count above 5.
      /// </summary>
      internal bool P_Darowizna6_Visible
      {
         get {
            if ((this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny)) && this.WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji) > 5)
               return true;
            else
               return false;
         }
      }

      internal string _p_Darowizny_Darowizna6_D_6_1
      {
         get { return this._p_PIT_O.P_D_6_1; }
         set { this._p_PIT_O.P_D_6_1 = value; }
      }

      internal string P_Darowizna6_D_6_4_DisplayText
      {
         get {
            return "Kwota przekazanej darowizny przez " + this._p_PIT_O.P_25_Rodzaj.KogoCzego() + ":";
         }
      }

      /// <summary>
      /// Mapped to the D_6 members of the form.
      /// </summary>
      internal string _p_Darowizny_Darowizna6_D_6_4_user
      {
         get { return this._p_PIT_O._p_D_6_4_user; }
         set { this._p_PIT_O._p_D_6_4_user = value; }
      }

      internal NullableDecimal _p_Darowizny_Darowizna6_D_6_4
      {
         get { return this._p_PIT_O.P_D_6_4; }
         set { this._p_PIT_O.P_D_6_4 = value; }
      }

      /// <summary>
      /// Donation slot 7 is the last slot and needs an institution count above 6.
      /// </summary>
      internal bool P_Darowizna7_Visible
      {
         get {
            if ((this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Darowizny)) && this.WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w => w._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji) > 6)
               return true;
            else
               return false;
         }
      }

      internal string _p_Darowizny_Darowizna7_D_7_1
      {
         get { return this._p_PIT_O.P_D_7_1; }
         set { this._p_PIT_O.P_D_7_1 = value; }
      }

      internal string P_Darowizna7_D_7_4_DisplayText
      {
         get {
            return "Kwota przekazanej darowizny przez " + this._p_PIT_O.P_25_Rodzaj.KogoCzego() + ":";
         }
      }

      /// <summary>
      /// Mapped to the D_7 members of the form.
      /// </summary>
      internal string _p_Darowizny_Darowizna7_D_7_4_user
      {
         get { return this._p_PIT_O._p_D_7_4_user; }
         set { this._p_PIT_O._p_D_7_4_user = value; }
      }

      internal NullableDecimal _p_Darowizny_Darowizna7_D_7_4
      {
         get { return this._p_PIT_O.P_D_7_4; }
         set { this._p_PIT_O.P_D_7_4 = value; }
      }

      /// <summary>
      /// Flag-only test using the Termomodernizacja flag of the wizard that matches the kind.
      /// </summary>
      internal bool P_Termomodernizacja_Visible
      {
         get {
            if (this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Termomodernizacja) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Termomodernizacja))
               return true;
            else
               return false;
         }
      }

      internal string P_Termomodernizacja_DisplayText
      {
         get {
            // Uses the same KtoCo() substitution as the rehabilitation prompt.
            return string.Format("Podaj kwotę wydatków na realizację przedsięwzięcia termomodernizacyjnego ({0})", this._p_PIT_O.P_25_Rodzaj.KtoCo());
         }
      }

      /// <summary>
      /// Text and NullableDecimal pair backed by _p_29_user and P_29.
      /// </summary>
      internal string _p_Termomodernizacja_Termomodernizacja_29_user
      {
         get { return this._p_PIT_O._p_29_user; }
         set { this._p_PIT_O._p_29_user = value; }
      }

      internal NullableDecimal _p_Termomodernizacja_Termomodernizacja_29
      {
         get { return this._p_PIT_O.P_29; }
         set { this._p_PIT_O.P_29 = value; }
      }

      /// <summary>
      /// Flag-only test using the Internet flag of the wizard that matches the kind.
      /// </summary>
      internal bool P_Internet_Visible
      {
         get {
            if (this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_Internet) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_Internet))
               return true;
            else
               return false;
         }
      }

      internal string P_Internet_DisplayText
      {
         get {
            return string.Format("Podaj kwotę wydatków z tytułu użytkowania sieci Internet ({0})", this._p_PIT_O.P_25_Rodzaj.KtoCo());
         }
      }

      /// <summary>
      /// Text and NullableDecimal pair backed by _p_27_user and P_27.
      /// </summary>
      internal string _p_Internet_Internet_27_user
      {
         get { return this._p_PIT_O._p_27_user; }
         set { this._p_PIT_O._p_27_user = value; }
      }

      internal NullableDecimal _p_Internet_Internet_27
      {
         get { return this._p_PIT_O.P_27; }
         set { this._p_PIT_O.P_27 = value; }
      }

      /// <summary>
      /// Flag-only test using the IKZE flag of the wizard that matches the kind.
      /// </summary>
      internal bool P_IKZE_Visible
      {
         get {
            if (this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_IKZE) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_IKZE))
               return true;
            else
               return false;
         }
      }

      internal string P_IKZE_DisplayText
      {
         get {
            return string.Format("Podaj sumę wpłat na Indywidualne Konto Zabezpieczenia Emerytalnego IKZE ({0})", this._p_PIT_O.P_25_Rodzaj.KtoCo());
         }
      }

      /// <summary>
      /// Text and NullableDecimal pair backed by _p_31_user and P_31.
      /// </summary>
      internal string _p_Wplaty_na_IKZE_IKZE_31_user
      {
         get { return this._p_PIT_O._p_31_user; }
         set { this._p_PIT_O._p_31_user = value; }
      }

      internal NullableDecimal _p_Wplaty_na_IKZE_IKZE_31
      {
         get { return this._p_PIT_O.P_31; }
         set { this._p_PIT_O.P_31 = value; }
      }

      /// <summary>
      /// Unlike the entries above, this flag is read from the OdliczeniaInne group of the matching
      /// wizard.
      /// </summary>
      internal bool P_ZwrotSwiadczen_Visible
      {
         get {
            if (this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_ZwrotSwiadczen) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_ZwrotSwiadczen))
               return true;
            else
               return false;
         }
      }

      internal string P_ZwrotSwiadczen_25_DisplayText
      {
         get {
            return "Kwota zwrotu " + this._p_PIT_O.P_25_Rodzaj.KogoCzego() + ":";
         }
      }

      /// <summary>
      /// _p_25_user and P_25 are members separate from P_25_Rodzaj, the value that drives every
      /// visibility check in this class.
      /// </summary>
      internal string _p_Inne_ulgi_ZwrotSwiadczen_25_user
      {
         get { return this._p_PIT_O._p_25_user; }
         set { this._p_PIT_O._p_25_user = value; }
      }

      internal NullableDecimal _p_Inne_ulgi_ZwrotSwiadczen_25
      {
         get { return this._p_PIT_O.P_25; }
         set { this._p_PIT_O.P_25 = value; }
      }

      /// <summary>
      /// Reads its flag from the Odliczenia group, not OdliczeniaInne, even though it belongs to
      /// the Inne_ulgi question form.
      /// </summary>
      internal bool P_ZwiazkiZawodowe_Visible
      {
         get {
            if (this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_Odliczenia_ZwiazkiZawodowe) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_Odliczenia_ZwiazkiZawodowe))
               return true;
            else
               return false;
         }
      }

      internal string P_ZwiazkiZawodowe_33_DisplayText
      {
         get {
            return "Kwota składek " + this._p_PIT_O.P_25_Rodzaj.KogoCzego() + ":";
         }
      }

      /// <summary>
      /// Text and NullableDecimal pair backed by _p_33_user and P_33.
      /// </summary>
      internal string _p_Inne_ulgi_ZwiazkiZawodowe_33_user
      {
         get { return this._p_PIT_O._p_33_user; }
         set { this._p_PIT_O._p_33_user = value; }
      }

      internal NullableDecimal _p_Inne_ulgi_ZwiazkiZawodowe_33
      {
         get { return this._p_PIT_O.P_33; }
         set { this._p_PIT_O.P_33 = value; }
      }

      /// <summary>
      /// Flag from the OdliczeniaInne group of the matching wizard.
      /// </summary>
      internal bool P_Zabytki_Visible
      {
         get {
            if (this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_Zabytki) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_Zabytki))
               return true;
            else
               return false;
         }
      }

      internal string P_Zabytki_35_DisplayText
      {
         get {
            return "Kwota ulgi " + this._p_PIT_O.P_25_Rodzaj.KogoCzego() + ":";
         }
      }

      /// <summary>
      /// Text and NullableDecimal pair backed by _p_35_user and P_35.
      /// </summary>
      internal string _p_Inne_ulgi_Zabytki_35_user
      {
         get { return this._p_PIT_O._p_35_user; }
         set { this._p_PIT_O._p_35_user = value; }
      }

      internal NullableDecimal _p_Inne_ulgi_Zabytki_35
      {
         get { return this._p_PIT_O.P_35; }
         set { this._p_PIT_O.P_35 = value; }
      }

      /// <summary>
      /// Flag from the OdliczeniaInne group. This entry has an extra plain string field, P_54,
      /// besides its amount pair.
      /// </summary>
      internal bool P_InneOdPodatku_Visible
      {
         get {
            if (this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_InneOdPodatku) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_InneOdPodatku))
               return true;
            else
               return false;
         }
      }

      /// <summary>
      /// Plain string stored in P_54, with no NullableDecimal counterpart.
      /// </summary>
      internal string _p_Inne_ulgi_InneOdPodatku_54
      {
         get { return this._p_PIT_O.P_54; }
         set { this._p_PIT_O.P_54 = value; }
      }

      internal string P_InneOdPodatku_55_DisplayText
      {
         get {
            return "Kwota ulgi " + this._p_PIT_O.P_25_Rodzaj.KogoCzego() + ":";
         }
      }

      /// <summary>
      /// Text and NullableDecimal pair backed by _p_55_user and P_55.
      /// </summary>
      internal string _p_Inne_ulgi_InneOdPodatku_55_user
      {
         get { return this._p_PIT_O._p_55_user; }
         set { this._p_PIT_O._p_55_user = value; }
      }

      internal NullableDecimal _p_Inne_ulgi_InneOdPodatku_55
      {
         get { return this._p_PIT_O.P_55; }
         set { this._p_PIT_O.P_55 = value; }
      }

      /// <summary>
      /// Flag from the OdliczeniaInne group. Like the previous entry, it has an extra string, P_39,
      /// besides its amount pair.
      /// </summary>
      internal bool P_InneOdDochodu_Visible
      {
         get {
            if (this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_InneOdDochodu) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_InneOdDochodu))
               return true;
            else
               return false;
         }
      }

      /// <summary>
      /// Plain string stored in P_39.
      /// </summary>
      internal string _p_Inne_ulgi_InneOdDochodu_39
      {
         get { return this._p_PIT_O.P_39; }
         set { this._p_PIT_O.P_39 = value; }
      }

      internal string P_InneOdDochodu_40_DisplayText
      {
         get {
            return "Kwota ulgi " + this._p_PIT_O.P_25_Rodzaj.KogoCzego() + ":";
         }
      }

      /// <summary>
      /// Text and NullableDecimal pair backed by _p_40_user and P_40.
      /// </summary>
      internal string _p_Inne_ulgi_InneOdDochodu_40_user
      {
         get { return this._p_PIT_O._p_40_user; }
         set { this._p_PIT_O._p_40_user = value; }
      }

      internal NullableDecimal _p_Inne_ulgi_InneOdDochodu_40
      {
         get { return this._p_PIT_O.P_40; }
         set { this._p_PIT_O.P_40 = value; }
      }

      /// <summary>
      /// Flag from the OdliczeniaInne group of the matching wizard.
      /// </summary>
      internal bool P_WyszkolenieUczniow_Visible
      {
         get {
            if (this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_WyszkolenieUczniow) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_WyszkolenieUczniow))
               return true;
            else
               return false;
         }
      }

      internal string P_WyszkolenieUczniow_44_DisplayText
      {
         get {
            return "Kwota ulgi " + this._p_PIT_O.P_25_Rodzaj.KogoCzego() + ":";
         }
      }

      /// <summary>
      /// Text and NullableDecimal pair backed by _p_44_user and P_44.
      /// </summary>
      internal string _p_Inne_ulgi_WyszkolenieUczniow_44_user
      {
         get { return this._p_PIT_O._p_44_user; }
         set { this._p_PIT_O._p_44_user = value; }
      }

      internal NullableDecimal _p_Inne_ulgi_WyszkolenieUczniow_44
      {
         get { return this._p_PIT_O.P_44; }
         set { this._p_PIT_O.P_44 = value; }
      }

      /// <summary>
      /// Flag from the OdliczeniaInne group of the matching wizard.
      /// </summary>
      internal bool P_PomocDomowa_Visible
      {
         get {
            if (this._p_PIT_O.P_25_Rodzaj == Rodzaj.Melsarel && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Odliczenia_OdliczeniaInne_PomocDomowa) || this._p_PIT_O.P_25_Rodzaj == Rodzaj.Malzonek && this.WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Odliczenia_OdliczeniaInne_PomocDomowa))
               return true;
            else
               return false;
         }
      }

      internal string P_PomocDomowa_46_DisplayText
      {
         get {
            return "Kwota składek " + this._p_PIT_O.P_25_Rodzaj.KogoCzego() + ":";
         }
      }

      /// <summary>
      /// Text and NullableDecimal pair backed by _p_46_user and P_46, the last entry served by the
      /// Inne_ulgi question form.
      /// </summary>
      internal string _p_Inne_ulgi_PomocDomowa_46_user
      {
         get { return this._p_PIT_O._p_46_user; }
         set { this._p_PIT_O._p_46_user = value; }
      }

      internal NullableDecimal _p_Inne_ulgi_PomocDomowa_46
      {
         get { return this._p_PIT_O.P_46; }
         set { this._p_PIT_O.P_46 = value; }
      }

      public override string Name
      {
         // Returns a fixed title whatever the form's contents.
         get { return "Ulgi i odliczenia"; }
      }

      public override bool Enabled
      {
         // The step counts as enabled while at least one of its seven question forms is enabled;
         // this is computed on each read, not stored.
         get { return ((IEnumerable<AQuestionForm>)this.questionForms).Any<AQuestionForm>(qf => qf.Enabled); }
         set {}
      }

      public override bool Clicked
      {
         // True when the parent's current class model is one of this step's question forms,
         // compared with ==.
         get { return ((IEnumerable<AQuestionForm>)this.questionForms).Any<AQuestionForm>(qf => qf == this._wizards.GetCurrentClassModel()); }
      }

      public override IReadOnlyList<IAcSubElement> GetAcSubElements()
      {
         // Returns the questionForms array itself through an interface cast, not a copy, so
         // callers see the same question forms in the same order that serialization relies on.
         return (IReadOnlyList<IAcSubElement>)this.questionForms;
      }

      /// <summary>
      /// Writes a Wizard_PIT_O_do_28 element that holds the form's position, the committed flag and
      /// a child E element with one QF attribute per question form.
      /// </summary>
      public override void Serialize(XmlWriter writer)
      {
         // The position is counted only among PitList entries that are neither UPO nor UPOerror.
         // For example, a list of form A, a UPO, then this PIT_O gives index 1, not 2.
         int num = this._wizards.PitList.Where(p => !(p is UPO) && !(p is UPOerror)).IndexOf(this._p_PIT_O);
         writer.WriteStartElement(nameof (Wizard_PIT_O_do_28));
         writer.WriteAttributeString("Form", num.ToString());
         // bool.ToString writes "True" or "False", which bool.Parse in Deserialize reads back.
         writer.WriteAttributeString("C", this._committed.ToString());
         writer.WriteStartElement("E");
         // Writes QF0 to QF6 in array order, recording each question form's current Enabled value.
         for (int index = 0; index < this.questionForms.Length; ++index)
            writer.WriteAttributeString("QF" + index.ToString(), this.questionForms[index].Enabled.ToString());
         writer.WriteEndElement();
         writer.WriteEndElement();
      }

      /// <summary>
      /// Expects the reader on the start of a Wizard_PIT_O_do_28 element. It reads the committed
      /// flag from that element, then walks its children until it reaches the element's closing
      /// node.
      /// </summary>
      public override void Deserialize(XmlReader reader)
      {
         // Reads C before the empty-element check, so an element with no children still restores
         // the flag. A missing C attribute makes bool.Parse throw.
         this._committed = bool.Parse(reader.GetAttribute("C"));
         // A self-closing element has no E child, so the question forms keep their current enabled
         // states.
         if (reader.IsEmptyElement)
            return;
         while (reader.Read())
         {
            // Comments are skipped, so they may appear anywhere inside the element.
            if (reader.NodeType == XmlNodeType.Comment)
               continue;
            string name = reader.Name;
            switch (name)
            {
               case "E":
                  for (int index = 0; index < this.questionForms.Length; ++index)
                     this.questionForms[index].Enabled = bool.Parse(reader.GetAttribute("QF" + index.ToString()) ?? false.ToString());
                  break;
               // A node named after this wizard ends the loop, which leaves the reader on that
               // node.
               case "Wizard_PIT_O_do_28":
                  return;
               default:
                  // Any other node name stops loading with FieldNotFoundException, passing the
                  // reader and this wizard.
                  throw new FieldNotFoundException(reader, (IWizard) this);
            }
         }
      }
   }
}
