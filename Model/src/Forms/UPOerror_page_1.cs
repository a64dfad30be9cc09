using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;

namespace Model.Forms
{
	/// <summary>
	/// Shows a UPO error as one read-only page over the UPOerror_v0.gif background. Eleven values
	/// are pulled from the owning UPOerror each time the page is built. No field is editable or
	/// opens a sub-wizard, so those calls throw FieldNotFoundException. Navigation is handed to the
	/// owning form.
	/// </summary>
	public class UPOerror_page_1 : APage
	{
		private readonly UPOerror _parent;

		public UPOerror_page_1(UPOerror parent)
		{
			Parent = _parent = parent;
		}

		public override string GetPageBackground()
		{
			return "UPOerror_v0.gif";
		}

		/// <summary>
		/// Eleven display entries, five of which use FieldDisplay definitions without a Position.
		/// The status is not included, and no validation results are passed.
		/// </summary>
		public override IReadOnlyList<FieldDefinition> GetPage() => new List<FieldDefinition>(capacity: 11)
		{
	/*Date*/ new FieldDefinition(UPOerror._field_p_Date, _parent.P_Date),
	/*GeneratedDate*/ new FieldDefinition(UPOerror._field_p_GeneratedDate, _parent.P_GeneratedDate),
	/*LogicVerify*/ new FieldDefinition(UPOerror._field_p_LogicVerify, _parent.P_LogicVerify),
	/*MałżonekId*/ new FieldDefinition(UPOerror._field_p_MalzonekId, _parent.P_MalzonekId),
	/*MelsarelId*/ new FieldDefinition(UPOerror._field_p_MelsarelId, _parent.P_MelsarelId),
	/*REFID*/ new FieldDefinition(UPOerror._field_p_REFID, _parent.P_REFID),
	/*Reciver*/ new FieldDefinition(UPOerror._field_p_Reciver, _parent.P_Reciver),
	/*ShortDoc*/ new FieldDefinition(UPOerror._field_p_ShortDoc, _parent.P_ShortDoc),
	/*ShortIdenticDoc*/ new FieldDefinition(UPOerror._field_p_ShortIdenticDoc, _parent.P_ShortIdenticDoc),
	/*TimeStamp*/ new FieldDefinition(UPOerror._field_p_TimeStamp, _parent.P_TimeStamp),
	/*USname*/ new FieldDefinition(UPOerror._field_p_USname, _parent.P_USname),
		};

		/// <summary>
		/// No raw user input is kept, so any field name throws.
		/// </summary>
		public override string GetUserValue(string field)
		{
			switch (field)
			{
				default: throw new FieldNotFoundException(field: field, page: this);
			}
		}

		public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
		{
			// The value is normalized before the switch, but every field name then throws.
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
			switch (field)
			{
				default:
					throw new FieldNotFoundException(field: field, page: this);
			}
		}

		public override void SubWizardClick(string field)
		{
			// No sub-wizards on this page; any click name throws.
			switch (field)
			{
				default:
					throw new FieldNotFoundException(field: field, page: this);
			}
		}

		public override Dictionary<string, string> Next()
		{
			// Hands navigation to the owning form and returns no values.
			_parent._form.Next(_parent);
			return null;
		}

		public override void Back()
		{
			// The form decides the previous step.
			_parent._form.Back(_parent);
		}

		public override string Name => "Strona nr 1";

		/// <summary>
		/// True only while this exact page instance is the current model object.
		/// </summary>
		public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());
	}
}
