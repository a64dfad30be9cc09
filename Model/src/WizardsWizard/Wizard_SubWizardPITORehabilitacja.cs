/*
 * Holds the model behind a sub-wizard page of twelve monthly amounts, five other expense amounts,
 * read-only totals and two hidden values, each backed by a wrapper object passed in by the caller.
 * Properties forward reads and writes to those wrappers, both as raw user text and as
 * NullableDecimal values. A single question form, built in the constructor with this instance,
 * drives Enabled, Clicked and navigation. Commit, Rollback and ClearData each detach the current
 * sub-wizard model from the shared internal wizard. Rollback and ClearData then restore or clear
 * every editable wrapper, and all three finish by regenerating the PIT list and clearing the
 * cache.
 */
namespace Model.WizardsWizard
{
    using System.Collections.Generic;
    using System.Linq;
    using Common.Forms;
    using Common.Wizards;
    using Forms = Common.Forms;
    using Custom = Common.Custom;
    using Navigation = Common.Navigation;

    /// <summary>
    /// Implements the sub-wizard contract on top of AWizard. The state for both the question form
    /// and the internal wizard lives in the wrappers held below, not in fields of this class.
    /// </summary>
    public class Wizard_SubWizardPITORehabilitacja : AWizard, IWizardSubWizard
    {
        /// <summary>
        /// Shared internal wizard that owns the current sub-wizard model, the PIT list and the
        /// cache. The lifecycle methods only reach those through this reference.
        /// </summary>
        internal Wizard.IInternalWizard _wizards;

        /// <summary>
        /// The twelve monthly wrappers are editable, and all of them may be null. Every accessor
        /// below uses null-conditional calls, so a null wrapper reads as empty and ignores writes
        /// instead of throwing.
        /// </summary>
        internal Forms.NullableDecimalWrapper? _p_PITO_Miesiace_I_Wrapper;
        internal Forms.NullableDecimalWrapper? _p_PITO_Miesiace_II_Wrapper;
        internal Forms.NullableDecimalWrapper? _p_PITO_Miesiace_III_Wrapper;
        internal Forms.NullableDecimalWrapper? _p_PITO_Miesiace_IV_Wrapper;
        internal Forms.NullableDecimalWrapper? _p_PITO_Miesiace_V_Wrapper;
        internal Forms.NullableDecimalWrapper? _p_PITO_Miesiace_VI_Wrapper;
        internal Forms.NullableDecimalWrapper? _p_PITO_Miesiace_VII_Wrapper;
        internal Forms.NullableDecimalWrapper? _p_PITO_Miesiace_VIII_Wrapper;
        internal Forms.NullableDecimalWrapper? _p_PITO_Miesiace_IX_Wrapper;
        internal Forms.NullableDecimalWrapper? _p_PITO_Miesiace_X_Wrapper;
        internal Forms.NullableDecimalWrapper? _p_PITO_Miesiace_XI_Wrapper;
        internal Forms.NullableDecimalWrapper? _p_PITO_Miesiace_XII_Wrapper;
        /// <summary>
        /// Read-only total of the monthly wrappers. This class only reads it. It is left out of
        /// Rollback and ClearData, so whatever backs it has to keep it in step.
        /// </summary>
        internal Forms.NullableDecimalWrapperRead? _p_PITO_Miesiace_SumaMiesiecy_Wrapper;
        /// <summary>
        /// The five other-expense wrappers are editable and follow the same null handling as the
        /// monthly ones. They are rolled back and cleared together with the months.
        /// </summary>
        internal Forms.NullableDecimalWrapper? _p_PITO_InneWydatki_Pies_Wrapper;
        internal Forms.NullableDecimalWrapper? _p_PITO_InneWydatki_Przewodnik_Wrapper;
        internal Forms.NullableDecimalWrapper? _p_PITO_InneWydatki_Samochod_Wrapper;
        internal Forms.NullableDecimalWrapper? _p_PITO_InneWydatki_Pieluchomajtki_Wrapper;
        internal Forms.NullableDecimalWrapper? _p_PITO_InneWydatki_BezLimitu_Wrapper;
        /// <summary>
        /// Read-only sum and deduction for the other expenses. Like the monthly total, this class
        /// only exposes them through getters.
        /// </summary>
        internal Forms.NullableDecimalWrapperRead? _p_PITO_InneWydatki_Suma_Wrapper;
        internal Forms.NullableDecimalWrapperRead? _p_PITO_InneWydatki_Odliczenie_Wrapper;

