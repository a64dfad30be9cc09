/*
 * Gives each numbered field of the declaration a three-member shape for XmlSerializer: a public
 * value property mapped to an element, a companion bool named after it with the Specified suffix,
 * and a nullable property for callers to use. XmlSerializer reads the Specified flag to decide
 * whether to write the element, and sets the flag when it reads that element, so each pair can
 * tell an absent field from one holding zero. The nullable property keeps the pair consistent: its
 * getter yields null while the flag is false, and its setter assigns both members together. Two
 * fields hold whole numbers as long, and two are plain strings with no flag.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace Model.FormsXsd.PIT36
{
    public partial class DeklaracjaPozycjeSzczegolowe
    {
        /// <summary>
        /// Excluded from serialization, so the element comes only from P_179Value. This property is
        /// a nullable view over that value and its P_179ValueSpecified flag.
        /// </summary>
        [XmlIgnore]
        public decimal? P_179
        {
            get
            {
                // The flag, not the stored number, decides the result. While the flag is false
                // this returns null, even if P_179Value still holds a number from an earlier
                // assignment.
                return P_179ValueSpecified ? P_179Value : (decimal?)null;
            }
            set
            {
                // Null is stored as 0 so the non-nullable backing value always has defined
                // content. That 0 is not written, because the next line clears the flag.
                P_179Value = value ?? default(decimal);
                // An explicit zero stays distinct from absence: assigning 0m sets the flag and the
                // element is written as 0, while assigning null leaves the element out.
                P_179ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// Public because XmlSerializer handles only public read/write members. It is hidden from
        /// IntelliSense so that code goes through the nullable P_180 instead of writing this
        /// directly.
        /// </summary>
        [XmlElement("P_180")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_180Value { get; set; }

        /// <summary>
        /// XmlSerializer links this flag to P_180Value by name, the member name plus Specified.
        /// While it is false no P_180 element is written, and after reading a document it is true
        /// when the element was present.
        /// </summary>
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_180ValueSpecified { get; set; }

        /// <summary>
        /// Example: P_180 = 12.50m stores 12.50 and sets the flag, so the element is written and
        /// the getter returns 12.50. P_180 = null stores 0 and clears the flag, so the getter
        /// returns null.
        /// </summary>
        [XmlIgnore]
        public decimal? P_180
        {
            get
            {
                return P_180ValueSpecified ? P_180Value : (decimal?)null;
            }
            set
            {
                // Using ?? default(decimal) instead of reading .Value means assigning null never
                // throws, and it still gives the backing value a definite 0.
                P_180Value = value ?? default(decimal);
                P_180ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// Writing P_181Value directly leaves the flag untouched. A number assigned here while
        /// P_181ValueSpecified is false is still left out of the output.
        /// </summary>
        [XmlElement("P_181")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_181Value { get; set; }

        /// <summary>
        /// Setting this flag to true without assigning a value makes the serializer emit whatever
        /// P_181Value holds, which is 0 on a fresh instance.
        /// </summary>
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_181ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_181
        {
            get
            {
                // The getter changes no state, so repeated reads after deserialization return the
                // same value as long as neither backing member is reassigned.
                return P_181ValueSpecified ? P_181Value : (decimal?)null;
            }
            set
            {
                P_181Value = value ?? default(decimal);
                P_181ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// Decimal keeps the scale it was given, so 5m and 5.00m compare equal but are formatted as
        /// 5 and 5.00 when written.
        /// </summary>
        [XmlElement("P_182")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_182Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_182ValueSpecified { get; set; }

        /// <summary>
        /// On a new object both backing members hold their defaults, 0 and false, so this returns
        /// null until a value is assigned or read from XML.
        /// </summary>
        [XmlIgnore]
        public decimal? P_182
        {
            get
            {
                return P_182ValueSpecified ? P_182Value : (decimal?)null;
            }
            set
            {
                P_182Value = value ?? default(decimal);
                P_182ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// XmlSerializer formats this number with the invariant culture, so the decimal separator
        /// is a dot whatever the current thread's culture is.
        /// </summary>
        [XmlElement("P_183")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_183Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_183ValueSpecified { get; set; }

        /// <summary>
        /// Reading back: after deserializing a document whose P_183 element holds 7.5, the flag is
        /// true and this returns 7.5. Without the element it returns null.
        /// </summary>
        [XmlIgnore]
        public decimal? P_183
        {
            get
            {
                return P_183ValueSpecified ? P_183Value : (decimal?)null;
            }
            set
            {
                P_183Value = value ?? default(decimal);
                P_183ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// Element text that is not a valid decimal, such as an empty P_184 element, makes
        /// deserialization fail instead of leaving the flag false.
        /// </summary>
        [XmlElement("P_184")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_184Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_184ValueSpecified { get; set; }

        /// <summary>
        /// Assigning the same nullable value twice leaves the same state, so callers can copy
        /// values between instances field by field without special cases.
        /// </summary>
        [XmlIgnore]
        public decimal? P_184
        {
            get
            {
                return P_184ValueSpecified ? P_184Value : (decimal?)null;
            }
            set
            {
                P_184Value = value ?? default(decimal);
                P_184ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// The name in XmlElement sets the element name on its own, so renaming this property in
        /// code does not change the XML element it maps to.
        /// </summary>
        [XmlElement("P_185")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_185Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_185ValueSpecified { get; set; }

        /// <summary>
        /// Copying one field between two instances through this property, as in target.P_185 =
        /// source.P_185, carries both the number and the presence flag in one step.
        /// </summary>
        [XmlIgnore]
        public decimal? P_185
        {
            get
            {
                return P_185ValueSpecified ? P_185Value : (decimal?)null;
            }
            set
            {
                P_185Value = value ?? default(decimal);
                P_185ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// Like every value member here, this holds a meaningful number only when its Specified
        /// flag is true. Otherwise it is 0 or a leftover value.
        /// </summary>
        [XmlElement("P_186")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_186Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_186ValueSpecified { get; set; }

        /// <summary>
        /// Null-propagating arithmetic fits here: P_186 + 1m yields null when the field is absent
        /// instead of treating absence as zero.
        /// </summary>
        [XmlIgnore]
        public decimal? P_186
        {
            get
            {
                return P_186ValueSpecified ? P_186Value : (decimal?)null;
            }
            set
            {
                P_186Value = value ?? default(decimal);
                P_186ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// The serializer needs a setter on this property to fill it during reading. That is why it
        /// is an auto-property rather than a computed one.
        /// </summary>
        [XmlElement("P_187")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_187Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_187ValueSpecified { get; set; }

        /// <summary>
        /// Comparisons on this nullable value follow lifted-operator rules: P_187 &gt; 0m is false
        /// when the field is absent, and so is P_187 &lt;= 0m.
        /// </summary>
        [XmlIgnore]
        public decimal? P_187
        {
            get
            {
                return P_187ValueSpecified ? P_187Value : (decimal?)null;
            }
            set
            {
                P_187Value = value ?? default(decimal);
                P_187ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// A negative decimal is accepted as it is and written with a leading minus sign. Nothing
        /// here limits the range.
        /// </summary>
        [XmlElement("P_188")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_188Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_188ValueSpecified { get; set; }

        /// <summary>
        /// To clear the field after it has been filled, assign null. Setting P_188Value to 0 would
        /// still write a 0 element.
        /// </summary>
        [XmlIgnore]
        public decimal? P_188
        {
            get
            {
                return P_188ValueSpecified ? P_188Value : (decimal?)null;
            }
            set
            {
                P_188Value = value ?? default(decimal);
                P_188ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// Pairs with P_189ValueSpecified. The two members are read by the serializer as one unit.
        /// </summary>
        [XmlElement("P_189")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_189Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_189ValueSpecified { get; set; }

        /// <summary>
        /// GetValueOrDefault() on this property gives 0 for an absent field, which is the same
        /// number the backing member holds after a null assignment.
        /// </summary>
        [XmlIgnore]
        public decimal? P_189
        {
            get
            {
                return P_189ValueSpecified ? P_189Value : (decimal?)null;
            }
            set
            {
                P_189Value = value ?? default(decimal);
                P_189ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// Stored as long, so only whole numbers round-trip. Text such as 12.5 in the P_190 element
        /// makes deserialization fail instead of rounding.
        /// </summary>
        [XmlElement("P_190")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public long P_190Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_190ValueSpecified { get; set; }

        /// <summary>
        /// Nullable long view: assigning 12L sets the flag and writes 12, while assigning null
        /// stores 0 and leaves the element out.
        /// </summary>
        [XmlIgnore]
        public long? P_190
        {
            get
            {
                // The cast gives the conditional a nullable result type. Without it the literal
                // null has no type to unify with long.
                return P_190ValueSpecified ? P_190Value : (long?)null;
            }
            set
            {
                // default(long) is 0, matching the decimal fields, so a cleared whole-number field
                // also holds 0 behind a false flag.
                P_190Value = value ?? default(long);
                P_190ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// Decimal again after the long field above, so values assigned here may carry fractional
        /// digits such as 0.01.
        /// </summary>
        [XmlElement("P_191")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_191Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_191ValueSpecified { get; set; }

        /// <summary>
        /// A decimal such as 3.5m fits here, though the same number could not be assigned to the
        /// long-typed P_190.
        /// </summary>
        [XmlIgnore]
        public decimal? P_191
        {
            get
            {
                return P_191ValueSpecified ? P_191Value : (decimal?)null;
            }
            set
            {
                P_191Value = value ?? default(decimal);
                P_191ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// Decimal holds 28 to 29 significant digits, so large values keep their cents exactly,
        /// unlike double.
        /// </summary>
        [XmlElement("P_192")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_192Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_192ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_192
        {
            get
            {
                return P_192ValueSpecified ? P_192Value : (decimal?)null;
            }
            set
            {
                P_192Value = value ?? default(decimal);
                P_192ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// Deserialization that ends with an exception part-way through may leave this pair set
        /// while later fields stay at their defaults.
        /// </summary>
        [XmlElement("P_193")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_193Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_193ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_193
        {
            get
            {
                return P_193ValueSpecified ? P_193Value : (decimal?)null;
            }
            set
            {
                P_193Value = value ?? default(decimal);
                P_193ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// A caller that builds a new instance and fills only some fields gets output containing
        /// just those elements, because every other flag stays false.
        /// </summary>
        [XmlElement("P_194")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_194Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_194ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_194
        {
            get
            {
                return P_194ValueSpecified ? P_194Value : (decimal?)null;
            }
            set
            {
                P_194Value = value ?? default(decimal);
                P_194ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// P_195Value and its flag together form the serialized state. The nullable P_195 adds no
        /// storage of its own.
        /// </summary>
        [XmlElement("P_195")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_195Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_195ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_195
        {
            get
            {
                return P_195ValueSpecified ? P_195Value : (decimal?)null;
            }
            set
            {
                P_195Value = value ?? default(decimal);
                P_195ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// The default value 0 is indistinguishable from an entered zero unless P_196ValueSpecified
        /// is checked.
        /// </summary>
        [XmlElement("P_196")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_196Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_196ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_196
        {
            get
            {
                return P_196ValueSpecified ? P_196Value : (decimal?)null;
            }
            set
            {
                P_196Value = value ?? default(decimal);
                P_196ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// The flag below is excluded from the XML itself by XmlIgnore, so it controls output
        /// without appearing as an element.
        /// </summary>
        [XmlElement("P_197")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_197Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_197ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_197
        {
            get
            {
                return P_197ValueSpecified ? P_197Value : (decimal?)null;
            }
            set
            {
                P_197Value = value ?? default(decimal);
                P_197ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// Data binding or reflection that sets this member without its flag will not change the
        /// written XML.
        /// </summary>
        [XmlElement("P_198")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_198Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_198ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_198
        {
            get
            {
                return P_198ValueSpecified ? P_198Value : (decimal?)null;
            }
            set
            {
                P_198Value = value ?? default(decimal);
                P_198ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// Values set through P_199 and read back after a serialize-deserialize round trip keep
        /// their decimal scale, for example 1.10 stays 1.10.
        /// </summary>
        [XmlElement("P_199")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_199Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_199ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_199
        {
            get
            {
                return P_199ValueSpecified ? P_199Value : (decimal?)null;
            }
            set
            {
                P_199Value = value ?? default(decimal);
                P_199ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// A second whole-number field like P_190. A number beyond long's range in the document
        /// fails on reading instead of wrapping around.
        /// </summary>
        [XmlElement("P_200")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public long P_200Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_200ValueSpecified { get; set; }

        /// <summary>
        /// Arithmetic mixing this long? with decimal fields converts implicitly to decimal?, and it
        /// stays null if either side is absent.
        /// </summary>
        [XmlIgnore]
        public long? P_200
        {
            get
            {
                return P_200ValueSpecified ? P_200Value : (long?)null;
            }
            set
            {
                P_200Value = value ?? default(long);
                P_200ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// Every element name is given explicitly, so XML matching is by name as written in the
        /// attribute.
        /// </summary>
        [XmlElement("P_201")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_201Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_201ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_201
        {
            get
            {
                return P_201ValueSpecified ? P_201Value : (decimal?)null;
            }
            set
            {
                P_201Value = value ?? default(decimal);
                P_201ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// The P_203 element name comes from this attribute. It is matched by name when reading.
        /// </summary>
        [XmlElement("P_203")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_203Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_203ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_203
        {
            get
            {
                return P_203ValueSpecified ? P_203Value : (decimal?)null;
            }
            set
            {
                P_203Value = value ?? default(decimal);
                P_203ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// The P_202 element is bound through this attribute. Its flag and nullable view follow the
        /// same rules as the other decimal fields.
        /// </summary>
        [XmlElement("P_202")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_202Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_202ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_202
        {
            get
            {
                return P_202ValueSpecified ? P_202Value : (decimal?)null;
            }
            set
            {
                P_202Value = value ?? default(decimal);
                P_202ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// Zero and negative values are both valid here. Only the flag distinguishes an omitted
        /// field.
        /// </summary>
        [XmlElement("P_204")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_204Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_204ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_204
        {
            get
            {
                return P_204ValueSpecified ? P_204Value : (decimal?)null;
            }
            set
            {
                P_204Value = value ?? default(decimal);
                P_204ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// A string has no Specified flag. A null reference leaves the element out, while an empty
        /// string writes an empty P_205_1 element.
        /// </summary>
        [XmlElement("P_205_1")]
        public string P_205_1 { get; set; }

        /// <summary>
        /// Follows the same value, flag and view pattern as the decimal fields above.
        /// </summary>
        [XmlElement("P_206")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_206Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_206ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_206
        {
            get
            {
                return P_206ValueSpecified ? P_206Value : (decimal?)null;
            }
            set
            {
                P_206Value = value ?? default(decimal);
                P_206ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// Same null-versus-empty rule as P_205_1. Text is written as given, with XML special
        /// characters escaped by the writer.
        /// </summary>
        [XmlElement("P_205_2")]
        public string P_205_2 { get; set; }

        /// <summary>
        /// Left out of the output while its flag is false, even if a number was assigned directly.
        /// </summary>
        [XmlElement("P_207")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_207Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_207ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_207
        {
            get
            {
                return P_207ValueSpecified ? P_207Value : (decimal?)null;
            }
            set
            {
                P_207Value = value ?? default(decimal);
                P_207ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// The non-nullable type makes the serializer parse a number when the element is present.
        /// An absent element just leaves the flag false.
        /// </summary>
        [XmlElement("P_208")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_208Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_208ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_208
        {
            get
            {
                return P_208ValueSpecified ? P_208Value : (decimal?)null;
            }
            set
            {
                P_208Value = value ?? default(decimal);
                P_208ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// Getting and setting through P_209 is the one route here that updates the value and the
        /// flag together.
        /// </summary>
        [XmlElement("P_209")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_209Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_209ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_209
        {
            get
            {
                return P_209ValueSpecified ? P_209Value : (decimal?)null;
            }
            set
            {
                P_209Value = value ?? default(decimal);
                P_209ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// Initial state is 0 with the flag false, so this element is absent from an untouched
        /// instance.
        /// </summary>
        [XmlElement("P_210")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_210Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_210ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_210
        {
            get
            {
                return P_210ValueSpecified ? P_210Value : (decimal?)null;
            }
            set
            {
                P_210Value = value ?? default(decimal);
                P_210ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// After reading, a present P_211 element sets both this value and P_211ValueSpecified.
        /// </summary>
        [XmlElement("P_211")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_211Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_211ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_211
        {
            get
            {
                return P_211ValueSpecified ? P_211Value : (decimal?)null;
            }
            set
            {
                P_211Value = value ?? default(decimal);
                P_211ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// Numbers assigned here stay in memory but are not written unless the flag is true.
        /// </summary>
        [XmlElement("P_212")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_212Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_212ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_212
        {
            get
            {
                return P_212ValueSpecified ? P_212Value : (decimal?)null;
            }
            set
            {
                P_212Value = value ?? default(decimal);
                P_212ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// A cleared field keeps 0 here, so code reading this member directly must check the flag
        /// first.
        /// </summary>
        [XmlElement("P_213")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_213Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_213ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_213
        {
            get
            {
                return P_213ValueSpecified ? P_213Value : (decimal?)null;
            }
            set
            {
                P_213Value = value ?? default(decimal);
                P_213ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// Part of the same pattern: the serializer uses this member, and callers use P_214.
        /// </summary>
        [XmlElement("P_214")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_214Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_214ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_214
        {
            get
            {
                return P_214ValueSpecified ? P_214Value : (decimal?)null;
            }
            set
            {
                P_214Value = value ?? default(decimal);
                P_214ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// Text in the document is parsed as a decimal, so thousands separators or a comma as the
        /// decimal sign fail to read.
        /// </summary>
        [XmlElement("P_215")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_215Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_215ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_215
        {
            get
            {
                return P_215ValueSpecified ? P_215Value : (decimal?)null;
            }
            set
            {
                P_215Value = value ?? default(decimal);
                P_215ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// Written only while P_216ValueSpecified is true, whatever number this holds.
        /// </summary>
        [XmlElement("P_216")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_216Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_216ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_216
        {
            get
            {
                return P_216ValueSpecified ? P_216Value : (decimal?)null;
            }
            set
            {
                P_216Value = value ?? default(decimal);
                P_216ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// The flag for this value follows the Specified naming rule, so the serializer pairs them
        /// automatically.
        /// </summary>
        [XmlElement("P_217")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_217Value { get; set; }

        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_217ValueSpecified { get; set; }

        [XmlIgnore]
        public decimal? P_217
        {
            get
            {
                return P_217ValueSpecified ? P_217Value : (decimal?)null;
            }
            set
            {
                P_217Value = value ?? default(decimal);
                P_217ValueSpecified = value != null;
            }
        }

        /// <summary>
        /// Holds the number for the P_218 element. As with the other pairs, it is written only
        /// while P_218ValueSpecified is true.
        /// </summary>
        [XmlElement("P_218")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public decimal P_218Value { get; set; }

        /// <summary>
        /// False on a fresh instance, so P_218 is omitted until this flag is set, either directly
        /// or by the serializer when it reads a P_218 element.
        /// </summary>
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool P_218ValueSpecified { get; set; }
    }
}
