/*
 * Provides the ORD-ZU attachment form, which is tied to a parent APit form. Most fields are read
 * from the parent on every access: the identifiers of the taxpayer and spouse, their names and
 * their birth dates. Fields 3 and 4 are built from whichever parent form types ParentAs matches.
 * Only fields 8, 12 and 13 are held locally. These three are written and read by Serialize and
 * Deserialize, checked by Validate, and field 13 alone goes into the ORDZUv10 XSD object through
 * GetAddonXSDv10. The static constructor builds the shared field layout once and then sets the
 * 2000-character limit on field 13, which both validation and export use.
 */
namespace Model.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;
    using global::Common;
    using global::Common.Forms;
    using global::Common.Helpers;
    using global::Common.Navigation;
    using Model;
    using ORDZUv10 = global::Model.FormsXsd.ORDZUv10;

    /// <summary>
    /// Overrides the null defaults of ORD_ZU_dummy with values taken from the parent form and with
    /// the three locally stored fields.
    /// </summary>
    public class ORD_ZU : ORD_ZU_dummy
    {
        #region Fields

        /// <summary>
        /// Int-keyed cache whose slot 0 holds the computed P_4; ClearCache empties it so the next
        /// read recomputes from the parent.
        /// </summary>
        private InternalCache1 _internalCache;
        /// <summary>
        /// Owning form; Clicked passes its parent to the base click check.
        /// </summary>
        public Form _form;

        /// <summary>
        /// Static layout descriptors for every field, shared by all instances and created once in
        /// the static constructor.
        /// </summary>
        internal static FieldDisplay _field_p_1;
        internal static FieldDisplay _field_p_1_s_NIP;
        internal static FieldDisplay _field_p_1_s_Pesel;
        internal static FieldDisplay _field_p_2;
        internal static FieldDisplay _field_p_2_s_NIP;
        internal static FieldDisplay _field_p_2_s_Pesel;
        internal static FieldDisplay _field_p_3;
        internal static FieldDisplay _field_p_4;
        internal static FieldDisplay _field_p_5;
        internal static FieldDisplay _field_p_6;
        internal static FieldDisplay _field_p_7;
        internal static FieldDisplay _field_p_8;
        internal static FieldDisplay _field_p_9;
        internal static FieldDisplay _field_p_10;
        internal static FieldDisplay _field_p_11;
        internal static FieldDisplay _field_p_12;
        internal static FieldDisplay _field_p_13;

        /// <summary>
        /// Same variant number as the Item3 value that NaglowekGeneratev10 writes into the XSD
        /// header.
        /// </summary>
        public readonly byte ORDZUv10_WariantFormularza = 3;

        /// <summary>
        /// Backing stores for the only editable fields; Serialize writes them and Deserialize
        /// overwrites them.
        /// </summary>
        internal string _p_8 = string.Empty;
        internal string _p_12 = string.Empty;
        /// <summary>
        /// A new instance starts with this justification text, so field 13 is non-empty until the
        /// user clears it.
        /// </summary>
        internal string _p_13 = @"KOREKTA DEKLARACJI";
        #endregion

        #region Constructors

        /// <summary>
        /// Marks the form as existing, links it to its parent and gives it one page built around
        /// this instance.
        /// </summary>
        public ORD_ZU(Form form, APit parent)
        {
            this._form = form;
            this._exists = true;
            this._parent = parent;
            this._pages = new IPage[]
            {
                new ORD_ZU_page_1(this)
            };
        }
        #endregion

        #region Implementation of IPit
        /// <summary>
        /// Needed after parent data changes, otherwise P_4 keeps returning the value cached on
        /// first read.
        /// </summary>
        public override void ClearCache()
        {
            this._internalCache.ClearCache();
        }

        public override string FormName
        {
            get { return @"ORD-ZU"; }
        }

        public override string Name
        {
            // For a parent whose Name is "PIT-37" this yields "ORD-ZU (w PIT-37)".
            get { return this.FormName + @" (w " + this._parent.Name + @")"; }
        }

        public override string NameMF
        {
            get { return this.FormName; }
        }

        public override bool Enabled
        {
            get { return true; }
        }

        public override bool Clicked
        {
            get { return base.APitClicked(this._form.parent); }
        }

        public override IReadOnlyList<IAcSubElement> GetAcSubElements()
        {
            return _pages;
        }

        #endregion

        #region Fields

        public override string P_1
        {
            // NIP is used when the parent's check is NIP or the parent is a PIT_36L; every other
            // case falls back to the PESEL.
            get { return IIF(_parent.MelsarelCheck == MelsarelCheck.NIP || ParentIs<PIT_36L>(), _parent.MelsarelNIP, _parent.MelsarelPESEL); }
        }

        public override ORD_ZU.P_1_s_radio P_1_s
        {
            // The radio value follows the choice made in P_1; it must stay paired with that getter.
            get { return IIF(_parent.MelsarelCheck == MelsarelCheck.NIP || ParentIs<PIT_36L>(), P_1_s_radio.NIP, P_1_s_radio.Pesel); }
        }

        public override string P_2
        {
            // PESEL or NIP according to the parent's spouse check, and null when neither is
            // selected.
            get { return IIF(_parent.MalzonekCheck == MalzonekCheck.Pesel, _parent.MalzonekPESEL, IIF(_parent.MalzonekCheck == MalzonekCheck.NIP, _parent.MalzonekNIP, null)); }
        }

        public override ORD_ZU.P_2_s_radio P_2_s
        {
            // Mirrors P_2: PESEL maps to Pesel, NIP to NIP, anything else to None.
            get { return IIF(_parent.MalzonekCheck == MalzonekCheck.Pesel, P_2_s_radio.Pesel, IIF(_parent.MalzonekCheck == MalzonekCheck.NIP, P_2_s_radio.NIP, P_2_s_radio.None)); }
        }

        public override string P_3
        {
            // Concatenates ParentAs results for six parent form types; PIT_37 and PIT_36 supply
            // their P_3, the other four their P_2.
            get { return ParentAs<PIT_37_dummy,string>(p => p.P_3) + ParentAs<PIT_36_dummy,string>(p => p.P_3) + ParentAs<PIT_36L_dummy,string>(p => p.P_2) + ParentAs<PIT_38_dummy,string>(p => p.P_2) + ParentAs<PIT_39_dummy,string>(p => p.P_2) + ParentAs<PIT_28_dummy,string>(p => p.P_2); }
        }

        public override Common.Forms.NullableDecimal P_4
        {
            // The first read sums the matching parent amount across the six form types and stores
            // it in cache slot 0; later reads return that stored value until ClearCache.
            get { return _internalCache.ContainsKey(0) ? _internalCache[0] : (_internalCache[0] = new Common.Forms.NullableDecimal(FieldType.GenericNumber, ParentAs<PIT_37_dummy,Common.Forms.NullableDecimal>(p => p.P_4) + ParentAs<PIT_36_dummy,Common.Forms.NullableDecimal>(p => p.P_4) + ParentAs<PIT_36L_dummy,Common.Forms.NullableDecimal>(p => p.P_3) + ParentAs<PIT_38_dummy,Common.Forms.NullableDecimal>(p => p.P_3) + ParentAs<PIT_39_dummy,Common.Forms.NullableDecimal>(p => p.P_3) + ParentAs<PIT_28_dummy,Common.Forms.NullableDecimal>(p => p.P_3))); }
        }

        public override string P_5
        {
            get { return _parent.MelsarelNazwisko; }
        }

        public override string P_6
        {
            get { return _parent.MelsarelImie; }
        }

        public override NullableDateTime P_7
        {
            get { return this._parent.MelsarelDataUrodzenia; }
        }

        public override string P_8
        {
            // Unlike fields 1–7, 9–11, fields 8, 12 and 13 are stored here and can be set.
            get { return _p_8; }
            set { _p_8 = value; }
        }

        public override string P_9
        {
            get { return _parent.MalzonekNazwisko; }
        }

        public override string P_10
        {
            get { return _parent.MalzonekImie; }
        }

        public override NullableDateTime P_11
        {
            get { return this._parent.MalzonekDataUrodzenia; }
        }

        public override string P_12
        {
            get { return this._p_12; }
            set { _p_12 = value; }
        }

        public override string P_13
        {
            get { return this._p_13; }
            set { _p_13 = value; }
        }

        #endregion

        // XSD constraints (applied once)
        static ORD_ZU()
        {
            // Fields 1, 2, 5–7, 9–11 are marked as sub-wizard fields, fields 3 and 4 are
            // read-only, and 8 and 12 use the Regon type that their validators check.
            _field_p_1 = new FieldDisplay("1", FieldType.Nip).Position(36, 61, 480, 18).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true);
            _field_p_1_s_NIP = new FieldDisplay("1_s:NIP", FieldType.Radio).Position(50, 49, 130, 12).SetSubWizardField(true);
            _field_p_1_s_Pesel = new FieldDisplay("1_s:Pesel", FieldType.Radio).Position(187, 48, 65, 12).SetSubWizardField(true);
            _field_p_2 = new FieldDisplay("2", FieldType.Nip).Position(36, 94, 480, 18).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true);
            _field_p_2_s_NIP = new FieldDisplay("2_s:NIP", FieldType.Radio).Position(51, 81, 130, 12).SetSubWizardField(true);
            _field_p_2_s_Pesel = new FieldDisplay("2_s:Pesel", FieldType.Radio).Position(187, 81, 65, 12).SetSubWizardField(true);
            _field_p_3 = new FieldDisplay("3", FieldType.GenericText).Position(518, 47, 176, 64).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetReadOnly(true);
            _field_p_4 = new FieldDisplay("4", FieldType.GenericNumber).Position(695, 47, 68, 64).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetReadOnly(true);
            _field_p_5 = new FieldDisplay("5", FieldType.GenericText).Position(64, 271, 354, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true).SetMaxLength(100);
            _field_p_6 = new FieldDisplay("6", FieldType.GenericText).Position(419, 271, 343, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true).SetMaxLength(100);
            _field_p_7 = new FieldDisplay("7", FieldType.Date_dd_mm_yyyy).Position(64, 303, 354, 32).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true);
            _field_p_8 = new FieldDisplay("8", FieldType.Regon).Position(419, 303, 343, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
            _field_p_9 = new FieldDisplay("9", FieldType.GenericText).Position(64, 368, 354, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true).SetMaxLength(100);
            _field_p_10 = new FieldDisplay("10", FieldType.GenericText).Position(419, 368, 343, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true).SetMaxLength(100);
            _field_p_11 = new FieldDisplay("11", FieldType.Date_dd_mm_yyyy).Position(64, 400, 354, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true);
            _field_p_12 = new FieldDisplay("12", FieldType.Regon).Position(419, 401, 343, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
            _field_p_13 = new FieldDisplay("13", FieldType.TextMultiline).Position(64, 478, 699, 579).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
            // Must run after _field_p_13 is assigned, because it sets the limit on that object.
            ApplyXsdConstraints();
        }
        #region Validators

        /// <summary>
        /// Writes only non-empty local fields, so an empty P_13 is left out and a later load into a
        /// new instance keeps the default text.
        /// </summary>
        public override void Serialize(XmlWriter writer)
        {
            writer.WriteStartElement(@"ORD_ZU");
            if (!String.IsNullOrEmpty(this._p_8))
                writer.WriteElementString(@"P_8", this._p_8);
            if (!String.IsNullOrEmpty(this._p_12))
                writer.WriteElementString(@"P_12", this._p_12);
            if (!String.IsNullOrEmpty(this._p_13))
                writer.WriteElementString(@"P_13", this._p_13);
            writer.WriteEndElement();
        }

        public override void Deserialize(XmlReader reader)
        {
            // A self-closing <ORD_ZU/> has no children, so the defaults are kept.
            if (reader.IsEmptyElement)
                return;
            // Each child's text is read by name; comment nodes are skipped, and any other element
            // name raises FieldNotFoundException.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Comment)
                    continue;
                switch (reader.Name)
                {
                    case @"P_8":
                        this._p_8 = reader.ReadString();
                        break;
                    case @"P_12":
                        this._p_12 = reader.ReadString();
                        break;
                    case @"P_13":
                        this._p_13 = reader.ReadString();
                        break;
                    // Meeting the ORD_ZU name again, its end tag, stops the loop.
                    case @"ORD_ZU":
                        return;
                    default:
                        throw new FieldNotFoundException(reader, this);
                }
            }
        }

        /// <summary>
        /// Keys are field numbers as shown in the layout; each value holds that field's error
        /// messages.
        /// </summary>
        public override Dictionary<string, string[]> Validate()
        {
            Dictionary<string, string[]> d = new Dictionary<string, string[]>(4);
            d.Add(@"3", this.P_3_Validate());
            d.Add(@"8", this.P_8_Validate());
            d.Add(@"12", this.P_12_Validate());
            d.Add(@"13", this.P_13_Validate());
            return d;
        }

        /// <summary>
        /// Yields at most one message, and only when P_3 is non-empty, field 3 has a maximum length
        /// and the text exceeds it.
        /// </summary>
        public IEnumerable<string> P_3_Validate()
        {
            var f_3 = _field_p_3;
            if (!String.IsNullOrEmpty(this.P_3))
            {
                if (f_3.MaxLength.HasValue)
                {
                    if (this.P_3.Length > f_3.MaxLength.Value)
                    {
                        yield return @"Pole nie może zawierać więcej niż " + f_3.MaxLength.Value.ToString() + @" znaków";
                        yield break;
                    }
                }
            }
        }

        /// <summary>
        /// An empty P_8 is allowed; only a non-empty value that RegonHelper rejects yields the
        /// message.
        /// </summary>
        public IEnumerable<string> P_8_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_8) && !global::Common.Helpers.RegonHelper.IsValid(this._p_8))
            {
                yield return @"Podany numer REGON jest nieprawidłowy";
                yield break;
            }
        }

        public IEnumerable<string> P_12_Validate()
        {
            if (!String.IsNullOrEmpty(this._p_12) && !global::Common.Helpers.RegonHelper.IsValid(this._p_12))
            {
                yield return @"Podany numer REGON jest nieprawidłowy";
                yield break;
            }
        }

        /// <summary>
        /// An overlong text yields only the length message. An empty string yields the
        /// required-justification message. A null value yields neither.
        /// </summary>
        public IEnumerable<string> P_13_Validate()
        {
            var f_13 = _field_p_13;
            if (!String.IsNullOrEmpty(this.P_13))
            {
                if (f_13.MaxLength.HasValue)
                {
                    if (this.P_13.Length > f_13.MaxLength.Value)
                    {
                        yield return @"Pole nie może zawierać więcej niż " + f_13.MaxLength.Value.ToString() + @" znaków";
                        yield break;
                    }
                }
            }
            if (this.P_13 == @"")
            {
                yield return "Należy podać uzasadnienie";
            }
        }
        #endregion

        /// <summary>
        /// Returns null when P_13 is null or empty, so no attachment object is built. Otherwise any
        /// ArgumentException from building it is rethrown with this form's Name in front and the
        /// original as inner exception.
        /// </summary>
        internal override ORDZUv10.Zalacznik_ORD_ZU GetAddonXSDv10()
        {
            if (string.IsNullOrEmpty(this.P_13)) return null;
            try
            {
                return new ORDZUv10.Zalacznik_ORD_ZU()
                {
                    Naglowek = this.NaglowekGeneratev10(),
                    PozycjeSzczegolowe = this.PozycjeSzczegoloweGenerateForORDZUv10()
                };
            }
            catch (ArgumentException ex)
            {
                throw new ArgumentException(string.Format("Błąd w załączniku {0}. {1}", (object)this.Name, (object)ex.Message), (Exception)ex);
            }
        }

        private ORDZUv10.Zalacznik_ORD_ZUPozycjeSzczegolowe PozycjeSzczegoloweGenerateForORDZUv10()
        {
            ORDZUv10.Zalacznik_ORD_ZUPozycjeSzczegolowe pozycje = new ORDZUv10.Zalacznik_ORD_ZUPozycjeSzczegolowe();
            // The lambda writes the trimmed text into the XSD object; the missing-value callback
            // goes through Raise, which throws.
            this.Set_TTekstowy1(this.P_13, "13", (Action<string>)(value => pozycje.P_13 = value), (Action)(() => this.Raise(ORD_ZU.Error.MissingValue_13, 13)), ORD_ZU.TTekstowy1Suplement.MaxLength_2000);
            return pozycje;
        }

        /// <summary>
        /// Header with a default-constructed form code and variant Item3.
        /// </summary>
        private ORDZUv10.TNaglowek_ORD_ZU NaglowekGeneratev10() => new ORDZUv10.TNaglowek_ORD_ZU()
        {
            KodFormularza = new ORDZUv10.TNaglowek_ORD_ZUKodFormularza(),
            WariantFormularza = ORDZUv10.TNaglowek_ORD_ZUWariantFormularza.Item3
        };

        /// <summary>
        /// Trims the text, calls missingError when nothing is left, throws when MaxLength_2000
        /// applies and the trimmed text exceeds 2000 characters, and otherwise passes it to
        /// setValue. For example, "  abc  " is stored as "abc".
        /// </summary>
        private void Set_TTekstowy1(
          string p_13,
          string fieldName,
          Action<string> setValue,
          Action missingError,
          ORD_ZU.TTekstowy1Suplement typeSuplement)
        {
            string s = p_13?.Trim();
            if (string.IsNullOrEmpty(s) || s.Length < 1)
                missingError();
            if (typeSuplement == ORD_ZU.TTekstowy1Suplement.MaxLength_2000 && s.Length > 2000)
                throw new ArgumentException("Podany w polu " + fieldName + " tekst nie może przekraczać długości 2000 znaków");
            setValue(s);
        }

        /// <summary>
        /// Only MissingValue_13 throws; names[0] supplies the field number in the message, here 13.
        /// </summary>
        private void Raise(ORD_ZU.Error error, params int[] names)
        {
            if (error != ORD_ZU.Error.MissingValue_13)
                return;
            throw new ArgumentException(string.Format("Należy podać w polu {0} treść uzasadnienia przyczyny korekty zeznania", (object)names[0]));
        }

        private static void ApplyXsdConstraints()
        {
            // Same 2000 limit that Set_TTekstowy1 enforces on export, so validation and export
            // agree.
            _field_p_13.SetMaxLength(2000);
        }

        public enum P_1_s_radio
        {
            NIP = 0,
            Pesel = 1,
        }

        /// <summary>
        /// Unlike P_1_s_radio this has None, which P_2_s returns when the parent has neither spouse
        /// identifier selected.
        /// </summary>
        public enum P_2_s_radio
        {
            None = 0,
            NIP = 1,
            Pesel = 2,
        }

        public enum TTekstowy1Suplement
        {
            None,
            MaxLength_2000,
        }

        private enum Error : int
        {
            MissingValue_13,
        }
    }
}
