/*
 * Backs a sub-wizard with a single form whose answers live in value wrappers passed to the
 * constructor. The class stores only those wrapper references, the host wizard and the form array.
 * Each answer is an internal property that reads and writes through its wrapper. Beside them, the
 * P_..._Visible predicates decide which inputs the form shows, based on other answers and on
 * read-only context values from the host. Validation mostly passes through to the wrappers, plus
 * one cross-field check on the two month grids. Commit, Rollback and ClearData all detach the
 * current sub-wizard model from the host, then regenerate the PIT list and clear the host cache,
 * in that order.
 */
using System.Collections.Generic;
using System.Linq;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using Model.Wizard;

namespace Model.WizardsWizard;

/// <summary>
/// Acts as both IWizardSubWizard and ISubWizard. GetSubWizardType reports WizardSubWizard, and
/// GetAcSubElements exposes the form array built in the constructor as its navigable sub-elements.
/// </summary>
public class Wizard_SubWizardPITODzieci : AWizard, IWizardSubWizard, ISubWizard
{
	/// <summary>
	/// The host wizard, assigned once in the constructor. Clicked compares the host's current class
	/// model against this sub-wizard's forms. Commit, Rollback and ClearData use it to reset the
	/// current sub-wizard model, rebuild the PIT list and clear the cache. It is dereferenced
	/// without a null check, so it must be non-null before any of those members run.
	/// </summary>
	internal IInternalWizard _wizards;
	/// <summary>
	/// Writable wrappers start here. Every setter in this class uses ?., so writing while a wrapper
	/// is null does nothing. Where a getter also uses ?., a null wrapper reads as null, false or
	/// Empty. Getters that call GetValue directly need the wrapper to be present.
	/// </summary>
	internal StringWrapper _p_PITO_Dzieci_E_1_1_Wrapper;

	/// <summary>
	/// BrakPesel switches between two sets of inputs. When false, E_1_1 and E_1_4_psl are visible.
	/// When true, E_1_2, E_1_3 and E_1_4_nv are visible instead. Only visibility changes; the
	/// hidden inputs keep whatever their wrappers hold.
	/// </summary>
	internal BoolWrapper _p_PITO_Dzieci_BrakPesel_Wrapper;

	internal StringWrapper _p_PITO_Dzieci_E_1_2_Wrapper;

	internal StringWrapper _p_PITO_Dzieci_E_1_3_Wrapper;

	/// <summary>
	/// A read wrapper. Its date is only read here, it has no setter in this class, and Rollback and
	/// ClearData leave it alone. Its writable counterpart, shown when BrakPesel is true, is the
	/// E_1_4_nv wrapper below.
	/// </summary>
	internal NullableDateTimeWrapperRead _p_PITO_Dzieci_E_1_4_psl_Wrapper;

	internal NullableDateTimeWrapper _p_PITO_Dzieci_E_1_4_nv_Wrapper;

	internal BoolWrapper _p_PITO_Rodzina4_Melsarel_Wrapper;

	internal BoolWrapper _p_PITO_Rodzina4_Malzonek_Wrapper;

	internal BoolWrapper _p_PITO_Rodzina4_PominProrodzinna_Wrapper;

	internal BoolWrapper _p_PITO_Miesiace_DzieckoNiepelnosprawne_Wrapper;

	/// <summary>
	/// Recznie chooses between the automatic month counts (shown when false) and the manual month
	/// grids (shown when true). When true it also hides the whole Niepelnosprawne, Nauka,
	/// NaukaKoniec, NaukaMiesiac chain, whatever the dates say.
	/// </summary>
	internal BoolWrapper _p_PITO_Miesiace_Recznie_Wrapper;

	internal BoolWrapper _p_PITO_Miesiace_Niepelnosprawne_Wrapper;

	internal BoolWrapper _p_PITO_Miesiace_Nauka_Wrapper;

	internal BoolWrapper _p_PITO_Miesiace_NaukaKoniec_Wrapper;

	internal NullableDecimalWrapper _p_PITO_Miesiace_NaukaMiesiac_Wrapper;

	/// <summary>
	/// A read-only automatic month count for the first grid. Like every other ...Read wrapper, it
	/// is excluded from Rollback and ClearData.
	/// </summary>
	internal NullableDecimalWrapperRead _p_PITO_LiczbaMiesiecyMelsarel_MelsarelMiesiaceAutomat_Wrapper;

	/// <summary>
	/// When CalyRok is true, all twelve month checkboxes of this grid are hidden. The cross-field
	/// validator treats CalyRok as enough on its own, so no individual month needs to be ticked.
	/// </summary>
	internal BoolWrapper _p_PITO_MiesiaceMelsarel_MelsarelCalyRok_Wrapper;

	internal BoolWrapper _p_PITO_MiesiaceMelsarel_Melsarel_I_Wrapper;

	internal BoolWrapper _p_PITO_MiesiaceMelsarel_Melsarel_II_Wrapper;

	internal BoolWrapper _p_PITO_MiesiaceMelsarel_Melsarel_III_Wrapper;

	internal BoolWrapper _p_PITO_MiesiaceMelsarel_Melsarel_IV_Wrapper;

	internal BoolWrapper _p_PITO_MiesiaceMelsarel_Melsarel_V_Wrapper;

	internal BoolWrapper _p_PITO_MiesiaceMelsarel_Melsarel_VI_Wrapper;

	internal BoolWrapper _p_PITO_MiesiaceMelsarel_Melsarel_VII_Wrapper;

	internal BoolWrapper _p_PITO_MiesiaceMelsarel_Melsarel_VIII_Wrapper;

	internal BoolWrapper _p_PITO_MiesiaceMelsarel_Melsarel_IX_Wrapper;

	internal BoolWrapper _p_PITO_MiesiaceMelsarel_Melsarel_X_Wrapper;

	internal BoolWrapper _p_PITO_MiesiaceMelsarel_Melsarel_XI_Wrapper;

	internal BoolWrapper _p_PITO_MiesiaceMelsarel_Melsarel_XII_Wrapper;

	/// <summary>
	/// A read-only automatic month count for the Malzonek grid. It is shown only when the host's
	/// CzyZmalzonkiem value is true and Recznie is false.
	/// </summary>
	internal NullableDecimalWrapperRead _p_PITO_LiczbaMiesiecyMalzonek_MalzonekMiesiaceAutomat_Wrapper;

	internal BoolWrapper _p_PITO_MiesiaceMalzonek_MalzonekCalyRok_Wrapper;

	internal BoolWrapper _p_PITO_MiesiaceMalzonek_Malzonek_I_Wrapper;

	internal BoolWrapper _p_PITO_MiesiaceMalzonek_Malzonek_II_Wrapper;

	internal BoolWrapper _p_PITO_MiesiaceMalzonek_Malzonek_III_Wrapper;

	internal BoolWrapper _p_PITO_MiesiaceMalzonek_Malzonek_IV_Wrapper;

	internal BoolWrapper _p_PITO_MiesiaceMalzonek_Malzonek_V_Wrapper;

	internal BoolWrapper _p_PITO_MiesiaceMalzonek_Malzonek_VI_Wrapper;

	internal BoolWrapper _p_PITO_MiesiaceMalzonek_Malzonek_VII_Wrapper;

	internal BoolWrapper _p_PITO_MiesiaceMalzonek_Malzonek_VIII_Wrapper;

	internal BoolWrapper _p_PITO_MiesiaceMalzonek_Malzonek_IX_Wrapper;

	internal BoolWrapper _p_PITO_MiesiaceMalzonek_Malzonek_X_Wrapper;

	internal BoolWrapper _p_PITO_MiesiaceMalzonek_Malzonek_XI_Wrapper;

	internal BoolWrapper _p_PITO_MiesiaceMalzonek_Malzonek_XII_Wrapper;

	/// <summary>
	/// Context inputs from the host, declared nullable. Their getters near the end of the class
	/// fall back to Empty, false or null when a wrapper is missing. All visibility predicates that
	/// depend on them then take their negative branch, apart from the IIF chain in the heading.
	/// </summary>
	internal NullableDecimalWrapperRead? _p_PITO_Ukryty_NumerDziecka_Wrapper;

	internal NullableDateTimeWrapperRead? _p_PITO_Ukryty_DataUrodzenia_Wrapper;

	internal NullableDecimalWrapperRead? _p_PITO_Ukryty_RokRozliczenia_Wrapper;

	internal BoolWrapperRead? _p_PITO_Ukryty_CzyZmalzonkiem_Wrapper;

	internal StringWrapperRead? _p_PITO_Ukryty_Parent_Wrapper;

	internal NullableDecimalWrapperRead? _p_PITO_Ukryty_LimitPrzychoduUtrzymanka_Wrapper;

	internal BoolWrapperRead? _p_PITO_Ukryty_CzyLimit1DzieckoSpelniony_Wrapper;

