/*
 * A sixth page of PIT_36L with a background image and no fields. Every field lookup, edit or
 * sub-wizard click throws FieldNotFoundException. Back returns to the page at Pages[4].
 */
using Common;
using Common.Forms;
using System.Collections.Generic;

namespace Model.Forms
{

	public class PIT_36L_page_6 : APage
	{
		private readonly PIT_36L _parent;

		public PIT_36L_page_6(PIT_36L parent)
		{
			Parent = _parent = parent;
		}

		public override string GetPageBackground()
		{
			return "PIT-36L_str6.gif";
		}

		public override IReadOnlyList<FieldDefinition> GetPage()
		{
			return new List<FieldDefinition>(0)
			{
			};
		}

		public override string GetUserValue(string field)
		{
			switch (field)
			{
				default: throw new FieldNotFoundException(field, this);
			}
		}

		public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
		{
			switch (field)
			{
				default: throw new FieldNotFoundException(field, this);
			}
		}

		public override void SubWizardClick(string field)
		{
			switch (field)
			{
				default: throw new FieldNotFoundException(field, this);
			}
		}

		public override Dictionary<string, string> Next()
		{
			// Instead of choosing another page, it hands the whole PIT_36L instance to the form's
			// own Next.
			_parent._form.Next(_parent);
			return null;
		}

		public override void Back()
		{
			_parent._form.parent.SetCurrentModelClass(_parent.Pages[4]);
		}

		public override string Name => "Strona nr 6";

		public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());
	}
}
