/*
 * Drives two question forms that read and write foreign-income amounts held in value wrappers
 * owned by a parent wizard. The first form serves the unshown Wizard_SubWizardPITZGPIT36L; the
 * second is built by Wizard_SubWizardPITZGPIT38, which takes its wrappers through the constructor
 * and exposes them as internal properties. Each form's SetValue cleans and parses text, stores
 * both the parsed decimal and the raw text, then clears the shared IInternalWizard cache and
 * returns refreshed values with validation results. Next blocks navigation while any visible field
 * fails validation. Commit, Rollback and ClearData each detach the current sub-wizard model, then
 * regenerate the PIT list and clear the cache.
 */
#pragma warning disable 1591
#nullable enable
using Common.Wizards;
using System.Collections.Generic;
using System.Xml.Serialization;
using Common.Forms;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Navigation;
using Model.Wizard;
using System.Linq;
using System;
using System.Collections.Immutable;
namespace Model.WizardsWizard {
/// <summary>
/// Question form whose data and visibility flags all live on the unshown
/// Wizard_SubWizardPITZGPIT36L; it holds no amounts itself.
/// </summary>
public class QuestionForm_SubWizardPITZGPIT36L_Dzialalnosc_gospodarcza_za_granica : AQuestionForm {
	/// <summary>
	/// Owning wizard; every read and write of an amount goes through its internal members.
	/// </summary>
	private Wizard_SubWizardPITZGPIT36L _wizard;
	/// <summary>
	/// Raw enabled flag set from outside; the Enabled getter also requires Visible to be true.
	/// </summary>
	private bool _enabled;
	public QuestionForm_SubWizardPITZGPIT36L_Dzialalnosc_gospodarcza_za_granica(Wizard_SubWizardPITZGPIT36L wizard) {
		_wizard = wizard;
	}
	public override AWizard Parent {
		get {
			return _wizard;
		}
	}
	/// <summary>
	/// The form stays visible if either the data question or the blocking notice is visible.
	/// </summary>
	public override bool Visible {
		get {
			return _wizard.P_DzialalnoscGospodarcza_Visible || _wizard.P_Blokada_Visible;
		}
	}
	/// <summary>
	/// Builds two questions: the data question with three editable amounts plus a read-only
	/// computed income, and an empty blocking notice; each question's visibility comes from the
	/// wizard's flags at the moment of the call.
	/// </summary>
	public override IReadOnlyList<QuestionDefinition> GetQuestionForm() {
		var result = new List<QuestionDefinition>(2);
		{
			// Each answer is seeded with the wizard's current value formatted as a GenericNumber;
			// the final false marks the computed income as not editable, while the three inputs
			// pass true.
			var questionDef = new QuestionDefinition("DzialalnoscGospodarcza", "Pozarolnicza działalność gospodarcza za granicą - podatek liniowy", "", _wizard.P_DzialalnoscGospodarcza_Visible, 4);
			questionDef.AddAnswer(new AnswerDefinition("DzialalnoscGospodarcza:przychod", _wizard._p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_przychod.ToString(FieldType.GenericNumber), "Podaj kwotę przychodu po przeliczeniu na polskie złote:", AnswerType.Decimal, "W tym polu należy wpisać kwotę przychodu z pozarolniczej działalności gospodarczej prowadzonej za granicą – podatek liniowy, po przeliczeniu na polskie złote", false, true));
			questionDef.AddAnswer(new AnswerDefinition("DzialalnoscGospodarcza:koszt", _wizard._p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_koszt.ToString(FieldType.GenericNumber), "Podaj kwotę kosztów po przeliczeniu na polskie złote:", AnswerType.Decimal, "W tym polu należy wpisać kwotę kosztów uzyskania przychodu z pozarolniczej działalności gospodarczej prowadzonej za granicą – podatek liniowy, po przeliczeniu na polskie złote", false, true));
			questionDef.AddAnswer(new AnswerDefinition("DzialalnoscGospodarcza:podatek", _wizard._p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_podatek.ToString(FieldType.GenericNumber), "Podaj kwotę podatku zapłaconego za granicą po przeliczeniu na polskie złote:", AnswerType.Decimal, "W tym polu należy wpisać kwotę podatku z pozarolniczej działalności gospodarczej zapłaconą za granicą - podatek liniowy, po przeliczeniu na polskie złote", false, true));
			questionDef.AddAnswer(new AnswerDefinition("DzialalnoscGospodarcza:dochod", _wizard._p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_dochod.ToString(FieldType.GenericNumber), "Obliczony dochód:", AnswerType.Decimal, "W tym polu zostanie wyliczony dochód z pozarolniczej działalności gospodarczej prowadzonej za granicą – podatek liniowy", false, false));
			result.Add(questionDef);
		}
		{
			// The blocking notice has no answers; it only shows text when the wizard's block flag
			// is true.
			var questionDef = new QuestionDefinition("Blokada", "Część C.2 można uzupełniać tylko gdy załacznik PIT/ZG dołączony jest do PIT-36L", "", _wizard.P_Blokada_Visible, 0);
			result.Add(questionDef);
		}
		return result;
	}
	/// <summary>
	/// Accepts only the three editable answer names; the computed income and any other name raise
	/// FieldNotFoundException before any state changes.
	/// </summary>
	public override IReadOnlyList<AnswerUpdate> SetValue(string @name, string @value) {
		// Upper-cases the input with Polish culture rules, then trims it. A null value throws
		// here, before any field is touched.
		@value = @value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
		switch(name) {
		case "DzialalnoscGospodarcza:przychod":
			// The parsed decimal is stored first and the raw text second, so GetUserValue later
			// returns exactly what was typed after cleanup, even when parsing produced no number.
			_wizard._p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_przychod = new NullableDecimal(FieldType.GenericNumber, value);
			_wizard._p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_przychod_user = value;
			break;
		case "DzialalnoscGospodarcza:koszt":
			_wizard._p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_koszt = new NullableDecimal(FieldType.GenericNumber, value);
			_wizard._p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_koszt_user = value;
			break;
		case "DzialalnoscGospodarcza:podatek":
			_wizard._p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_podatek = new NullableDecimal(FieldType.GenericNumber, value);
			_wizard._p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_podatek_user = value;
			break;
		// Unknown names fail here without clearing the cache or returning updates.
		default:
			throw new FieldNotFoundException(name, this);
		}
		// The cache is cleared after the write and before the update list is built, so every value
		// and visibility flag read below is taken after the clear.
		_wizard._wizards.ClearCache();
		// Returns one update for every answer and both question visibilities, including the
		// computed income, not only the field that changed. A null wrapper gives a null validation
		// result.
		var answerUpdates = new List<AnswerUpdate>(8);
		answerUpdates.Add(new AnswerUpdate("DzialalnoscGospodarcza", _wizard.P_DzialalnoscGospodarcza_Visible));
		answerUpdates.Add(new AnswerUpdate("DzialalnoscGospodarcza:przychod", _wizard._p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_przychod.ToString(FieldType.GenericNumber), _wizard._p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_przychod_Wrapper?.Validate()));
		answerUpdates.Add(new AnswerUpdate("DzialalnoscGospodarcza:koszt", _wizard._p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_koszt.ToString(FieldType.GenericNumber), _wizard._p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_koszt_Wrapper?.Validate()));
		answerUpdates.Add(new AnswerUpdate("DzialalnoscGospodarcza:podatek", _wizard._p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_podatek.ToString(FieldType.GenericNumber), _wizard._p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_podatek_Wrapper?.Validate()));
		answerUpdates.Add(new AnswerUpdate("DzialalnoscGospodarcza:dochod", _wizard._p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_dochod.ToString(FieldType.GenericNumber), _wizard._p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_dochod_Wrapper?.Validate()));
		answerUpdates.Add(new AnswerUpdate("Blokada", _wizard.P_Blokada_Visible));
		return answerUpdates;
	}
	/// <summary>
	/// Returns the stored raw text for the three editable fields; asking for the computed income
	/// throws, because it has no user text.
	/// </summary>
	public override string GetUserValue(string name) {
		switch(name) {
		case "DzialalnoscGospodarcza:przychod":
			return _wizard._p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_przychod_user;
		case "DzialalnoscGospodarcza:koszt":
			return _wizard._p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_koszt_user;
		case "DzialalnoscGospodarcza:podatek":
			return _wizard._p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_podatek_user;
		default:
			throw new FieldNotFoundException(name, this);
		}
	}
	/// <summary>
	/// This form declares no sub-wizard fields, so every click name is rejected.
	/// </summary>
	public override void SubWizardClick(string @field)
	{
		throw new FieldNotFoundException(field, this);
	}
	public override string Name {
		get {
			return "Działalność gospodarcza za granicą";
		}
	}
	/// <summary>
	/// Setting true does not show a hidden form; the getter also checks Visible.
	/// </summary>
	public override bool Enabled {
		get {
			return _enabled && Visible;
		}
		set {
			_enabled = value;
		}
	}
	/// <summary>
	/// Compares by reference with the model the shared wizard reports as current.
	/// </summary>
	public override bool Clicked {
		get {
			return this == _wizard._wizards.GetCurrentClassModel();
		}
	}
	/// <summary>
	/// Validates only while the data question is visible; hidden fields are never checked. Each
	/// wrapper's result is passed to AddValidateResult under its answer name.
	/// </summary>
	public override Dictionary<string, string>? Next(Customization customization) {
		var result = new Dictionary<string, string>();
		if(_wizard.P_DzialalnoscGospodarcza_Visible)
		{
		    AddValidateResult(result, "DzialalnoscGospodarcza:przychod", _wizard._p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_przychod_Wrapper?.Validate());
		}
		if(_wizard.P_DzialalnoscGospodarcza_Visible)
		{
		    AddValidateResult(result, "DzialalnoscGospodarcza:koszt", _wizard._p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_koszt_Wrapper?.Validate());
		}
		if(_wizard.P_DzialalnoscGospodarcza_Visible)
		{
		    AddValidateResult(result, "DzialalnoscGospodarcza:podatek", _wizard._p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_podatek_Wrapper?.Validate());
		}
		if(_wizard.P_DzialalnoscGospodarcza_Visible)
		{
		    AddValidateResult(result, "DzialalnoscGospodarcza:dochod", _wizard._p_Dzialalnosc_gospodarcza_za_granica_DzialalnoscGospodarcza_dochod_Wrapper?.Validate());
		}
		// Any collected entry stops navigation and is returned to the caller; the shared wizard is
		// not advanced.
		if(result.Count > 0)
		{
		    return result;
		}
		// Advances only on a clean pass, and then returns null to signal that there are no errors.
		_wizard._wizards.Next(customization);
		return null;
	}
	public override void Back()
	{
		_wizard._wizards.Back();
	}
	/// <summary>
	/// Reports that editing cannot be enabled, yet EnableEdit below still forwards the call to the
	/// shared wizard.
	/// </summary>
	public override bool EnableEditAvailable {
		get {
			return false;
		}
	}
	public override void EnableEdit()
	{
		_wizard._wizards.EnableEdit();
	}
}

/// <summary>
/// Kwalifikacja przychodów z tytułu odpłatnego zbycia papierów wartościowych za granicą, wg wzoru z PIT/ZG
/// </summary>
public class Wizard_SubWizardPITZGPIT38 : AWizard, IWizardSubWizard {
	/// <summary>
	/// Shared wizard service used for navigation, cache clearing, PIT list regeneration and
	/// tracking the current model.
	/// </summary>
	internal IInternalWizard _wizards;
	/// <summary>
	/// The income, cost and tax wrappers are writable and support Rollback and ClearData; the
	/// computed income wrapper is read-only.
	/// </summary>
	internal NullableDecimalWrapper _p_Zbycie_papierow_za_granica_PapieryWartosciowe_przychod_Wrapper;
	internal NullableDecimalWrapper _p_Zbycie_papierow_za_granica_PapieryWartosciowe_koszt_Wrapper;
	internal NullableDecimalWrapper _p_Zbycie_papierow_za_granica_PapieryWartosciowe_podatek_Wrapper;
	internal NullableDecimalWrapperRead _p_Zbycie_papierow_za_granica_PapieryWartosciowe_dochod_Wrapper;
	/// <summary>
	/// Read-only wrapper for the hidden parent value that drives both visibility flags.
	/// </summary>
	internal StringWrapperRead _p_Zbycie_papierow_za_granica_Ukryty_Parent_Wrapper;
	/// <summary>
	/// Stores the wrappers exactly as passed; any of them may be null, and every accessor below
	/// uses ?. to tolerate that.
	/// </summary>
	public Wizard_SubWizardPITZGPIT38(NullableDecimalWrapper _p_Zbycie_papierow_za_granica_PapieryWartosciowe_przychod, NullableDecimalWrapper _p_Zbycie_papierow_za_granica_PapieryWartosciowe_koszt, NullableDecimalWrapper _p_Zbycie_papierow_za_granica_PapieryWartosciowe_podatek, NullableDecimalWrapperRead _p_Zbycie_papierow_za_granica_PapieryWartosciowe_dochod, StringWrapperRead _p_Zbycie_papierow_za_granica_Ukryty_Parent, IInternalWizard wizards) {
		_wizards = wizards;
		this._p_Zbycie_papierow_za_granica_PapieryWartosciowe_przychod_Wrapper = _p_Zbycie_papierow_za_granica_PapieryWartosciowe_przychod;
		this._p_Zbycie_papierow_za_granica_PapieryWartosciowe_koszt_Wrapper = _p_Zbycie_papierow_za_granica_PapieryWartosciowe_koszt;
		this._p_Zbycie_papierow_za_granica_PapieryWartosciowe_podatek_Wrapper = _p_Zbycie_papierow_za_granica_PapieryWartosciowe_podatek;
		this._p_Zbycie_papierow_za_granica_PapieryWartosciowe_dochod_Wrapper = _p_Zbycie_papierow_za_granica_PapieryWartosciowe_dochod;
		this._p_Zbycie_papierow_za_granica_Ukryty_Parent_Wrapper = _p_Zbycie_papierow_za_granica_Ukryty_Parent;
		// Creates exactly one question form that points back at this wizard; it is exposed through
		// GetAcSubElements and checked by Enabled and Clicked.
		questionForms = new AQuestionForm[] {
			new QuestionForm_SubWizardPITZGPIT38_Zbycie_papierow_za_granica(this),
		};
	}
	public SubWizardType GetSubWizardType() {
		return SubWizardType.WizardSubWizard;
	}
	/// <summary>
	/// Keeps the values already written to the wrappers and only detaches the current model, then
	/// regenerates the PIT list and clears the cache, in that order.
	/// </summary>
	public override void Commit(Customization customization) {
		_wizards.SetCurrentSubWizardModel(null);
		_wizards.GeneratePitList();
		_wizards.ClearCache();
	}
	/// <summary>
	/// Undoes edits on the three writable wrappers only; the computed income wrapper has no
	/// Rollback. The PIT list is regenerated after the rollback, so it reflects the restored
	/// values.
	/// </summary>
	public override void Rollback() {
		_wizards.SetCurrentSubWizardModel(null);
		_p_Zbycie_papierow_za_granica_PapieryWartosciowe_przychod_Wrapper?.Rollback();
		_p_Zbycie_papierow_za_granica_PapieryWartosciowe_koszt_Wrapper?.Rollback();
		_p_Zbycie_papierow_za_granica_PapieryWartosciowe_podatek_Wrapper?.Rollback();
		_wizards.GeneratePitList();
		_wizards.ClearCache();
	}
	/// <summary>
	/// Same sequence as Rollback, but calls ClearData on the three writable wrappers instead of
	/// restoring their earlier values.
	/// </summary>
	public override void ClearData() {
		_wizards.SetCurrentSubWizardModel(null);
		_p_Zbycie_papierow_za_granica_PapieryWartosciowe_przychod_Wrapper?.ClearData();
		_p_Zbycie_papierow_za_granica_PapieryWartosciowe_koszt_Wrapper?.ClearData();
		_p_Zbycie_papierow_za_granica_PapieryWartosciowe_podatek_Wrapper?.ClearData();
		_wizards.GeneratePitList();
		_wizards.ClearCache();
	}
	/// <summary>
	/// True only when the hidden parent value equals the string "38"; for example, "36" or null
	/// gives false.
	/// </summary>
	internal bool P_PapieryWartosciowe_Visible {
		get {
			return _p_Zbycie_papierow_za_granica_Ukryty_Parent == "38";
		}
	}
	/// <summary>
	/// Raw user text for the amount; reads null and ignores writes when the wrapper is null.
	/// </summary>
	internal string? _p_Zbycie_papierow_za_granica_PapieryWartosciowe_przychod_user {
		get {
			return _p_Zbycie_papierow_za_granica_PapieryWartosciowe_przychod_Wrapper?.GetValueUser();
		}
		set {
			_p_Zbycie_papierow_za_granica_PapieryWartosciowe_przychod_Wrapper?.SetValueUser(value);
		}
	}
	/// <summary>
	/// Parsed amount; falls back to NullableDecimal.Empty when the wrapper is null, and the setter
	/// then does nothing.
	/// </summary>
	internal NullableDecimal _p_Zbycie_papierow_za_granica_PapieryWartosciowe_przychod {
		get {
			return _p_Zbycie_papierow_za_granica_PapieryWartosciowe_przychod_Wrapper?.GetValue() ?? NullableDecimal.Empty;
		}
		set {
			_p_Zbycie_papierow_za_granica_PapieryWartosciowe_przychod_Wrapper?.SetValue(value);
		}
	}
	internal string? _p_Zbycie_papierow_za_granica_PapieryWartosciowe_koszt_user {
		get {
			return _p_Zbycie_papierow_za_granica_PapieryWartosciowe_koszt_Wrapper?.GetValueUser();
		}
		set {
			_p_Zbycie_papierow_za_granica_PapieryWartosciowe_koszt_Wrapper?.SetValueUser(value);
		}
	}
	internal NullableDecimal _p_Zbycie_papierow_za_granica_PapieryWartosciowe_koszt {
		get {
			return _p_Zbycie_papierow_za_granica_PapieryWartosciowe_koszt_Wrapper?.GetValue() ?? NullableDecimal.Empty;
		}
		set {
			_p_Zbycie_papierow_za_granica_PapieryWartosciowe_koszt_Wrapper?.SetValue(value);
		}
	}
	internal string? _p_Zbycie_papierow_za_granica_PapieryWartosciowe_podatek_user {
		get {
			return _p_Zbycie_papierow_za_granica_PapieryWartosciowe_podatek_Wrapper?.GetValueUser();
		}
		set {
			_p_Zbycie_papierow_za_granica_PapieryWartosciowe_podatek_Wrapper?.SetValueUser(value);
		}
	}
	internal NullableDecimal _p_Zbycie_papierow_za_granica_PapieryWartosciowe_podatek {
		get {
			return _p_Zbycie_papierow_za_granica_PapieryWartosciowe_podatek_Wrapper?.GetValue() ?? NullableDecimal.Empty;
		}
		set {
			_p_Zbycie_papierow_za_granica_PapieryWartosciowe_podatek_Wrapper?.SetValue(value);
		}
	}
	/// <summary>
	/// Read-only: the wrapper is a NullableDecimalWrapperRead, so no setter exists and SetValue
	/// cannot write this field.
	/// </summary>
	internal NullableDecimal _p_Zbycie_papierow_za_granica_PapieryWartosciowe_dochod {
		get {
			return _p_Zbycie_papierow_za_granica_PapieryWartosciowe_dochod_Wrapper?.GetValue() ?? NullableDecimal.Empty;
		}
	}
	/// <summary>
	/// Exact complement of P_PapieryWartosciowe_Visible: true for any value other than "38",
	/// including null.
	/// </summary>
	internal bool P_Blokada_Visible {
		get {
			return _p_Zbycie_papierow_za_granica_Ukryty_Parent != "38";
		}
	}
	/// <summary>
	/// Returns the wrapper's value, or null when either the wrapper or its value is null.
	/// </summary>
	internal string? _p_Zbycie_papierow_za_granica_Ukryty_Parent {
		get {
			var result = _p_Zbycie_papierow_za_granica_Ukryty_Parent_Wrapper?.GetValue();
			if(result == null)
				return null;
			return result;
		}
	}
	/// <summary>
	/// The wizard has an empty display name; the visible name comes from its question form.
	/// </summary>
	public override string Name {
		get {
			return "";
		}
	}
	/// <summary>
	/// Enabled when any question form is enabled; the setter ignores its value, so enabling is
	/// controlled per form.
	/// </summary>
	public override bool Enabled {
		get {
			return questionForms.Any(qf => qf.Enabled);
		}
		set {
		}
	}
	/// <summary>
	/// True when the shared wizard's current model is one of this wizard's forms.
	/// </summary>
	public override bool Clicked {
		get {
			return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());
		}
	}
	/// <summary>
	/// Returns the question form array directly as the list of sub-elements.
	/// </summary>
	public override IReadOnlyList<IAcSubElement> GetAcSubElements()
	{
		return questionForms;
	}
}
/// <summary>
/// Question form for securities sold abroad; it mirrors the first form but reads and writes through
/// Wizard_SubWizardPITZGPIT38.
/// </summary>
public class QuestionForm_SubWizardPITZGPIT38_Zbycie_papierow_za_granica : AQuestionForm {
	private Wizard_SubWizardPITZGPIT38 _wizard;
	private bool _enabled;
	public QuestionForm_SubWizardPITZGPIT38_Zbycie_papierow_za_granica(Wizard_SubWizardPITZGPIT38 wizard) {
		_wizard = wizard;
	}
	public override AWizard Parent {
		get {
			return _wizard;
		}
	}
	/// <summary>
	/// Because the two flags are exact complements, this is true for every parent value; for
	/// example, "38" shows the data question and any other value shows the notice.
	/// </summary>
	public override bool Visible {
		get {
			return _wizard.P_PapieryWartosciowe_Visible || _wizard.P_Blokada_Visible;
		}
	}
	/// <summary>
	/// With parent "38", the four-answer data question is visible and the notice is hidden; with
	/// any other value, the reverse.
	/// </summary>
	public override IReadOnlyList<QuestionDefinition> GetQuestionForm() {
		var result = new List<QuestionDefinition>(2);
		{
			var questionDef = new QuestionDefinition("PapieryWartosciowe", "Odpłatne zbycie papierów wartościowych, pochodnych instrumentów finansowych oraz walut wirtualnych za granicą", "", _wizard.P_PapieryWartosciowe_Visible, 4);
			questionDef.AddAnswer(new AnswerDefinition("PapieryWartosciowe:przychod", _wizard._p_Zbycie_papierow_za_granica_PapieryWartosciowe_przychod.ToString(FieldType.GenericNumber), "Podaj kwotę przychodu po przeliczeniu na polskie złote:", AnswerType.Decimal, "W tym polu należy wpisać kwotę przychodu z odpłatnego zbycia papierów wartościowych oraz pochodnych instrumentów finansowych za granicą, po przeliczeniu na polskie złote", false, true));
			questionDef.AddAnswer(new AnswerDefinition("PapieryWartosciowe:koszt", _wizard._p_Zbycie_papierow_za_granica_PapieryWartosciowe_koszt.ToString(FieldType.GenericNumber), "Podaj kwotę kosztów po przeliczeniu na polskie złote:", AnswerType.Decimal, "W tym polu należy wpisać kwotę kosztów uzyskania przychodu z odpłatnego zbycia papierów wartościowych oraz pochodnych instrumentów finansowych za granicą, po przeliczeniu na polskie złote", false, true));
			questionDef.AddAnswer(new AnswerDefinition("PapieryWartosciowe:podatek", _wizard._p_Zbycie_papierow_za_granica_PapieryWartosciowe_podatek.ToString(FieldType.GenericNumber), "Podaj kwotę podatku zapłaconego za granicą, po przeliczeniu na polskie złote:", AnswerType.Decimal, "W tym polu należy wpisać kwotę podatku z odpłatnego zbycia papierów wartościowych oraz pochodnych instrumentów finansowych, zapłaconą za granicą.", false, true));
			questionDef.AddAnswer(new AnswerDefinition("PapieryWartosciowe:dochod", _wizard._p_Zbycie_papierow_za_granica_PapieryWartosciowe_dochod.ToString(FieldType.GenericNumber), "Obliczony dochód:", AnswerType.Decimal, "W tym polu zostanie wyliczony dochód z odpłatnego zbycia papierów wartościowych oraz pochodnych instrumentów finansowych, uzyskany za granicą", false, false));
			result.Add(questionDef);
		}
		{
			// Blocking notice with no answers, shown when the parent value is not "38".
			var questionDef = new QuestionDefinition("Blokada", "Część C.3 można uzupełniać tylko gdy załacznik PIT/ZG dołączony jest do PIT-38", "", _wizard.P_Blokada_Visible, 0);
			result.Add(questionDef);
		}
		return result;
	}
	/// <summary>
	/// Only the income, cost and tax names are writable; the computed income name falls through to
	/// the exception.
	/// </summary>
	public override IReadOnlyList<AnswerUpdate> SetValue(string @name, string @value) {
		// Cleanup happens before the switch, so the parsed decimal and the stored user text both
		// come from the same trimmed, upper-cased string.
		@value = @value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
		switch(name) {
		case "PapieryWartosciowe:przychod":
			_wizard._p_Zbycie_papierow_za_granica_PapieryWartosciowe_przychod = new NullableDecimal(FieldType.GenericNumber, value);
			_wizard._p_Zbycie_papierow_za_granica_PapieryWartosciowe_przychod_user = value;
			break;
		case "PapieryWartosciowe:koszt":
			_wizard._p_Zbycie_papierow_za_granica_PapieryWartosciowe_koszt = new NullableDecimal(FieldType.GenericNumber, value);
			_wizard._p_Zbycie_papierow_za_granica_PapieryWartosciowe_koszt_user = value;
			break;
		case "PapieryWartosciowe:podatek":
			_wizard._p_Zbycie_papierow_za_granica_PapieryWartosciowe_podatek = new NullableDecimal(FieldType.GenericNumber, value);
			_wizard._p_Zbycie_papierow_za_granica_PapieryWartosciowe_podatek_user = value;
			break;
		default:
			throw new FieldNotFoundException(name, this);
		}
		// Cleared before the refreshed values below are read, so the computed income in the
		// updates is read after the clear.
		_wizard._wizards.ClearCache();
		var answerUpdates = new List<AnswerUpdate>(8);
		answerUpdates.Add(new AnswerUpdate("PapieryWartosciowe", _wizard.P_PapieryWartosciowe_Visible));
		answerUpdates.Add(new AnswerUpdate("PapieryWartosciowe:przychod", _wizard._p_Zbycie_papierow_za_granica_PapieryWartosciowe_przychod.ToString(FieldType.GenericNumber), _wizard._p_Zbycie_papierow_za_granica_PapieryWartosciowe_przychod_Wrapper?.Validate()));
		answerUpdates.Add(new AnswerUpdate("PapieryWartosciowe:koszt", _wizard._p_Zbycie_papierow_za_granica_PapieryWartosciowe_koszt.ToString(FieldType.GenericNumber), _wizard._p_Zbycie_papierow_za_granica_PapieryWartosciowe_koszt_Wrapper?.Validate()));
		answerUpdates.Add(new AnswerUpdate("PapieryWartosciowe:podatek", _wizard._p_Zbycie_papierow_za_granica_PapieryWartosciowe_podatek.ToString(FieldType.GenericNumber), _wizard._p_Zbycie_papierow_za_granica_PapieryWartosciowe_podatek_Wrapper?.Validate()));
		// The computed income is reported with its own wrapper's validation, although SetValue
		// never writes it.
		answerUpdates.Add(new AnswerUpdate("PapieryWartosciowe:dochod", _wizard._p_Zbycie_papierow_za_granica_PapieryWartosciowe_dochod.ToString(FieldType.GenericNumber), _wizard._p_Zbycie_papierow_za_granica_PapieryWartosciowe_dochod_Wrapper?.Validate()));
		answerUpdates.Add(new AnswerUpdate("Blokada", _wizard.P_Blokada_Visible));
		return answerUpdates;
	}
	/// <summary>
	/// Computed income has no raw text, so its name throws like any unknown name.
	/// </summary>
	public override string GetUserValue(string name) {
		switch(name) {
		case "PapieryWartosciowe:przychod":
			return _wizard._p_Zbycie_papierow_za_granica_PapieryWartosciowe_przychod_user;
		case "PapieryWartosciowe:koszt":
			return _wizard._p_Zbycie_papierow_za_granica_PapieryWartosciowe_koszt_user;
		case "PapieryWartosciowe:podatek":
			return _wizard._p_Zbycie_papierow_za_granica_PapieryWartosciowe_podatek_user;
		default:
			throw new FieldNotFoundException(name, this);
		}
	}
	/// <summary>
	/// No field on this form opens a sub-wizard, so any name throws.
	/// </summary>
	public override void SubWizardClick(string @field)
	{
		throw new FieldNotFoundException(field, this);
	}
	public override string Name {
		get {
			return "Zbycie papierów za granicą";
		}
	}
	/// <summary>
	/// Both the stored flag and visibility must be true for the form to be enabled.
	/// </summary>
	public override bool Enabled {
		get {
			return _enabled && Visible;
		}
		set {
			_enabled = value;
		}
	}
	public override bool Clicked {
		get {
			return this == _wizard._wizards.GetCurrentClassModel();
		}
	}
	/// <summary>
	/// With parent "38", all four amounts are validated, computed income included; with any other
	/// value, nothing is checked and the call goes straight on to advance.
	/// </summary>
	public override Dictionary<string, string>? Next(Customization customization) {
		var result = new Dictionary<string, string>();
		if(_wizard.P_PapieryWartosciowe_Visible)
		{
		    AddValidateResult(result, "PapieryWartosciowe:przychod", _wizard._p_Zbycie_papierow_za_granica_PapieryWartosciowe_przychod_Wrapper?.Validate());
		}
		if(_wizard.P_PapieryWartosciowe_Visible)
		{
		    AddValidateResult(result, "PapieryWartosciowe:koszt", _wizard._p_Zbycie_papierow_za_granica_PapieryWartosciowe_koszt_Wrapper?.Validate());
		}
		if(_wizard.P_PapieryWartosciowe_Visible)
		{
		    AddValidateResult(result, "PapieryWartosciowe:podatek", _wizard._p_Zbycie_papierow_za_granica_PapieryWartosciowe_podatek_Wrapper?.Validate());
		}
		if(_wizard.P_PapieryWartosciowe_Visible)
		{
		    AddValidateResult(result, "PapieryWartosciowe:dochod", _wizard._p_Zbycie_papierow_za_granica_PapieryWartosciowe_dochod_Wrapper?.Validate());
		}
		// Returns the collected entries without advancing, so the user stays on this form.
		if(result.Count > 0)
		{
		    return result;
		}
		// Reached only when nothing was collected; moves the shared wizard forward and returns
		// null.
		_wizard._wizards.Next(customization);
		return null;
	}
	public override void Back()
	{
		_wizard._wizards.Back();
	}
	/// <summary>
	/// Always false, while EnableEdit below still delegates to the shared wizard.
	/// </summary>
	public override bool EnableEditAvailable {
		get {
			return false;
		}
	}
	public override void EnableEdit()
	{
		_wizard._wizards.EnableEdit();
	}
}
}
#pragma warning restore 1591