	/// <summary>
	/// Builds the form heading from the context number. Each IIF adds its word only when the number
	/// equals that constant, so at most one ordinal word appears. Anything above 12 adds "kolejne"
	/// instead. For example, a number of 3 yields the prefix, then "trzecie", then " dziecko)". A
	/// value that matches none of 1–12 and is not above 12 adds no word at all.
	/// </summary>
	internal string P_Dzieci_DisplayText =>
		"Dane o dzieciach wykazanych w uldze (" +
		IIF(
			_p_PITO_Ukryty_NumerDziecka ==
			(NullableDecimal)1m, "pierwsze", "") +
		IIF(
			_p_PITO_Ukryty_NumerDziecka ==
			(NullableDecimal)2m, "drugie", "") +
		IIF(
			_p_PITO_Ukryty_NumerDziecka ==
			(NullableDecimal)3m, "trzecie", "") +
		IIF(
			_p_PITO_Ukryty_NumerDziecka ==
			(NullableDecimal)4m, "czwarte", "") +
		IIF(
			_p_PITO_Ukryty_NumerDziecka ==
			(NullableDecimal)5m, "piąte", "") +
		IIF(
			_p_PITO_Ukryty_NumerDziecka ==
			(NullableDecimal)6m, "szóste", "") +
		IIF(
			_p_PITO_Ukryty_NumerDziecka ==
			(NullableDecimal)7m, "siódme", "") +
		IIF(
			_p_PITO_Ukryty_NumerDziecka ==
			(NullableDecimal)8m, "ósme", "") +
		IIF(
			_p_PITO_Ukryty_NumerDziecka ==
			(NullableDecimal)9m, "dziewiąte", "") +
		IIF(
			_p_PITO_Ukryty_NumerDziecka ==
			(NullableDecimal)10m, "dziesiąte", "") +
		IIF(
			_p_PITO_Ukryty_NumerDziecka ==
			(NullableDecimal)11m, "jedenaste", "") +
		IIF(
			_p_PITO_Ukryty_NumerDziecka ==
			(NullableDecimal)12m, "dwunaste", "") +
		IIF(
			_p_PITO_Ukryty_NumerDziecka >
			(NullableDecimal)12m, "kolejne", "") + " dziecko)";

	/// <summary>
	/// Passes straight through to the wrapper; reads null when the wrapper is null.
	/// </summary>
	internal string _p_PITO_Dzieci_E_1_1
	{
		get
		{
			return _p_PITO_Dzieci_E_1_1_Wrapper?.GetValue();
		}
		set
		{
			_p_PITO_Dzieci_E_1_1_Wrapper?.SetValue(value);
		}
	}

	/// <summary>
	/// Shown only while BrakPesel is false, the opposite of the E_1_2, E_1_3 and E_1_4_nv inputs.
	/// </summary>
	internal bool P_Dzieci_E_1_1_Visible => !_p_PITO_Dzieci_BrakPesel;

	/// <summary>
	/// Reads false when the wrapper is null, so the E_1_1 and E_1_4_psl inputs are shown by
	/// default.
	/// </summary>
	internal bool _p_PITO_Dzieci_BrakPesel
	{
		get
		{
			return _p_PITO_Dzieci_BrakPesel_Wrapper?.GetValue() ?? false;
		}
		set
		{
			_p_PITO_Dzieci_BrakPesel_Wrapper?.SetValue(value);
		}
	}

	internal string _p_PITO_Dzieci_E_1_2
	{
		get
		{
			return _p_PITO_Dzieci_E_1_2_Wrapper?.GetValue();
		}
		set
		{
			_p_PITO_Dzieci_E_1_2_Wrapper?.SetValue(value);
		}
	}

	/// <summary>
	/// Shown only while BrakPesel is true, together with E_1_3 and E_1_4_nv.
	/// </summary>
	internal bool P_Dzieci_E_1_2_Visible => _p_PITO_Dzieci_BrakPesel;

	internal string _p_PITO_Dzieci_E_1_3
	{
		get
		{
			return _p_PITO_Dzieci_E_1_3_Wrapper?.GetValue();
		}
		set
		{
			_p_PITO_Dzieci_E_1_3_Wrapper?.SetValue(value);
		}
	}

	internal bool P_Dzieci_E_1_3_Visible => _p_PITO_Dzieci_BrakPesel;

	/// <summary>
	/// Read-only. It returns NullableDateTime.Empty when no wrapper was supplied.
	/// </summary>
	internal NullableDateTime _p_PITO_Dzieci_E_1_4_psl => _p_PITO_Dzieci_E_1_4_psl_Wrapper?.GetValue() ?? NullableDateTime.Empty;

	internal bool P_Dzieci_E_1_4_psl_Visible => !_p_PITO_Dzieci_BrakPesel;

	/// <summary>
	/// The writable date used when BrakPesel is true. It reads Empty when the wrapper is null.
	/// </summary>
	internal NullableDateTime _p_PITO_Dzieci_E_1_4_nv
	{
		get
		{
			return _p_PITO_Dzieci_E_1_4_nv_Wrapper?.GetValue() ?? NullableDateTime.Empty;
		}
		set
		{
			_p_PITO_Dzieci_E_1_4_nv_Wrapper?.SetValue(value);
		}
	}

	internal bool P_Dzieci_E_1_4_nv_Visible => _p_PITO_Dzieci_BrakPesel;

	/// <summary>
	/// The Rodzina4 section depends only on whether the host's birth-date context value is
	/// non-EMPTY. It does not depend on the parent form code.
	/// </summary>
	internal bool P_Rodzina4_Visible => !EMPTY(_p_PITO_Ukryty_DataUrodzenia);

	internal bool _p_PITO_Rodzina4_Melsarel
	{
		get
		{
			return _p_PITO_Rodzina4_Melsarel_Wrapper?.GetValue() ?? false;
		}
		set
		{
			_p_PITO_Rodzina4_Melsarel_Wrapper?.SetValue(value);
		}
	}

	internal bool _p_PITO_Rodzina4_Malzonek
	{
		get
		{
			return _p_PITO_Rodzina4_Malzonek_Wrapper?.GetValue() ?? false;
		}
		set
		{
			_p_PITO_Rodzina4_Malzonek_Wrapper?.SetValue(value);
		}
	}

	/// <summary>
	/// The Malzonek checkbox appears only when the host's CzyZmalzonkiem context flag is true. A
	/// value already ticked stays in its wrapper even if the flag later turns false.
	/// </summary>
	internal bool P_Rodzina4_Malzonek_Visible => _p_PITO_Ukryty_CzyZmalzonkiem;

	/// <summary>
	/// The month sections below read this value even while its own checkbox is hidden. A true value
	/// left in the wrapper therefore keeps them hidden until it is cleared or rolled back.
	/// </summary>
	internal bool _p_PITO_Rodzina4_PominProrodzinna
	{
		get
		{
			return _p_PITO_Rodzina4_PominProrodzinna_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_Rodzina4_PominProrodzinna_Wrapper?.SetValue(value);
		}
	}

	/// <summary>
	/// Offered only after Melsarel or Malzonek is ticked, and only for parent codes "PIT36" or
	/// "PIT37" (exact, case-sensitive match). For example, Malzonek true with Parent "PIT37" gives
	/// true. Parent null or "PIT38" gives false whatever the checkboxes say.
	/// </summary>
	internal bool P_Rodzina4_PominProrodzinna_Visible
	{
		get
		{
			if (_p_PITO_Rodzina4_Melsarel || _p_PITO_Rodzina4_Malzonek)
			{
				return _p_PITO_Ukryty_Parent == "PIT36" || _p_PITO_Ukryty_Parent == "PIT37";
			}
			else
			{
				return false;
			}
		}
	}

	/// <summary>
	/// The Miesiace section needs three things: PominProrodzinna is not set, the birth date is
	/// non-EMPTY, and the parent code is PIT36 or PIT37. The automatic-count and manual-grid
	/// predicates below repeat these same three conditions before looking at Recznie.
	/// </summary>
	internal bool P_Miesiace_Visible => !_p_PITO_Rodzina4_PominProrodzinna && !EMPTY(_p_PITO_Ukryty_DataUrodzenia) && (_p_PITO_Ukryty_Parent == "PIT36" || _p_PITO_Ukryty_Parent == "PIT37");

	internal bool _p_PITO_Miesiace_DzieckoNiepelnosprawne
	{
		get
		{
			return _p_PITO_Miesiace_DzieckoNiepelnosprawne_Wrapper?.GetValue() ?? false;
		}
		set
		{
			_p_PITO_Miesiace_DzieckoNiepelnosprawne_Wrapper?.SetValue(value);
		}
	}

	/// <summary>
	/// Shown only when the context number equals 1 and the host's CzyLimit1DzieckoSpelniony flag is
	/// false. For any later number the checkbox is hidden, but its stored value is still kept.
	/// </summary>
	internal bool P_Miesiace_DzieckoNiepelnosprawne_Visible => _p_PITO_Ukryty_NumerDziecka == 1m && !_p_PITO_Ukryty_CzyLimit1DzieckoSpelniony;

	/// <summary>
	/// GetValue is called directly here. This getter is read by every Nauka and month-grid
	/// predicate, so it needs its wrapper whenever any of those are evaluated.
	/// </summary>
	internal bool _p_PITO_Miesiace_Recznie
	{
		get
		{
			return _p_PITO_Miesiace_Recznie_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_Miesiace_Recznie_Wrapper?.SetValue(value);
		}
	}

	internal bool _p_PITO_Miesiace_Niepelnosprawne
	{
		get
		{
			return _p_PITO_Miesiace_Niepelnosprawne_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_Miesiace_Niepelnosprawne_Wrapper?.SetValue(value);
		}
	}

	/// <summary>
	/// Compares the integer birth year with the context year minus 18. With a year value R, a birth
	/// year of R-18 or earlier shows the checkbox and R-17 hides it. Manual mode (Recznie true)
	/// hides it regardless.
	/// </summary>
	internal bool P_Miesiace_Niepelnosprawne_Visible
	{
		get
		{
			if (!_p_PITO_Miesiace_Recznie)
			{
				return _p_PITO_Ukryty_DataUrodzenia.Year <= _p_PITO_Ukryty_RokRozliczenia - 18m;
			}
			return false;
		}
	}

	/// <summary>
	/// Embeds the context year and the income limit in the label. Each is taken from .value and
	/// added to 0m before string concatenation, so the label changes whenever those context values
	/// change.
	/// </summary>
	internal string P_Miesiace_Nauka_DisplayText => "dziecko w " + (0m + _p_PITO_Ukryty_RokRozliczenia.value) + " roku kontynuowało naukę oraz nie uzyskało dochodu w łącznej wysokości przekraczającej " + (0m + _p_PITO_Ukryty_LimitPrzychoduUtrzymanka.value) + " zł, z wyjątkiem renty rodzinnej";

