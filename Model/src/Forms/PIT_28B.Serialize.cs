/*
 * Writes the form's current field values to an XmlWriter as one PIT_28B element whose children
 * each carry a single stored string. Serialize reads instance fields and emits them in a fixed
 * order, skipping any field that is null or empty, so the output holds only the values that are
 * filled in. The caller owns the writer and must have it positioned where an element may start.
 * Nothing here writes an XML declaration, closes the document or flushes the writer. Each field
 * maps to exactly one element name, and the order of the statements is the order of the children
 * in the XML.
 */
using System;
using System.Xml;

namespace Model.Forms
{
    public partial class PIT_28B : PIT_28B_dummy
    {
        /// <summary>
        /// Overrides the base serialization, so a caller holding the base type still gets this
        /// element layout. Control is linear: one start tag, up to 102 guarded child writes, then
        /// one end tag. The method keeps no state of its own and changes no field. Given a writer
        /// that accepts it, repeated calls each append another complete PIT_28B element after
        /// whatever the writer already holds. If the writer throws partway, the element is left
        /// open and the output is incomplete.
        /// </summary>
        public override void Serialize(XmlWriter writer)
        {
            // The element is opened without a namespace or prefix argument, so it takes whatever
            // default namespace the writer has in scope. No attributes are written on it, and
            // every child element below is nested inside it until the closing call.
            writer.WriteStartElement("PIT_28B");
            // Each guard uses String.IsNullOrEmpty, which treats null and the empty string alike
            // and does not trim. A field holding only spaces, for example "  ", is still written
            // as <P_6>  </P_6>, while "" produces no element at all. A reader of this XML
            // therefore cannot tell a null field from an empty one, because both appear only as an
            // absent element.
            if (!String.IsNullOrEmpty(this._p_6_user))
            {
                // WriteElementString writes the start tag, the text and the end tag in one call,
                // and it escapes markup characters in the value. A stored "a<b" therefore comes
                // out as a&lt;b rather than breaking the document. The value is written exactly as
                // stored, with no formatting or validation here, so any numeric or date text must
                // already be in its final textual form. The element name drops the _user suffix of
                // the field.
                writer.WriteElementString("P_6", this._p_6_user);
            }
            // Fields without the _user suffix, such as this one and _p_C_1_8, are written the same
            // way as the suffixed ones. The element name is the field name without its leading
            // underscore and with the first p in upper case.
            if (!String.IsNullOrEmpty(this._p_C_1_7))
            {
                writer.WriteElementString("P_C_1_7", this._p_C_1_7);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_8))
            {
                writer.WriteElementString("P_C_1_8", this._p_C_1_8);
            }
            // From P_C_1_9 through P_C_1_47 the pattern is uniform: field _p_C_1_N_user feeds
            // element P_C_1_N, with N rising by one per block. Counting P_C_1_7 and P_C_1_8, that
            // gives 41 P_C_1 elements in all. No loop or table drives these writes, so adding,
            // removing or renaming a field means editing its own block and keeping the element
            // string and the field in step.
            if (!String.IsNullOrEmpty(this._p_C_1_9_user))
            {
                writer.WriteElementString("P_C_1_9", this._p_C_1_9_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_10_user))
            {
                writer.WriteElementString("P_C_1_10", this._p_C_1_10_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_11_user))
            {
                writer.WriteElementString("P_C_1_11", this._p_C_1_11_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_12_user))
            {
                writer.WriteElementString("P_C_1_12", this._p_C_1_12_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_13_user))
            {
                writer.WriteElementString("P_C_1_13", this._p_C_1_13_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_14_user))
            {
                writer.WriteElementString("P_C_1_14", this._p_C_1_14_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_15_user))
            {
                writer.WriteElementString("P_C_1_15", this._p_C_1_15_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_16_user))
            {
                writer.WriteElementString("P_C_1_16", this._p_C_1_16_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_17_user))
            {
                writer.WriteElementString("P_C_1_17", this._p_C_1_17_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_18_user))
            {
                writer.WriteElementString("P_C_1_18", this._p_C_1_18_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_19_user))
            {
                writer.WriteElementString("P_C_1_19", this._p_C_1_19_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_20_user))
            {
                writer.WriteElementString("P_C_1_20", this._p_C_1_20_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_21_user))
            {
                writer.WriteElementString("P_C_1_21", this._p_C_1_21_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_22_user))
            {
                writer.WriteElementString("P_C_1_22", this._p_C_1_22_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_23_user))
            {
                writer.WriteElementString("P_C_1_23", this._p_C_1_23_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_24_user))
            {
                writer.WriteElementString("P_C_1_24", this._p_C_1_24_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_25_user))
            {
                writer.WriteElementString("P_C_1_25", this._p_C_1_25_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_26_user))
            {
                writer.WriteElementString("P_C_1_26", this._p_C_1_26_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_27_user))
            {
                writer.WriteElementString("P_C_1_27", this._p_C_1_27_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_28_user))
            {
                writer.WriteElementString("P_C_1_28", this._p_C_1_28_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_29_user))
            {
                writer.WriteElementString("P_C_1_29", this._p_C_1_29_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_30_user))
            {
                writer.WriteElementString("P_C_1_30", this._p_C_1_30_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_31_user))
            {
                writer.WriteElementString("P_C_1_31", this._p_C_1_31_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_32_user))
            {
                writer.WriteElementString("P_C_1_32", this._p_C_1_32_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_33_user))
            {
                writer.WriteElementString("P_C_1_33", this._p_C_1_33_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_34_user))
            {
                writer.WriteElementString("P_C_1_34", this._p_C_1_34_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_35_user))
            {
                writer.WriteElementString("P_C_1_35", this._p_C_1_35_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_36_user))
            {
                writer.WriteElementString("P_C_1_36", this._p_C_1_36_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_37_user))
            {
                writer.WriteElementString("P_C_1_37", this._p_C_1_37_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_38_user))
            {
                writer.WriteElementString("P_C_1_38", this._p_C_1_38_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_39_user))
            {
                writer.WriteElementString("P_C_1_39", this._p_C_1_39_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_40_user))
            {
                writer.WriteElementString("P_C_1_40", this._p_C_1_40_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_41_user))
            {
                writer.WriteElementString("P_C_1_41", this._p_C_1_41_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_42_user))
            {
                writer.WriteElementString("P_C_1_42", this._p_C_1_42_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_43_user))
            {
                writer.WriteElementString("P_C_1_43", this._p_C_1_43_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_44_user))
            {
                writer.WriteElementString("P_C_1_44", this._p_C_1_44_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_45_user))
            {
                writer.WriteElementString("P_C_1_45", this._p_C_1_45_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_46_user))
            {
                writer.WriteElementString("P_C_1_46", this._p_C_1_46_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_1_47_user))
            {
                writer.WriteElementString("P_C_1_47", this._p_C_1_47_user);
            }
            // The P_C_2 series starts here with the same two unsuffixed positions as the P_C_1
            // series, _p_C_2_7 and _p_C_2_8, then continues with _user fields. It is emitted only
            // after the whole P_C_1 series, so in the output every P_C_1 element that is present
            // precedes any P_C_2 element.
            if (!String.IsNullOrEmpty(this._p_C_2_7))
            {
                writer.WriteElementString("P_C_2_7", this._p_C_2_7);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_8))
            {
                writer.WriteElementString("P_C_2_8", this._p_C_2_8);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_9_user))
            {
                writer.WriteElementString("P_C_2_9", this._p_C_2_9_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_10_user))
            {
                writer.WriteElementString("P_C_2_10", this._p_C_2_10_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_11_user))
            {
                writer.WriteElementString("P_C_2_11", this._p_C_2_11_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_12_user))
            {
                writer.WriteElementString("P_C_2_12", this._p_C_2_12_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_13_user))
            {
                writer.WriteElementString("P_C_2_13", this._p_C_2_13_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_14_user))
            {
                writer.WriteElementString("P_C_2_14", this._p_C_2_14_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_15_user))
            {
                writer.WriteElementString("P_C_2_15", this._p_C_2_15_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_16_user))
            {
                writer.WriteElementString("P_C_2_16", this._p_C_2_16_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_17_user))
            {
                writer.WriteElementString("P_C_2_17", this._p_C_2_17_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_18_user))
            {
                writer.WriteElementString("P_C_2_18", this._p_C_2_18_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_19_user))
            {
                writer.WriteElementString("P_C_2_19", this._p_C_2_19_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_20_user))
            {
                writer.WriteElementString("P_C_2_20", this._p_C_2_20_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_21_user))
            {
                writer.WriteElementString("P_C_2_21", this._p_C_2_21_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_22_user))
            {
                writer.WriteElementString("P_C_2_22", this._p_C_2_22_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_23_user))
            {
                writer.WriteElementString("P_C_2_23", this._p_C_2_23_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_24_user))
            {
                writer.WriteElementString("P_C_2_24", this._p_C_2_24_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_25_user))
            {
                writer.WriteElementString("P_C_2_25", this._p_C_2_25_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_26_user))
            {
                writer.WriteElementString("P_C_2_26", this._p_C_2_26_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_27_user))
            {
                writer.WriteElementString("P_C_2_27", this._p_C_2_27_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_28_user))
            {
                writer.WriteElementString("P_C_2_28", this._p_C_2_28_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_29_user))
            {
                // P_C_2_29 is the last P_C_2 element before the series is interrupted. The
                // remaining P_C_2 elements, 30 to 47, are written only after P_48 to P_66.
                writer.WriteElementString("P_C_2_29", this._p_C_2_29_user);
            }
            // The plain numbered run P_48 to P_66, 19 elements, sits between the two halves of the
            // P_C_2 series. Moving these blocks would change the order of children in the output,
            // which matters to any consumer that expects them in sequence.
            if (!String.IsNullOrEmpty(this._p_48_user))
            {
                writer.WriteElementString("P_48", this._p_48_user);
            }
            if (!String.IsNullOrEmpty(this._p_49_user))
            {
                writer.WriteElementString("P_49", this._p_49_user);
            }
            if (!String.IsNullOrEmpty(this._p_50_user))
            {
                writer.WriteElementString("P_50", this._p_50_user);
            }
            if (!String.IsNullOrEmpty(this._p_51_user))
            {
                writer.WriteElementString("P_51", this._p_51_user);
            }
            if (!String.IsNullOrEmpty(this._p_52_user))
            {
                writer.WriteElementString("P_52", this._p_52_user);
            }
            if (!String.IsNullOrEmpty(this._p_53_user))
            {
                writer.WriteElementString("P_53", this._p_53_user);
            }
            if (!String.IsNullOrEmpty(this._p_54_user))
            {
                writer.WriteElementString("P_54", this._p_54_user);
            }
            if (!String.IsNullOrEmpty(this._p_55_user))
            {
                writer.WriteElementString("P_55", this._p_55_user);
            }
            if (!String.IsNullOrEmpty(this._p_56_user))
            {
                writer.WriteElementString("P_56", this._p_56_user);
            }
            if (!String.IsNullOrEmpty(this._p_57_user))
            {
                writer.WriteElementString("P_57", this._p_57_user);
            }
            if (!String.IsNullOrEmpty(this._p_58_user))
            {
                writer.WriteElementString("P_58", this._p_58_user);
            }
            if (!String.IsNullOrEmpty(this._p_59_user))
            {
                writer.WriteElementString("P_59", this._p_59_user);
            }
            if (!String.IsNullOrEmpty(this._p_60_user))
            {
                writer.WriteElementString("P_60", this._p_60_user);
            }
            if (!String.IsNullOrEmpty(this._p_61_user))
            {
                writer.WriteElementString("P_61", this._p_61_user);
            }
            if (!String.IsNullOrEmpty(this._p_62_user))
            {
                writer.WriteElementString("P_62", this._p_62_user);
            }
            if (!String.IsNullOrEmpty(this._p_63_user))
            {
                writer.WriteElementString("P_63", this._p_63_user);
            }
            if (!String.IsNullOrEmpty(this._p_64_user))
            {
                writer.WriteElementString("P_64", this._p_64_user);
            }
            if (!String.IsNullOrEmpty(this._p_65_user))
            {
                writer.WriteElementString("P_65", this._p_65_user);
            }
            // P_66 is the only field in the P_48 to P_66 run without the _user suffix. Its element
            // name follows the same naming rule as the others.
            if (!String.IsNullOrEmpty(this._p_66))
            {
                writer.WriteElementString("P_66", this._p_66);
            }
            // Resumes the P_C_2 series at 30 and runs to P_C_2_47. Across both halves that gives
            // 41 P_C_2 elements (23 before the break and 18 here), the same count as P_C_1, which
            // spans 7 to 47.
            if (!String.IsNullOrEmpty(this._p_C_2_30_user))
            {
                writer.WriteElementString("P_C_2_30", this._p_C_2_30_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_31_user))
            {
                writer.WriteElementString("P_C_2_31", this._p_C_2_31_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_32_user))
            {
                writer.WriteElementString("P_C_2_32", this._p_C_2_32_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_33_user))
            {
                writer.WriteElementString("P_C_2_33", this._p_C_2_33_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_34_user))
            {
                writer.WriteElementString("P_C_2_34", this._p_C_2_34_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_35_user))
            {
                writer.WriteElementString("P_C_2_35", this._p_C_2_35_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_36_user))
            {
                writer.WriteElementString("P_C_2_36", this._p_C_2_36_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_37_user))
            {
                writer.WriteElementString("P_C_2_37", this._p_C_2_37_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_38_user))
            {
                writer.WriteElementString("P_C_2_38", this._p_C_2_38_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_39_user))
            {
                writer.WriteElementString("P_C_2_39", this._p_C_2_39_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_40_user))
            {
                writer.WriteElementString("P_C_2_40", this._p_C_2_40_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_41_user))
            {
                writer.WriteElementString("P_C_2_41", this._p_C_2_41_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_42_user))
            {
                writer.WriteElementString("P_C_2_42", this._p_C_2_42_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_43_user))
            {
                writer.WriteElementString("P_C_2_43", this._p_C_2_43_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_44_user))
            {
                writer.WriteElementString("P_C_2_44", this._p_C_2_44_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_45_user))
            {
                writer.WriteElementString("P_C_2_45", this._p_C_2_45_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_46_user))
            {
                writer.WriteElementString("P_C_2_46", this._p_C_2_46_user);
            }
            if (!String.IsNullOrEmpty(this._p_C_2_47_user))
            {
                writer.WriteElementString("P_C_2_47", this._p_C_2_47_user);
            }
            // Closes the PIT_28B element opened at the start, leaving the writer at the nesting
            // level it had before the call. It runs even when every field was null or empty. In
            // that case the element has no content, and the writer emits it in its short
            // self-closing form, <PIT_28B />.
            writer.WriteEndElement();
        }
    }
}
