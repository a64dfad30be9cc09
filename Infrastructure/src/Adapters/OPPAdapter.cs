/*
 * Turns the OPP screen, or the OPP sub-wizard, into an OppStep for the UI, and writes the user's
 * consent back. The screen path reads KRS, Cel, Zgoda and the percent values. The sub-wizard path
 * fills in "0" and an empty dictionary instead. Both apply paths set only Zgoda and return
 * StepApplyResult.Empty.
 */
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsSteps;
using Common;
using Common.Custom;
using Common.Ending;
using Common.Wizards;
using Domain.Wizard;
using Infrastructure.Helpers;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Adapters;

internal class OPPAdapter : WizardStepAdapterBase<IOppScreen, OppInput, OppStep>
{
	private new const string stepId = "OPP";

	private const string title = "Przekaż 1,5% podatku dla Organizacji Pożytku Publicznego";

	protected override ElementType? SupportedElementType => ElementType.Opp;

	protected override SubWizardType? SupportedSubWizardType => SubWizardType.OPP;

	public override OppStep MapToStep(IOppScreen element, PitFormDraft draft)
	{
		Dictionary<string, string> percentValues = element.GetPercentValues();
		// The first value in the dictionary's enumeration order is taken; an empty dictionary
		// gives an empty string.
		string selectedPercent = percentValues.Values.FirstOrDefault() ?? string.Empty;
		return new OppStep("OPP", "OPP", "Przekaż 1,5% podatku dla Organizacji Pożytku Publicznego", element.KRS, element.Cel, element.Zgoda, selectedPercent, percentValues);
	}

	public override StepApplyResult ApplyInput(IOppScreen element, OppInput input)
	{
		element.Zgoda = input.Consent;
		return StepApplyResult.Empty;
	}

	protected override IWizardUiStep MapToStepFromSubWizard(ISubWizard subwizard, PitFormDraft draft)
	{
		// A direct cast, so a sub-wizard that is not IOpp throws InvalidCastException here.
		IOpp oppSubWizard = (IOpp)(object)subwizard;
		return new OppStep("OPP", "OPP", "Przekaż 1,5% podatku dla Organizacji Pożytku Publicznego", oppSubWizard.KRS, oppSubWizard.Cel, oppSubWizard.Zgoda, "0", new Dictionary<string, string>());
	}

	protected override StepApplyResult ApplyInputFromSubWizard<TActualInput>(ISubWizard subwizard, TActualInput input)
	{
		// If either type does not match, nothing is written and the result is still Empty.
		if ((object)subwizard is IOppSubWizard element && (object)input is OppInput oppInput)
		{
			element.Zgoda = oppInput.Consent;
		}
		return StepApplyResult.Empty;
	}
}