	internal bool _p_PITO_Miesiace_Nauka
	{
		get
		{
			return _p_PITO_Miesiace_Nauka_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_Miesiace_Nauka_Wrapper?.SetValue(value);
		}
	}

	/// <summary>
	/// Derives the monthly amount by dividing the yearly limit by 12. For example, a limit value of
	/// 12000 would show 12000 as the yearly figure and 1000 as the monthly one. Both figures come
	/// only from the context wrapper; nothing here stores them.
	/// </summary>
	internal string P_Miesiace_Nauka_Help => "Z ulgi mogą skorzystać podatnicy, których dziecko lub osoba na utrzymaniu nie osiągnęło dochodu rocznego wyższego niż " + (0m + _p_PITO_Ukryty_LimitPrzychoduUtrzymanka.value) + " zł.\r\nJest to 12-krotność wysokości renty socjalnej która wynosi " + (0m + _p_PITO_Ukryty_LimitPrzychoduUtrzymanka.value / 12m) + " zł miesięcznie za 2025\r\nhttps://wskazniki.gofin.pl/wskaznik/148/wysokosc-renty-socjalnej\r\ndotyczy to m.in. - \r\na) limit przychodów osoby niepełnosprawnej, których osiągnięcie pozwala na korzystanie z ulgi rehabilitacyjnej przez osobę na której taka osoba pozostaje utrzymaniu\r\nb) limit przychodów osoby uczącej się w wieku do 25 lat, którego przekroczenie nie pozwoli rodzicowi korzystać z ulgi prorodzinnej";

	/// <summary>
	/// Shown only when manual mode is off, Niepelnosprawne is not ticked, and the birth year lies
	/// in the inclusive window from R-25 to R-18. With year value R, a birth year of R-20 shows the
	/// checkbox, while R-26 and R-17 both hide it.
	/// </summary>
	internal bool P_Miesiace_Nauka_Visible
	{
		get
		{
			if (!_p_PITO_Miesiace_Recznie)
			{
				if (_p_PITO_Ukryty_DataUrodzenia.Year <= _p_PITO_Ukryty_RokRozliczenia - 18m && !_p_PITO_Miesiace_Niepelnosprawne)
				{
					return _p_PITO_Ukryty_DataUrodzenia.Year >= _p_PITO_Ukryty_RokRozliczenia - 25m;
				}
				return false;
			}
			return false;
		}
	}

	/// <summary>
	/// Uses the same context-year embedding as the Nauka label above.
	/// </summary>
	internal string P_Miesiace_NaukaKoniec_DisplayText => "dziecko w " + (0m + _p_PITO_Ukryty_RokRozliczenia.value) + " roku ukończyło naukę";

	internal bool _p_PITO_Miesiace_NaukaKoniec
	{
		get
		{
			return _p_PITO_Miesiace_NaukaKoniec_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_Miesiace_NaukaKoniec_Wrapper?.SetValue(value);
		}
	}

	/// <summary>
	/// Repeats the whole Nauka window and then also requires Nauka to be ticked. NaukaKoniec
	/// therefore appears only after Nauka is answered yes for a child inside the age window.
	/// </summary>
	internal bool P_Miesiace_NaukaKoniec_Visible
	{
		get
		{
			if (!_p_PITO_Miesiace_Recznie)
			{
				if (_p_PITO_Ukryty_DataUrodzenia.Year <= _p_PITO_Ukryty_RokRozliczenia - 18m && !_p_PITO_Miesiace_Niepelnosprawne)
				{
					if (_p_PITO_Ukryty_DataUrodzenia.Year >= _p_PITO_Ukryty_RokRozliczenia - 25m)
					{
						return _p_PITO_Miesiace_Nauka;
					}
					return false;
				}
				return false;
			}
			return false;
		}
	}

	/// <summary>
	/// The user-facing string form of NaukaMiesiac, routed through the wrapper's GetValueUser and
	/// SetValueUser. It returns null when the wrapper is null, and input is dropped in that case.
	/// </summary>
	internal string _p_PITO_Miesiace_NaukaMiesiac_user
	{
		get
		{
			return _p_PITO_Miesiace_NaukaMiesiac_Wrapper?.GetValueUser();
		}
		set
		{
			_p_PITO_Miesiace_NaukaMiesiac_Wrapper?.SetValueUser(value);
		}
	}

	/// <summary>
	/// The decimal form of the same wrapper as the string property above. Both views read and write
	/// one stored value.
	/// </summary>
	internal NullableDecimal _p_PITO_Miesiace_NaukaMiesiac
	{
		get
		{
			return _p_PITO_Miesiace_NaukaMiesiac_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_Miesiace_NaukaMiesiac_Wrapper?.SetValue(value);
		}
	}

	/// <summary>
	/// The last link of the chain. It requires manual mode off, the age window, Niepelnosprawne
	/// unticked, Nauka ticked and NaukaKoniec ticked. Unticking any earlier answer hides it, but
	/// its stored month value stays in place.
	/// </summary>
	internal bool P_Miesiace_NaukaMiesiac_Visible
	{
		get
		{
			if (!_p_PITO_Miesiace_Recznie)
			{
				if (_p_PITO_Ukryty_DataUrodzenia.Year <= _p_PITO_Ukryty_RokRozliczenia - 18m && !_p_PITO_Miesiace_Niepelnosprawne)
				{
					if (_p_PITO_Ukryty_DataUrodzenia.Year >= _p_PITO_Ukryty_RokRozliczenia - 25m && _p_PITO_Miesiace_Nauka)
					{
						return _p_PITO_Miesiace_NaukaKoniec;
					}
					return false;
				}
				return false;
			}
			return false;
		}
	}

	/// <summary>
	/// The automatic count is shown when manual mode is off. The manual grid predicate below uses
	/// the same three gates but the opposite Recznie value, so the two never show at once.
	/// </summary>
	internal bool P_LiczbaMiesiecyMelsarel_Visible
	{
		get
		{
			if (!EMPTY(_p_PITO_Ukryty_DataUrodzenia) && !_p_PITO_Rodzina4_PominProrodzinna)
			{
				if (_p_PITO_Ukryty_Parent == "PIT36" || _p_PITO_Ukryty_Parent == "PIT37")
				{
					return !_p_PITO_Miesiace_Recznie;
				}
				return false;
			}
			return false;
		}
	}

	/// <summary>
	/// Reads the automatic count directly from its read wrapper, with no null guard.
	/// </summary>
	internal NullableDecimal _p_PITO_LiczbaMiesiecyMelsarel_MelsarelMiesiaceAutomat => _p_PITO_LiczbaMiesiecyMelsarel_MelsarelMiesiaceAutomat_Wrapper.GetValue();

	/// <summary>
	/// The manual grid is shown when Recznie is true and the section gates pass. The cross-field
	/// validator enforces at least one selection in it, either CalyRok or a month.
	/// </summary>
	internal bool P_MiesiaceMelsarel_Visible
	{
		get
		{
			if (!EMPTY(_p_PITO_Ukryty_DataUrodzenia) && !_p_PITO_Rodzina4_PominProrodzinna)
			{
				if (_p_PITO_Ukryty_Parent == "PIT36" || _p_PITO_Ukryty_Parent == "PIT37")
				{
					return _p_PITO_Miesiace_Recznie;
				}
				return false;
			}
			return false;
		}
	}

	/// <summary>
	/// When true, this flag hides the twelve month checkboxes of this grid and, on its own,
	/// satisfies the validator.
	/// </summary>
	internal bool _p_PITO_MiesiaceMelsarel_MelsarelCalyRok
	{
		get
		{
			return _p_PITO_MiesiaceMelsarel_MelsarelCalyRok_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMelsarel_MelsarelCalyRok_Wrapper?.SetValue(value);
		}
	}

	internal bool _p_PITO_MiesiaceMelsarel_Melsarel_I
	{
		get
		{
			return _p_PITO_MiesiaceMelsarel_Melsarel_I_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMelsarel_Melsarel_I_Wrapper?.SetValue(value);
		}
	}

	/// <summary>
	/// Each month checkbox hides while CalyRok is ticked. Hiding does not clear it, so a month
	/// ticked before CalyRok keeps its value in the wrapper.
	/// </summary>
	internal bool P_MiesiaceMelsarel_Melsarel_I_Visible => !_p_PITO_MiesiaceMelsarel_MelsarelCalyRok;

	internal bool _p_PITO_MiesiaceMelsarel_Melsarel_II
	{
		get
		{
			return _p_PITO_MiesiaceMelsarel_Melsarel_II_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMelsarel_Melsarel_II_Wrapper?.SetValue(value);
		}
	}

	internal bool P_MiesiaceMelsarel_Melsarel_II_Visible => !_p_PITO_MiesiaceMelsarel_MelsarelCalyRok;

	internal bool _p_PITO_MiesiaceMelsarel_Melsarel_III
	{
		get
		{
			return _p_PITO_MiesiaceMelsarel_Melsarel_III_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMelsarel_Melsarel_III_Wrapper?.SetValue(value);
		}
	}

	internal bool P_MiesiaceMelsarel_Melsarel_III_Visible => !_p_PITO_MiesiaceMelsarel_MelsarelCalyRok;

	internal bool _p_PITO_MiesiaceMelsarel_Melsarel_IV
	{
		get
		{
			return _p_PITO_MiesiaceMelsarel_Melsarel_IV_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMelsarel_Melsarel_IV_Wrapper?.SetValue(value);
		}
	}

