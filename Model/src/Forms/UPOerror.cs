/*
 * Holds the data of a UPO error confirmation. It mirrors UPO: the same twelve values are stored by
 * overriding the UPO_dummy stubs and round-tripped inside an <UPOerror> element. The error form
 * has its own display name and page background. Its layout places only six fields, drawing
 * LogicVerify as multi-line text, while the other five have no position. Serialize and Deserialize
 * keep the same rules as UPO: empty values are skipped, and unknown element names throw.
 */
using System.Collections.Generic;
using Common;
using Common.Forms;
using Common.Navigation;
using System.Xml;

namespace Model.Forms
{
	/// <summary>
	/// Stores real values by overriding the property stubs of UPO_dummy. AsForm returns null here,
	/// because this is not a UPO.
	/// </summary>
	public class UPOerror : UPO_dummy
	{
		/// <summary>
		/// Owning form, used for navigation and for the current-model check.
		/// </summary>
		public Form _form;
		/// <summary>
		/// String values start empty, so Serialize leaves out anything never set or loaded.
		/// </summary>
		internal string _p_Date = string.Empty;
		internal string _p_GeneratedDate = string.Empty;
		internal string _p_LogicVerify = string.Empty;
		internal string _p_MalzonekId = string.Empty;
		internal string _p_MelsarelId = string.Empty;
		internal string _p_REFID = string.Empty;
		internal string _p_Reciver = string.Empty;
		internal string _p_ShortDoc = string.Empty;
		internal string _p_ShortIdenticDoc = string.Empty;
		internal NullableDecimal _p_Status;
		internal string _p_TimeStamp = string.Empty;
		internal string _p_USname = string.Empty;

		/// <summary>
		/// Sets _exists to true, stores the parent APit and builds the single error page on top of
		/// this object.
		/// </summary>
		public UPOerror(Form form, APit parent)
		{
			_form = form;
			_exists = true;
			_parent = parent;
			_pages = new APage[1]
			{
				new UPOerror_page_1(this),
			};
		}

		/// <summary>
		/// Empty: nothing is cached here.
		/// </summary>
		public override void ClearCache()
		{
		}

		public override string FormName => "Błąd UPO";
		/// <summary>
		/// Unlike UPO, the listed name does not include the parent's name.
		/// </summary>
		public override string Name => FormName;

		public override string NameMF => FormName;

		public override bool Enabled => true;

		/// <summary>
		/// Defers to the shared APitClicked check against the form's navigation parent.
		/// </summary>
		public override bool Clicked => APitClicked(_form.parent);

		/// <summary>
		/// The single page is the only navigation sub-element.
		/// </summary>
		public override IReadOnlyList<IAcSubElement> GetAcSubElements() => _pages;

		/// <summary>
		/// Each override reads and writes its backing field directly, with no validation.
		/// </summary>
		public override string P_Date
		{
			get => _p_Date;
			set => _p_Date = value;
		}

		public override string P_GeneratedDate
		{
			get => _p_GeneratedDate;
			set => _p_GeneratedDate = value;
		}

		public override string P_LogicVerify
		{
			get => _p_LogicVerify;
			set => _p_LogicVerify = value;
		}

		public override string P_MalzonekId
		{
			get => _p_MalzonekId;
			set => _p_MalzonekId = value;
		}

		public override string P_MelsarelId
		{
			get => _p_MelsarelId;
			set => _p_MelsarelId = value;
		}

		public override string P_REFID
		{
			get => _p_REFID;
			set => _p_REFID = value;
		}

		public override string P_Reciver
		{
			get => _p_Reciver;
			set => _p_Reciver = value;
		}

		public override string P_ShortDoc
		{
			get => _p_ShortDoc;
			set => _p_ShortDoc = value;
		}

		public override string P_ShortIdenticDoc
		{
			get => _p_ShortIdenticDoc;
			set => _p_ShortIdenticDoc = value;
		}

		public override NullableDecimal P_Status
		{
			get => _p_Status;
			set => _p_Status = value;
		}

		public override string P_TimeStamp
		{
			get => _p_TimeStamp;
			set => _p_TimeStamp = value;
		}

		public override string P_USname
		{
			get => _p_USname;
			set => _p_USname = value;
		}

