/*
 * Defines a sub-wizard whose single page only shows a fixed message and has no answers, together
 * with that page. SetValue, GetUserValue and SubWizardClick throw FieldNotFoundException for any
 * name, and Next advances the shared wizard without validating. Commit, Rollback and ClearData all
 * run the same three calls on the shared wizard: they reset the current sub-wizard model to null,
 * regenerate the PIT list, then clear the cache.
 */
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Custom;
using Common.Wizards;

namespace Model.WizardsWizard
{
	public class Wizard_SubWizardPIT2KKomunikat : AWizard, IWizardSubWizard
	{
		internal Model.Wizard.IInternalWizard _wizards;

		public Wizard_SubWizardPIT2KKomunikat( Model.Wizard.IInternalWizard wizards )
		{
			this._wizards = wizards;
			this.questionForms = new AQuestionForm[] {
				new QuestionForm_SubWizardPIT2KKomunikat_PIT2K( this ) }
				;
		}

		public SubWizardType GetSubWizardType()
		{
			return SubWizardType.WizardSubWizard;
		}

		public override void Commit(Customization customization)
		{
			this._wizards.SetCurrentSubWizardModel( null );
			this._wizards.GeneratePitList();
			this._wizards.ClearCache();
		}

		public override void Rollback()
		{
			this._wizards.SetCurrentSubWizardModel( null );
			this._wizards.GeneratePitList();
			this._wizards.ClearCache();
		}

		public override void ClearData()
		{
			this._wizards.SetCurrentSubWizardModel( null );
			this._wizards.GeneratePitList();
			this._wizards.ClearCache();
		}

		public override string Name => "";
		/// <summary>
		/// Enabled is derived from the page, so the setter discards its value; the wizard counts as
		/// enabled while its page is.
		/// </summary>
		public override bool Enabled { get => this.questionForms.Any( qf => qf.Enabled ); set { } }
		/// <summary>
		/// True when the shared wizard's current class model is this wizard's page.
		/// </summary>
		public override bool Clicked => this.questionForms.Any( qf => qf == this._wizards.GetCurrentClassModel() );

		public override IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements()
		{
			return this.questionForms;
		}
	}

	public class QuestionForm_SubWizardPIT2KKomunikat_PIT2K : AQuestionForm
	{
		Wizard_SubWizardPIT2KKomunikat _wizard;
		bool _enabled = false;

		public QuestionForm_SubWizardPIT2KKomunikat_PIT2K( Wizard_SubWizardPIT2KKomunikat wizard )
		{
			this._wizard = wizard;
		}
		public override AWizard Parent => _wizard;
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			List<QuestionDefinition> result = new List<QuestionDefinition>( 1 );
			QuestionDefinition? qDef = null;
			// The question is built with no answers, so the page carries only its text.
			qDef = new QuestionDefinition(
				"Komunikat",
				"By wyedytować to pole, należy zmienić zawartość sekcji B w PIT/D",
				"",
				0
				);
			result.Add( qDef.Value );
			return result;
		}

		public override IReadOnlyList<AnswerUpdate> SetValue( string name, string value)
		{
			throw new FieldNotFoundException(name, this);
		}

		public override string GetUserValue( string name )
		{
			throw new FieldNotFoundException( name, this );
		}

		public override void SubWizardClick( string field )
		{
			throw new FieldNotFoundException( field, this );
		}

		public override string Name => "PIT2K";

		public override bool Enabled { get => this._enabled; set => this._enabled = value; }

		public override bool Clicked => this == this._wizard._wizards.GetCurrentClassModel();

		/// <summary>
		/// There is nothing to validate, so Next always advances and returns null.
		/// </summary>
		public override Dictionary<string, string>? Next( Customization customization )
		{
			this._wizard._wizards.Next( customization );
			return null;
		}

		public override void Back()
		{
			this._wizard._wizards.Back();
		}

		public override bool EnableEditAvailable => false;
		public override void EnableEdit()
		{
			this._wizard._wizards.EnableEdit();
		}
	}
}
