/*
 * Computes the visibility properties for the Odliczenia and OdliczeniaInne items of this partial
 * wizard class as read-only bools, worked out fresh on every get from income flags and form input.
 * Most of them share one shape: in wizard-form mode, a positive MalzonekPit11 or MalzonekPit40A11A
 * count shows the item at once; otherwise any of this wizard's own income flags shows it, and the
 * RyczaltProduktyRolne flag decides last. P_Odliczenia_IKZE_Visible and
 * P_OdliczeniaInne_InneOdDochodu36_Visible also read flags from the Wizard_SMelsarel wizard
 * through WizardWizard.GetValueFrom, so their results follow that wizard's current state. The
 * properties keep no state of their own and can be read in any order.
 */
using Common;
using Common.Extensions;
using Common.Wizards;
using Model.Wizard;

namespace Model.WizardsWizard
{
	public partial class Wizard_SMalzonek:AWizard
	{
		#region ulga_senior
		/// <summary>
		/// Uses a narrower flag set than the other Odliczenia properties: Praca, ZlecenieDzielo,
		/// Macierzynskie, RentyEmeryturyMacierzynskie, DzialalnoscGospodarczaSkala,
		/// RyczaltDzialalnosc, RyczaltSpolka and, last, RyczaltProduktyRolne. So a wizard with only
		/// WykonywanaOsobiscie or PrawaAutorskie set leaves it hidden, unless the wizard-form
		/// shortcut applies.
		/// </summary>
		internal bool P_Odliczenia_UlgaSenior_Visible
		{
			get
			{
				// The nested == false tests reduce to IsWizardForm() && (MalzonekPit11 > 0 ||
				// MalzonekPit40A11A > 0). Example: in wizard form with MalzonekPit11 = 0 and
				// MalzonekPit40A11A = 2, the inner OR is true, the whole test is true and the item
				// shows. Outside wizard form the left operand is true, so the whole test is false
				// and the flags below decide. The same test opens every property here except the
				// two OdliczeniaInne ones.
				if (( _wizards.ApplicationMode.IsWizardForm() == false || ( ( ( _wizards.FormInput.MalzonekPit11 > 0 ) || ( _wizards.FormInput.MalzonekPit40A11A > 0 ) ) == false ) ) == false) return true;
				// Any one of these flags of this wizard is enough. The || chain short-circuits, so
				// later flags are not read once one is true.
				if ( this._p_Przychody_Przychody_Praca != false || this._p_Przychody_Przychody_ZlecenieDzielo != false
				     || _p_Przychody_Przychody_Macierzynskie != false
				     || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie != false ||
				     _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala != false
				     ||
				     _p_Przychody_PrzychodyInne_RyczaltDzialalnosc != false ||
				     _p_Przychody_PrzychodyInne_RyczaltSpolka != false) return true;
				// Reached only when every flag above is false, so a false RyczaltProduktyRolne is
				// the only way this property returns false.
				return this._p_Przychody_PrzychodyInne_RyczaltProduktyRolne != false;
			}
		}
		#endregion
		#region ulga_rehabilitacyjna
		/// <summary>
		/// Has the same conditions as P_Odliczenia_Internet_Visible,
		/// P_Odliczenia_ZwiazkiZawodowe_Visible and both Odsetkowa properties. Each is written out
		/// separately, so editing the flag list here leaves the others unchanged.
		/// </summary>
		internal bool P_Odliczenia_Rehabilitacja_Visible
		{
			get
			{
				if (( _wizards.ApplicationMode.IsWizardForm() == false || ( ( ( _wizards.FormInput.MalzonekPit11 > 0 ) || ( _wizards.FormInput.MalzonekPit40A11A > 0 ) ) == false ) ) == false) return true;
				// Checks the broad list of this wizard's income flags. Beside the ones in the
				// UlgaSenior test, it includes the DzialySpecjalneSkala,
				// DzialalnoscNierejestrowana, property-sale, minor-children and
				// NajemDzierzawaRyczalt flags.
				if ( this._p_Przychody_Przychody_Praca != false || this._p_Przychody_Przychody_ZlecenieDzielo != false
				     || _p_Przychody_Przychody_WykonywanaOsobiscie != false
				     || _p_Przychody_Przychody_PrawaAutorskie != false || _p_Przychody_Przychody_PraktykiStaze != false
				     || _p_Przychody_Przychody_Macierzynskie != false || _p_Przychody_PrzychodyInne_InneDoPIT36 != false
				     || _p_Przychody_PrzychodyInne_InneDoPIT37 != false
				     || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie != false ||
				     _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala != false
				     || _p_Przychody_PrzychodyInne_DzialySpecjalneSkala != false
				     || _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana != false
				     || _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 != false
				     || _p_Przychody_PrzychodyInne_ZbycieRzeczy != false || _p_Przychody_PrzychodyInne_InneDoPIT36 != false
				     || _p_Przychody_PrzychodyInne_MaloletnieDzieci != false ||
				     _p_Przychody_PrzychodyInne_RyczaltDzialalnosc != false ||
				     _p_Przychody_PrzychodyInne_RyczaltSpolka != false ||
				     _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt != false) return true;
				// Reached only when all flags above are false. It returns the field directly,
				// which gives the same result as the != false form used in
				// P_Odliczenia_UlgaSenior_Visible.
				return _p_Przychody_PrzychodyInne_RyczaltProduktyRolne;

			}
		}
		#endregion
		#region internet
		/// <summary>
		/// Same logic as P_Odliczenia_Rehabilitacja_Visible: the wizard-form shortcut, then the
		/// broad flag list of this wizard, then RyczaltProduktyRolne.
		/// </summary>
		internal bool P_Odliczenia_Internet_Visible
		{
			get
			{
				if (( _wizards.ApplicationMode.IsWizardForm() == false || ( ( ( _wizards.FormInput.MalzonekPit11 > 0 ) || ( _wizards.FormInput.MalzonekPit40A11A > 0 ) ) == false ) ) == false) return true;
				if ( this._p_Przychody_Przychody_Praca != false || this._p_Przychody_Przychody_ZlecenieDzielo != false
				     || _p_Przychody_Przychody_WykonywanaOsobiscie != false
				     || _p_Przychody_Przychody_PrawaAutorskie != false || _p_Przychody_Przychody_PraktykiStaze != false
				     || _p_Przychody_Przychody_Macierzynskie != false || _p_Przychody_PrzychodyInne_InneDoPIT36 != false
				     || _p_Przychody_PrzychodyInne_InneDoPIT37 != false
				     || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie != false ||
				     _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala != false
				     || _p_Przychody_PrzychodyInne_DzialySpecjalneSkala != false
				     || _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana != false
				     || _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 != false
				     || _p_Przychody_PrzychodyInne_ZbycieRzeczy != false || _p_Przychody_PrzychodyInne_InneDoPIT36 != false
				     || _p_Przychody_PrzychodyInne_MaloletnieDzieci != false ||
				     _p_Przychody_PrzychodyInne_RyczaltDzialalnosc != false ||
				     _p_Przychody_PrzychodyInne_RyczaltSpolka != false ||
				     _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt != false) return true;
				return _p_Przychody_PrzychodyInne_RyczaltProduktyRolne;

			}
		}
		#endregion
		#region ikze
		/// <summary>
		/// Unlike its neighbours, this property is hidden only when the flags of both wizards are
		/// all false. The check on this wizard is written as one &amp;&amp; chain of == false
		/// tests, which is the negation of the broad || list used elsewhere. Wizard_SMelsarel is
		/// consulted only when that chain holds.
		/// </summary>
		internal bool P_Odliczenia_IKZE_Visible
		{
			get
			{
				// Same wizard-form shortcut as the other properties. It returns before either
				// wizard's flags are read.
				if (( _wizards.ApplicationMode.IsWizardForm() == false || ( ( ( _wizards.FormInput.MalzonekPit11 > 0 ) || ( _wizards.FormInput.MalzonekPit40A11A > 0 ) ) == false ) ) == false) return true;
				// Example: with only ZlecenieDzielo set in this wizard, the chain fails at its
				// second term, the block is skipped and the getter returns true at the end without
				// reading Wizard_SMelsarel. Only when every term is false does the inner check
				// run.
				if (this._p_Przychody_Przychody_Praca == false && this._p_Przychody_Przychody_ZlecenieDzielo == false && this._p_Przychody_Przychody_WykonywanaOsobiscie == false && this._p_Przychody_Przychody_PrawaAutorskie == false && this._p_Przychody_Przychody_PraktykiStaze == false && _p_Przychody_Przychody_Macierzynskie == false && _p_Przychody_PrzychodyInne_InneDoPIT36 == false && _p_Przychody_PrzychodyInne_InneDoPIT37 == false && _p_Przychody_Przychody_RentyEmeryturyMacierzynskie == false && _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala == false && _p_Przychody_PrzychodyInne_DzialySpecjalneSkala == false && _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana == false && _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 == false && _p_Przychody_PrzychodyInne_ZbycieRzeczy == false && _p_Przychody_PrzychodyInne_InneDoPIT36 == false && _p_Przychody_PrzychodyInne_MaloletnieDzieci == false && _p_Przychody_PrzychodyInne_RyczaltDzialalnosc == false && _p_Przychody_PrzychodyInne_RyczaltSpolka == false && _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt == false && this._p_Przychody_PrzychodyInne_RyczaltProduktyRolne == false)
				{
					// With no spouse income, the taxpayer's flags from Wizard_SMelsarel are
					// consulted. Any taxpayer flag set falls through to return true. With all of
					// them false, the taxpayer's farm-produce lump-sum flag is the result. The
					// taxpayer side is checked with the general business and special-sections
					// flags, not the Skala variants used for the spouse.
					if (this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca) == false && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo) == false && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_WykonywanaOsobiscie) == false && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PrawaAutorskie) == false && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PraktykiStaze) == false && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Macierzynskie) == false && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT36) == false && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT37) == false && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie) == false && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza) == false && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialySpecjalne) == false && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009) == false && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_ZbycieRzeczy) == false && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT36) == false && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_MaloletnieDzieci) == false && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_RyczaltDzialalnosc) == false && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_RyczaltSpolka) == false && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt) == false) return this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_RyczaltProduktyRolne);
				}
				// Reached when any flag of this wizard is set. It is also reached when all of them
				// are false but some Wizard_SMelsarel flag in the inner chain is true.
				return true;
			}
		}
		#endregion
		#region zwiazki_zawodowe
		/// <summary>
		/// Same three-stage test as P_Odliczenia_Rehabilitacja_Visible and
		/// P_Odliczenia_Internet_Visible: wizard-form shortcut, broad flag list, then
		/// RyczaltProduktyRolne.
		/// </summary>
		internal bool P_Odliczenia_ZwiazkiZawodowe_Visible
		{
			get
			{
				if (( _wizards.ApplicationMode.IsWizardForm() == false || ( ( ( _wizards.FormInput.MalzonekPit11 > 0 ) || ( _wizards.FormInput.MalzonekPit40A11A > 0 ) ) == false ) ) == false) return true;
				if ( this._p_Przychody_Przychody_Praca != false || this._p_Przychody_Przychody_ZlecenieDzielo != false
				     || _p_Przychody_Przychody_WykonywanaOsobiscie != false
				     || _p_Przychody_Przychody_PrawaAutorskie != false || _p_Przychody_Przychody_PraktykiStaze != false
				     || _p_Przychody_Przychody_Macierzynskie != false || _p_Przychody_PrzychodyInne_InneDoPIT36 != false
				     || _p_Przychody_PrzychodyInne_InneDoPIT37 != false
				     || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie != false ||
				     _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala != false
				     || _p_Przychody_PrzychodyInne_DzialySpecjalneSkala != false
				     || _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana != false
				     || _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 != false
				     || _p_Przychody_PrzychodyInne_ZbycieRzeczy != false || _p_Przychody_PrzychodyInne_InneDoPIT36 != false
				     || _p_Przychody_PrzychodyInne_MaloletnieDzieci != false ||
				     _p_Przychody_PrzychodyInne_RyczaltDzialalnosc != false ||
				     _p_Przychody_PrzychodyInne_RyczaltSpolka != false ||
				     _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt != false) return true;
				return _p_Przychody_PrzychodyInne_RyczaltProduktyRolne;

			}
		}
		#endregion
		#region odliczenia_inne

		/// <summary>
		/// Shows whenever this wizard's _p_Odliczenia_Odliczenia_OdliczeniaInne flag is set, with
		/// no mode or income check. The OdliczeniaInne properties below test income on their own
		/// and do not read this one.
		/// </summary>
		internal bool P_OdliczeniaInne_Visible
		{
			get
			{
				return this._p_Odliczenia_Odliczenia_OdliczeniaInne;
			}
		}
		#endregion

		/// <summary>
		/// Combines both wizards and foreign income in stages. First base.IIF receives the mode and
		/// two flag sets. Then this wizard's other and Zagraniczne36 flags are checked, then the
		/// Wizard_SMelsarel flags. Two of the Wizard_SMelsarel flags count only when a matching
		/// taxation-method string equals "Skala".
		/// </summary>
		internal bool P_OdliczeniaInne_InneOdDochodu36_Visible
		{
			get
			{
				bool wizardForm = _wizards.ApplicationMode.IsWizardForm();
				// True when any of the four form-input counts is above zero, for both the Malzonek
				// and Melsarel fields. The InneDoPIT36 flag of either wizard also makes it true.
				// Both locals are computed before base.IIF is called, whatever the mode.
				bool zKreatora = ( _wizards.FormInput.MalzonekPit11 > 0 ) || ( _wizards.FormInput.MalzonekPit40A11A > 0 )
				     || _p_Przychody_PrzychodyInne_InneDoPIT36 != false
				     || ( _wizards.FormInput.MelsarelPit11 > 0 ) || ( _wizards.FormInput.MelsarelPit40A11A > 0 )
				     || this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT36);
				// Built from the same eight flags, Praca through RentyEmeryturyMacierzynskie,
				// first in this wizard and then in Wizard_SMelsarel. Each Wizard_SMelsarel read is
				// a separate GetValueFrom call, and the || chain stops at the first true value.
				bool zFormularza = this._p_Przychody_Przychody_Praca != false || this._p_Przychody_Przychody_ZlecenieDzielo != false
				     || this._p_Przychody_Przychody_WykonywanaOsobiscie != false
				     || this._p_Przychody_Przychody_PrawaAutorskie != false || this._p_Przychody_Przychody_PraktykiStaze != false
				     || this._p_Przychody_Przychody_Macierzynskie != false || this._p_Przychody_PrzychodyInne_InneDoPIT36 != false
				     || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie != false
				     || this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca)
				     || this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo)
				     || this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_WykonywanaOsobiscie)
				     || this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PrawaAutorskie)
				     || this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PraktykiStaze)
				     || this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Macierzynskie)
				     || this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT36)
				     || this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie);

				// A true result ends the check here. False falls through to the tests below, so
				// this stage can show the item but never hides it on its own.
				if ( base.IIF(wizardForm, zKreatora, zFormularza) ) return true;

				// This wizard's Skala business and special-sections flags, its other income flags
				// and its Zagraniczne36 foreign-income flags each show the item on their own, in
				// either mode.
				if ( _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala != false || _p_Przychody_PrzychodyInne_DzialySpecjalneSkala != false
				     || _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana != false
				     || _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 != false
				     || _p_Przychody_PrzychodyInne_ZbycieRzeczy != false || _p_Przychody_PrzychodyInne_InneDoPIT36 != false
				     || _p_Przychody_PrzychodyInne_MaloletnieDzieci != false
				     || _p_Przychody_zagraniczne_Zagraniczne36_Praca != false
				     || _p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala != false
				     || _p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo != false
				     || _p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa != false
				     || _p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie != false
				     || _p_Przychody_zagraniczne_Zagraniczne36_Inne != false
				     || _p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury != false) return true;

				// The Wizard_SMelsarel business flag counts only when its taxation-method string
				// equals "Skala". The string == operator compares ordinally and case-sensitively,
				// so "skala" or null does not match and falls through.
				if ( this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza)
				     && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek) == "Skala" ) return true;

				// Same rule for the special-sections flag, compared against the Wizard_SMelsarel
				// _p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane string.
				if ( this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialySpecjalne)
				     && this.WizardWizard.GetValueFrom<Wizard_SMelsarel, string>(w => w._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane) == "Skala" ) return true;

				// The remaining Wizard_SMelsarel flags need no taxation-method check. Their
				// GetValueFrom calls stop at the first one that returns true.
				if ( this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009)
				     || this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_ZbycieRzeczy)
				     || this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT36)
				     || this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_MaloletnieDzieci)
				     || this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_Praca)
				     || this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala)
				     || this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo)
				     || this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa)
				     || this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie)
				     || this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_Inne)) return true;

				// Last stage: the Wizard_SMelsarel Zagraniczne36 RentyEmerytury flag. When it is
				// false and every earlier test was false, the item is hidden.
				return this.WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury);
			}
		}
		#region odsetkowa ulga
		/// <summary>
		/// Same conditions as P_Odliczenia_Rehabilitacja_Visible, written out again.
		/// P_OdliczeniaInne_OdsetkowaRozpoczecie_Visible below repeats them once more.
		/// </summary>
		internal bool P_OdliczeniaInne_OdsetkowaKontynuacja_Visible
		{
			get
			{
				if (( _wizards.ApplicationMode.IsWizardForm() == false || ( ( ( _wizards.FormInput.MalzonekPit11 > 0 ) || ( _wizards.FormInput.MalzonekPit40A11A > 0 ) ) == false ) ) == false) return true;
				if ( this._p_Przychody_Przychody_Praca != false || this._p_Przychody_Przychody_ZlecenieDzielo != false
				     || _p_Przychody_Przychody_WykonywanaOsobiscie != false
				     || _p_Przychody_Przychody_PrawaAutorskie != false || _p_Przychody_Przychody_PraktykiStaze != false
				     || _p_Przychody_Przychody_Macierzynskie != false || _p_Przychody_PrzychodyInne_InneDoPIT36 != false
				     || _p_Przychody_PrzychodyInne_InneDoPIT37 != false
				     || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie != false ||
				     _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala != false
				     || _p_Przychody_PrzychodyInne_DzialySpecjalneSkala != false
				     || _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana != false
				     || _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 != false
				     || _p_Przychody_PrzychodyInne_ZbycieRzeczy != false || _p_Przychody_PrzychodyInne_InneDoPIT36 != false
				     || _p_Przychody_PrzychodyInne_MaloletnieDzieci != false ||
				     _p_Przychody_PrzychodyInne_RyczaltDzialalnosc != false ||
				     _p_Przychody_PrzychodyInne_RyczaltSpolka != false ||
				     _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt != false) return true;
				return _p_Przychody_PrzychodyInne_RyczaltProduktyRolne;

			}
		}

		/// <summary>
		/// Its code matches P_OdliczeniaInne_OdsetkowaKontynuacja_Visible term for term, so the two
		/// properties return the same value for the same state.
		/// </summary>
		internal bool P_OdliczeniaInne_OdsetkowaRozpoczecie_Visible
		{
			get
			{
				if (( _wizards.ApplicationMode.IsWizardForm() == false || ( ( ( _wizards.FormInput.MalzonekPit11 > 0 ) || ( _wizards.FormInput.MalzonekPit40A11A > 0 ) ) == false ) ) == false) return true;
				if ( this._p_Przychody_Przychody_Praca != false || this._p_Przychody_Przychody_ZlecenieDzielo != false
				     || _p_Przychody_Przychody_WykonywanaOsobiscie != false
				     || _p_Przychody_Przychody_PrawaAutorskie != false || _p_Przychody_Przychody_PraktykiStaze != false
				     || _p_Przychody_Przychody_Macierzynskie != false || _p_Przychody_PrzychodyInne_InneDoPIT36 != false
				     || _p_Przychody_PrzychodyInne_InneDoPIT37 != false
				     || _p_Przychody_Przychody_RentyEmeryturyMacierzynskie != false ||
				     _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala != false
				     || _p_Przychody_PrzychodyInne_DzialySpecjalneSkala != false
				     || _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana != false
				     || _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 != false
				     || _p_Przychody_PrzychodyInne_ZbycieRzeczy != false || _p_Przychody_PrzychodyInne_InneDoPIT36 != false
				     || _p_Przychody_PrzychodyInne_MaloletnieDzieci != false ||
				     _p_Przychody_PrzychodyInne_RyczaltDzialalnosc != false ||
				     _p_Przychody_PrzychodyInne_RyczaltSpolka != false ||
				     _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt != false) return true;
				return _p_Przychody_PrzychodyInne_RyczaltProduktyRolne;

			}
		}
		#endregion
	}
}
