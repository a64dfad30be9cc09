/*
 * Holds the data of a received UPO, twelve values kept as plain strings except the integer status.
 * It exposes them through overrides of the UPO_dummy placeholders. Serialize and Deserialize
 * round-trip the values as child elements of a <UPO> element, and empty values are left out. One
 * read-only page, UPO_page_1, shows eleven of them on a background image; the status value is not
 * drawn. The static FieldDisplay members give each shown value its position, alignment and length
 * limit.
 */
using System.Collections.Generic;
using Common;
using Common.Forms;
using Common.Navigation;
using System.Xml;

namespace Model.Forms
{
	/// <summary>
	/// Stores real values by overriding the property stubs of UPO_dummy, which return null and
	/// discard writes.
	/// </summary>
	public class UPO : UPO_dummy
	{
		/// <summary>
		/// Owning form. It is used for navigation and to find the current model object.
		/// </summary>
		public Form _form;
		/// <summary>
		/// String values start as empty rather than null, so Serialize's IsNullOrEmpty check skips
		/// values that were never set.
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
		/// Sets _exists to true and stores the APit this confirmation belongs to. It then builds
		/// the single page, which reads its values back through this object.
		/// </summary>
		public UPO(Form form, APit parent)
		{
			_form = form;
			_exists = true;
			_parent = parent;
			_pages = new APage[1]
			{
				new UPO_page_1(this),
			};
		}

		/// <summary>
		/// Left empty: this form has nothing cached to drop when values change.
		/// </summary>
		public override void ClearCache()
		{
		}

		public override string FormName => "UPO";
		/// <summary>
		/// Adds the parent's name, so a UPO under a return named "X" is listed as "UPO (w X)".
		/// </summary>
		public override string Name => FormName + " (w " + _parent.Name + ")";

		public override string NameMF => FormName;

		public override bool Enabled => true;

		/// <summary>
		/// Defers to the shared APitClicked check against the form's navigation parent.
		/// </summary>
		public override bool Clicked => APitClicked(_form.parent);

		/// <summary>
		/// The pages serve as the navigation sub-elements, so the one page appears under this form.
		/// </summary>
		public override IReadOnlyList<IAcSubElement> GetAcSubElements() => _pages;

		/// <summary>
		/// Each override reads and writes its backing field directly, with no validation or cache
		/// clearing.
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
		/// Writes a &lt;UPO&gt; element with children in a fixed order. A string child is written
		/// only when its value is non-empty, so a confirmation with only REFID set serializes as
		/// &lt;UPO&gt;&lt;P_REFID&gt;…&lt;/P_REFID&gt;&lt;/UPO&gt;.
		/// </summary>
		public override void Serialize(XmlWriter writer)
		{
			writer.WriteStartElement(localName: "UPO");
			if (!string.IsNullOrEmpty(_p_Date)) writer.WriteElementString(localName: "P_Date", value: _p_Date);
			if (!string.IsNullOrEmpty(_p_GeneratedDate)) writer.WriteElementString(localName: "P_GeneratedDate", value: _p_GeneratedDate);
			if (!string.IsNullOrEmpty(_p_LogicVerify)) writer.WriteElementString(localName: "P_LogicVerify", value: _p_LogicVerify);
			if (!string.IsNullOrEmpty(_p_MalzonekId)) writer.WriteElementString(localName: "P_MalzonekId", value: _p_MalzonekId);
			if (!string.IsNullOrEmpty(_p_MelsarelId)) writer.WriteElementString(localName: "P_MelsarelId", value: _p_MelsarelId);
			if (!string.IsNullOrEmpty(_p_REFID)) writer.WriteElementString(localName: "P_REFID", value: _p_REFID);
			if (!string.IsNullOrEmpty(_p_Reciver)) writer.WriteElementString(localName: "P_Reciver", value: _p_Reciver);
			if (!string.IsNullOrEmpty(_p_ShortDoc)) writer.WriteElementString(localName: "P_ShortDoc", value: _p_ShortDoc);
			if (!string.IsNullOrEmpty(_p_ShortIdenticDoc)) writer.WriteElementString(localName: "P_ShortIdenticDoc", value: _p_ShortIdenticDoc);
			// The status is written when it has a parsed number or keeps raw text. Unparsable text
			// therefore survives a save, and it is formatted as an integer field.
			if (P_Status.hasValue || !string.IsNullOrEmpty(P_Status.text)) writer.WriteElementString(localName: "P_Status", value: P_Status.ToString(fieldType: FieldType.Integer));
			if (!string.IsNullOrEmpty(_p_TimeStamp)) writer.WriteElementString(localName: "P_TimeStamp", value: _p_TimeStamp);
			if (!string.IsNullOrEmpty(_p_USname)) writer.WriteElementString(localName: "P_USname", value: _p_USname);
			writer.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the &lt;UPO&gt; start tag. Each recognized child is read with
		/// ReadString, and the loop ends when a node named "UPO" (the closing tag) is reached. Any
		/// other name throws FieldNotFoundException. Example:
		/// &lt;UPO&gt;&lt;P_REFID&gt;ABC&lt;/P_REFID&gt;&lt;/UPO&gt; sets _p_REFID to "ABC" and
		/// returns on &lt;/UPO&gt;.
		/// </summary>
		public override void Deserialize(XmlReader reader)
		{

			// A self-closing <UPO/> has no children or end tag. Returning here keeps the loop from
			// reading past it into the following elements.
			if (reader.IsEmptyElement) return;

			while (reader.Read())
			{
				// XML comments between children are skipped so they do not reach the default
				// branch and throw.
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

					// Both the Polish-spelled and the ASCII element names load the same field.
					// Serialize always writes the ASCII name.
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
						// The status is parsed as an integer field type. The NullableDecimal keeps
						// the raw text, which Serialize checks.
						_p_Status = new NullableDecimal(fieldType: FieldType.Integer, v: reader.ReadString());
						break;

					case "P_TimeStamp":
						_p_TimeStamp = reader.ReadString();
						break;

					case "P_USname":
						_p_USname = reader.ReadString();
						break;

					// This matches the closing </UPO> tag, which ends this element's content.
					case "UPO":
						return;

					default:
						throw new FieldNotFoundException(reader: reader, pit: this);
				}
			}
		}

