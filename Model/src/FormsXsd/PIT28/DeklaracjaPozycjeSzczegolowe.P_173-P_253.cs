/*
 * Maps a run of numbered form items to XML elements for XmlSerializer, each element named after
 * its item. Most items come as a trio. A hidden plain value is read and written by the serializer
 * under the item's tag. A hidden bool flag tells the serializer whether that tag appears at all. A
 * public nullable property is what callers use, and it keeps the value and the flag in step.
 * Writing an object produces an element only for items whose flag is true, and reading one back
 * raises a flag only for elements that are present, so a blank item stays blank through a round
 * trip. Items hold decimals, whole numbers as long, a TWybor1_3 value, or, for P_233 and P_253,
 * plain strings that have no flag.
 */
using System.Xml.Serialization;

namespace Model.FormsXsd.PIT28
{
    public partial class DeklaracjaPozycjeSzczegolowe
    {
        /// <summary>
        /// P_172 is the property callers should use. Null means the item is left blank on the form.
        /// Any number, zero included, means it is filled in. XmlIgnore keeps the serializer from
        /// reading it, so the element comes only from the P_172Value and P_172ValueSpecified pair
        /// it wraps and is never written twice.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_172
        {
            // This returns null whenever the flag is false, whatever P_172Value holds. A number
            // written straight into P_172Value without raising the flag reads back as blank and is
            // not written to the XML.
            get
            {
                // The getter only reads. Neither field changes, so inspecting P_172 in a debugger
                // or passing it to a log call never alters what the serializer will later write.
                if (this.P_172ValueSpecified)
                {
                    // The stored decimal widens implicitly to decimal? on return, so a flagged 0
                    // comes back as 0m and never as null.
                    return this.P_172Value;
                }
                else
                {
                    // default(decimal?) is null. A cast such as (decimal)P_172 on this result
                    // throws InvalidOperationException, so callers that need a number for a blank
                    // item use P_172 ?? 0m or P_172.GetValueOrDefault() instead.
                    return default(decimal?);
                }
            }
            // Setting null resets P_172Value to 0 as well as dropping the flag, so no stale amount
            // is left behind. For example, 250.00m gives Value 250.00 and flag true, and a later
            // null gives Value 0 and flag false.
            set
            {
                // GetValueOrDefault gives 0 for null and the number itself otherwise, and unlike
                // .Value it never throws, so clearing the item takes the same path as setting it.
                this.P_172Value = value.GetValueOrDefault();
                // The flag mirrors HasValue exactly, so whatever goes in through P_172 comes back
                // out of the getter: 250.00m in gives 250.00m out, and null in gives null out.
                this.P_172ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// The element name is fixed as "P_173", so the XML tag matches the schema item even though
        /// the member has a "Value" suffix. Renaming the member leaves the output unchanged, but
        /// editing this string changes the tag. XmlSerializer only handles public read/write
        /// members, so this must stay public. EditorBrowsable(Never) only hides it from code
        /// completion, steering callers to the nullable P_173.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_173")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_173Value { get; set; }
        
        /// <summary>
        /// XmlSerializer treats a public bool named after a member plus "Specified" as that
        /// member's presence switch. When it is false, P_173Value is skipped on write. On read it
        /// becomes true only if a P_173 element was present. XmlIgnore keeps the switch itself out
        /// of the XML without turning that behaviour off. If either name changes, the link breaks
        /// without any error and the element is then written every time.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_173ValueSpecified { get; set; }
        
        /// <summary>
        /// Zero and blank are different here. P_173 = 0m writes &lt;P_173&gt;0&lt;/P_173&gt;, while
        /// P_173 = null writes no P_173 element at all.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_173
        {
            // After loading a file that has no P_173 element, this yields null, because the
            // serializer never raised the flag.
            get
            {
                // Testing the flag, rather than checking P_173Value != 0, is what keeps an entered
                // 0 apart from a blank item in the getter's result.
                if (this.P_173ValueSpecified)
                {
                    // Example: after P_173 = -120.75m the flag is true and this returns -120.75m.
                    // No sign or range check is made on the way in or on the way out.
                    return this.P_173Value;
                }
                else
                {
                    // Lifted operators carry this null through arithmetic, so P_173 + 5m is null
                    // for a blank item. A caller who wants 5 writes (P_173 ?? 0m) + 5m.
                    return default(decimal?);
                }
            }
            // Both assignments always happen together, so the flag and the stored number cannot
            // drift out of step through this property.
            set
            {
                this.P_173Value = value.GetValueOrDefault();
                // After P_173 = null passes through here, P_173 == 0m is false even though
                // P_173Value now holds 0, because the getter answers null while the flag is down.
                this.P_173ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// The decimal keeps whatever scale the caller gave it and is written with invariant
        /// formatting. So 1500m appears as "1500" and 1500.50m as "1500.50". No rounding happens
        /// anywhere in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_174")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_174Value { get; set; }
        
        /// <summary>
        /// On a new instance this is false, like every flag here. An untouched instance therefore
        /// writes none of the P_173 to P_210 elements.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_174ValueSpecified { get; set; }
        
        /// <summary>
        /// XmlIgnore is needed on this wrapper. Without it the serializer would also map this
        /// property to an element named P_174, which P_174Value already claims, and building the
        /// serializer would fail with an InvalidOperationException about a duplicate element name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_174
        {
            get
            {
                // A fresh instance reaches this test with the flag false, so P_174 reads null
                // until a caller assigns it or the serializer meets a P_174 element.
                if (this.P_174ValueSpecified)
                {
                    // Decimal equality ignores scale, so 1.5m and 1.50m compare equal here, yet
                    // they are written as 1.5 and 1.50. Comparing two values therefore says
                    // nothing about whether their XML text matches.
                    return this.P_174Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                // Every case goes through this one path. P_174 = 7 arrives as 7m, P_174Value
                // becomes 7 and the next line raises the flag. P_174 = null stores 0 here and the
                // next line lowers the flag.
                this.P_174Value = value.GetValueOrDefault();
                this.P_174ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// A plain decimal cannot hold null. Whether the item exists is carried only by
        /// P_175ValueSpecified, so reading P_175Value alone cannot tell a blank item from a zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_175")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_175Value { get; set; }
        
        /// <summary>
        /// Starts false. Besides the P_175 setter, only a direct assignment or the serializer, when
        /// it reads a P_175 element, changes it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_175ValueSpecified { get; set; }
        
        /// <summary>
        /// int and decimal values convert implicitly to decimal?, so P_175 = 100 and P_175 = 100m
        /// store the same amount.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_175
        {
            get
            {
                if (this.P_175ValueSpecified)
                {
                    // Example: <P_175>42.10</P_175> deserializes to P_175Value 42.10 with the flag
                    // true, so this returns 42.10m with its trailing zero kept.
                    return this.P_175Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                // A double has to be cast to decimal before it can reach this setter. That cast
                // throws OverflowException for NaN or infinity, so such a value fails in the
                // caller before this line runs.
                this.P_175Value = value.GetValueOrDefault();
                this.P_175ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Writing P_176Value directly leaves the flag unchanged. Setting 10m here on a blank item
        /// still writes nothing until P_176ValueSpecified is set to true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_176")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_176Value { get; set; }
        
        /// <summary>
        /// Raising this by hand while P_176Value still holds the 0 left by a clear makes the
        /// serializer write &lt;P_176&gt;0&lt;/P_176&gt;, a filled-in zero, for an item that was
        /// blank a moment before.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_176ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_176
        {
            get
            {
                // Copying an item between two objects through the nullable, as a.P_176 = b.P_176,
                // carries the value and the blankness together. Copying only P_176Value would
                // leave a's flag as it was.
                if (this.P_176ValueSpecified)
                {
                    return this.P_176Value;
                }
                else
                {
                    // P_176 ?? 0m yields 0 for a blank item and the stored number otherwise. Code
                    // that uses it can no longer tell a blank P_176 from an entered zero.
                    return default(decimal?);
                }
            }
            // Assigning the same value twice has no extra effect, since both lines simply
            // overwrite.
            set
            {
                this.P_176Value = value.GetValueOrDefault();
                this.P_176ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// On read, the serializer parses the element text with invariant rules. A leading sign,
        /// surrounding white space and a '.' decimal point are accepted. A thousands separator, an
        /// exponent or a comma used as the decimal point makes Deserialize throw
        /// InvalidOperationException.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_177")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_177Value { get; set; }
        
        /// <summary>
        /// Because the serializer writes P_177 only while this is true, a caller checking whether
        /// the item will appear in the output can read this flag or test P_177.HasValue. Through
        /// the wrapper the two always agree.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_177ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_177
        {
            get
            {
                // Nothing is cached. Each read consults both fields again, so a direct change to
                // P_177Value or to its flag shows up on the next read of P_177.
                if (this.P_177ValueSpecified)
                {
                    return this.P_177Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                // The line stores the value with every digit it carries. Any rounding, such as
                // Math.Round(x, 2), has to be applied by the caller before the assignment to have
                // any effect on the output.
                this.P_177Value = value.GetValueOrDefault();
                this.P_177ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// The text written is P_178Value as the serializer formats it. A negative amount such as
        /// -3.5m appears as -3.5, with a leading minus sign.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_178")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_178Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_178ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_178
        {
            get
            {
                // This if/else is equivalent to P_178ValueSpecified ? P_178Value : null. The
                // expression-bodied getters from P_211 on use that shorter form and give the same
                // result.
                if (this.P_178ValueSpecified)
                {
                    return this.P_178Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                this.P_178Value = value.GetValueOrDefault();
                // HasValue is false only for null, so assigning 0m or 0.00m raises the flag. Both
                // are filled-in zeros, and the second is written as 0.00 because its scale is
                // kept.
                this.P_178ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// When a document is read, the text of the P_179 element is parsed into this field. Text
        /// that is not a decimal makes Deserialize throw InvalidOperationException, and no object
        /// is returned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_179")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_179Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_179ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_179
        {
            get
            {
                // P_179++ on a blank item leaves it blank, because the lifted increment of null is
                // null and the setter then clears the pair again. On 4m the same statement reads
                // 4m, adds 1 and stores 5m with the flag true.
                if (this.P_179ValueSpecified)
                {
                    return this.P_179Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                // A compound assignment such as P_179 += 2m reads through the getter and writes
                // back through this setter, so it never leaves the flag out of step with the
                // value.
                this.P_179Value = value.GetValueOrDefault();
                this.P_179ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// Reading trims surrounding white space and accepts a sign, so " -15.00 " inside
        /// &lt;P_180&gt; yields -15.00m. An exponent form such as 1E3 is rejected and the read
        /// fails.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_180")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_180Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_180ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_180
        {
            get
            {
                // A pattern such as P_180 is decimal d matches only when this branch runs. It
                // gives callers the number and the filled-in test in one step.
                if (this.P_180ValueSpecified)
                {
                    return this.P_180Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                // Object initializers use this setter too, so new DeklaracjaPozycjeSzczegolowe {
                // P_180 = 10m } starts with P_180Value at 10 and the flag already raised.
                this.P_180Value = value.GetValueOrDefault();
                this.P_180ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// On write, the serializer reads this field only when P_181ValueSpecified is true. With
        /// the flag down, the number stored here plays no part in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_181")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_181Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_181ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_181
        {
            get
            {
                // Two blank items compare equal. P_181 == P_182 is true when both getters return
                // null, and false when only one of them does.
                if (this.P_181ValueSpecified)
                {
                    return this.P_181Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                // The two statements are independent, so swapping their order would not change the
                // end state. After both have run, the flag and the value agree.
                this.P_181Value = value.GetValueOrDefault();
                this.P_181ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_182")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_182Value { get; set; }
        
        /// <summary>
        /// The serializer reads this flag anew on every Serialize call. Toggling it between two
        /// calls adds or drops the P_182 element without touching P_182Value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_182ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_182
        {
            get
            {
                // Every ordering comparison with a blank item is false. Neither P_182 < 0m nor
                // P_182 >= 0m holds when this getter returns null.
                if (this.P_182ValueSpecified)
                {
                    return this.P_182Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                // For a negative entry such as -0.01m, GetValueOrDefault returns -0.01 unchanged.
                // Null is the only input that becomes 0 here.
                this.P_182Value = value.GetValueOrDefault();
                this.P_182ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_183")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_183Value { get; set; }
        
        /// <summary>
        /// Deserialize leaves this false when no P_183 element is found, because the serializer
        /// raises it only when it reads one. The object it builds starts with every flag false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_183ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_183
        {
            get
            {
                // HasValue on the returned nullable always equals this flag. P_183.HasValue and
                // P_183ValueSpecified therefore answer the same question.
                if (this.P_183ValueSpecified)
                {
                    return this.P_183Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                this.P_183Value = value.GetValueOrDefault();
                // The setter always stores 0 for blank and never a sentinel. A caller who wants a
                // marker for blank reads P_183.GetValueOrDefault(-1m) instead.
                this.P_183ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_184")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_184Value { get; set; }
        
        /// <summary>
        /// If code sets this to false while P_184Value holds 300m, the getter returns null and the
        /// serializer omits P_184. The 300 stays in P_184Value, though, and reappears if the flag
        /// is raised again.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_184ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_184
        {
            get
            {
                // Summing items with LINQ, as new[] { P_184, P_185 }.Sum(), skips blank ones. For
                // 10m and a blank item it gives 10m, and if every item is blank it gives 0.
                if (this.P_184ValueSpecified)
                {
                    return this.P_184Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                // Assigning from another nullable item, as P_184 = P_185, carries P_185's
                // blankness across, so a blank source clears P_184 here.
                this.P_184Value = value.GetValueOrDefault();
                this.P_184ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_185")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_185Value { get; set; }
        
        /// <summary>
        /// The write side checks only this bool. A 0 in P_185Value never causes output on its own,
        /// and never suppresses it either.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_185ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_185
        {
            get
            {
                // Reading through the wrapper returns a copy, because decimal? is a value type.
                // Changing that copy does not alter the object until the copy is assigned back to
                // P_185.
                if (this.P_185ValueSpecified)
                {
                    return this.P_185Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                // Assigning the same amount with a different scale replaces the stored scale. For
                // example, 2.5m after 2.50m changes the element text from 2.50 to 2.5.
                this.P_185Value = value.GetValueOrDefault();
                this.P_185ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_186")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_186Value { get; set; }
        
        /// <summary>
        /// A serializer writing this object checks this bool before it touches P_186Value. With the
        /// flag false, the output has no P_186 element even if P_186Value holds 75.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_186ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_186
        {
            get
            {
                // With the flag true and P_186Value at 0.00, this returns 0.00m. That is a
                // filled-in zero, and it is written as 0.00.
                if (this.P_186ValueSpecified)
                {
                    return this.P_186Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                // Clearing leaves P_186Value at 0 with a scale of zero, so the 0.00 from an
                // earlier entry is not kept once the item is blanked.
                this.P_186Value = value.GetValueOrDefault();
                this.P_186ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_187")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_187Value { get; set; }
        
        /// <summary>
        /// Starts false, so an untouched P_187 reads null and is absent from the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_187ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_187
        {
            get
            {
                if (this.P_187ValueSpecified)
                {
                    return this.P_187Value;
                }
                else
                {
                    // For a blank P_187, a cast such as (long)P_187 or (decimal)P_187 throws
                    // InvalidOperationException, because an explicit conversion from a null
                    // nullable has no value to convert.
                    return default(decimal?);
                }
            }
            set
            {
                // A computed value can be assigned directly, as P_187 = P_174 - P_175. If either
                // operand is blank, the difference is null and P_187 ends up blank too.
                this.P_187Value = value.GetValueOrDefault();
                this.P_187ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_188")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_188Value { get; set; }
        
        /// <summary>
        /// Changing this flag alone is enough to move P_188 into or out of the XML, because the
        /// wrapper getter and the serializer both read it on every call.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_188ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_188
        {
            get
            {
                if (this.P_188ValueSpecified)
                {
                    // For a P_188Value of 1234567.891m the getter returns exactly that number. A
                    // decimal keeps base-ten digits, so no binary rounding happens between entry
                    // and output.
                    return this.P_188Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                // Assigning 0m and then null ends in the same state as a new instance: P_188Value
                // at 0 and the flag false.
                this.P_188Value = value.GetValueOrDefault();
                this.P_188ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_189")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_189Value { get; set; }
        
        /// <summary>
        /// Each Deserialize call builds a new object, so this flag reflects only the document that
        /// object was read from, never an earlier one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_189ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_189
        {
            get
            {
                // The flag is read first and P_189Value only afterwards, so for a blank item the
                // stored number is never loaded into the result.
                if (this.P_189ValueSpecified)
                {
                    return this.P_189Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                // Negative, zero and positive inputs all take the same path. For -7m this stores
                // -7, and the next line raises the flag.
                this.P_189Value = value.GetValueOrDefault();
                this.P_189ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_190")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_190Value { get; set; }
        
        /// <summary>
        /// This flag and P_190Value are both public so the serializer can set them while reading.
        /// Other code can set them too, and the P_190 getter then reports whatever pair results.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_190ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_190
        {
            get
            {
                // On the caller's side, P_190.GetValueOrDefault() yields P_190Value only when this
                // branch runs. Otherwise it yields 0, even when P_190Value still holds a number
                // written into it directly.
                if (this.P_190ValueSpecified)
                {
                    return this.P_190Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                // The stored decimal keeps its sign and scale, so 0.10m is stored as 0.10 and
                // written as 0.10, not as 0.1.
                this.P_190Value = value.GetValueOrDefault();
                this.P_190ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_191")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_191Value { get; set; }
        
        /// <summary>
        /// The serializer finds this flag by its name. The EditorBrowsable attribute on it plays no
        /// part in serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_191ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_191
        {
            get
            {
                // When the flag is true, the result is P_191Value as it stands now, including any
                // direct write to P_191Value made after the last assignment through P_191.
                if (this.P_191ValueSpecified)
                {
                    return this.P_191Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                // Repeated assignments simply overwrite. Setting 5m and then 6m leaves 6 with a
                // raised flag, and nothing of the 5 is kept.
                this.P_191Value = value.GetValueOrDefault();
                this.P_191ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_192")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_192Value { get; set; }
        
        /// <summary>
        /// On reading, an element such as &lt;P_192&gt;12.5&lt;/P_192&gt; sets P_192Value to 12.5
        /// and raises this flag. If the element is absent, both fields stay at their initial 0 and
        /// false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_192ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_192
        {
            get
            {
                // A caller deciding whether to show a value can test this getter's result for null
                // rather than reading the flag, since through the wrapper the two always agree.
                if (this.P_192ValueSpecified)
                {
                    return this.P_192Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                // A decimal? variable that holds null stores 0 here just as a literal null would.
                // The setter cannot tell where the null came from.
                this.P_192Value = value.GetValueOrDefault();
                this.P_192ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_193")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_193Value { get; set; }
        
        /// <summary>
        /// Together with P_193Value, this flag gives three states that the wrapper can reach: blank
        /// (0, false), zero (0, true) and a number (n, true). A fourth state, a number with the
        /// flag down (n, false), arises only from direct writes to the fields.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_193ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_193
        {
            get
            {
                // In the (n, false) state the getter still returns null and the serializer writes
                // nothing, so the hidden n affects neither callers of P_193 nor the output.
                if (this.P_193ValueSpecified)
                {
                    return this.P_193Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                // This line replaces any hidden n left by a direct write, so an assignment through
                // P_193 always ends in one of the three regular states.
                this.P_193Value = value.GetValueOrDefault();
                this.P_193ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_194")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_194Value { get; set; }
        
        /// <summary>
        /// Tests that build XML by hand can include or leave out a P_194 element to drive this
        /// flag. A missing element yields false and a blank P_194.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_194ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_194
        {
            get
            {
                // The check is a plain bool read, so the getter costs the same for blank and
                // filled items and has no way to fail.
                if (this.P_194ValueSpecified)
                {
                    return this.P_194Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                // A value with more decimal places than any form field shows is stored whole. For
                // example, 10m / 3m arrives as 3.3333333333333333333333333333 and is written out
                // that way.
                this.P_194Value = value.GetValueOrDefault();
                this.P_194ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_195")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_195Value { get; set; }
        
        /// <summary>
        /// As with every flag here, this starts false, so P_195 is absent from the XML of a new
        /// instance.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_195ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_195
        {
            get
            {
                // Widening from decimal to decimal? keeps every digit and the scale, so for a
                // filled item P_195.Value equals P_195Value exactly.
                if (this.P_195ValueSpecified)
                {
                    return this.P_195Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                // Copying P_195 into a long item needs a cast, (long?)P_195. The cast truncates
                // toward zero and keeps null as null.
                this.P_195Value = value.GetValueOrDefault();
                this.P_195ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// P_196 to P_208 use long instead of decimal, so they hold whole numbers only. They are
        /// written without a decimal point, so 12 appears as "12".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_196")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_196Value { get; set; }
        
        /// <summary>
        /// The same rule holds for whole numbers: the serializer writes P_196Value only while this
        /// flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_196ValueSpecified { get; set; }
        
        /// <summary>
        /// A long? takes int values implicitly, so P_196 = 3 works. A decimal needs an explicit
        /// cast, which truncates toward zero (3.7m becomes 3) and throws OverflowException beyond
        /// the long range.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_196
        {
            get
            {
                if (this.P_196ValueSpecified)
                {
                    // Mixing this item with a decimal item, as in P_196 + P_174, promotes the long
                    // to decimal and yields a decimal?. The result is null if either side is
                    // blank.
                    return this.P_196Value;
                }
                else
                {
                    // default(long?) is null, and (long)P_196 on a blank item throws
                    // InvalidOperationException.
                    return default(long?);
                }
            }
            // Clearing sets P_196Value to 0 and the flag to false, the same reset the decimal
            // items use.
            set
            {
                this.P_196Value = value.GetValueOrDefault();
                // HasValue is the only thing that decides whether the element is written. A count
                // of 0 given as 0L is still written out.
                this.P_196ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_197")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_197Value { get; set; }
        
        /// <summary>
        /// On reading, the P_197 element text must be a whole number. Text such as 5.0 or 1,000
        /// makes Deserialize throw, while a leading + or - sign and surrounding white space are
        /// accepted.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_197ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_197
        {
            get
            {
                if (this.P_197ValueSpecified)
                {
                    // Example: <P_197>42</P_197> reads as P_197Value 42 with the flag true, so
                    // this returns 42.
                    return this.P_197Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set
            {
                // Arithmetic that exceeds the long range wraps around in an unchecked context
                // before its result reaches this setter. The setter stores whatever long it is
                // given.
                this.P_197Value = value.GetValueOrDefault();
                this.P_197ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_198")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_198Value { get; set; }
        
        /// <summary>
        /// Starts false. Long items keep the same blank-versus-zero rules as the decimal items,
        /// with 0 stored for blank.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_198ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_198
        {
            get
            {
                if (this.P_198ValueSpecified)
                {
                    // A long item can be read as a decimal without a cast: decimal d = P_198 ?? 0
                    // works because long converts implicitly to decimal.
                    return this.P_198Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set
            {
                // Negative counts are not refused. P_198 = -1 stores -1, and it is written as -1.
                this.P_198Value = value.GetValueOrDefault();
                this.P_198ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_199")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_199Value { get; set; }
        
        /// <summary>
        /// Writing 4 directly into P_199Value leaves this flag false, so the XML has no P_199
        /// element until this flag is set or P_199 is assigned.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_199ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_199
        {
            get
            {
                if (this.P_199ValueSpecified)
                {
                    // P_199++ reads here, adds one and writes back through the setter. On a blank
                    // item it stays blank, because null + 1 is null.
                    return this.P_199Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set
            {
                // long.MaxValue is stored as it is. The largest count this item can carry is
                // 9223372036854775807, and the serializer writes it in full without grouping
                // separators.
                this.P_199Value = value.GetValueOrDefault();
                this.P_199ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_200")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_200Value { get; set; }
        
        /// <summary>
        /// The flag is independent of every other item, so filling P_200 does not raise or lower
        /// any neighbouring item.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_200ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_200
        {
            get
            {
                if (this.P_200ValueSpecified)
                {
                    // Whole numbers have no scale to keep, so a stored 10 always comes back as 10
                    // and is written as 10.
                    return this.P_200Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set
            {
                // Clearing stores 0L here. If the flag were later raised directly, the output
                // would contain <P_200>0</P_200>.
                this.P_200Value = value.GetValueOrDefault();
                this.P_200ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_201")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_201Value { get; set; }
        
        /// <summary>
        /// On write the serializer reads this flag, and on read it raises it. Within this class,
        /// only the P_201 setter changes it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_201ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_201
        {
            get
            {
                if (this.P_201ValueSpecified)
                {
                    // P_201 == 0 is true only on this branch with P_201Value at 0. For a blank
                    // item the comparison is false.
                    return this.P_201Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set
            {
                // A value from an int? takes the same path. An int? holding null converts to a
                // long? holding null and clears the item.
                this.P_201Value = value.GetValueOrDefault();
                this.P_201ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_202")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_202Value { get; set; }
        
        /// <summary>
        /// A new instance and a cleared one are identical for this item: P_202Value is 0 and this
        /// flag is false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_202ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_202
        {
            get
            {
                if (this.P_202ValueSpecified)
                {
                    // Summing counts with LINQ over long? values, as new[] { P_202, P_203 }.Sum(),
                    // skips blank items and gives 0 when every item is blank.
                    return this.P_202Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set
            {
                // This is the only line through which the wrapper writes P_202Value. Storing 0 for
                // blank means the field never keeps an old count.
                this.P_202Value = value.GetValueOrDefault();
                this.P_202ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_203")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_203Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_203ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_203
        {
            get
            {
                if (this.P_203ValueSpecified)
                {
                    // For a stored -3 this returns -3. The getter makes no range check on whole
                    // numbers, just as it makes none on decimals.
                    return this.P_203Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set
            {
                // P_203 = P_202 copies both the number and the blankness. If P_202 is blank, this
                // line stores 0 and the next one lowers the flag.
                this.P_203Value = value.GetValueOrDefault();
                this.P_203ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_204")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_204Value { get; set; }
        
        /// <summary>
        /// Raising this flag by hand on a new instance writes &lt;P_204&gt;0&lt;/P_204&gt;, because
        /// P_204Value starts at 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_204ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_204
        {
            get
            {
                if (this.P_204ValueSpecified)
                {
                    // P_204?.ToString() gives null for a blank item and the digits of the number
                    // otherwise.
                    return this.P_204Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set
            {
                this.P_204Value = value.GetValueOrDefault();
                this.P_204ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_205")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_205Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_205ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_205
        {
            get
            {
                if (this.P_205ValueSpecified)
                {
                    // A pattern such as P_205 is long n succeeds only on this branch, and it binds
                    // n to P_205Value.
                    return this.P_205Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set
            {
                // GetValueOrDefault on a long? yields 0L for null. For 17 it yields 17, which is
                // then written as 17.
                this.P_205Value = value.GetValueOrDefault();
                this.P_205ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_206")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_206Value { get; set; }
        
        /// <summary>
        /// In normal use only the P_206 setter and the serializer's reader change this. Each
        /// assignment through P_206 sets it to match whether a value was given.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_206ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_206
        {
            get
            {
                if (this.P_206ValueSpecified)
                {
                    // P_206 > 0 is true only here, with a positive P_206Value. For a blank item
                    // that comparison is false, and so is P_206 <= 0.
                    return this.P_206Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set
            {
                this.P_206Value = value.GetValueOrDefault();
                this.P_206ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_207")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_207Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_207ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_207
        {
            get
            {
                if (this.P_207ValueSpecified)
                {
                    // Passing P_207 to a method that takes a long needs either P_207 ?? 0 or
                    // P_207.Value. The second throws InvalidOperationException when this branch is
                    // not taken.
                    return this.P_207Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set
            {
                // P_207 += 1 goes through the getter and this setter, so a filled 9 becomes 10 and
                // the flag stays raised.
                this.P_207Value = value.GetValueOrDefault();
                this.P_207ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_208")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_208Value { get; set; }
        
        /// <summary>
        /// This ends the long run that starts at P_196. Like every flag here, it starts false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_208ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_208
        {
            get
            {
                if (this.P_208ValueSpecified)
                {
                    // Returns the stored whole number. Callers that need a decimal, for example to
                    // total it with P_174, get one through the implicit conversion from long.
                    return this.P_208Value;
                }
                else
                {
                    return default(long?);
                }
            }
            set
            {
                // Clearing P_208 stores 0L. A later read through P_208 gives null, not 0.
                this.P_208Value = value.GetValueOrDefault();
                this.P_208ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// From P_209 on, the items are decimal again and follow the same blank-versus-zero rules
        /// as P_173 to P_195.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_209")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_209Value { get; set; }
        
        /// <summary>
        /// The same presence rule applies as before: toggling this flag alone adds or drops the
        /// P_209 element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_209ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_209
        {
            get
            {
                if (this.P_209ValueSpecified)
                {
                    // Widening back to decimal? keeps the sign and the scale, so -0.50m comes back
                    // as -0.50m.
                    return this.P_209Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            // As with the other items, a null here leaves P_209Value at 0 with the flag false, and
            // nothing is written for P_209.
            set
            {
                this.P_209Value = value.GetValueOrDefault();
                this.P_209ValueSpecified = value.HasValue;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_210")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_210Value { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_210ValueSpecified { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_210
        {
            get
            {
                if (this.P_210ValueSpecified)
                {
                    // Example: <P_210>999999.99</P_210> reads back here as 999999.99m.
                    return this.P_210Value;
                }
                else
                {
                    return default(decimal?);
                }
            }
            set
            {
                // This is the last setter written in the long if/else style. From P_211 on, the
                // same logic is written with expression bodies and behaves the same way.
                this.P_210Value = value.GetValueOrDefault();
                this.P_210ValueSpecified = value.HasValue;
            }
        }
        
        /// <summary>
        /// The element name still comes from this attribute. The compact getter and setter below
        /// change nothing about how P_211 is read or written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_211")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_211Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_211ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_211
        {
            // Both arms of the conditional have the type decimal?. P_211Value widens implicitly
            // and default(decimal?) is null, so the result matches the longer if/else getters
            // above.
            get => this.P_211ValueSpecified ? this.P_211Value : default(decimal?);
            // The braces hold two statements that run left to right, value first and then flag,
            // exactly as in the multi-line setters above.
            set { this.P_211Value = value.GetValueOrDefault(); this.P_211ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_212")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_212Value { get; set; }
        /// <summary>
        /// False on a new instance, so P_212 reads null until it is set or read from XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_212ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_212
        {
            // Example: with the flag true and P_212Value at 18.00, this yields 18.00m.
            get => this.P_212ValueSpecified ? this.P_212Value : default(decimal?);
            // P_212 = null stores 0 and lowers the flag, both within this one line.
            set { this.P_212Value = value.GetValueOrDefault(); this.P_212ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_213")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_213Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_213ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_213
        {
            // For a blank item the conditional takes its second arm and never reads P_213Value.
            get => this.P_213ValueSpecified ? this.P_213Value : default(decimal?);
            // 0m raises the flag like any other number, so an entered zero is written as
            // <P_213>0</P_213>.
            set { this.P_213Value = value.GetValueOrDefault(); this.P_213ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_214")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_214Value { get; set; }
        /// <summary>
        /// Direct writes to this flag bypass the pairing that the setter keeps. The getter and the
        /// serializer then go by whatever the flag holds.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_214ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_214
        {
            get => this.P_214ValueSpecified ? this.P_214Value : default(decimal?);
            // A double reaches this setter only after an explicit cast to decimal. For example,
            // (decimal)0.1 gives 0.1m.
            set { this.P_214Value = value.GetValueOrDefault(); this.P_214ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_215")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_215Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_215ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_215
        {
            // P_215 == null is true exactly when this conditional takes its second arm.
            get => this.P_215ValueSpecified ? this.P_215Value : default(decimal?);
            // Assigning the result of arithmetic on a blank item stores a blank. P_215 = P_213 *
            // 2m clears P_215 if P_213 is blank.
            set { this.P_215Value = value.GetValueOrDefault(); this.P_215ValueSpecified = value.HasValue; }
        }
        
        /// <summary>
        /// Reading parses this element with invariant rules, so &lt;P_216&gt;1500,50&lt;/P_216&gt;,
        /// with a comma, makes the whole Deserialize call fail with InvalidOperationException.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_216")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_216Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_216ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_216
        {
            get => this.P_216ValueSpecified ? this.P_216Value : default(decimal?);
            // Values keep their scale, so 3.000m is stored as 3.000 and written as 3.000.
            set { this.P_216Value = value.GetValueOrDefault(); this.P_216ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_217")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_217Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_217ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_217
        {
            // The pattern P_217 is decimal d succeeds only when the flag is true.
            get => this.P_217ValueSpecified ? this.P_217Value : default(decimal?);
            // GetValueOrDefault never throws, so null, zero and any other number all pass through
            // this setter without error.
            set { this.P_217Value = value.GetValueOrDefault(); this.P_217ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_218")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_218Value { get; set; }
        /// <summary>
        /// Starts false. The serializer raises it only for a P_218 element that it actually reads.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_218ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_218
        {
            // Lifted comparisons treat a blank item as neither above nor below any number, so
            // P_218 < 100m and P_218 >= 100m are both false for null.
            get => this.P_218ValueSpecified ? this.P_218Value : default(decimal?);
            // Assigning the same value again leaves the same state. Nothing here tracks changes or
            // raises an event.
            set { this.P_218Value = value.GetValueOrDefault(); this.P_218ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_219")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_219Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_219ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_219
        {
            // The result is a copy. Changing it does not touch P_219Value until it is assigned
            // back to P_219.
            get => this.P_219ValueSpecified ? this.P_219Value : default(decimal?);
            // Storing -250m keeps the minus sign, and the serializer writes -250.
            set { this.P_219Value = value.GetValueOrDefault(); this.P_219ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_220")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_220Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_220ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_220
        {
            // While the flag is down, this yields null even if a number has been written directly
            // into P_220Value.
            get => this.P_220ValueSpecified ? this.P_220Value : default(decimal?);
            // Clearing through this setter wipes any number written directly into P_220Value and
            // leaves 0 there.
            set { this.P_220Value = value.GetValueOrDefault(); this.P_220ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_221")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_221Value { get; set; }
        /// <summary>
        /// Together with P_221Value, this flag forms the pair the serializer uses on write: false
        /// means no element, and true means a &lt;P_221&gt; element containing the number.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_221ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_221
        {
            // Equality ignores scale, so P_221 == 4.0m is true whether the stored value is 4 or
            // 4.00.
            get => this.P_221ValueSpecified ? this.P_221Value : default(decimal?);
            set { this.P_221Value = value.GetValueOrDefault(); this.P_221ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_222")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_222Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_222ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_222
        {
            // Callers that want 0 for blank use P_222.GetValueOrDefault(), which yields P_222Value
            // only when this arm is taken.
            get => this.P_222ValueSpecified ? this.P_222Value : default(decimal?);
            // Object initializers go through this setter, so { P_222 = 1m } sets both fields when
            // the object is constructed.
            set { this.P_222Value = value.GetValueOrDefault(); this.P_222ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_223")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_223Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_223ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_223
        {
            // Adding two items, P_223 + P_224, gives a decimal? sum. The sum is null if either
            // item is blank.
            get => this.P_223ValueSpecified ? this.P_223Value : default(decimal?);
            // The stored value keeps every digit it arrives with, so 2.345m stays 2.345 and is
            // written that way.
            set { this.P_223Value = value.GetValueOrDefault(); this.P_223ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_224")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_224Value { get; set; }
        /// <summary>
        /// Raising this by hand after a clear writes a zero element, because P_224Value then holds
        /// 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_224ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_224
        {
            // For a filled P_224, HasValue on the result is true and Value equals P_224Value.
            get => this.P_224ValueSpecified ? this.P_224Value : default(decimal?);
            set { this.P_224Value = value.GetValueOrDefault(); this.P_224ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_225")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_225Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_225ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_225
        {
            // The conditional reads the flag once per call, and nothing is cached between reads.
            get => this.P_225ValueSpecified ? this.P_225Value : default(decimal?);
            // Assigning null leaves the pair at 0 and false, the same state as on a new instance.
            set { this.P_225Value = value.GetValueOrDefault(); this.P_225ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_226")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_226Value { get; set; }
        /// <summary>
        /// If the source document has no P_226 element, this stays false, so P_226 is still null
        /// after Deserialize.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_226ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_226
        {
            // A LINQ Sum over decimal? items skips this item whenever the conditional yields null.
            get => this.P_226ValueSpecified ? this.P_226Value : default(decimal?);
            // Assigning from another item carries its blankness, so P_226 = P_225 clears this item
            // when P_225 is blank.
            set { this.P_226Value = value.GetValueOrDefault(); this.P_226ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_227")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_227Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_227ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_227
        {
            // For a stored 0.01 this returns 0.01m. The item is filled and serializes as 0.01.
            get => this.P_227ValueSpecified ? this.P_227Value : default(decimal?);
            // Both assignments run every time, even when the new value equals the old one.
            set { this.P_227Value = value.GetValueOrDefault(); this.P_227ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_228")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_228Value { get; set; }
        /// <summary>
        /// Toggling this between two Serialize calls adds or removes the &lt;P_228&gt; element
        /// without touching the number.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_228ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_228
        {
            // An explicit cast, (decimal)P_228, throws InvalidOperationException when this
            // conditional yields null.
            get => this.P_228ValueSpecified ? this.P_228Value : default(decimal?);
            set { this.P_228Value = value.GetValueOrDefault(); this.P_228ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_229")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_229Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_229ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_229
        {
            // Two items are equal when both are blank, since null == null is true for nullable
            // decimals.
            get => this.P_229ValueSpecified ? this.P_229Value : default(decimal?);
            set { this.P_229Value = value.GetValueOrDefault(); this.P_229ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_230")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_230Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_230ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_230
        {
            // P_230?.ToString() gives null for a blank item and the number's current-culture text
            // otherwise, and that text may differ from what the serializer writes.
            get => this.P_230ValueSpecified ? this.P_230Value : default(decimal?);
            set { this.P_230Value = value.GetValueOrDefault(); this.P_230ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_231")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_231Value { get; set; }
        /// <summary>
        /// This is the last decimal item before the mixed run, and like the rest it starts false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_231ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_231
        {
            get => this.P_231ValueSpecified ? this.P_231Value : default(decimal?);
            set { this.P_231Value = value.GetValueOrDefault(); this.P_231ValueSpecified = value.HasValue; }
        }
        
        /// <summary>
        /// P_232 switches back to long. It holds whole numbers only, and when read, the element
        /// text must parse as a whole number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_232")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_232Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_232ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_232
        {
            // default(long?) is null, so a blank P_232 reads null here.
            get => this.P_232ValueSpecified ? this.P_232Value : default(long?);
            // GetValueOrDefault on a long? yields 0L for null, and the flag then records whether a
            // value was given.
            set { this.P_232Value = value.GetValueOrDefault(); this.P_232ValueSpecified = value.HasValue; }
        }
        
        /// <summary>
        /// Unlike the items around it, P_233 is a plain string with no Specified flag. The
        /// serializer leaves the element out while the string is null and writes any non-null
        /// string as element text, escaping characters such as &lt; and &amp;. No length or format
        /// check is made here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_233")]
        public string P_233 { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("P_234")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_234Value { get; set; }
        /// <summary>
        /// Uses the same pairing as P_232 and starts false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_234ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_234
        {
            // Whole numbers only, so a stored 7 comes back as 7.
            get => this.P_234ValueSpecified ? this.P_234Value : default(long?);
            // A decimal needs an explicit cast before it can be assigned through this setter.
            set { this.P_234Value = value.GetValueOrDefault(); this.P_234ValueSpecified = value.HasValue; }
        }
        
        /// <summary>
        /// P_235Value is a TWybor1_3, which is a value type, so it can sit behind a Specified flag
        /// just as the numbers do. The serializer writes and reads it according to TWybor1_3's own
        /// XML mapping.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_235")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Model.FormsXsd.SharedV12.TWybor1_3 P_235Value { get; set; }
        /// <summary>
        /// While this is false, no P_235 element is written, whatever P_235Value holds.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_235ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Model.FormsXsd.SharedV12.TWybor1_3? P_235
        {
            // The nullable TWybor1_3? lets callers test for blank with == null, exactly as they do
            // for the numeric items.
            get => this.P_235ValueSpecified ? this.P_235Value : default(Model.FormsXsd.SharedV12.TWybor1_3?);
            // For null, GetValueOrDefault stores default(TWybor1_3). After a clear, P_235Value
            // holds that default and only the lowered flag marks the item as blank.
            set { this.P_235Value = value.GetValueOrDefault(); this.P_235ValueSpecified = value.HasValue; }
        }
        
        /// <summary>
        /// From P_236 to P_250 every item is a long, paired with a flag in the same way as P_196 to
        /// P_208.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_236")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_236Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_236ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_236
        {
            // Returns null for a blank item, and (long)P_236 would throw there.
            get => this.P_236ValueSpecified ? this.P_236Value : default(long?);
            set { this.P_236Value = value.GetValueOrDefault(); this.P_236ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_237")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_237Value { get; set; }
        /// <summary>
        /// P_237 starts false, so while untouched it adds nothing to the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_237ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_237
        {
            // Example: <P_237>+5</P_237> reads as 5, because a leading sign is accepted.
            get => this.P_237ValueSpecified ? this.P_237Value : default(long?);
            set { this.P_237Value = value.GetValueOrDefault(); this.P_237ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_238")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_238Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_238ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_238
        {
            // Blank and 0 differ here too: P_238 == 0 is true only when the flag is raised.
            get => this.P_238ValueSpecified ? this.P_238Value : default(long?);
            // Negative numbers such as -2 are stored and written as -2, with no range check.
            set { this.P_238Value = value.GetValueOrDefault(); this.P_238ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_239")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_239Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_239ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_239
        {
            // Two blank long items compare equal, because null == null is true.
            get => this.P_239ValueSpecified ? this.P_239Value : default(long?);
            // Assigning null stores 0L and lowers the flag.
            set { this.P_239Value = value.GetValueOrDefault(); this.P_239ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_240")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_240Value { get; set; }
        /// <summary>
        /// Setting this by hand exposes P_240Value, which holds 0 after a clear.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_240ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_240
        {
            get => this.P_240ValueSpecified ? this.P_240Value : default(long?);
            // An int? variable converts to long? implicitly and takes this path, and a null one
            // clears the item.
            set { this.P_240Value = value.GetValueOrDefault(); this.P_240ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_241")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_241Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_241ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_241
        {
            // P_241 ?? 0 gives a plain long, with 0 for a blank item.
            get => this.P_241ValueSpecified ? this.P_241Value : default(long?);
            // P_241 += 2 reads through the getter and writes back here. A blank item stays blank.
            set { this.P_241Value = value.GetValueOrDefault(); this.P_241ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_242")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_242Value { get; set; }
        /// <summary>
        /// The serializer raises this flag when it reads a P_242 element. Element text such as 3.0
        /// makes the read fail instead.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_242ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_242
        {
            get => this.P_242ValueSpecified ? this.P_242Value : default(long?);
            set { this.P_242Value = value.GetValueOrDefault(); this.P_242ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_243")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_243Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_243ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_243
        {
            // A LINQ Sum over long? values skips blank items and gives 0 when every item is blank.
            get => this.P_243ValueSpecified ? this.P_243Value : default(long?);
            set { this.P_243Value = value.GetValueOrDefault(); this.P_243ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_244")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_244Value { get; set; }
        /// <summary>
        /// Starts false, so P_244 stays out of the XML of a new instance.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_244ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_244
        {
            get => this.P_244ValueSpecified ? this.P_244Value : default(long?);
            set { this.P_244Value = value.GetValueOrDefault(); this.P_244ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_245")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_245Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_245ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_245
        {
            // A stored long.MinValue comes back unchanged, because the getter makes no range
            // check.
            get => this.P_245ValueSpecified ? this.P_245Value : default(long?);
            set { this.P_245Value = value.GetValueOrDefault(); this.P_245ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_246")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_246Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_246ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_246
        {
            // The pattern P_246 is long n binds n only on the true arm.
            get => this.P_246ValueSpecified ? this.P_246Value : default(long?);
            set { this.P_246Value = value.GetValueOrDefault(); this.P_246ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_247")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_247Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_247ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_247
        {
            // A filled item widens implicitly to decimal, so it can join decimal totals without a
            // cast.
            get => this.P_247ValueSpecified ? this.P_247Value : default(long?);
            set { this.P_247Value = value.GetValueOrDefault(); this.P_247ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_248")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_248Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_248ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_248
        {
            // A blank item comes back as null, so P_248 > 0 is false for it.
            get => this.P_248ValueSpecified ? this.P_248Value : default(long?);
            set { this.P_248Value = value.GetValueOrDefault(); this.P_248ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_249")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_249Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_249ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_249
        {
            get => this.P_249ValueSpecified ? this.P_249Value : default(long?);
            // P_249 = P_248 copies both the number and the blankness, so a blank source clears
            // this item.
            set { this.P_249Value = value.GetValueOrDefault(); this.P_249ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_250")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public long P_250Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_250ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public long? P_250
        {
            // Like the other getters, this one decides blankness from the flag alone.
            get => this.P_250ValueSpecified ? this.P_250Value : default(long?);
            set { this.P_250Value = value.GetValueOrDefault(); this.P_250ValueSpecified = value.HasValue; }
        }
        
        /// <summary>
        /// P_251 and P_252 return to decimal, keeping sign and scale as the earlier decimal items
        /// do.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_251")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_251Value { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_251ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_251
        {
            // Example: a stored 0.50 returns 0.50m and is written as 0.50.
            get => this.P_251ValueSpecified ? this.P_251Value : default(decimal?);
            set { this.P_251Value = value.GetValueOrDefault(); this.P_251ValueSpecified = value.HasValue; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_252")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public decimal P_252Value { get; set; }
        /// <summary>
        /// Independent of P_251, since each item has its own flag.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool P_252ValueSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal? P_252
        {
            get => this.P_252ValueSpecified ? this.P_252Value : default(decimal?);
            // Clearing stores 0 and lowers the flag, so P_252 then reads null.
            set { this.P_252Value = value.GetValueOrDefault(); this.P_252ValueSpecified = value.HasValue; }
        }
        
        /// <summary>
        /// Like P_233, this is a plain string with no flag. Null means no P_253 element, and any
        /// other string is written as the element's text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_253")]
        public string P_253 { get; set; }
    }
}