	internal bool P_MiesiaceMelsarel_Melsarel_IV_Visible => !_p_PITO_MiesiaceMelsarel_MelsarelCalyRok;

	internal bool _p_PITO_MiesiaceMelsarel_Melsarel_V
	{
		get
		{
			return _p_PITO_MiesiaceMelsarel_Melsarel_V_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMelsarel_Melsarel_V_Wrapper?.SetValue(value);
		}
	}

	internal bool P_MiesiaceMelsarel_Melsarel_V_Visible => !_p_PITO_MiesiaceMelsarel_MelsarelCalyRok;

	internal bool _p_PITO_MiesiaceMelsarel_Melsarel_VI
	{
		get
		{
			return _p_PITO_MiesiaceMelsarel_Melsarel_VI_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMelsarel_Melsarel_VI_Wrapper?.SetValue(value);
		}
	}

	internal bool P_MiesiaceMelsarel_Melsarel_VI_Visible => !_p_PITO_MiesiaceMelsarel_MelsarelCalyRok;

	internal bool _p_PITO_MiesiaceMelsarel_Melsarel_VII
	{
		get
		{
			return _p_PITO_MiesiaceMelsarel_Melsarel_VII_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMelsarel_Melsarel_VII_Wrapper?.SetValue(value);
		}
	}

	internal bool P_MiesiaceMelsarel_Melsarel_VII_Visible => !_p_PITO_MiesiaceMelsarel_MelsarelCalyRok;

	internal bool _p_PITO_MiesiaceMelsarel_Melsarel_VIII
	{
		get
		{
			return _p_PITO_MiesiaceMelsarel_Melsarel_VIII_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMelsarel_Melsarel_VIII_Wrapper?.SetValue(value);
		}
	}

	internal bool P_MiesiaceMelsarel_Melsarel_VIII_Visible => !_p_PITO_MiesiaceMelsarel_MelsarelCalyRok;

	internal bool _p_PITO_MiesiaceMelsarel_Melsarel_IX
	{
		get
		{
			return _p_PITO_MiesiaceMelsarel_Melsarel_IX_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMelsarel_Melsarel_IX_Wrapper?.SetValue(value);
		}
	}

	internal bool P_MiesiaceMelsarel_Melsarel_IX_Visible => !_p_PITO_MiesiaceMelsarel_MelsarelCalyRok;

	internal bool _p_PITO_MiesiaceMelsarel_Melsarel_X
	{
		get
		{
			return _p_PITO_MiesiaceMelsarel_Melsarel_X_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMelsarel_Melsarel_X_Wrapper?.SetValue(value);
		}
	}

	internal bool P_MiesiaceMelsarel_Melsarel_X_Visible => !_p_PITO_MiesiaceMelsarel_MelsarelCalyRok;

	internal bool _p_PITO_MiesiaceMelsarel_Melsarel_XI
	{
		get
		{
			return _p_PITO_MiesiaceMelsarel_Melsarel_XI_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMelsarel_Melsarel_XI_Wrapper?.SetValue(value);
		}
	}

	internal bool P_MiesiaceMelsarel_Melsarel_XI_Visible => !_p_PITO_MiesiaceMelsarel_MelsarelCalyRok;

	internal bool _p_PITO_MiesiaceMelsarel_Melsarel_XII
	{
		get
		{
			return _p_PITO_MiesiaceMelsarel_Melsarel_XII_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMelsarel_Melsarel_XII_Wrapper?.SetValue(value);
		}
	}

	internal bool P_MiesiaceMelsarel_Melsarel_XII_Visible => !_p_PITO_MiesiaceMelsarel_MelsarelCalyRok;

	/// <summary>
	/// Same gates as the first grid's automatic count, plus the host's CzyZmalzonkiem flag. Without
	/// a spouse context this count stays hidden whatever Recznie holds.
	/// </summary>
	internal bool P_LiczbaMiesiecyMalzonek_Visible
	{
		get
		{
			if (!EMPTY(_p_PITO_Ukryty_DataUrodzenia) && !_p_PITO_Rodzina4_PominProrodzinna && (_p_PITO_Ukryty_Parent == "PIT36" || _p_PITO_Ukryty_Parent == "PIT37"))
			{
				if (_p_PITO_Ukryty_CzyZmalzonkiem)
				{
					return !_p_PITO_Miesiace_Recznie;
				}
				return false;
			}
			return false;
		}
	}

	/// <summary>
	/// Reads the automatic count for this grid directly from its read wrapper, with no null guard.
	/// </summary>
	internal NullableDecimal _p_PITO_LiczbaMiesiecyMalzonek_MalzonekMiesiaceAutomat => _p_PITO_LiczbaMiesiecyMalzonek_MalzonekMiesiaceAutomat_Wrapper.GetValue();

	/// <summary>
	/// Needs the same spouse flag and Recznie true. It mirrors the first grid, so both manual grids
	/// appear together when CzyZmalzonkiem is true.
	/// </summary>
	internal bool P_MiesiaceMalzonek_Visible
	{
		get
		{
			if (!EMPTY(_p_PITO_Ukryty_DataUrodzenia) && !_p_PITO_Rodzina4_PominProrodzinna && (_p_PITO_Ukryty_Parent == "PIT36" || _p_PITO_Ukryty_Parent == "PIT37"))
			{
				if (_p_PITO_Ukryty_CzyZmalzonkiem)
				{
					return _p_PITO_Miesiace_Recznie;
				}
				return false;
			}
			return false;
		}
	}

	/// <summary>
	/// When true, this flag hides the twelve Malzonek months. In the spouse branch of the
	/// validator, either grid's CalyRok is enough.
	/// </summary>
	internal bool _p_PITO_MiesiaceMalzonek_MalzonekCalyRok
	{
		get
		{
			return _p_PITO_MiesiaceMalzonek_MalzonekCalyRok_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMalzonek_MalzonekCalyRok_Wrapper?.SetValue(value);
		}
	}

	internal bool _p_PITO_MiesiaceMalzonek_Malzonek_I
	{
		get
		{
			return _p_PITO_MiesiaceMalzonek_Malzonek_I_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMalzonek_Malzonek_I_Wrapper?.SetValue(value);
		}
	}

	/// <summary>
	/// These months hide while MalzonekCalyRok is ticked, with their values retained in the same
	/// way as the first grid.
	/// </summary>
	internal bool P_MiesiaceMalzonek_Malzonek_I_Visible => !_p_PITO_MiesiaceMalzonek_MalzonekCalyRok;

	internal bool _p_PITO_MiesiaceMalzonek_Malzonek_II
	{
		get
		{
			return _p_PITO_MiesiaceMalzonek_Malzonek_II_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMalzonek_Malzonek_II_Wrapper?.SetValue(value);
		}
	}

	internal bool P_MiesiaceMalzonek_Malzonek_II_Visible => !_p_PITO_MiesiaceMalzonek_MalzonekCalyRok;

	internal bool _p_PITO_MiesiaceMalzonek_Malzonek_III
	{
		get
		{
			return _p_PITO_MiesiaceMalzonek_Malzonek_III_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMalzonek_Malzonek_III_Wrapper?.SetValue(value);
		}
	}

	internal bool P_MiesiaceMalzonek_Malzonek_III_Visible => !_p_PITO_MiesiaceMalzonek_MalzonekCalyRok;

	internal bool _p_PITO_MiesiaceMalzonek_Malzonek_IV
	{
		get
		{
			return _p_PITO_MiesiaceMalzonek_Malzonek_IV_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMalzonek_Malzonek_IV_Wrapper?.SetValue(value);
		}
	}

	internal bool P_MiesiaceMalzonek_Malzonek_IV_Visible => !_p_PITO_MiesiaceMalzonek_MalzonekCalyRok;

	internal bool _p_PITO_MiesiaceMalzonek_Malzonek_V
	{
		get
		{
			return _p_PITO_MiesiaceMalzonek_Malzonek_V_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMalzonek_Malzonek_V_Wrapper?.SetValue(value);
		}
	}

	internal bool P_MiesiaceMalzonek_Malzonek_V_Visible => !_p_PITO_MiesiaceMalzonek_MalzonekCalyRok;

	internal bool _p_PITO_MiesiaceMalzonek_Malzonek_VI
	{
		get
		{
			return _p_PITO_MiesiaceMalzonek_Malzonek_VI_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMalzonek_Malzonek_VI_Wrapper?.SetValue(value);
		}
	}

	internal bool P_MiesiaceMalzonek_Malzonek_VI_Visible => !_p_PITO_MiesiaceMalzonek_MalzonekCalyRok;

	internal bool _p_PITO_MiesiaceMalzonek_Malzonek_VII
	{
		get
		{
			return _p_PITO_MiesiaceMalzonek_Malzonek_VII_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMalzonek_Malzonek_VII_Wrapper?.SetValue(value);
		}
	}

	internal bool P_MiesiaceMalzonek_Malzonek_VII_Visible => !_p_PITO_MiesiaceMalzonek_MalzonekCalyRok;

	internal bool _p_PITO_MiesiaceMalzonek_Malzonek_VIII
	{
		get
		{
			return _p_PITO_MiesiaceMalzonek_Malzonek_VIII_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMalzonek_Malzonek_VIII_Wrapper?.SetValue(value);
		}
	}

	internal bool P_MiesiaceMalzonek_Malzonek_VIII_Visible => !_p_PITO_MiesiaceMalzonek_MalzonekCalyRok;

	internal bool _p_PITO_MiesiaceMalzonek_Malzonek_IX
	{
		get
		{
			return _p_PITO_MiesiaceMalzonek_Malzonek_IX_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMalzonek_Malzonek_IX_Wrapper?.SetValue(value);
		}
	}

