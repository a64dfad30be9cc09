/*
 * Checks the entries for fields 211 to 230 of the PIT_28 form. Each validator returns a lazily
 * evaluated sequence of Polish messages, and the sequence is empty when the field passes. Every
 * method first compares the raw text in _p_NNN_user with the parsed _p_NNN value; text that did
 * not parse yields one message and ends the sequence. Most fields are then compared with a value
 * recomputed from other fields: 211 to 222 from 196 to 207 at fixed rates, 223 from a ten-group
 * formula, 224 from 211 to 223, 228 from 224, 225 and 227, 229 from PIT/O and 230 from 228 and
 * 229. The recomputations read the values currently stored in their source fields, so 224, 228 and
 * 230 are checked against whatever the earlier fields hold.
 */
using System.Collections.Generic;
using Common.Forms;

namespace Model.Forms;

public partial class PIT_28 : PIT_28_dummy
{
	/// <summary>
	/// As an iterator, nothing here runs until the caller enumerates the result, so the compared
	/// values are those present at enumeration time.
	/// </summary>
	public IEnumerable<string> P_211_Validate()
	{
		// Non-empty user text with no parsed value means the input could not be read as a number;
		// empty text, or text that parsed, skips this branch.
		if (!string.IsNullOrEmpty(_p_211_user) && !_p_211.hasValue)
		{
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			// Stopping here keeps the recomputation check from running against a field that holds
			// no value.
			yield break;
		}

		// The expected value is P_196 times 0.02, rounded to two places. For P_196 = 1000 it is
		// 20, so a stored 20 passes and 20.50 yields the message. An empty field skips the check.
		if (_p_211.hasValue && _p_211 != new NullableDecimal(APit.ROUND(this.P_196 * (NullableDecimal)0.02M, 2.0M)))
			yield return "Pole 211 liczy się samo w oparciu o dane wpisane w pole 196. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
	}
	public IEnumerable<string> P_212_Validate()
	{
		if (!string.IsNullOrEmpty(_p_212_user) && !_p_212.hasValue)
		{
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}

		// Same pattern as field 211, with rate 0.03 on P_197; each field from 211 to 222 reads the
		// field numbered 15 lower.
		if (_p_212.hasValue && _p_212 != new NullableDecimal(APit.ROUND(this.P_197 * (NullableDecimal)0.03M, 2.0M)))
			yield return "Pole 212 liczy się samo w oparciu o dane wpisane w pole 197. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
	}
	public IEnumerable<string> P_213_Validate()
	{
		if (!string.IsNullOrEmpty(_p_213_user) && !_p_213.hasValue)
		{
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}

		// Rate 0.055: P_198 = 200 gives 11, the only value this check accepts for field 213.
		if (_p_213.hasValue && _p_213 != new NullableDecimal(APit.ROUND(this.P_198 * (NullableDecimal)0.055M, 2.0M)))
			yield return "Pole 213 liczy się samo w oparciu o dane wpisane w pole 198. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
	}
	public IEnumerable<string> P_214_Validate()
	{
		if (!string.IsNullOrEmpty(_p_214_user) && !_p_214.hasValue)
		{
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}

		// Fields 214 and 215 share rate 0.085, applied to P_199 and P_200 respectively.
		if (_p_214.hasValue && _p_214 != new NullableDecimal(APit.ROUND(this.P_199 * (NullableDecimal)0.085M, 2.0M)))
			yield return "Pole 214 liczy się samo w oparciu o dane wpisane w pole 199. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
	}
	public IEnumerable<string> P_215_Validate()
	{
		if (!string.IsNullOrEmpty(_p_215_user) && !_p_215.hasValue)
		{
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}

		if (_p_215.hasValue && _p_215 != new NullableDecimal(APit.ROUND(this.P_200 * (NullableDecimal)0.085M, 2.0M)))
			yield return "Pole 215 liczy się samo w oparciu o dane wpisane w pole 200. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
	}
	public IEnumerable<string> P_216_Validate()
	{
		if (!string.IsNullOrEmpty(_p_216_user) && !_p_216.hasValue)
		{
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}

		// Rate 0.1 on P_201; P_201 = 350 gives 35.
		if (_p_216.hasValue && _p_216 != new NullableDecimal(APit.ROUND(this.P_201 * (NullableDecimal)0.1M, 2.0M)))
			yield return "Pole 216 liczy się samo w oparciu o dane wpisane w pole 201. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
	}
	public IEnumerable<string> P_217_Validate()
	{
		if (!string.IsNullOrEmpty(_p_217_user) && !_p_217.hasValue)
		{
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}

		if (_p_217.hasValue && _p_217 != new NullableDecimal(APit.ROUND(this.P_202 * (NullableDecimal)0.12M, 2.0M)))
			yield return "Pole 217 liczy się samo w oparciu o dane wpisane w pole 202. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
	}
	public IEnumerable<string> P_218_Validate()
	{
		if (!string.IsNullOrEmpty(_p_218_user) && !_p_218.hasValue)
		{
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}

		// Fields 218 and 219 share rate 0.125, applied to P_203 and P_204.
		if (_p_218.hasValue && _p_218 != new NullableDecimal(APit.ROUND(this.P_203 * (NullableDecimal)0.125M, 2.0M)))
			yield return "Pole 218 liczy się samo w oparciu o dane wpisane w pole 203. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
	}
	public IEnumerable<string> P_219_Validate()
	{
		if (!string.IsNullOrEmpty(_p_219_user) && !_p_219.hasValue)
		{
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}

		if (_p_219.hasValue && _p_219 != new NullableDecimal(APit.ROUND(this.P_204 * (NullableDecimal)0.125M, 2.0M)))
			yield return "Pole 219 liczy się samo w oparciu o dane wpisane w pole 204. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
	}
	public IEnumerable<string> P_220_Validate()
	{
		if (!string.IsNullOrEmpty(_p_220_user) && !_p_220.hasValue)
		{
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}

		if (_p_220.hasValue && _p_220 != new NullableDecimal(APit.ROUND(this.P_205 * (NullableDecimal)0.14M, 2.0M)))
			yield return "Pole 220 liczy się samo w oparciu o dane wpisane w pole 205. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
	}
	public IEnumerable<string> P_221_Validate()
	{
		if (!string.IsNullOrEmpty(_p_221_user) && !_p_221.hasValue)
		{
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}

		if (_p_221.hasValue && _p_221 != new NullableDecimal(APit.ROUND(this.P_206 * (NullableDecimal)0.15M, 2.0M)))
			yield return "Pole 221 liczy się samo w oparciu o dane wpisane w pole 206. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
	}
	public IEnumerable<string> P_222_Validate()
	{
		if (!string.IsNullOrEmpty(_p_222_user) && !_p_222.hasValue)
		{
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}

		// Highest fixed rate, 0.17 on P_207; from field 211 to field 222 the rate never decreases.
		if (_p_222.hasValue && _p_222 != new NullableDecimal(APit.ROUND(this.P_207 * (NullableDecimal)0.17M, 2.0M)))
			yield return "Pole 222 liczy się samo w oparciu o dane wpisane w pole 207. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
	}
	/// <summary>
	/// The ten pairs use rates from 0.100 to 0.850, each passed through MIN with 0.75, so the last
	/// pair uses 0.75 like the ninth. Example: with P_64 = 1000, P_87 = 100 and every other input
	/// zero, the base is 1000, the condition is non-zero, and 1000 times 0.100 gives 100 as the
	/// only accepted value. A mismatch yields a generic message rather than one naming source
	/// fields.
	/// </summary>
	public IEnumerable<string> P_223_Validate()
	{
		if (!string.IsNullOrEmpty(_p_223_user) && !_p_223.hasValue)
		{
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}

		// The expected value adds ten terms, one for each pair of an amount (P_64 to P_73) with a
		// share (P_87 to P_96) read as a percentage. Each term starts from a base: the amount,
		// less the smaller of P_104's share and the amount, less P_107's share, rounded to two
		// places. When the IIF condition evaluates to zero, the base is used alone. Otherwise
		// P_145's share is added and the shares of P_158 and P_184 are subtracted. The result is
		// multiplied by the pair's rate and rounded, and the ten terms are summed and floored at
		// zero by MAX.
		if (_p_223.hasValue &&
			_p_223 != new NullableDecimal(
				APit.MAX(
				APit.ROUND((
				APit.IIF(this.P_145 * this.P_87 / 100 + this.P_158 * this.P_87 / 100 + APit.ROUND((this.P_64 - APit.MIN(this.P_104 * this.P_87 / 100, this.P_64) - this.P_107 * this.P_87 / 100), 2) + this.P_145 * this.P_87 / 100 - this.P_158 * this.P_87 / 100 + this.P_184 * this.P_87 / 100 == 0, APit.ROUND((this.P_64 - APit.MIN(this.P_104 * this.P_87 / 100, this.P_64) - this.P_107 * this.P_87 / 100), 2), APit.ROUND((this.P_64 - APit.MIN(this.P_104 * this.P_87 / 100, this.P_64) - this.P_107 * this.P_87 / 100), 2) + this.P_145 * this.P_87 / 100 - this.P_158 * this.P_87 / 100 - this.P_184 * this.P_87 / 100) * APit.MIN(0.100M, 0.75M)), 2)
				+ APit.ROUND((
				APit.IIF(this.P_145 * this.P_88 / 100 + this.P_158 * this.P_88 / 100 + APit.ROUND((this.P_65 - APit.MIN(this.P_104 * this.P_88 / 100, this.P_65) - this.P_107 * this.P_88 / 100), 2) + this.P_145 * this.P_88 / 100 - this.P_158 * this.P_88 / 100 + this.P_184 * this.P_88 / 100 == 0, APit.ROUND((this.P_65 - APit.MIN(this.P_104 * this.P_88 / 100, this.P_65) - this.P_107 * this.P_88 / 100), 2), APit.ROUND((this.P_65 - APit.MIN(this.P_104 * this.P_88 / 100, this.P_65) - this.P_107 * this.P_88 / 100), 2) + this.P_145 * this.P_88 / 100 - this.P_158 * this.P_88 / 100 - this.P_184 * this.P_88 / 100) * APit.MIN(0.150M, 0.75M)), 2)
				+ APit.ROUND((
				APit.IIF(this.P_145 * this.P_89 / 100 + this.P_158 * this.P_89 / 100 + APit.ROUND((this.P_66 - APit.MIN(this.P_104 * this.P_89 / 100, this.P_66) - this.P_107 * this.P_89 / 100), 2) + this.P_145 * this.P_89 / 100 - this.P_158 * this.P_89 / 100 + this.P_184 * this.P_89 / 100 == 0, APit.ROUND((this.P_66 - APit.MIN(this.P_104 * this.P_89 / 100, this.P_66) - this.P_107 * this.P_89 / 100), 2), APit.ROUND((this.P_66 - APit.MIN(this.P_104 * this.P_89 / 100, this.P_66) - this.P_107 * this.P_89 / 100), 2) + this.P_145 * this.P_89 / 100 - this.P_158 * this.P_89 / 100 - this.P_184 * this.P_89 / 100) * APit.MIN(0.275M, 0.75M)), 2)
				+ APit.ROUND((
				APit.IIF(this.P_145 * this.P_90 / 100 + this.P_158 * this.P_90 / 100 + APit.ROUND((this.P_67 - APit.MIN(this.P_104 * this.P_90 / 100, this.P_67) - this.P_107 * this.P_90 / 100), 2) + this.P_145 * this.P_90 / 100 - this.P_158 * this.P_90 / 100 + this.P_184 * this.P_90 / 100 == 0, APit.ROUND((this.P_67 - APit.MIN(this.P_104 * this.P_90 / 100, this.P_67) - this.P_107 * this.P_90 / 100), 2), APit.ROUND((this.P_67 - APit.MIN(this.P_104 * this.P_90 / 100, this.P_67) - this.P_107 * this.P_90 / 100), 2) + this.P_145 * this.P_90 / 100 - this.P_158 * this.P_90 / 100 - this.P_184 * this.P_90 / 100) * APit.MIN(0.425M, 0.75M)), 2)
				+ APit.ROUND((
				APit.IIF(this.P_145 * this.P_91 / 100 + this.P_158 * this.P_91 / 100 + APit.ROUND((this.P_68 - APit.MIN(this.P_104 * this.P_91 / 100, this.P_68) - this.P_107 * this.P_91 / 100), 2) + this.P_145 * this.P_91 / 100 - this.P_158 * this.P_91 / 100 + this.P_184 * this.P_91 / 100 == 0, APit.ROUND((this.P_68 - APit.MIN(this.P_104 * this.P_91 / 100, this.P_68) - this.P_107 * this.P_91 / 100), 2), APit.ROUND((this.P_68 - APit.MIN(this.P_104 * this.P_91 / 100, this.P_68) - this.P_107 * this.P_91 / 100), 2) + this.P_145 * this.P_91 / 100 - this.P_158 * this.P_91 / 100 - this.P_184 * this.P_91 / 100) * APit.MIN(0.500M, 0.75M)), 2)
				+ APit.ROUND((
				APit.IIF(this.P_145 * this.P_92 / 100 + this.P_158 * this.P_92 / 100 + APit.ROUND((this.P_69 - APit.MIN(this.P_104 * this.P_92 / 100, this.P_69) - this.P_107 * this.P_92 / 100), 2) + this.P_145 * this.P_92 / 100 - this.P_158 * this.P_92 / 100 + this.P_184 * this.P_92 / 100 == 0, APit.ROUND((this.P_69 - APit.MIN(this.P_104 * this.P_92 / 100, this.P_69) - this.P_107 * this.P_92 / 100), 2), APit.ROUND((this.P_69 - APit.MIN(this.P_104 * this.P_92 / 100, this.P_69) - this.P_107 * this.P_92 / 100), 2) + this.P_145 * this.P_92 / 100 - this.P_158 * this.P_92 / 100 - this.P_184 * this.P_92 / 100) * APit.MIN(0.600M, 0.75M)), 2)
				+ APit.ROUND((
				APit.IIF(this.P_145 * this.P_93 / 100 + this.P_158 * this.P_93 / 100 + APit.ROUND((this.P_70 - APit.MIN(this.P_104 * this.P_93 / 100, this.P_70) - this.P_107 * this.P_93 / 100), 2) + this.P_145 * this.P_93 / 100 - this.P_158 * this.P_93 / 100 + this.P_184 * this.P_93 / 100 == 0, APit.ROUND((this.P_70 - APit.MIN(this.P_104 * this.P_93 / 100, this.P_70) - this.P_107 * this.P_93 / 100), 2), APit.ROUND((this.P_70 - APit.MIN(this.P_104 * this.P_93 / 100, this.P_70) - this.P_107 * this.P_93 / 100), 2) + this.P_145 * this.P_93 / 100 - this.P_158 * this.P_93 / 100 - this.P_184 * this.P_93 / 100) * APit.MIN(0.625M, 0.75M)), 2)
				+ APit.ROUND((
				APit.IIF(this.P_145 * this.P_94 / 100 + this.P_158 * this.P_94 / 100 + APit.ROUND((this.P_71 - APit.MIN(this.P_104 * this.P_94 / 100, this.P_71) - this.P_107 * this.P_94 / 100), 2) + this.P_145 * this.P_94 / 100 - this.P_158 * this.P_94 / 100 + this.P_184 * this.P_94 / 100 == 0, APit.ROUND((this.P_71 - APit.MIN(this.P_104 * this.P_94 / 100, this.P_71) - this.P_107 * this.P_94 / 100), 2), APit.ROUND((this.P_71 - APit.MIN(this.P_104 * this.P_94 / 100, this.P_71) - this.P_107 * this.P_94 / 100), 2) + this.P_145 * this.P_94 / 100 - this.P_158 * this.P_94 / 100 - this.P_184 * this.P_94 / 100) * APit.MIN(0.700M, 0.75M)), 2)
				+ APit.ROUND((
				APit.IIF(this.P_145 * this.P_95 / 100 + this.P_158 * this.P_95 / 100 + APit.ROUND((this.P_72 - APit.MIN(this.P_104 * this.P_95 / 100, this.P_72) - this.P_107 * this.P_95 / 100), 2) + this.P_145 * this.P_95 / 100 - this.P_158 * this.P_95 / 100 + this.P_184 * this.P_95 / 100 == 0, APit.ROUND((this.P_72 - APit.MIN(this.P_104 * this.P_95 / 100, this.P_72) - this.P_107 * this.P_95 / 100), 2), APit.ROUND((this.P_72 - APit.MIN(this.P_104 * this.P_95 / 100, this.P_72) - this.P_107 * this.P_95 / 100), 2) + this.P_145 * this.P_95 / 100 - this.P_158 * this.P_95 / 100 - this.P_184 * this.P_95 / 100) * APit.MIN(0.750M, 0.75M)), 2)
				+ APit.ROUND((
				APit.IIF(this.P_145 * this.P_96 / 100 + this.P_158 * this.P_96 / 100 + APit.ROUND((this.P_73 - APit.MIN(this.P_104 * this.P_96 / 100, this.P_73) - this.P_107 * this.P_96 / 100), 2) + this.P_145 * this.P_96 / 100 - this.P_158 * this.P_96 / 100 + this.P_184 * this.P_96 / 100 == 0, APit.ROUND((this.P_73 - APit.MIN(this.P_104 * this.P_96 / 100, this.P_73) - this.P_107 * this.P_96 / 100), 2), APit.ROUND((this.P_73 - APit.MIN(this.P_104 * this.P_96 / 100, this.P_73) - this.P_107 * this.P_96 / 100), 2) + this.P_145 * this.P_96 / 100 - this.P_158 * this.P_96 / 100 - this.P_184 * this.P_96 / 100) * APit.MIN(0.850M, 0.75M)), 2), 0))
			)
			yield return "Wpisana wartość jest inna niż wyliczona";
	}
	public IEnumerable<string> P_224_Validate()
	{
		if (!string.IsNullOrEmpty(_p_224_user) && !_p_224.hasValue)
		{
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}

		// Reads the stored values of 211 to 223 through their properties, not their recomputed
		// formulas, and floors the sum at zero. For 211 = 20, 212 = 15 and the rest zero, only 35
		// is accepted.
		if (_p_224.hasValue && _p_224 != new NullableDecimal(APit.MAX(0.0M, this.P_211 + this.P_212 + this.P_213 + this.P_214 + this.P_215 + this.P_216 + this.P_217 + this.P_218 + this.P_219 + this.P_220 + this.P_221 + this.P_222 + this.P_223)))
			yield return "Pole 224 liczy się samo w oparciu o dane wpisane w pola 211, 212, 213, 214, 215, 216, 217, 218, 219, 220, 221, 222, 223. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
	}
	public IEnumerable<string> P_225_Validate()
	{
		if (!string.IsNullOrEmpty(_p_225_user) && !_p_225.hasValue)
		{
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}

		// No recomputation here; the check rejects only amounts below zero, so zero passes. The
		// test reads the P_225 property with no hasValue guard, so how an empty field fares
		// depends on how NullableDecimal's >= treats a missing value.
		if (!(P_225 >= (NullableDecimal)0.0M))
			yield return "Kwota powinna być większa od 0";

	}
	public IEnumerable<string> P_226_Validate()
	{
		if (!string.IsNullOrEmpty(_p_226_user) && !_p_226.hasValue)
		{
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}

		// Same sign-only check as field 225, applied to P_226; no recomputation in these
		// validators reads field 226.
		if (!(P_226 >= (NullableDecimal)0.0M))
			yield return "Kwota powinna być większa od 0";

	}
	public IEnumerable<string> P_227_Validate()
	{
		if (!string.IsNullOrEmpty(_p_227_user) && !_p_227.hasValue)
		{
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}

		// Same sign-only check for P_227, which the expected value of field 228 subtracts.
		if (!(P_227 >= (NullableDecimal)0.0M))
			yield return "Kwota powinna być większa od 0";

	}
	public IEnumerable<string> P_228_Validate()
	{
		if (!string.IsNullOrEmpty(_p_228_user) && !_p_228.hasValue)
		{
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}

		// Expected value is P_224 plus P_225 minus P_227, floored at zero. For 500 + 100 - 700 =
		// -100 the result is 0, so only 0 is accepted.
		if (_p_228.hasValue && _p_228 != new NullableDecimal(APit.MAX((((this.P_224) + (this.P_225) - (this.P_227))), 0.0M)))
			yield return "Pole 228 liczy się samo w oparciu o dane wpisane w pola 224, 225, 227. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
	}
	public IEnumerable<string> P_229_Validate()
	{
		if (!string.IsNullOrEmpty(_p_229_user) && !_p_229.hasValue)
		{
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}

		// This check and the one below run independently, so a negative value that also differs
		// from PIT/O yields two messages.
		if (!(P_229 >= (NullableDecimal)0.0M))
			yield return "Kwota powinna być większa od 0";

		// Compared with P_57 of the first entry in _PIT_O, the PIT/O attachments named in the
		// message; no other entry is read.
		if (_p_229.hasValue && _p_229 != new NullableDecimal(this._PIT_O[0].P_57))
			yield return "Pole 229 liczy się samo w oparciu o dane wpisane w PIT/O (pola 57). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
	}
	public IEnumerable<string> P_230_Validate()
	{
		if (!string.IsNullOrEmpty(_p_230_user) && !_p_230.hasValue)
		{
			yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
			yield break;
		}

		// Last step of the chain: P_228 less P_229, floored at zero. Values 300 and 120 give 180,
		// while 100 and 120 give 0.
		if (_p_230.hasValue && _p_230 != new NullableDecimal(APit.MAX((((this.P_228) - (this.P_229))), 0.0M)))
			yield return "Pole 230 liczy się samo w oparciu o dane wpisane w pola 228, 229. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
	}
}