        /// <summary>
        /// Hidden read-only values. The Rodzaj value feeds the display texts and the Strona value
        /// chooses which sections are visible. Neither is rolled back or cleared here.
        /// </summary>
        internal Forms.EnumWrapperRead<Forms.Rodzaj>? _p_PITO_Ukryty_Rodzaj_Wrapper;
        internal Forms.NullableDecimalWrapperRead? _p_PITO_Ukryty_Strona_Wrapper;

        /// <summary>
        /// Each argument may be null. The wrappers are stored as given, not copied, so edits made
        /// through this model act directly on the caller's wrappers.
        /// </summary>
        public Wizard_SubWizardPITORehabilitacja(
            Forms.NullableDecimalWrapper? _p_PITO_Miesiace_I,
            Forms.NullableDecimalWrapper? _p_PITO_Miesiace_II,
            Forms.NullableDecimalWrapper? _p_PITO_Miesiace_III,
            Forms.NullableDecimalWrapper? _p_PITO_Miesiace_IV,
            Forms.NullableDecimalWrapper? _p_PITO_Miesiace_V,
            Forms.NullableDecimalWrapper? _p_PITO_Miesiace_VI,
            Forms.NullableDecimalWrapper? _p_PITO_Miesiace_VII,
            Forms.NullableDecimalWrapper? _p_PITO_Miesiace_VIII,
            Forms.NullableDecimalWrapper? _p_PITO_Miesiace_IX,
            Forms.NullableDecimalWrapper? _p_PITO_Miesiace_X,
            Forms.NullableDecimalWrapper? _p_PITO_Miesiace_XI,
            Forms.NullableDecimalWrapper? _p_PITO_Miesiace_XII,
            Forms.NullableDecimalWrapperRead? _p_PITO_Miesiace_SumaMiesiecy,
            Forms.NullableDecimalWrapper? _p_PITO_InneWydatki_Pies,
            Forms.NullableDecimalWrapper? _p_PITO_InneWydatki_Przewodnik,
            Forms.NullableDecimalWrapper? _p_PITO_InneWydatki_Samochod,
            Forms.NullableDecimalWrapper? _p_PITO_InneWydatki_Pieluchomajtki,
            Forms.NullableDecimalWrapper? _p_PITO_InneWydatki_BezLimitu,
            Forms.NullableDecimalWrapperRead? _p_PITO_InneWydatki_Suma,
            Forms.NullableDecimalWrapperRead? _p_PITO_InneWydatki_Odliczenie,
            Forms.EnumWrapperRead<Forms.Rodzaj>? _p_PITO_Ukryty_Rodzaj,
            Forms.NullableDecimalWrapperRead? _p_PITO_Ukryty_Strona,
            Wizard.IInternalWizard wizards)
        {
            _wizards = wizards;

            _p_PITO_Miesiace_I_Wrapper = _p_PITO_Miesiace_I;
            _p_PITO_Miesiace_II_Wrapper = _p_PITO_Miesiace_II;
            _p_PITO_Miesiace_III_Wrapper = _p_PITO_Miesiace_III;
            _p_PITO_Miesiace_IV_Wrapper = _p_PITO_Miesiace_IV;
            _p_PITO_Miesiace_V_Wrapper = _p_PITO_Miesiace_V;
            _p_PITO_Miesiace_VI_Wrapper = _p_PITO_Miesiace_VI;
            _p_PITO_Miesiace_VII_Wrapper = _p_PITO_Miesiace_VII;
            _p_PITO_Miesiace_VIII_Wrapper = _p_PITO_Miesiace_VIII;
            _p_PITO_Miesiace_IX_Wrapper = _p_PITO_Miesiace_IX;
            _p_PITO_Miesiace_X_Wrapper = _p_PITO_Miesiace_X;
            _p_PITO_Miesiace_XI_Wrapper = _p_PITO_Miesiace_XI;
            _p_PITO_Miesiace_XII_Wrapper = _p_PITO_Miesiace_XII;
            _p_PITO_Miesiace_SumaMiesiecy_Wrapper = _p_PITO_Miesiace_SumaMiesiecy;
            _p_PITO_InneWydatki_Pies_Wrapper = _p_PITO_InneWydatki_Pies;
            _p_PITO_InneWydatki_Przewodnik_Wrapper = _p_PITO_InneWydatki_Przewodnik;
            _p_PITO_InneWydatki_Samochod_Wrapper = _p_PITO_InneWydatki_Samochod;
            _p_PITO_InneWydatki_Pieluchomajtki_Wrapper = _p_PITO_InneWydatki_Pieluchomajtki;
            _p_PITO_InneWydatki_BezLimitu_Wrapper = _p_PITO_InneWydatki_BezLimitu;
            _p_PITO_InneWydatki_Suma_Wrapper = _p_PITO_InneWydatki_Suma;
            _p_PITO_InneWydatki_Odliczenie_Wrapper = _p_PITO_InneWydatki_Odliczenie;
            _p_PITO_Ukryty_Rodzaj_Wrapper = _p_PITO_Ukryty_Rodzaj;
            _p_PITO_Ukryty_Strona_Wrapper = _p_PITO_Ukryty_Strona;

            // Builds exactly one question form and hands it this instance, so the form reads and
            // writes values through the properties below. Enabled, Clicked and GetAcSubElements
            // all work over this one-element list.
            questionForms = [
                new QuestionForm_SubWizardPITORehabilitacja_PITO(this),
            ];
        }