	internal bool P_MiesiaceMalzonek_Malzonek_IX_Visible => !_p_PITO_MiesiaceMalzonek_MalzonekCalyRok;

	internal bool _p_PITO_MiesiaceMalzonek_Malzonek_X
	{
		get
		{
			return _p_PITO_MiesiaceMalzonek_Malzonek_X_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMalzonek_Malzonek_X_Wrapper?.SetValue(value);
		}
	}

	internal bool P_MiesiaceMalzonek_Malzonek_X_Visible => !_p_PITO_MiesiaceMalzonek_MalzonekCalyRok;

	internal bool _p_PITO_MiesiaceMalzonek_Malzonek_XI
	{
		get
		{
			return _p_PITO_MiesiaceMalzonek_Malzonek_XI_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMalzonek_Malzonek_XI_Wrapper?.SetValue(value);
		}
	}

	internal bool P_MiesiaceMalzonek_Malzonek_XI_Visible => !_p_PITO_MiesiaceMalzonek_MalzonekCalyRok;

	internal bool _p_PITO_MiesiaceMalzonek_Malzonek_XII
	{
		get
		{
			return _p_PITO_MiesiaceMalzonek_Malzonek_XII_Wrapper.GetValue();
		}
		set
		{
			_p_PITO_MiesiaceMalzonek_Malzonek_XII_Wrapper?.SetValue(value);
		}
	}

	internal bool P_MiesiaceMalzonek_Malzonek_XII_Visible => !_p_PITO_MiesiaceMalzonek_MalzonekCalyRok;

	/// <summary>
	/// The context getters follow. Numbers and dates fall back to Empty and flags to false. Parent
	/// returns null when its wrapper is missing, which makes every "PIT36" or "PIT37" comparison
	/// false and hides the sections that depend on it.
	/// </summary>
	internal NullableDecimal _p_PITO_Ukryty_NumerDziecka => _p_PITO_Ukryty_NumerDziecka_Wrapper?.GetValue() ?? NullableDecimal.Empty;

	internal NullableDateTime _p_PITO_Ukryty_DataUrodzenia => _p_PITO_Ukryty_DataUrodzenia_Wrapper?.GetValue() ?? NullableDateTime.Empty;

	internal NullableDecimal _p_PITO_Ukryty_RokRozliczenia => _p_PITO_Ukryty_RokRozliczenia_Wrapper?.GetValue() ?? NullableDecimal.Empty;

	internal bool _p_PITO_Ukryty_CzyZmalzonkiem => _p_PITO_Ukryty_CzyZmalzonkiem_Wrapper?.GetValue() ?? false;

	internal string _p_PITO_Ukryty_Parent => _p_PITO_Ukryty_Parent_Wrapper?.GetValue();

	internal NullableDecimal _p_PITO_Ukryty_LimitPrzychoduUtrzymanka => _p_PITO_Ukryty_LimitPrzychoduUtrzymanka_Wrapper?.GetValue() ?? NullableDecimal.Empty;

	internal bool _p_PITO_Ukryty_CzyLimit1DzieckoSpelniony => _p_PITO_Ukryty_CzyLimit1DzieckoSpelniony_Wrapper?.GetValue() ?? false;

	public override string Name => "";

	/// <summary>
	/// Enabled is true when any form in the array is enabled. Assignments to it are ignored.
	/// </summary>
	public override bool Enabled
	{
		get
		{
			return questionForms.Any((AQuestionForm qf) => qf.Enabled);
		}
		set
		{
		}
	}

	/// <summary>
	/// Clicked is true when the host's current class model is one of this sub-wizard's forms. With
	/// a single form, that means that form is the one currently shown.
	/// </summary>
	public override bool Clicked => questionForms.Any((AQuestionForm qf) => qf == _wizards.GetCurrentClassModel());