		/// <summary>
		/// Each FieldDisplay pairs a display name and type with a Position and Alignment on the UPO
		/// page background. All are read-only and capped at 100 characters. The Malzonek entry
		/// shows the Polish spelling, matching the alternate element name Deserialize accepts.
		/// </summary>
		internal static FieldDisplay _field_p_Date = new FieldDisplay(name: "Date", fieldType: FieldType.GenericText).Position(414, 278, 351, 43).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetReadOnly().SetMaxLength(100);
		internal static FieldDisplay _field_p_GeneratedDate = new FieldDisplay(name: "GeneratedDate", fieldType: FieldType.GenericText).Position(296, 783, 467, 28).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetReadOnly().SetMaxLength(100);
		internal static FieldDisplay _field_p_LogicVerify = new FieldDisplay(name: "LogicVerify", fieldType: FieldType.GenericText).Position(70, 471, 693, 43).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetReadOnly().SetMaxLength(100);
		internal static FieldDisplay _field_p_MalzonekId = new FieldDisplay(name: "MałżonekId", fieldType: FieldType.GenericText).Position(414, 548, 349, 35).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetReadOnly().SetMaxLength(100);
		internal static FieldDisplay _field_p_MelsarelId = new FieldDisplay(name: "MelsarelId", fieldType: FieldType.GenericText).Position(70, 548, 342, 34).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetReadOnly().SetMaxLength(100);
		internal static FieldDisplay _field_p_REFID = new FieldDisplay(name: "REFID", fieldType: FieldType.GenericText).Position(70, 278, 342, 43).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetReadOnly().SetMaxLength(100);
		internal static FieldDisplay _field_p_Reciver = new FieldDisplay(name: "Reciver", fieldType: FieldType.GenericText).Position(70, 135, 693, 55).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetReadOnly().SetMaxLength(100);
		internal static FieldDisplay _field_p_ShortDoc = new FieldDisplay(name: "ShortDoc", fieldType: FieldType.GenericText).Position(70, 409, 693, 39).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetReadOnly().SetMaxLength(100);
		internal static FieldDisplay _field_p_ShortIdenticDoc = new FieldDisplay(name: "ShortIdenticDoc", fieldType: FieldType.GenericText).Position(70, 343, 693, 45).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetReadOnly().SetMaxLength(100);
		internal static FieldDisplay _field_p_TimeStamp = new FieldDisplay(name: "TimeStamp", fieldType: FieldType.GenericText).Position(70, 663, 693, 99).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetReadOnly().SetMaxLength(100);
		internal static FieldDisplay _field_p_USname = new FieldDisplay(name: "USname", fieldType: FieldType.GenericText).Position(70, 603, 693, 40).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetReadOnly().SetMaxLength(100);
	}
}
