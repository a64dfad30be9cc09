/*
 * Per-field validation for the PIT_36L form, covering fields 140 to 192, plus a helper that copies
 * a taxpayer's identity into an XSD identifier object. Each Validate method is a lazy iterator
 * that yields zero or more Polish error messages, so nothing runs until a caller enumerates it.
 * Most numeric validators first compare the raw user text with the parsed value, then apply range
 * or cross-field checks that read other form properties. Several fields (142, 145, 146) are
 * derived amounts, and their validators recompute the expected value from other fields and flag
 * any typed value that differs. The XSD helper checks its required inputs first and throws before
 * assigning anything, so a failed call leaves the target object unchanged.
 */
using System;
using System.Collections.Generic;
using Common;
using Common.Forms;
using Common.Helpers;
using static Common.Forms.APit;


using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Model.Forms
{
	public partial class PIT_36L : PIT_36L_dummy
	{
		
		public IEnumerable<string> P_140_Calkowity_Validate()
		{
			// The user typed text (the _user backing string is non-empty) but it did not parse
			// into the numeric backing field, so the parse error is the only message and yield
			// break stops every later check from running on an empty value.
			if ((!string.IsNullOrEmpty(this._p_140_Calkowity_user)) && (!this._p_140_Calkowity.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			// Negative amounts fail this comparison. Zero passes, because the test is >= 0 even
			// though the message wording says "greater than 0". The same pattern repeats for most
			// amount fields below.
			if (!(this.P_140_Calkowity >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_140_zGroszami_Validate()
		{
			// Same parse-then-range pattern as P_140_Calkowity_Validate, applied to the variant of
			// field 140 that carries the grosze part.
			if ((!string.IsNullOrEmpty(this._p_140_zGroszami_user)) && (!this._p_140_zGroszami.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_140_zGroszami >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_141_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_141_user)) && (!this._p_141.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			// Cross-field rule: tax paid abroad may not exceed the flat-rate tax in field 140. For
			// example, with P_140 = 500 and P_141 = 600 the comparison fails and the message below
			// is yielded. With P_141 = 500 it passes.
			if (!(this.P_141 <= this.P_140))
			{
				
			// The limit in the message is rendered through ToString(FieldType.Integer), so it
			// shows the field 140 amount in whole-złoty format.
			yield return @"Podatek zapłacony za granicą nie może przekroczyć kwoty zryczałtowanego podatku wykazanego w polu 140 (czyli " + (0 + this.P_140).ToString(FieldType.Integer) + " zł)";
					
			}
			
			if (!(this.P_141 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_142_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_142_user)) && (!this._p_142.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			// Field 142 is derived, and it is checked only when the user actually entered a value.
			// The expected value is MAX(0, P_140 - P_141). For example, 1000 - 1200 gives MAX(0,
			// -200) = 0. When P_142_CzyZGroszami is false, the difference also passes through
			// ROUND(..., 0) before comparison. Any mismatch with the typed value produces the
			// "calculates itself" message.
			if ((this._p_142.hasValue) && (this._p_142 != new NullableDecimal(FieldType.Integer, this.P_142_CzyZGroszami ? MAX(0, this.P_140 - this.P_141) : ROUND(MAX(0, this.P_140 - this.P_141), 0))))
			{
				
			yield return "Pole 142 liczy się samo w oparciu o dane wpisane w pola 140, 141. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_143_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_143_user)) && (!this._p_143.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_143 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_144_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_144_user)) && (!this._p_144.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_144 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_145_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_145_user)) && (!this._p_145.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			// The two nested conditions together reduce to "145 is filled and 146 is filled", which
			// is the case that yields this message; a maintainer changing either condition should
			// re-derive the combined truth table before editing.
			if ((!EMPTY(this.P_145)) && (!EMPTY(this.P_146)))
			{
				
			if ((!EMPTY(this.P_145)) || (EMPTY(this.P_146)))
			{
				
			yield return "Nie można jednocześnie uzupełniać kwoty do zapłaty (pole 145) oraz nadpłaty (pole 146)";
					
			}
			
			}
			
			// The derived-value check runs only when field 145 holds a parsed value, so leaving it
			// empty never triggers the recomputation message.
			if (this._p_145.hasValue)
			{
				
			// Expected 145 is the sum of fields 81, 138, 139, 142, 143 and 144 minus field 137,
			// passed to MAX together with an empty NullableDecimal? rather than 0. With a sum of
			// 1200 and P_137 = 1000, the expression inside MAX is 200.
			if (this._p_145 != new NullableDecimal(FieldType.Integer, MAX(this.P_81 + this.P_138 + this.P_139 + this.P_142 + this.P_143 + this.P_144 - this.P_137, default(NullableDecimal?))))
			{
				
			yield return  "Pole 145 liczy się samo w oparciu o dane wpisane w pola 81, 137, 138, 139, 142, 143, 144. Proszę w pierwszej kolejności uzupełnić wskazane pola.";

				}
				
			}
			
		}
		
		
		
		public IEnumerable<string> P_146_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_146_user)) && (!this._p_146.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			// Mirror of the 145 check. Field 146 is recomputed only when the user entered a value.
			if (this._p_146.hasValue)
			{
				
			// The arguments are the negation of the 145 expression, with the empty
			// NullableDecimal? placed first. For a sum of 1200 and P_137 = 1000, the difference
			// here is -200, while 145's is 200, so the two fields are computed as opposite sides
			// of the same balance.
			if (this._p_146 != new NullableDecimal(FieldType.Integer, MAX(default(NullableDecimal?), this.P_137 - (this.P_81 + this.P_138 + this.P_139 + this.P_142 + this.P_143 + this.P_144))))
			{
				
			yield return  "Pole 146 liczy się samo w oparciu o dane wpisane w pola 81, 137, 138, 139, 142, 143, 144. Proszę w pierwszej kolejności uzupełnić wskazane pola.";

				}
				
			}
			
		}
		
		
		
		public IEnumerable<string> P_147_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_147_user)) && (!this._p_147.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			// Fields 147 to 171 repeat the plain pattern: parse error with early exit, then
			// rejection of negative amounts. None of them reads any other field.
			if (!(this.P_147 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_148_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_148_user)) && (!this._p_148.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_148 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_149_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_149_user)) && (!this._p_149.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_149 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_150_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_150_user)) && (!this._p_150.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_150 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_151_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_151_user)) && (!this._p_151.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_151 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_152_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_152_user)) && (!this._p_152.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_152 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_153_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_153_user)) && (!this._p_153.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_153 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_154_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_154_user)) && (!this._p_154.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_154 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_155_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_155_user)) && (!this._p_155.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_155 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_156_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_156_user)) && (!this._p_156.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_156 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_157_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_157_user)) && (!this._p_157.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_157 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_158_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_158_user)) && (!this._p_158.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_158 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_159_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_159_user)) && (!this._p_159.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_159 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_160_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_160_user)) && (!this._p_160.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_160 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_161_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_161_user)) && (!this._p_161.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_161 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_162_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_162_user)) && (!this._p_162.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_162 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_163_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_163_user)) && (!this._p_163.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_163 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_164_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_164_user)) && (!this._p_164.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_164 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_165_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_165_user)) && (!this._p_165.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_165 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_166_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_166_user)) && (!this._p_166.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_166 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_167_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_167_user)) && (!this._p_167.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_167 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_168_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_168_user)) && (!this._p_168.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_168 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_169_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_169_user)) && (!this._p_169.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_169 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_170_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_170_user)) && (!this._p_170.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_170 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_171_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_171_user)) && (!this._p_171.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_171 >= 0))
			{
				
			yield return "Kwota powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_172_Validate()
		{
			// The literal "wybierz" is treated as meaning no selection has been made for field
			// 172. Any other string, including an empty one, passes this check.
			if (this.P_172 == "wybierz")
			{
				
			yield return "Należy wybrać organizacje pożytku publicznego!";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_172_p_Validate()
		{
			if (!string.IsNullOrEmpty(this.P_172_p))
			{
				
			// The length limit comes from the static field descriptor. When MaxLength has no
			// value, no length check is made at all. An over-long value yields one message and
			// ends the iterator.
			if (PIT_36L._field_p_172_p.MaxLength.HasValue)
			{
				
			if (this.P_172_p.Length > PIT_36L._field_p_172_p.MaxLength.Value)
			{
				
			yield return "Pole nie może zawierać więcej niż " + PIT_36L._field_p_172_p.MaxLength.Value.ToString() + " znaków"; yield break;
					
			}
			
			}
			
			}
			
		}
		
		
		
		public IEnumerable<string> P_174_Validate()
		{
			if (!string.IsNullOrEmpty(this.P_174))
			{
				
			if (PIT_36L._field_p_174.MaxLength.HasValue)
			{
				
			if (this.P_174.Length > PIT_36L._field_p_174.MaxLength.Value)
			{
				
			yield return "Pole nie może zawierać więcej niż " + PIT_36L._field_p_174.MaxLength.Value.ToString() + " znaków"; yield break;
					
			}
			
			}
			
			}
			
			// Because the length check above ends with yield break, an over-long P_174 never
			// reaches this "wybierz" selection check.
			if (this.P_174 == "wybierz")
			{
				
			yield return "Należy wybrać cel szczegółowy!";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_174_p_Validate()
		{
			if (!string.IsNullOrEmpty(this.P_174_p))
			{
				
			if (PIT_36L._field_p_174_p.MaxLength.HasValue)
			{
				
			if (this.P_174_p.Length > PIT_36L._field_p_174_p.MaxLength.Value)
			{
				
			yield return "Pole nie może zawierać więcej niż " + PIT_36L._field_p_174_p.MaxLength.Value.ToString() + " znaków"; yield break;
					
			}
			
			}
			
			}
			
		}
		
		
		
		public IEnumerable<string> P_176_Validate()
		{
			if (!string.IsNullOrEmpty(this.P_176))
			{
				
			if (PIT_36L._field_p_176.MaxLength.HasValue)
			{
				
			if (this.P_176.Length > PIT_36L._field_p_176.MaxLength.Value)
			{
				
			yield return "Pole nie może zawierać więcej niż " + PIT_36L._field_p_176.MaxLength.Value.ToString() + " znaków"; yield break;
					
			}
			
			}
			
			}
			
		}
		
		
		
		public IEnumerable<string> P_177_Validate()
		{
			// The pattern ".+@.+" is unanchored and only needs at least one character on each side
			// of an "@". For example, "a@b" passes and "@b" fails. This check reads the _p_177
			// backing field rather than a property.
			if ((!string.IsNullOrEmpty(this._p_177)) && (!System.Text.RegularExpressions.Regex.IsMatch(this._p_177, @".+@.+")))
			{
				
			yield return "Podany adres e-mail jest nieprawidłowy"; yield break;
					
			}
			
			// The format check runs first and exits on failure, so at most one of the two e-mail
			// messages is yielded. A well-formed address longer than 255 characters gets only the
			// length message.
			if ((!string.IsNullOrEmpty(this._p_177)) && (this._p_177.Length > 255))
			{
				
			yield return "Adres e-mail nie może mieć więcej niż 255 znaków"; yield break;
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_179_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_179_user)) && (!this._p_179.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			// Fields 179, 181, 184, 186 and 187 are counts. They use the same negative-value
			// rejection but a message about the number of attachments.
			if (!(this.P_179 >= 0))
			{
				
			yield return "Ilość załączników powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_181_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_181_user)) && (!this._p_181.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_181 >= 0))
			{
				
			yield return "Ilość załączników powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_184_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_184_user)) && (!this._p_184.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_184 >= 0))
			{
				
			yield return "Ilość załączników powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_186_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_186_user)) && (!this._p_186.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_186 >= 0))
			{
				
			yield return "Ilość załączników powinna być większa od 0";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_187_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_187_user)) && (!this._p_187.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			if (!(this.P_187 >= 0))
			{
				
			yield return "Ilość załączników powinna być większa od 0";
					
			}
			
		}
		
		
		
		
		/// <summary>
		/// Private nested enum, so only PIT_36L code can name it. Its values take their default
		/// ordinals in declaration order, starting at 0 for MissingValue_67.
		/// </summary>
		private enum Error
		{
			MissingValue_67,
			MissingValue_70,
			MissingValue_72,
			MissingValue_73,
			MissingValue_74,
			MissingValue_78,
			MissingValue_80,
			MissingValue_81,
			MissingValue_83,
			MissingValue_84,
			MissingValue_145,
			MissingValue_146,
			Sequence_14_With_15,
			Sequence_17_With_18,
			Sequence_83_With_84,
			Sequence_145_With_146
		}
		
		
		
		public IEnumerable<string> P_188_Validate()
		{
			if ((!string.IsNullOrEmpty(this._p_188_user)) && (!this._p_188.hasValue))
			{
				
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break;
					
			}
			
			// P_188 is also read by the bank-account validators below: a non-empty P_188 makes an
			// IBAN required.
			if (!(this.P_188 >= 0))
			{
				
			yield return "Wpisana wartość nie może być mniejsza od zera";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_190A_Validate()
		{
			if (!string.IsNullOrEmpty(this.P_190A))
			{
				
			if (PIT_36L._field_p_190A.MaxLength.HasValue)
			{
				
			if (this.P_190A.Length > PIT_36L._field_p_190A.MaxLength.Value)
			{
				
			yield return "Pole nie może zawierać więcej niż " + PIT_36L._field_p_190A.MaxLength.Value.ToString() + " znaków"; yield break;
					
			}
			
			}
			
			}
			
		}
		
		
		
		public IEnumerable<string> P_191_Validate()
		{
			if (!string.IsNullOrEmpty(this.P_191))
			{
				
			if (PIT_36L._field_p_191.MaxLength.HasValue)
			{
				
			if (this.P_191.Length > PIT_36L._field_p_191.MaxLength.Value)
			{
				
			yield return "Pole nie może zawierać więcej niż " + PIT_36L._field_p_191.MaxLength.Value.ToString() + " znaków"; yield break;
					
			}
			
			}
			
			}
			
			// The currency-code check runs only for a non-empty P_191, and only after the length
			// check has passed.
			if (!EMPTY(this.P_191))
			{
				
			if (!JEST_KOD_WALUTY(this.P_191))
			{
				
			yield return "Podany kod waluty jest niepoprawny. Jeśli chciałeś wpisać polską walutę to wpisz PLN";
					
			}
			
			}
			
		}
		
		
		
		public IEnumerable<string> P_191_Waluta_Validate()
		{
			if (!string.IsNullOrEmpty(this.P_191_Waluta))
			{
				
			if (PIT_36L._field_p_191_Waluta.MaxLength.HasValue)
			{
				
			if (this.P_191_Waluta.Length > PIT_36L._field_p_191_Waluta.MaxLength.Value)
			{
				
			yield return "Pole nie może zawierać więcej niż " + PIT_36L._field_p_191_Waluta.MaxLength.Value.ToString() + " znaków"; yield break;
					
			}
			
			}
			
			}
			
			// Unlike P_191_Validate, no EMPTY guard precedes this call, so an empty P_191_Waluta
			// is passed to JEST_KOD_WALUTY and its result decides whether the message appears.
			if (!JEST_KOD_WALUTY(this.P_191_Waluta))
			{
				
			yield return "Podany kod waluty jest niepoprawny. Jeśli chciałeś wpisać polską walutę to wpisz PLN";
					
			}
			
		}
		
		
		
		public IEnumerable<string> P_192_1_Validate()
		{
			// IbanHelper.IsValid runs only on a non-empty value. A failure yields one message and
			// ends the iterator, so the prefix check below sees only values that passed it.
			if (!string.IsNullOrEmpty(this.P_192_1) && !Common.Helpers.IbanHelper.IsValid(this.P_192_1))
			{
				
			yield return "Podany numer rachunku bankowego (IBAN) jest nieprawidłowy"; yield break;
					
			}
			
			// Because P_192_1 is one of the trigger conditions and also the tested field, the
			// message can only appear when P_188 or P_192_2 is filled while P_192_1 is empty.
			if ((!EMPTY(this.P_188)) || (!EMPTY(this.P_192_1)) || (!EMPTY(this.P_192_2)))
			{
				
			if (EMPTY(this.P_192_1))
			{
				
			yield return  "Uzupełniając dane rachunku osobistego właściwego do zwrotu nadpłaty podatku, nalezy podać numer rachunku bankowego (IBAN)";

				}
				
			}
			
			if (!EMPTY(this.P_192_1))
			{
				
			// The account must start with two uppercase letters, i.e. a country prefix. For
			// example, "PL61..." passes and "61..." yields the hint to prefix PL.
			if (!REGEX_MATCH(this.P_192_1, "^[A-Z]{2}"))
			{
				
			yield return "Jeżeli jest to numer polskiego rachunku bankowego, to na jego początku wpisz PL";
					
			}
			
			}
			
		}
		
		
		
		public IEnumerable<string> P_192_2_Validate()
		{
			if (!string.IsNullOrEmpty(this.P_192_2))
			{
				
			if (PIT_36L._field_p_192_2.MaxLength.HasValue)
			{
				
			if (this.P_192_2.Length > PIT_36L._field_p_192_2.MaxLength.Value)
			{
				
			yield return "Pole nie może zawierać więcej niż " + PIT_36L._field_p_192_2.MaxLength.Value.ToString() + " znaków"; yield break;
					
			}
			
			}
			
			}
			
			if (!EMPTY(this.P_192_1))
			{
				
			// A SWIFT code is rejected when the account is domestic. Domestic here means the
			// account either lacks a two-capital-letter prefix or starts with "PL". For example,
			// an account "PL12..." with P_192_2 filled yields the message below.
			if ((!REGEX_MATCH(this.P_192_1, "^[A-Z]{2}")) || (REGEX_MATCH(this.P_192_1, "^PL")))
			{
				
			if (!EMPTY(this.P_192_2))
			{
				
			yield return "Należy podać kod SWIFT jedynie kiedy wskazuje się rachunek zagraniczny";
					
			}
			
			}
			
			}
			
			// The converse rule: an account with a two-letter prefix other than PL, such as
			// "DE89...", requires P_192_2, and leaving it empty yields this message. These checks
			// do not end the iterator, so several messages can be returned together.
			if ((!EMPTY(this.P_192_1)) && (REGEX_MATCH(this.P_192_1, "^[A-Z]{2}")) && (!REGEX_MATCH(this.P_192_1, "^PL")) && (EMPTY(this.P_192_2)))
			{
				
			yield return "Wskazując zagraniczny numer rachunku bankowego, należy podać kod SWIFT";
					
			}
			
			if (!EMPTY(this.P_192_2))
			{
				
			// The anchored pattern accepts 6 letters, then 2 letters or digits, then an optional
			// block of 3 letters or digits. That means 8 or 11 characters: "ABCDEFGH" and
			// "ABCDEFGH123" pass, while the 10-character "ABCDEFGH12" fails.
			if (!REGEX_MATCH(this.P_192_2, "^[A-Z]{6}[A-Z0-9]{2}([A-Z0-9]{3}){0,1}$"))
			{
				
			yield return "Podany kod SWIFT jest nieprawidłowy";
					
			}
			
			}
			
		}
		
		
		
		public IEnumerable<string> P_192_IBAN_Validate()
		{
			// Same IBAN validity check and early exit as P_192_1_Validate, applied to the
			// P_192_IBAN field.
			if (!string.IsNullOrEmpty(this.P_192_IBAN) && !Common.Helpers.IbanHelper.IsValid(this.P_192_IBAN))
			{
				
			yield return "Podany numer rachunku bankowego (IBAN) jest nieprawidłowy"; yield break;
					
			}
			
			if (!EMPTY(this.P_192_IBAN))
			{
				
			// Country-prefix rule as for P_192_1: two uppercase letters must lead the account
			// number.
			if (!REGEX_MATCH(this.P_192_IBAN, "^[A-Z]{2}"))
			{
				
			yield return "Jeżeli jest to numer polskiego rachunku bankowego, to na jego początku wpisz PL";
					
			}
			
			}
			
			// The condition uses P_192_1 as well; the emptiness test checks P_192_IBAN, the value
			// validated above. The longer message tells the user they can avoid the requirement by
			// not marking an account owner.
			if ((!EMPTY(this.P_188)) || (!EMPTY(this.P_192_1)) || (!EMPTY(this.P_192_2)))
			{
				
			if (EMPTY(this.P_192_IBAN))
			{
				
			yield return  "Uzupełniając dane rachunku osobistego właściwego do zwrotu nadpłaty podatku, nalezy podać numer rachunku bankowego (IBAN). Jeżeli nie posiadasz lub chcesz kontynuować rozliczenie bez podawania numeru IBAN nie zaznaczaj właściciela rachunku bankowego";

				}
				
			}
			
		}
		
		
		
		public IEnumerable<string> P_192_SWIFT_Validate()
		{
			if (!string.IsNullOrEmpty(this.P_192_SWIFT))
			{
				
			if (PIT_36L._field_p_192_SWIFT.MaxLength.HasValue)
			{
				
			if (this.P_192_SWIFT.Length > PIT_36L._field_p_192_SWIFT.MaxLength.Value)
			{
				
			yield return "Pole nie może zawierać więcej niż " + PIT_36L._field_p_192_SWIFT.MaxLength.Value.ToString() + " znaków"; yield break;
					
			}
			
			}
			
			}
			
			// Same domestic-versus-foreign SWIFT rules as P_192_2_Validate, but keyed on
			// P_192_IBAN and P_192_SWIFT, with the conditions written as single combined
			// expressions.
			if ((!EMPTY(this.P_192_IBAN)) && ((!REGEX_MATCH(this.P_192_IBAN, "^[A-Z]{2}")) || (REGEX_MATCH(this.P_192_IBAN, "^PL"))) && (!EMPTY(this.P_192_SWIFT)))
			{
				
			yield return  "Należy podać kod SWIFT jedynie kiedy wskazuje się rachunek zagraniczny";

				}
				
			if ((!EMPTY(this.P_192_IBAN)) && (REGEX_MATCH(this.P_192_IBAN, "^[A-Z]{2}")) && (!REGEX_MATCH(this.P_192_IBAN, "^PL")) && (EMPTY(this.P_192_SWIFT)))
			{
				
			yield return "Wskazując zagraniczny numer rachunku bankowego, należy podać kod SWIFT";
					
			}
			
			if (!EMPTY(this.P_192_SWIFT))
			{
				
			// Same 8-or-11-character SWIFT pattern as in P_192_2_Validate, checked only when
			// P_192_SWIFT is filled.
			if (!REGEX_MATCH(this.P_192_SWIFT, "^[A-Z]{6}[A-Z0-9]{2}([A-Z0-9]{3}){0,1}$"))
			{
				
			yield return "Podany kod SWIFT jest nieprawidłowy";
					
			}
			
			}
			
		}
		
		
		
	}
	
	/// <summary>
	/// Static extension class used when building the XSD representation of this form. Its helper
	/// works on any subtype of TIdentyfikatorOsobyFizycznej2.
	/// </summary>
	internal static class PIT_36L_XsdConverter
	{
		
		/// <summary>
		/// Extension method that fills a person identifier and returns the same instance typed as
		/// TIdentyfikator, so callers keep the derived type for chaining. Inputs are checked in a
		/// fixed order (NIP, surname, first name, birth date), and only the first missing one is
		/// reported, as an ArgumentException.
		/// </summary>
		internal static TIdentyfikator FillIdentyfikator2<TIdentyfikator>(this TIdentyfikator osoba, string nip, string nazwisko, string imie, NullableDateTime data_urodzenia)	where TIdentyfikator : Model.FormsXsd.PIT36L.TIdentyfikatorOsobyFizycznej2
		{
			
			// An empty or null NIP stops the conversion at once, because nothing else is checked
			// until it is present.
			if (string.IsNullOrEmpty(nip))
			{
				throw new ArgumentException("Należy zaznaczyć rozliczenie za pomocą numeru NIP oraz uzupełnić numer NIP w danych osobowych melsarela lub małżonka.");
			}
			
			
			
			if (string.IsNullOrEmpty(nazwisko))
			{
				throw new ArgumentException("Nie podano nazwiska.");
			}
			
			
			
			if (string.IsNullOrEmpty(imie))
			{
				throw new ArgumentException("Nie podano imienia.");
			}
			
			
			
			// NullableDateTime uses hasValue rather than null, so an unset date is detected here
			// before .value is read below.
			if (!data_urodzenia.hasValue)
			{
				throw new ArgumentException("Nie podano daty urodzenia.");
			}
			
			
			// Assignments start only after all four checks pass, so a thrown exception never
			// leaves osoba partly filled. The NIP is stored after passing through
			// XsdConverter.ClearIdent, while the names are stored as given.
			osoba.NIP = XsdConverter.ClearIdent(nip);
			
			
			osoba.ImiePierwsze = imie;
			
			
			osoba.Nazwisko = nazwisko;
			
			
			// The birth date is wrapped in the schema's TIdentyfikatorOsobyFizycznej2DataUrodzenia
			// type, with the unwrapped data_urodzenia.value in its Value property.
			osoba.DataUrodzenia = new Model.FormsXsd.PIT36L.TIdentyfikatorOsobyFizycznej2DataUrodzenia { Value =  data_urodzenia.value };
			
			
			return osoba;
			
		}
		
		
	
	}

}