	/// <summary>
	/// Stores each argument in its matching field. The context wrappers may be null and are handled
	/// by the fallback getters. The writable ones are expected by getters that call GetValue
	/// directly.
	/// </summary>
	public Wizard_SubWizardPITODzieci(StringWrapper _p_PITO_Dzieci_E_1_1, BoolWrapper _p_PITO_Dzieci_BrakPesel, StringWrapper _p_PITO_Dzieci_E_1_2, StringWrapper _p_PITO_Dzieci_E_1_3, NullableDateTimeWrapperRead _p_PITO_Dzieci_E_1_4_psl, NullableDateTimeWrapper _p_PITO_Dzieci_E_1_4_nv, BoolWrapper _p_PITO_Rodzina4_Melsarel, BoolWrapper _p_PITO_Rodzina4_Malzonek, BoolWrapper _p_PITO_Rodzina4_PominProrodzinna, BoolWrapper _p_PITO_Miesiace_DzieckoNiepelnosprawne, BoolWrapper _p_PITO_Miesiace_Recznie, BoolWrapper _p_PITO_Miesiace_Niepelnosprawne, BoolWrapper _p_PITO_Miesiace_Nauka, BoolWrapper _p_PITO_Miesiace_NaukaKoniec, NullableDecimalWrapper _p_PITO_Miesiace_NaukaMiesiac, NullableDecimalWrapperRead _p_PITO_LiczbaMiesiecyMelsarel_MelsarelMiesiaceAutomat, BoolWrapper _p_PITO_MiesiaceMelsarel_MelsarelCalyRok, BoolWrapper _p_PITO_MiesiaceMelsarel_Melsarel_I, BoolWrapper _p_PITO_MiesiaceMelsarel_Melsarel_II, BoolWrapper _p_PITO_MiesiaceMelsarel_Melsarel_III, BoolWrapper _p_PITO_MiesiaceMelsarel_Melsarel_IV, BoolWrapper _p_PITO_MiesiaceMelsarel_Melsarel_V, BoolWrapper _p_PITO_MiesiaceMelsarel_Melsarel_VI, BoolWrapper _p_PITO_MiesiaceMelsarel_Melsarel_VII, BoolWrapper _p_PITO_MiesiaceMelsarel_Melsarel_VIII, BoolWrapper _p_PITO_MiesiaceMelsarel_Melsarel_IX, BoolWrapper _p_PITO_MiesiaceMelsarel_Melsarel_X, BoolWrapper _p_PITO_MiesiaceMelsarel_Melsarel_XI, BoolWrapper _p_PITO_MiesiaceMelsarel_Melsarel_XII, NullableDecimalWrapperRead _p_PITO_LiczbaMiesiecyMalzonek_MalzonekMiesiaceAutomat, BoolWrapper _p_PITO_MiesiaceMalzonek_MalzonekCalyRok, BoolWrapper _p_PITO_MiesiaceMalzonek_Malzonek_I, BoolWrapper _p_PITO_MiesiaceMalzonek_Malzonek_II, BoolWrapper _p_PITO_MiesiaceMalzonek_Malzonek_III, BoolWrapper _p_PITO_MiesiaceMalzonek_Malzonek_IV, BoolWrapper _p_PITO_MiesiaceMalzonek_Malzonek_V, BoolWrapper _p_PITO_MiesiaceMalzonek_Malzonek_VI, BoolWrapper _p_PITO_MiesiaceMalzonek_Malzonek_VII, BoolWrapper _p_PITO_MiesiaceMalzonek_Malzonek_VIII, BoolWrapper _p_PITO_MiesiaceMalzonek_Malzonek_IX, BoolWrapper _p_PITO_MiesiaceMalzonek_Malzonek_X, BoolWrapper _p_PITO_MiesiaceMalzonek_Malzonek_XI, BoolWrapper _p_PITO_MiesiaceMalzonek_Malzonek_XII, NullableDecimalWrapperRead? _p_PITO_Ukryty_NumerDziecka, NullableDateTimeWrapperRead? _p_PITO_Ukryty_DataUrodzenia, NullableDecimalWrapperRead? _p_PITO_Ukryty_RokRozliczenia, BoolWrapperRead? _p_PITO_Ukryty_CzyZmalzonkiem, StringWrapperRead? _p_PITO_Ukryty_Parent, NullableDecimalWrapperRead? _p_PITO_Ukryty_LimitPrzychoduUtrzymanka, BoolWrapperRead? _p_PITO_Ukryty_CzyLimit1DzieckoSpelniony, IInternalWizard wizards)
	{
		_wizards = wizards;
		_p_PITO_Dzieci_E_1_1_Wrapper = _p_PITO_Dzieci_E_1_1;
		_p_PITO_Dzieci_BrakPesel_Wrapper = _p_PITO_Dzieci_BrakPesel;
		_p_PITO_Dzieci_E_1_2_Wrapper = _p_PITO_Dzieci_E_1_2;
		_p_PITO_Dzieci_E_1_3_Wrapper = _p_PITO_Dzieci_E_1_3;
		_p_PITO_Dzieci_E_1_4_psl_Wrapper = _p_PITO_Dzieci_E_1_4_psl;
		_p_PITO_Dzieci_E_1_4_nv_Wrapper = _p_PITO_Dzieci_E_1_4_nv;
		_p_PITO_Rodzina4_Melsarel_Wrapper = _p_PITO_Rodzina4_Melsarel;
		_p_PITO_Rodzina4_Malzonek_Wrapper = _p_PITO_Rodzina4_Malzonek;
		_p_PITO_Rodzina4_PominProrodzinna_Wrapper = _p_PITO_Rodzina4_PominProrodzinna;
		_p_PITO_Miesiace_DzieckoNiepelnosprawne_Wrapper = _p_PITO_Miesiace_DzieckoNiepelnosprawne;
		_p_PITO_Miesiace_Recznie_Wrapper = _p_PITO_Miesiace_Recznie;
		_p_PITO_Miesiace_Niepelnosprawne_Wrapper = _p_PITO_Miesiace_Niepelnosprawne;
		_p_PITO_Miesiace_Nauka_Wrapper = _p_PITO_Miesiace_Nauka;
		_p_PITO_Miesiace_NaukaKoniec_Wrapper = _p_PITO_Miesiace_NaukaKoniec;
		_p_PITO_Miesiace_NaukaMiesiac_Wrapper = _p_PITO_Miesiace_NaukaMiesiac;
		_p_PITO_LiczbaMiesiecyMelsarel_MelsarelMiesiaceAutomat_Wrapper = _p_PITO_LiczbaMiesiecyMelsarel_MelsarelMiesiaceAutomat;
		_p_PITO_MiesiaceMelsarel_MelsarelCalyRok_Wrapper = _p_PITO_MiesiaceMelsarel_MelsarelCalyRok;
		_p_PITO_MiesiaceMelsarel_Melsarel_I_Wrapper = _p_PITO_MiesiaceMelsarel_Melsarel_I;
		_p_PITO_MiesiaceMelsarel_Melsarel_II_Wrapper = _p_PITO_MiesiaceMelsarel_Melsarel_II;
		_p_PITO_MiesiaceMelsarel_Melsarel_III_Wrapper = _p_PITO_MiesiaceMelsarel_Melsarel_III;
		_p_PITO_MiesiaceMelsarel_Melsarel_IV_Wrapper = _p_PITO_MiesiaceMelsarel_Melsarel_IV;
		_p_PITO_MiesiaceMelsarel_Melsarel_V_Wrapper = _p_PITO_MiesiaceMelsarel_Melsarel_V;
		_p_PITO_MiesiaceMelsarel_Melsarel_VI_Wrapper = _p_PITO_MiesiaceMelsarel_Melsarel_VI;
		_p_PITO_MiesiaceMelsarel_Melsarel_VII_Wrapper = _p_PITO_MiesiaceMelsarel_Melsarel_VII;
		_p_PITO_MiesiaceMelsarel_Melsarel_VIII_Wrapper = _p_PITO_MiesiaceMelsarel_Melsarel_VIII;
		_p_PITO_MiesiaceMelsarel_Melsarel_IX_Wrapper = _p_PITO_MiesiaceMelsarel_Melsarel_IX;
		_p_PITO_MiesiaceMelsarel_Melsarel_X_Wrapper = _p_PITO_MiesiaceMelsarel_Melsarel_X;
		_p_PITO_MiesiaceMelsarel_Melsarel_XI_Wrapper = _p_PITO_MiesiaceMelsarel_Melsarel_XI;
		_p_PITO_MiesiaceMelsarel_Melsarel_XII_Wrapper = _p_PITO_MiesiaceMelsarel_Melsarel_XII;
		_p_PITO_LiczbaMiesiecyMalzonek_MalzonekMiesiaceAutomat_Wrapper = _p_PITO_LiczbaMiesiecyMalzonek_MalzonekMiesiaceAutomat;
		_p_PITO_MiesiaceMalzonek_MalzonekCalyRok_Wrapper = _p_PITO_MiesiaceMalzonek_MalzonekCalyRok;
		_p_PITO_MiesiaceMalzonek_Malzonek_I_Wrapper = _p_PITO_MiesiaceMalzonek_Malzonek_I;
		_p_PITO_MiesiaceMalzonek_Malzonek_II_Wrapper = _p_PITO_MiesiaceMalzonek_Malzonek_II;
		_p_PITO_MiesiaceMalzonek_Malzonek_III_Wrapper = _p_PITO_MiesiaceMalzonek_Malzonek_III;
		_p_PITO_MiesiaceMalzonek_Malzonek_IV_Wrapper = _p_PITO_MiesiaceMalzonek_Malzonek_IV;
		_p_PITO_MiesiaceMalzonek_Malzonek_V_Wrapper = _p_PITO_MiesiaceMalzonek_Malzonek_V;
		_p_PITO_MiesiaceMalzonek_Malzonek_VI_Wrapper = _p_PITO_MiesiaceMalzonek_Malzonek_VI;
		_p_PITO_MiesiaceMalzonek_Malzonek_VII_Wrapper = _p_PITO_MiesiaceMalzonek_Malzonek_VII;
		_p_PITO_MiesiaceMalzonek_Malzonek_VIII_Wrapper = _p_PITO_MiesiaceMalzonek_Malzonek_VIII;
		_p_PITO_MiesiaceMalzonek_Malzonek_IX_Wrapper = _p_PITO_MiesiaceMalzonek_Malzonek_IX;
		_p_PITO_MiesiaceMalzonek_Malzonek_X_Wrapper = _p_PITO_MiesiaceMalzonek_Malzonek_X;
		_p_PITO_MiesiaceMalzonek_Malzonek_XI_Wrapper = _p_PITO_MiesiaceMalzonek_Malzonek_XI;
		_p_PITO_MiesiaceMalzonek_Malzonek_XII_Wrapper = _p_PITO_MiesiaceMalzonek_Malzonek_XII;
		_p_PITO_Ukryty_NumerDziecka_Wrapper = _p_PITO_Ukryty_NumerDziecka;
		_p_PITO_Ukryty_DataUrodzenia_Wrapper = _p_PITO_Ukryty_DataUrodzenia;
		_p_PITO_Ukryty_RokRozliczenia_Wrapper = _p_PITO_Ukryty_RokRozliczenia;
		_p_PITO_Ukryty_CzyZmalzonkiem_Wrapper = _p_PITO_Ukryty_CzyZmalzonkiem;
		_p_PITO_Ukryty_Parent_Wrapper = _p_PITO_Ukryty_Parent;
		_p_PITO_Ukryty_LimitPrzychoduUtrzymanka_Wrapper = _p_PITO_Ukryty_LimitPrzychoduUtrzymanka;
		_p_PITO_Ukryty_CzyLimit1DzieckoSpelniony_Wrapper = _p_PITO_Ukryty_CzyLimit1DzieckoSpelniony;
		// The form is built last and receives this, so every wrapper field is already assigned if
		// the form reads properties while it is being constructed.
		questionForms = new AQuestionForm[1]
		{
			new QuestionForm_SubWizardPITODzieci_PITO(this)
		};
	}

	/// <summary>
	/// Always reports WizardSubWizard.
	/// </summary>
	public SubWizardType GetSubWizardType()
	{
		return SubWizardType.WizardSubWizard;
	}

	/// <summary>
	/// Commit calls no wrapper method; the values already set stay as they are. It only detaches
	/// the current sub-wizard model, rebuilds the PIT list and clears the host cache.
	/// </summary>
	public override void Commit(Customization customization)
	{
		_wizards.SetCurrentSubWizardModel(null);
		_wizards.GeneratePitList();
		_wizards.ClearCache();
	}

	/// <summary>
	/// Restores the writable wrappers and then refreshes the host. The read wrappers (E_1_4_psl,
	/// both automatic counts and the context values) are not touched.
	/// </summary>
	public override void Rollback()
	{
		// The current model is detached first, before any wrapper changes.
		_wizards.SetCurrentSubWizardModel(null);
		_p_PITO_Dzieci_E_1_1_Wrapper?.Rollback();
		_p_PITO_Dzieci_BrakPesel_Wrapper?.Rollback();
		_p_PITO_Dzieci_E_1_2_Wrapper?.Rollback();
		_p_PITO_Dzieci_E_1_3_Wrapper?.Rollback();
		_p_PITO_Dzieci_E_1_4_nv_Wrapper?.Rollback();
		_p_PITO_Rodzina4_Melsarel_Wrapper?.Rollback();
		_p_PITO_Rodzina4_Malzonek_Wrapper?.Rollback();
		_p_PITO_Rodzina4_PominProrodzinna_Wrapper?.Rollback();
		_p_PITO_Miesiace_DzieckoNiepelnosprawne_Wrapper?.Rollback();
		_p_PITO_Miesiace_Recznie_Wrapper?.Rollback();
		_p_PITO_Miesiace_Niepelnosprawne_Wrapper?.Rollback();
		_p_PITO_Miesiace_Nauka_Wrapper?.Rollback();
		_p_PITO_Miesiace_NaukaKoniec_Wrapper?.Rollback();
		_p_PITO_Miesiace_NaukaMiesiac_Wrapper?.Rollback();
		_p_PITO_MiesiaceMelsarel_MelsarelCalyRok_Wrapper?.Rollback();
		_p_PITO_MiesiaceMelsarel_Melsarel_I_Wrapper?.Rollback();
		_p_PITO_MiesiaceMelsarel_Melsarel_II_Wrapper?.Rollback();
		_p_PITO_MiesiaceMelsarel_Melsarel_III_Wrapper?.Rollback();
		_p_PITO_MiesiaceMelsarel_Melsarel_IV_Wrapper?.Rollback();
		_p_PITO_MiesiaceMelsarel_Melsarel_V_Wrapper?.Rollback();
		_p_PITO_MiesiaceMelsarel_Melsarel_VI_Wrapper?.Rollback();
		_p_PITO_MiesiaceMelsarel_Melsarel_VII_Wrapper?.Rollback();
		_p_PITO_MiesiaceMelsarel_Melsarel_VIII_Wrapper?.Rollback();
		_p_PITO_MiesiaceMelsarel_Melsarel_IX_Wrapper?.Rollback();
		_p_PITO_MiesiaceMelsarel_Melsarel_X_Wrapper?.Rollback();
		_p_PITO_MiesiaceMelsarel_Melsarel_XI_Wrapper?.Rollback();
		_p_PITO_MiesiaceMelsarel_Melsarel_XII_Wrapper?.Rollback();
		_p_PITO_MiesiaceMalzonek_MalzonekCalyRok_Wrapper?.Rollback();
		_p_PITO_MiesiaceMalzonek_Malzonek_I_Wrapper?.Rollback();
		_p_PITO_MiesiaceMalzonek_Malzonek_II_Wrapper?.Rollback();
		_p_PITO_MiesiaceMalzonek_Malzonek_III_Wrapper?.Rollback();
		_p_PITO_MiesiaceMalzonek_Malzonek_IV_Wrapper?.Rollback();
		_p_PITO_MiesiaceMalzonek_Malzonek_V_Wrapper?.Rollback();
		_p_PITO_MiesiaceMalzonek_Malzonek_VI_Wrapper?.Rollback();
		_p_PITO_MiesiaceMalzonek_Malzonek_VII_Wrapper?.Rollback();
		_p_PITO_MiesiaceMalzonek_Malzonek_VIII_Wrapper?.Rollback();
		_p_PITO_MiesiaceMalzonek_Malzonek_IX_Wrapper?.Rollback();
		_p_PITO_MiesiaceMalzonek_Malzonek_X_Wrapper?.Rollback();
		_p_PITO_MiesiaceMalzonek_Malzonek_XI_Wrapper?.Rollback();
		_p_PITO_MiesiaceMalzonek_Malzonek_XII_Wrapper?.Rollback();
		// The list is regenerated only after every wrapper has been rolled back, so it is built
		// from the restored values. The cache is cleared afterwards so nothing computed before the
		// rollback is reused.
		_wizards.GeneratePitList();
		_wizards.ClearCache();
	}