        /// <summary>
        /// Always reports the WizardSubWizard kind, whatever the state of the wrappers.
        /// </summary>
        public SubWizardType GetSubWizardType() => SubWizardType.WizardSubWizard;

        /// <summary>
        /// Accepts the edited values. It leaves the wrappers as they are, releases this model as
        /// the current sub-wizard and then rebuilds the PIT list and cache. The customization
        /// argument is not used.
        /// </summary>
        public override void Commit(Custom.Customization customization)
        {
            // Clearing the current sub-wizard model first means the rebuild that follows no longer
            // treats this model as the one being edited.
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _p_PITO_Miesiace_I_Wrapper?.Rollback();
            _p_PITO_Miesiace_II_Wrapper?.Rollback();
            _p_PITO_Miesiace_III_Wrapper?.Rollback();
            _p_PITO_Miesiace_IV_Wrapper?.Rollback();
            _p_PITO_Miesiace_V_Wrapper?.Rollback();
            _p_PITO_Miesiace_VI_Wrapper?.Rollback();
            _p_PITO_Miesiace_VII_Wrapper?.Rollback();
            _p_PITO_Miesiace_VIII_Wrapper?.Rollback();
            _p_PITO_Miesiace_IX_Wrapper?.Rollback();
            _p_PITO_Miesiace_X_Wrapper?.Rollback();
            _p_PITO_Miesiace_XI_Wrapper?.Rollback();
            _p_PITO_Miesiace_XII_Wrapper?.Rollback();
            _p_PITO_InneWydatki_Pies_Wrapper?.Rollback();
            _p_PITO_InneWydatki_Przewodnik_Wrapper?.Rollback();
            _p_PITO_InneWydatki_Samochod_Wrapper?.Rollback();
            _p_PITO_InneWydatki_Pieluchomajtki_Wrapper?.Rollback();
            _p_PITO_InneWydatki_BezLimitu_Wrapper?.Rollback();

            // The regeneration and cache reset come after every wrapper call, so anything they
            // read sees the restored values and not the discarded edits.
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Same sequence as Rollback, except the seventeen editable wrappers are emptied through
        /// ClearData instead of restored. The read-only and hidden wrappers are again left alone.
        /// </summary>
        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _p_PITO_Miesiace_I_Wrapper?.ClearData();
            _p_PITO_Miesiace_II_Wrapper?.ClearData();
            _p_PITO_Miesiace_III_Wrapper?.ClearData();
            _p_PITO_Miesiace_IV_Wrapper?.ClearData();
            _p_PITO_Miesiace_V_Wrapper?.ClearData();
            _p_PITO_Miesiace_VI_Wrapper?.ClearData();
            _p_PITO_Miesiace_VII_Wrapper?.ClearData();
            _p_PITO_Miesiace_VIII_Wrapper?.ClearData();
            _p_PITO_Miesiace_IX_Wrapper?.ClearData();
            _p_PITO_Miesiace_X_Wrapper?.ClearData();
            _p_PITO_Miesiace_XI_Wrapper?.ClearData();
            _p_PITO_Miesiace_XII_Wrapper?.ClearData();
            _p_PITO_InneWydatki_Pies_Wrapper?.ClearData();
            _p_PITO_InneWydatki_Przewodnik_Wrapper?.ClearData();
            _p_PITO_InneWydatki_Samochod_Wrapper?.ClearData();
            _p_PITO_InneWydatki_Pieluchomajtki_Wrapper?.ClearData();
            _p_PITO_InneWydatki_BezLimitu_Wrapper?.ClearData();

            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// The monthly section shows only when the hidden Strona value equals 1. For example,
        /// Strona 1 makes this and P_InneWydatki_Visible true and P_Blokada_Visible false. Strona 2
        /// reverses all three.
        /// </summary>
        internal bool P_Miesiace_Visible => _p_PITO_Ukryty_Strona == 1.0M;
        /// <summary>
        /// The label text interpolates the result of KogoCzego() called on the hidden Rodzaj value,
        /// so the label changes whenever that value changes.
        /// </summary>
        internal string P_Miesiace_DisplayText => $"Faktycznie poniesione przez {_p_PITO_Ukryty_Rodzaj.KogoCzego()} wydatki na leki za poszczególne miesiące";

        /// <summary>
        /// Raw user-entered text for month I. When the wrapper is null, reads give null and writes
        /// are dropped.
        /// </summary>
        internal string? _p_PITO_Miesiace_I_user
        {
            get => _p_PITO_Miesiace_I_Wrapper?.GetValueUser();
            set => _p_PITO_Miesiace_I_Wrapper?.SetValueUser(value);
        }
        /// <summary>
        /// Typed value for month I. When the wrapper is null, or GetValue returns null, the
        /// null-coalescing fallback gives NullableDecimal.Empty. The eleven month pairs that follow
        /// repeat this pattern for months II to XII.
        /// </summary>
        internal Forms.NullableDecimal _p_PITO_Miesiace_I
        {
            get => _p_PITO_Miesiace_I_Wrapper?.GetValue() ?? Forms.NullableDecimal.Empty;
            set => _p_PITO_Miesiace_I_Wrapper?.SetValue(value);
        }

        internal string? _p_PITO_Miesiace_II_user
        {
            get => _p_PITO_Miesiace_II_Wrapper?.GetValueUser();
            set => _p_PITO_Miesiace_II_Wrapper?.SetValueUser(value);
        }
        internal Forms.NullableDecimal _p_PITO_Miesiace_II
        {
            get => _p_PITO_Miesiace_II_Wrapper?.GetValue() ?? Forms.NullableDecimal.Empty;
            set => _p_PITO_Miesiace_II_Wrapper?.SetValue(value);
        }

        internal string? _p_PITO_Miesiace_III_user
        {
            get => _p_PITO_Miesiace_III_Wrapper?.GetValueUser();
            set => _p_PITO_Miesiace_III_Wrapper?.SetValueUser(value);
        }
        internal Forms.NullableDecimal _p_PITO_Miesiace_III
        {
            get => _p_PITO_Miesiace_III_Wrapper?.GetValue() ?? Forms.NullableDecimal.Empty;
            set => _p_PITO_Miesiace_III_Wrapper?.SetValue(value);
        }

        internal string? _p_PITO_Miesiace_IV_user
        {
            get => _p_PITO_Miesiace_IV_Wrapper?.GetValueUser();
            set => _p_PITO_Miesiace_IV_Wrapper?.SetValueUser(value);
        }
        internal Forms.NullableDecimal _p_PITO_Miesiace_IV
        {
            get => _p_PITO_Miesiace_IV_Wrapper?.GetValue() ?? Forms.NullableDecimal.Empty;
            set => _p_PITO_Miesiace_IV_Wrapper?.SetValue(value);
        }

        internal string? _p_PITO_Miesiace_V_user
        {
            get => _p_PITO_Miesiace_V_Wrapper?.GetValueUser();
            set => _p_PITO_Miesiace_V_Wrapper?.SetValueUser(value);
        }
        internal Forms.NullableDecimal _p_PITO_Miesiace_V
        {
            get => _p_PITO_Miesiace_V_Wrapper?.GetValue() ?? Forms.NullableDecimal.Empty;
            set => _p_PITO_Miesiace_V_Wrapper?.SetValue(value);
        }

        internal string? _p_PITO_Miesiace_VI_user
        {
            get => _p_PITO_Miesiace_VI_Wrapper?.GetValueUser();
            set => _p_PITO_Miesiace_VI_Wrapper?.SetValueUser(value);
        }
        internal Forms.NullableDecimal _p_PITO_Miesiace_VI
        {
            get => _p_PITO_Miesiace_VI_Wrapper?.GetValue() ?? Forms.NullableDecimal.Empty;
            set => _p_PITO_Miesiace_VI_Wrapper?.SetValue(value);
        }

        internal string? _p_PITO_Miesiace_VII_user
        {
            get => _p_PITO_Miesiace_VII_Wrapper?.GetValueUser();
            set => _p_PITO_Miesiace_VII_Wrapper?.SetValueUser(value);
        }
        internal Forms.NullableDecimal _p_PITO_Miesiace_VII
        {
            get => _p_PITO_Miesiace_VII_Wrapper?.GetValue() ?? Forms.NullableDecimal.Empty;
            set => _p_PITO_Miesiace_VII_Wrapper?.SetValue(value);
        }

        internal string? _p_PITO_Miesiace_VIII_user
        {
            get => _p_PITO_Miesiace_VIII_Wrapper?.GetValueUser();
            set => _p_PITO_Miesiace_VIII_Wrapper?.SetValueUser(value);
        }
        internal Forms.NullableDecimal _p_PITO_Miesiace_VIII
        {
            get => _p_PITO_Miesiace_VIII_Wrapper?.GetValue() ?? Forms.NullableDecimal.Empty;
            set => _p_PITO_Miesiace_VIII_Wrapper?.SetValue(value);
        }

        internal string? _p_PITO_Miesiace_IX_user
        {
            get => _p_PITO_Miesiace_IX_Wrapper?.GetValueUser();
            set => _p_PITO_Miesiace_IX_Wrapper?.SetValueUser(value);
        }
        internal Forms.NullableDecimal _p_PITO_Miesiace_IX
        {
            get => _p_PITO_Miesiace_IX_Wrapper?.GetValue() ?? Forms.NullableDecimal.Empty;
            set => _p_PITO_Miesiace_IX_Wrapper?.SetValue(value);
        }

        internal string? _p_PITO_Miesiace_X_user
        {
            get => _p_PITO_Miesiace_X_Wrapper?.GetValueUser();
            set => _p_PITO_Miesiace_X_Wrapper?.SetValueUser(value);
        }
        internal Forms.NullableDecimal _p_PITO_Miesiace_X
        {
            get => _p_PITO_Miesiace_X_Wrapper?.GetValue() ?? Forms.NullableDecimal.Empty;
            set => _p_PITO_Miesiace_X_Wrapper?.SetValue(value);
        }

        internal string? _p_PITO_Miesiace_XI_user
        {
            get => _p_PITO_Miesiace_XI_Wrapper?.GetValueUser();
            set => _p_PITO_Miesiace_XI_Wrapper?.SetValueUser(value);
        }
        internal Forms.NullableDecimal _p_PITO_Miesiace_XI
        {
            get => _p_PITO_Miesiace_XI_Wrapper?.GetValue() ?? Forms.NullableDecimal.Empty;
            set => _p_PITO_Miesiace_XI_Wrapper?.SetValue(value);
        }

        internal string? _p_PITO_Miesiace_XII_user
        {
            get => _p_PITO_Miesiace_XII_Wrapper?.GetValueUser();
            set => _p_PITO_Miesiace_XII_Wrapper?.SetValueUser(value);
        }
        internal Forms.NullableDecimal _p_PITO_Miesiace_XII
        {
            get => _p_PITO_Miesiace_XII_Wrapper?.GetValue() ?? Forms.NullableDecimal.Empty;
            set => _p_PITO_Miesiace_XII_Wrapper?.SetValue(value);
        }
        /// <summary>
        /// Getter-only view of the monthly total. It has no setter because its wrapper is the
        /// read-only type.
        /// </summary>
        internal Forms.NullableDecimal _p_PITO_Miesiace_SumaMiesiecy => _p_PITO_Miesiace_SumaMiesiecy_Wrapper?.GetValue() ?? Forms.NullableDecimal.Empty;

        /// <summary>
        /// Uses the same Strona equals 1 test as the monthly section, so the two sections always
        /// appear or hide together.
        /// </summary>
        internal bool P_InneWydatki_Visible => _p_PITO_Ukryty_Strona == 1.0M;
        /// <summary>
        /// Like the monthly label, this text is built from KogoCzego() on the hidden Rodzaj value.
        /// </summary>
        internal string P_InneWydatki_DisplayText => $"Pozostałe wydatki na cele rehabilitacyjne, poniesione przez {_p_PITO_Ukryty_Rodzaj.KogoCzego()}";

        /// <summary>
        /// The five other-expense entries follow the same pair of raw-text and typed accessors as
        /// the months, with the same null-wrapper fallbacks.
        /// </summary>
        internal string? _p_PITO_InneWydatki_Pies_user
        {
            get => _p_PITO_InneWydatki_Pies_Wrapper?.GetValueUser();
            set => _p_PITO_InneWydatki_Pies_Wrapper?.SetValueUser(value);
        }
        internal Forms.NullableDecimal _p_PITO_InneWydatki_Pies
        {
            get => _p_PITO_InneWydatki_Pies_Wrapper?.GetValue() ?? Forms.NullableDecimal.Empty;
            set => _p_PITO_InneWydatki_Pies_Wrapper?.SetValue(value);
        }

        internal string? _p_PITO_InneWydatki_Przewodnik_user
        {
            get => _p_PITO_InneWydatki_Przewodnik_Wrapper?.GetValueUser();
            set => _p_PITO_InneWydatki_Przewodnik_Wrapper?.SetValueUser(value);
        }
        internal Forms.NullableDecimal _p_PITO_InneWydatki_Przewodnik
        {
            get => _p_PITO_InneWydatki_Przewodnik_Wrapper?.GetValue() ?? Forms.NullableDecimal.Empty;
            set => _p_PITO_InneWydatki_Przewodnik_Wrapper?.SetValue(value);
        }

        internal string? _p_PITO_InneWydatki_Samochod_user
        {
            get => _p_PITO_InneWydatki_Samochod_Wrapper?.GetValueUser();
            set => _p_PITO_InneWydatki_Samochod_Wrapper?.SetValueUser(value);
        }
        internal Forms.NullableDecimal _p_PITO_InneWydatki_Samochod
        {
            get => _p_PITO_InneWydatki_Samochod_Wrapper?.GetValue() ?? Forms.NullableDecimal.Empty;
            set => _p_PITO_InneWydatki_Samochod_Wrapper?.SetValue(value);
        }

        internal string? _p_PITO_InneWydatki_Pieluchomajtki_user
        {
            get => _p_PITO_InneWydatki_Pieluchomajtki_Wrapper?.GetValueUser();
            set => _p_PITO_InneWydatki_Pieluchomajtki_Wrapper?.SetValueUser(value);
        }
        internal Forms.NullableDecimal _p_PITO_InneWydatki_Pieluchomajtki
        {
            get => _p_PITO_InneWydatki_Pieluchomajtki_Wrapper?.GetValue() ?? Forms.NullableDecimal.Empty;
            set => _p_PITO_InneWydatki_Pieluchomajtki_Wrapper?.SetValue(value);
        }

        internal string? _p_PITO_InneWydatki_BezLimitu_user
        {
            get => _p_PITO_InneWydatki_BezLimitu_Wrapper?.GetValueUser();
            set => _p_PITO_InneWydatki_BezLimitu_Wrapper?.SetValueUser(value);
        }
        internal Forms.NullableDecimal _p_PITO_InneWydatki_BezLimitu
        {
            get => _p_PITO_InneWydatki_BezLimitu_Wrapper?.GetValue() ?? Forms.NullableDecimal.Empty;
            set => _p_PITO_InneWydatki_BezLimitu_Wrapper?.SetValue(value);
        }
        /// <summary>
        /// Getter-only views of the other-expense sum and deduction, taken from their read-only
        /// wrappers, with Empty as the fallback when a wrapper is null.
        /// </summary>
        internal Forms.NullableDecimal _p_PITO_InneWydatki_Suma => _p_PITO_InneWydatki_Suma_Wrapper?.GetValue() ?? Forms.NullableDecimal.Empty;
        internal Forms.NullableDecimal _p_PITO_InneWydatki_Odliczenie => _p_PITO_InneWydatki_Odliczenie_Wrapper?.GetValue() ?? Forms.NullableDecimal.Empty;

        /// <summary>
        /// Shown when the hidden Strona value is greater than 1. For whole-number Strona values
        /// this is true exactly when the two section flags above are false.
        /// </summary>
        internal bool P_Blokada_Visible => _p_PITO_Ukryty_Strona > 1.0M;

        /// <summary>
        /// Unlike the other accessors, this one calls GetValue on its wrapper without a
        /// null-conditional, so it requires a non-null Rodzaj wrapper. Both display texts read
        /// through it.
        /// </summary>
        internal Forms.Rodzaj _p_PITO_Ukryty_Rodzaj => _p_PITO_Ukryty_Rodzaj_Wrapper.GetValue();
        /// <summary>
        /// Falls back to Empty when the wrapper is null. Each visibility flag above then depends on
        /// how NullableDecimal compares Empty with a decimal.
        /// </summary>
        internal Forms.NullableDecimal _p_PITO_Ukryty_Strona => _p_PITO_Ukryty_Strona_Wrapper?.GetValue() ?? Forms.NullableDecimal.Empty;

        public override string Name => "";

        /// <summary>
        /// Enabled is derived from the question forms: it is true when any of them is enabled. The
        /// setter ignores assignments, so the value can only change through the forms themselves.
        /// </summary>
        public override bool Enabled
        {
            get => questionForms.Any(qf => qf.Enabled);
            set { }
        }

        /// <summary>
        /// True when the internal wizard's current class model is one of this sub-wizard's question
        /// forms, compared with ==.
        /// </summary>
        public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());

        /// <summary>
        /// Returns the question form list itself as the navigation children, so callers see the
        /// same single form that Enabled and Clicked check.
        /// </summary>
        public override IReadOnlyList<Navigation.IAcSubElement> GetAcSubElements() => questionForms;
    }
}
