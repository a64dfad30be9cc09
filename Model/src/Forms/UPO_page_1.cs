/*
 * Shows a UPO as one page of read-only fields over the UPO_v6.gif background. Values are pulled
 * from the owning UPO each time the page is built. No field can be edited or opens a sub-wizard,
 * so those calls always throw FieldNotFoundException. Navigation goes back to the owning form.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;

namespace Model.Forms
{
	public class UPO_page_1 : APage
	{
		private readonly UPO _parent;

		public UPO_page_1(UPO parent)
		{
			Parent = _parent = parent;
		}

		public override string GetPageBackground()
		{
			return "UPO_v6.gif";
		}

		/// <summary>
		/// Eleven display-only entries; the status is not shown. No validation result is passed,
		/// unlike the editable PIT pages.
		/// </summary>
		public override IReadOnlyList<FieldDefinition> GetPage() => new List<FieldDefinition>(capacity: 11)
		{
	/*Date*/ new FieldDefinition(UPO._field_p_Date, _parent.P_Date),
	/*GeneratedDate*/ new FieldDefinition(UPO._field_p_GeneratedDate, _parent.P_GeneratedDate),
	/*LogicVerify*/ new FieldDefinition(UPO._field_p_LogicVerify, _parent.P_LogicVerify),
	/*MałżonekId*/ new FieldDefinition(UPO._field_p_MalzonekId, _parent.P_MalzonekId),
	/*MelsarelId*/ new FieldDefinition(UPO._field_p_MelsarelId, _parent.P_MelsarelId),
	/*REFID*/ new FieldDefinition(UPO._field_p_REFID, _parent.P_REFID),
	/*Reciver*/ new FieldDefinition(UPO._field_p_Reciver, _parent.P_Reciver),
	/*ShortDoc*/ new FieldDefinition(UPO._field_p_ShortDoc, _parent.P_ShortDoc),
	/*ShortIdenticDoc*/ new FieldDefinition(UPO._field_p_ShortIdenticDoc, _parent.P_ShortIdenticDoc),
	/*TimeStamp*/ new FieldDefinition(UPO._field_p_TimeStamp, _parent.P_TimeStamp),
	/*USname*/ new FieldDefinition(UPO._field_p_USname, _parent.P_USname),
		};

		/// <summary>
		/// No field keeps raw user input, so every name is treated as unknown.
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
			// The value is normalized even though every field name then throws, because no field
			// here accepts input.
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
			switch (field)
			{
				default:
					throw new FieldNotFoundException(field: field, page: this);
			}
		}

		public override void SubWizardClick(string field)
		{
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
			// Lets the form decide the previous step instead of picking a page itself.
			_parent._form.Back(_parent);
		}

		public override string Name => "Strona nr 1";

		/// <summary>
		/// True only while this exact page instance is the current model object.
		/// </summary>
		public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());
	}
}