		/// <summary>
		/// Writes an &lt;UPOerror&gt; element with the same child names, order and skip-if-empty
		/// rule as UPO.Serialize.
		/// </summary>
		public override void Serialize(XmlWriter writer)
		{
			writer.WriteStartElement(localName: "UPOerror");
			if (!string.IsNullOrEmpty(_p_Date)) writer.WriteElementString(localName: "P_Date", value: _p_Date);
			if (!string.IsNullOrEmpty(_p_GeneratedDate)) writer.WriteElementString(localName: "P_GeneratedDate", value: _p_GeneratedDate);
			if (!string.IsNullOrEmpty(_p_LogicVerify)) writer.WriteElementString(localName: "P_LogicVerify", value: _p_LogicVerify);
			if (!string.IsNullOrEmpty(_p_MalzonekId)) writer.WriteElementString(localName: "P_MalzonekId", value: _p_MalzonekId);
			if (!string.IsNullOrEmpty(_p_MelsarelId)) writer.WriteElementString(localName: "P_MelsarelId", value: _p_MelsarelId);
			if (!string.IsNullOrEmpty(_p_REFID)) writer.WriteElementString(localName: "P_REFID", value: _p_REFID);
			if (!string.IsNullOrEmpty(_p_Reciver)) writer.WriteElementString(localName: "P_Reciver", value: _p_Reciver);
			if (!string.IsNullOrEmpty(_p_ShortDoc)) writer.WriteElementString(localName: "P_ShortDoc", value: _p_ShortDoc);
			if (!string.IsNullOrEmpty(_p_ShortIdenticDoc)) writer.WriteElementString(localName: "P_ShortIdenticDoc", value: _p_ShortIdenticDoc);
			// The status is written when it has a number or keeps raw text, formatted as an
			// integer field.
			if (P_Status.hasValue || !string.IsNullOrEmpty(P_Status.text)) writer.WriteElementString(localName: "P_Status", value: P_Status.ToString(fieldType: FieldType.Integer));
			if (!string.IsNullOrEmpty(_p_TimeStamp)) writer.WriteElementString(localName: "P_TimeStamp", value: _p_TimeStamp);
			if (!string.IsNullOrEmpty(_p_USname)) writer.WriteElementString(localName: "P_USname", value: _p_USname);
			writer.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the &lt;UPOerror&gt; start tag. It reads children until a node
		/// named "UPOerror" is reached, and any other name throws FieldNotFoundException.
		/// </summary>
		public override void Deserialize(XmlReader reader)
		{

			// A self-closing <UPOerror/> has no end tag. Returning here keeps the loop from
			// reading into later elements.
			if (reader.IsEmptyElement) return;

			while (reader.Read())
			{
				// XML comments are skipped so they do not reach the default branch and throw.
				if (reader.NodeType == XmlNodeType.Comment) continue;
				switch (reader.Name)
				{
					case "P_Date":
						_p_Date = reader.ReadString();
						break;

					case "P_GeneratedDate":
						_p_GeneratedDate = reader.ReadString();
						break;

					case "P_LogicVerify":
						_p_LogicVerify = reader.ReadString();
						break;

					// Both spellings of the Malzonek element load the same field.
					case "P_MałżonekId":
					case "P_MalzonekId":
						_p_MalzonekId = reader.ReadString();
						break;

					case "P_MelsarelId":
						_p_MelsarelId = reader.ReadString();
						break;

					case "P_REFID":
						_p_REFID = reader.ReadString();
						break;

					case "P_Reciver":
						_p_Reciver = reader.ReadString();
						break;

					case "P_ShortDoc":
						_p_ShortDoc = reader.ReadString();
						break;

					case "P_ShortIdenticDoc":
						_p_ShortIdenticDoc = reader.ReadString();
						break;

					case "P_Status":
						_p_Status = new NullableDecimal(fieldType: FieldType.Integer, v: reader.ReadString());
						break;

					case "P_TimeStamp":
						_p_TimeStamp = reader.ReadString();
						break;

					case "P_USname":
						_p_USname = reader.ReadString();
						break;

					// Matches the closing </UPOerror> tag, which ends the element.
					case "UPOerror":
						return;

					default:
						throw new FieldNotFoundException(reader: reader, pit: this);
				}
			}
		}

		/// <summary>
		/// Only Date, LogicVerify, REFID, Reciver, ShortDoc and ShortIdenticDoc get a Position,
		/// Alignment and read-only flag. The rest carry just a name, type and the 100-character
		/// cap.
		/// </summary>
		internal static FieldDisplay _field_p_Date = new FieldDisplay(name: "Date", fieldType: FieldType.GenericText).Position(411, 365, 351, 45).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetReadOnly().SetMaxLength(100);
		internal static FieldDisplay _field_p_GeneratedDate = new FieldDisplay(name: "GeneratedDate", fieldType: FieldType.GenericText).SetMaxLength(100);
		/// <summary>
		/// LogicVerify is the only multi-line field, and it is aligned to the top-left of its box.
		/// </summary>
		internal static FieldDisplay _field_p_LogicVerify = new FieldDisplay(name: "LogicVerify", fieldType: FieldType.TextMultiline).Position(65, 610, 697, 299).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetReadOnly().SetMaxLength(100);
		internal static FieldDisplay _field_p_MalzonekId = new FieldDisplay(name: "MałżonekId", fieldType: FieldType.GenericText).SetMaxLength(100);
		internal static FieldDisplay _field_p_MelsarelId = new FieldDisplay(name: "MelsarelId", fieldType: FieldType.GenericText).SetMaxLength(100);
		internal static FieldDisplay _field_p_REFID = new FieldDisplay(name: "REFID", fieldType: FieldType.GenericText).Position(66, 365, 343, 45).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetReadOnly().SetMaxLength(100);
		internal static FieldDisplay _field_p_Reciver = new FieldDisplay(name: "Reciver", fieldType: FieldType.GenericText).Position(66, 224, 696, 56).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetReadOnly().SetMaxLength(100);
		internal static FieldDisplay _field_p_ShortDoc = new FieldDisplay(name: "ShortDoc", fieldType: FieldType.GenericText).Position(65, 555, 697, 35).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetReadOnly().SetMaxLength(100);
		internal static FieldDisplay _field_p_ShortIdenticDoc = new FieldDisplay(name: "ShortIdenticDoc", fieldType: FieldType.GenericText).Position(66, 431, 696, 105).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetReadOnly().SetMaxLength(100);
		internal static FieldDisplay _field_p_TimeStamp = new FieldDisplay(name: "TimeStamp", fieldType: FieldType.GenericText).SetMaxLength(100);
		internal static FieldDisplay _field_p_USname = new FieldDisplay(name: "USname", fieldType: FieldType.GenericText).SetMaxLength(100);
	}
}