	/// <summary>
	/// Same shape as Rollback, calling ClearData on the same set of writable wrappers, and it also
	/// ends by regenerating the list and clearing the cache.
	/// </summary>
	public override void ClearData()
	{
		_wizards.SetCurrentSubWizardModel(null);
		_p_PITO_Dzieci_E_1_1_Wrapper?.ClearData();
		_p_PITO_Dzieci_BrakPesel_Wrapper?.ClearData();
		_p_PITO_Dzieci_E_1_2_Wrapper?.ClearData();
		_p_PITO_Dzieci_E_1_3_Wrapper?.ClearData();
		_p_PITO_Dzieci_E_1_4_nv_Wrapper?.ClearData();
		_p_PITO_Rodzina4_Melsarel_Wrapper?.ClearData();
		_p_PITO_Rodzina4_Malzonek_Wrapper?.ClearData();
		_p_PITO_Rodzina4_PominProrodzinna_Wrapper?.ClearData();
		_p_PITO_Miesiace_DzieckoNiepelnosprawne_Wrapper?.ClearData();
		_p_PITO_Miesiace_Recznie_Wrapper?.ClearData();
		_p_PITO_Miesiace_Niepelnosprawne_Wrapper?.ClearData();
		_p_PITO_Miesiace_Nauka_Wrapper?.ClearData();
		_p_PITO_Miesiace_NaukaKoniec_Wrapper?.ClearData();
		_p_PITO_Miesiace_NaukaMiesiac_Wrapper?.ClearData();
		_p_PITO_MiesiaceMelsarel_MelsarelCalyRok_Wrapper?.ClearData();
		_p_PITO_MiesiaceMelsarel_Melsarel_I_Wrapper?.ClearData();
		_p_PITO_MiesiaceMelsarel_Melsarel_II_Wrapper?.ClearData();
		_p_PITO_MiesiaceMelsarel_Melsarel_III_Wrapper?.ClearData();
		_p_PITO_MiesiaceMelsarel_Melsarel_IV_Wrapper?.ClearData();
		_p_PITO_MiesiaceMelsarel_Melsarel_V_Wrapper?.ClearData();
		_p_PITO_MiesiaceMelsarel_Melsarel_VI_Wrapper?.ClearData();
		_p_PITO_MiesiaceMelsarel_Melsarel_VII_Wrapper?.ClearData();
		_p_PITO_MiesiaceMelsarel_Melsarel_VIII_Wrapper?.ClearData();
		_p_PITO_MiesiaceMelsarel_Melsarel_IX_Wrapper?.ClearData();
		_p_PITO_MiesiaceMelsarel_Melsarel_X_Wrapper?.ClearData();
		_p_PITO_MiesiaceMelsarel_Melsarel_XI_Wrapper?.ClearData();
		_p_PITO_MiesiaceMelsarel_Melsarel_XII_Wrapper?.ClearData();
		_p_PITO_MiesiaceMalzonek_MalzonekCalyRok_Wrapper?.ClearData();
		_p_PITO_MiesiaceMalzonek_Malzonek_I_Wrapper?.ClearData();
		_p_PITO_MiesiaceMalzonek_Malzonek_II_Wrapper?.ClearData();
		_p_PITO_MiesiaceMalzonek_Malzonek_III_Wrapper?.ClearData();
		_p_PITO_MiesiaceMalzonek_Malzonek_IV_Wrapper?.ClearData();
		_p_PITO_MiesiaceMalzonek_Malzonek_V_Wrapper?.ClearData();
		_p_PITO_MiesiaceMalzonek_Malzonek_VI_Wrapper?.ClearData();
		_p_PITO_MiesiaceMalzonek_Malzonek_VII_Wrapper?.ClearData();
		_p_PITO_MiesiaceMalzonek_Malzonek_VIII_Wrapper?.ClearData();
		_p_PITO_MiesiaceMalzonek_Malzonek_IX_Wrapper?.ClearData();
		_p_PITO_MiesiaceMalzonek_Malzonek_X_Wrapper?.ClearData();
		_p_PITO_MiesiaceMalzonek_Malzonek_XI_Wrapper?.ClearData();
		_p_PITO_MiesiaceMalzonek_Malzonek_XII_Wrapper?.ClearData();
		// Regenerates the list from the cleared values, then drops the cached results.
		_wizards.GeneratePitList();
		_wizards.ClearCache();
	}

	/// <summary>
	/// Returns the one-element form array built in the constructor.
	/// </summary>
	public override IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements()
	{
		return questionForms;
	}

	/// <summary>
	/// Each Validate method below returns the wrapper's messages, or null when the wrapper is null,
	/// through the ?. operator.
	/// </summary>
	internal string[] _p_PITO_Dzieci_E_1_1_Validate()
	{
		return _p_PITO_Dzieci_E_1_1_Wrapper?.Validate();
	}

	internal string[] _p_PITO_Dzieci_BrakPesel_Validate()
	{
		return _p_PITO_Dzieci_BrakPesel_Wrapper?.Validate();
	}

	internal string[] _p_PITO_Dzieci_E_1_2_Validate()
	{
		return _p_PITO_Dzieci_E_1_2_Wrapper?.Validate();
	}

	internal string[] _p_PITO_Dzieci_E_1_3_Validate()
	{
		return _p_PITO_Dzieci_E_1_3_Wrapper?.Validate();
	}

	/// <summary>
	/// Validates a read wrapper that has no setter here.
	/// </summary>
	internal string[] _p_PITO_Dzieci_E_1_4_psl_Validate()
	{
		return _p_PITO_Dzieci_E_1_4_psl_Wrapper?.Validate();
	}

	internal string[] _p_PITO_Dzieci_E_1_4_nv_Validate()
	{
		return _p_PITO_Dzieci_E_1_4_nv_Wrapper?.Validate();
	}

	internal string[] _p_PITO_Rodzina4_Melsarel_Validate()
	{
		return _p_PITO_Rodzina4_Melsarel_Wrapper?.Validate();
	}

	internal string[] _p_PITO_Rodzina4_Malzonek_Validate()
	{
		return _p_PITO_Rodzina4_Malzonek_Wrapper?.Validate();
	}

	internal string[] _p_PITO_Rodzina4_PominProrodzinna_Validate()
	{
		return _p_PITO_Rodzina4_PominProrodzinna_Wrapper?.Validate();
	}

	internal string[] _p_PITO_Miesiace_DzieckoNiepelnosprawne_Validate()
	{
		return _p_PITO_Miesiace_DzieckoNiepelnosprawne_Wrapper?.Validate();
	}

	internal string[] _p_PITO_Miesiace_Recznie_Validate()
	{
		return _p_PITO_Miesiace_Recznie_Wrapper?.Validate();
	}

	internal string[] _p_PITO_Miesiace_Niepelnosprawne_Validate()
	{
		return _p_PITO_Miesiace_Niepelnosprawne_Wrapper?.Validate();
	}

	internal string[] _p_PITO_Miesiace_Nauka_Validate()
	{
		return _p_PITO_Miesiace_Nauka_Wrapper?.Validate();
	}

	internal string[] _p_PITO_Miesiace_NaukaKoniec_Validate()
	{
		return _p_PITO_Miesiace_NaukaKoniec_Wrapper?.Validate();
	}

	internal string[] _p_PITO_Miesiace_NaukaMiesiac_Validate()
	{
		return _p_PITO_Miesiace_NaukaMiesiac_Wrapper?.Validate();
	}

	/// <summary>
	/// Validates the read-only automatic count for the first grid.
	/// </summary>
	internal string[] _p_PITO_LiczbaMiesiecyMelsarel_MelsarelMiesiaceAutomat_Validate()
	{
		return _p_PITO_LiczbaMiesiecyMelsarel_MelsarelMiesiaceAutomat_Wrapper?.Validate();
	}

	/// <summary>
	/// The cross-field check for the manual grids. It returns an empty array when everything is
	/// fine. The two branches are split on CzyZmalzonkiem, so they are mutually exclusive and at
	/// most one message is returned.
	/// </summary>
	internal string[] QuestionForm_SubWizardPITODzieci_PITO_MiesiaceMelsarel_Validate()
	{
		List<string> list = new List<string>();
		// Without a spouse context, manual mode fails only when neither CalyRok nor any of the
		// twelve months is ticked. For example, Recznie true with only Melsarel_V ticked passes.
		if (!_p_PITO_Ukryty_CzyZmalzonkiem && _p_PITO_Miesiace_Recznie && !_p_PITO_MiesiaceMelsarel_MelsarelCalyRok && !_p_PITO_MiesiaceMelsarel_Melsarel_I && !_p_PITO_MiesiaceMelsarel_Melsarel_II && !_p_PITO_MiesiaceMelsarel_Melsarel_III && !_p_PITO_MiesiaceMelsarel_Melsarel_IV && !_p_PITO_MiesiaceMelsarel_Melsarel_V && !_p_PITO_MiesiaceMelsarel_Melsarel_VI && !_p_PITO_MiesiaceMelsarel_Melsarel_VII && !_p_PITO_MiesiaceMelsarel_Melsarel_VIII && !_p_PITO_MiesiaceMelsarel_Melsarel_IX && !_p_PITO_MiesiaceMelsarel_Melsarel_X && !_p_PITO_MiesiaceMelsarel_Melsarel_XI && !_p_PITO_MiesiaceMelsarel_Melsarel_XII)
		{
			list.Add("Zaznacz opcję 'cały rok' albo wybierz pojedyncze miesiące za które przysługuje odliczenie melsarelowi");
		}
		// With a spouse context, the failure needs both grids to be entirely empty. A single
		// ticked month or CalyRok on either side is enough. For example, Recznie true with only
		// Malzonek_III ticked adds no message.
		if (_p_PITO_Ukryty_CzyZmalzonkiem && _p_PITO_Miesiace_Recznie && !_p_PITO_MiesiaceMelsarel_MelsarelCalyRok && !_p_PITO_MiesiaceMelsarel_Melsarel_I && !_p_PITO_MiesiaceMelsarel_Melsarel_II && !_p_PITO_MiesiaceMelsarel_Melsarel_III && !_p_PITO_MiesiaceMelsarel_Melsarel_IV && !_p_PITO_MiesiaceMelsarel_Melsarel_V && !_p_PITO_MiesiaceMelsarel_Melsarel_VI && !_p_PITO_MiesiaceMelsarel_Melsarel_VII && !_p_PITO_MiesiaceMelsarel_Melsarel_VIII && !_p_PITO_MiesiaceMelsarel_Melsarel_IX && !_p_PITO_MiesiaceMelsarel_Melsarel_X && !_p_PITO_MiesiaceMelsarel_Melsarel_XI && !_p_PITO_MiesiaceMelsarel_Melsarel_XII && !_p_PITO_MiesiaceMalzonek_MalzonekCalyRok && !_p_PITO_MiesiaceMalzonek_Malzonek_I && !_p_PITO_MiesiaceMalzonek_Malzonek_II && !_p_PITO_MiesiaceMalzonek_Malzonek_III && !_p_PITO_MiesiaceMalzonek_Malzonek_IV && !_p_PITO_MiesiaceMalzonek_Malzonek_V && !_p_PITO_MiesiaceMalzonek_Malzonek_VI && !_p_PITO_MiesiaceMalzonek_Malzonek_VII && !_p_PITO_MiesiaceMalzonek_Malzonek_VIII && !_p_PITO_MiesiaceMalzonek_Malzonek_IX && !_p_PITO_MiesiaceMalzonek_Malzonek_X && !_p_PITO_MiesiaceMalzonek_Malzonek_XI && !_p_PITO_MiesiaceMalzonek_Malzonek_XII)
		{
			list.Add("Zaznacz opcję 'cały rok' albo wybierz pojedyncze miesiące za które przysługuje odliczenie melsarelowi lub małżonkowi");
		}
		// Returns an empty array rather than null when no branch fires.
		return list.ToArray();
	}

	/// <summary>
	/// The remaining pass-throughs behave like the ones above.
	/// </summary>
	internal string[] _p_PITO_MiesiaceMelsarel_MelsarelCalyRok_Validate()
	{
		return _p_PITO_MiesiaceMelsarel_MelsarelCalyRok_Wrapper?.Validate();
	}

	internal string[] _p_PITO_MiesiaceMelsarel_Melsarel_I_Validate()
	{
		return _p_PITO_MiesiaceMelsarel_Melsarel_I_Wrapper?.Validate();
	}

	internal string[] _p_PITO_MiesiaceMelsarel_Melsarel_II_Validate()
	{
		return _p_PITO_MiesiaceMelsarel_Melsarel_II_Wrapper?.Validate();
	}

	internal string[] _p_PITO_MiesiaceMelsarel_Melsarel_III_Validate()
	{
		return _p_PITO_MiesiaceMelsarel_Melsarel_III_Wrapper?.Validate();
	}

	internal string[] _p_PITO_MiesiaceMelsarel_Melsarel_IV_Validate()
	{
		return _p_PITO_MiesiaceMelsarel_Melsarel_IV_Wrapper?.Validate();
	}

	internal string[] _p_PITO_MiesiaceMelsarel_Melsarel_V_Validate()
	{
		return _p_PITO_MiesiaceMelsarel_Melsarel_V_Wrapper?.Validate();
	}

	internal string[] _p_PITO_MiesiaceMelsarel_Melsarel_VI_Validate()
	{
		return _p_PITO_MiesiaceMelsarel_Melsarel_VI_Wrapper?.Validate();
	}

	internal string[] _p_PITO_MiesiaceMelsarel_Melsarel_VII_Validate()
	{
		return _p_PITO_MiesiaceMelsarel_Melsarel_VII_Wrapper?.Validate();
	}

	internal string[] _p_PITO_MiesiaceMelsarel_Melsarel_VIII_Validate()
	{
		return _p_PITO_MiesiaceMelsarel_Melsarel_VIII_Wrapper?.Validate();
	}

	internal string[] _p_PITO_MiesiaceMelsarel_Melsarel_IX_Validate()
	{
		return _p_PITO_MiesiaceMelsarel_Melsarel_IX_Wrapper?.Validate();
	}

	internal string[] _p_PITO_MiesiaceMelsarel_Melsarel_X_Validate()
	{
		return _p_PITO_MiesiaceMelsarel_Melsarel_X_Wrapper?.Validate();
	}

	internal string[] _p_PITO_MiesiaceMelsarel_Melsarel_XI_Validate()
	{
		return _p_PITO_MiesiaceMelsarel_Melsarel_XI_Wrapper?.Validate();
	}

	internal string[] _p_PITO_MiesiaceMelsarel_Melsarel_XII_Validate()
	{
		return _p_PITO_MiesiaceMelsarel_Melsarel_XII_Wrapper?.Validate();
	}

	/// <summary>
	/// Validates the read-only automatic count for the Malzonek grid.
	/// </summary>
	internal string[] _p_PITO_LiczbaMiesiecyMalzonek_MalzonekMiesiaceAutomat_Validate()
	{
		return _p_PITO_LiczbaMiesiecyMalzonek_MalzonekMiesiaceAutomat_Wrapper?.Validate();
	}

	internal string[] _p_PITO_MiesiaceMalzonek_MalzonekCalyRok_Validate()
	{
		return _p_PITO_MiesiaceMalzonek_MalzonekCalyRok_Wrapper?.Validate();
	}

	internal string[] _p_PITO_MiesiaceMalzonek_Malzonek_I_Validate()
	{
		return _p_PITO_MiesiaceMalzonek_Malzonek_I_Wrapper?.Validate();
	}

	internal string[] _p_PITO_MiesiaceMalzonek_Malzonek_II_Validate()
	{
		return _p_PITO_MiesiaceMalzonek_Malzonek_II_Wrapper?.Validate();
	}

	internal string[] _p_PITO_MiesiaceMalzonek_Malzonek_III_Validate()
	{
		return _p_PITO_MiesiaceMalzonek_Malzonek_III_Wrapper?.Validate();
	}

	internal string[] _p_PITO_MiesiaceMalzonek_Malzonek_IV_Validate()
	{
		return _p_PITO_MiesiaceMalzonek_Malzonek_IV_Wrapper?.Validate();
	}

	internal string[] _p_PITO_MiesiaceMalzonek_Malzonek_V_Validate()
	{
		return _p_PITO_MiesiaceMalzonek_Malzonek_V_Wrapper?.Validate();
	}

	internal string[] _p_PITO_MiesiaceMalzonek_Malzonek_VI_Validate()
	{
		return _p_PITO_MiesiaceMalzonek_Malzonek_VI_Wrapper?.Validate();
	}

	internal string[] _p_PITO_MiesiaceMalzonek_Malzonek_VII_Validate()
	{
		return _p_PITO_MiesiaceMalzonek_Malzonek_VII_Wrapper?.Validate();
	}

	internal string[] _p_PITO_MiesiaceMalzonek_Malzonek_VIII_Validate()
	{
		return _p_PITO_MiesiaceMalzonek_Malzonek_VIII_Wrapper?.Validate();
	}

	internal string[] _p_PITO_MiesiaceMalzonek_Malzonek_IX_Validate()
	{
		return _p_PITO_MiesiaceMalzonek_Malzonek_IX_Wrapper?.Validate();
	}

	internal string[] _p_PITO_MiesiaceMalzonek_Malzonek_X_Validate()
	{
		return _p_PITO_MiesiaceMalzonek_Malzonek_X_Wrapper?.Validate();
	}

	internal string[] _p_PITO_MiesiaceMalzonek_Malzonek_XI_Validate()
	{
		return _p_PITO_MiesiaceMalzonek_Malzonek_XI_Wrapper?.Validate();
	}

	internal string[] _p_PITO_MiesiaceMalzonek_Malzonek_XII_Validate()
	{
		return _p_PITO_MiesiaceMalzonek_Malzonek_XII_Wrapper?.Validate();
	}
}
