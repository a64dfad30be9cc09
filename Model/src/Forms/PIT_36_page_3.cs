/*
 * Shows one page of a form whose values, checks and help text all live on a shared PIT_36 object;
 * the page stores nothing of its own. GetPage turns fields 77 through 154 into display
 * definitions, each pairing a field descriptor with the parent's current value and, for most
 * fields, the parent's validation result. GetUserValue maps a bare field number to the matching
 * `_p_..._user` member on the same parent. Each call reads the parent afresh, so the page always
 * reflects the parent's present state. The parent must be given at construction because every
 * member reads through it.
 */
using System.Collections.Generic;
using Common;
using Common.Forms;

namespace Model.Forms;

public partial class PIT_36_page_3 : APage
{
	/// <summary>
	/// Typed handle to the same object stored in the base Parent, used so the members below can
	/// reach PIT_36-specific values, validators, help text and `_user` members without casting.
	/// </summary>
	private readonly PIT_36 _parent;

	/// <summary>
	/// Binds the page to its parent form; the page has no other state, so the parent's lifetime and
	/// contents govern everything the page returns.
	/// </summary>
	public PIT_36_page_3(PIT_36 parent)
	{
		_parent = parent;
		// Both references point at one object, so a change made through the IPit-typed Parent is
		// seen through _parent as well, and the reverse.
		Parent = (IPit)parent;
	}

	/// <summary>
	/// Returns a fixed image file name that does not depend on field values, so every instance of
	/// this page reports the same background.
	/// </summary>
	public override string GetPageBackground() => "PIT-36_str3.gif";

	/// <summary>
	/// Builds a new list on every call, holding 78 entries in ascending order from 77 to 154, so a
	/// caller that wants up-to-date values or validation results must call this again after the
	/// parent changes. Each entry formats its value as GenericNumber, except fields 81, 86, 91, 97,
	/// 102, 109, 128, 138, 143, 148 and 153, which use Integer. Fields 82, 83, 94, 102, 104, 124,
	/// 128 and 131 pass no validation result, so these entries use the constructor overload without
	/// one. Fields 78, 116 and 140 combine the static descriptor with instance help text through
	/// AppendHelp, so their help can vary per parent. Every listed validator runs each time the
	/// list is built.
	/// </summary>
	public override IReadOnlyList<FieldDefinition> GetPage() =>
	[
		new(PIT_36._field_p_77, _parent.P_77.ToString(FieldType.GenericNumber), _parent.P_77_Validate()),
		new(PIT_36._field_p_78.AppendHelp(_parent._field_p_78_Help), _parent.P_78.ToString(FieldType.GenericNumber), _parent.P_78_Validate()),
		new(PIT_36._field_p_79, _parent.P_79.ToString(FieldType.GenericNumber), _parent.P_79_Validate()),
		new(PIT_36._field_p_80, _parent.P_80.ToString(FieldType.GenericNumber), _parent.P_80_Validate()),
		new(PIT_36._field_p_81, _parent.P_81.ToString(FieldType.Integer), _parent.P_81_Validate()),
		new(PIT_36._field_p_82, _parent.P_82.ToString(FieldType.GenericNumber)),
		new(PIT_36._field_p_83, _parent.P_83.ToString(FieldType.GenericNumber)),
		new(PIT_36._field_p_84, _parent.P_84.ToString(FieldType.GenericNumber), _parent.P_84_Validate()),
		new(PIT_36._field_p_85, _parent.P_85.ToString(FieldType.GenericNumber), _parent.P_85_Validate()),
		new(PIT_36._field_p_86, _parent.P_86.ToString(FieldType.Integer), _parent.P_86_Validate()),
		new(PIT_36._field_p_87, _parent.P_87.ToString(FieldType.GenericNumber), _parent.P_87_Validate()),
		new(PIT_36._field_p_88, _parent.P_88.ToString(FieldType.GenericNumber), _parent.P_88_Validate()),
		new(PIT_36._field_p_89, _parent.P_89.ToString(FieldType.GenericNumber), _parent.P_89_Validate()),
		new(PIT_36._field_p_90, _parent.P_90.ToString(FieldType.GenericNumber), _parent.P_90_Validate()),
		new(PIT_36._field_p_91, _parent.P_91.ToString(FieldType.Integer), _parent.P_91_Validate()),
		new(PIT_36._field_p_92, _parent.P_92.ToString(FieldType.GenericNumber), _parent.P_92_Validate()),
		new(PIT_36._field_p_93, _parent.P_93.ToString(FieldType.GenericNumber), _parent.P_93_Validate()),
		new(PIT_36._field_p_94, _parent.P_94.ToString(FieldType.GenericNumber)),
		new(PIT_36._field_p_95, _parent.P_95.ToString(FieldType.GenericNumber), _parent.P_95_Validate()),
		new(PIT_36._field_p_96, _parent.P_96.ToString(FieldType.GenericNumber), _parent.P_96_Validate()),
		new(PIT_36._field_p_97, _parent.P_97.ToString(FieldType.Integer), _parent.P_97_Validate()),
		new(PIT_36._field_p_98, _parent.P_98.ToString(FieldType.GenericNumber), _parent.P_98_Validate()),
		new(PIT_36._field_p_99, _parent.P_99.ToString(FieldType.GenericNumber), _parent.P_99_Validate()),
		new(PIT_36._field_p_100, _parent.P_100.ToString(FieldType.GenericNumber), _parent.P_100_Validate()),
		new(PIT_36._field_p_101, _parent.P_101.ToString(FieldType.GenericNumber), _parent.P_101_Validate()),
		new(PIT_36._field_p_102, _parent.P_102.ToString(FieldType.Integer)),
		new(PIT_36._field_p_103, _parent.P_103.ToString(FieldType.GenericNumber), _parent.P_103_Validate()),
		new(PIT_36._field_p_104, _parent.P_104.ToString(FieldType.GenericNumber)),
		new(PIT_36._field_p_105, _parent.P_105.ToString(FieldType.GenericNumber), _parent.P_105_Validate()),
		new(PIT_36._field_p_106, _parent.P_106.ToString(FieldType.GenericNumber), _parent.P_106_Validate()),
		new(PIT_36._field_p_107, _parent.P_107.ToString(FieldType.GenericNumber), _parent.P_107_Validate()),
		new(PIT_36._field_p_108, _parent.P_108.ToString(FieldType.GenericNumber), _parent.P_108_Validate()),
		new(PIT_36._field_p_109, _parent.P_109.ToString(FieldType.Integer), _parent.P_109_Validate()),
		new(PIT_36._field_p_110, _parent.P_110.ToString(FieldType.GenericNumber), _parent.P_110_Validate()),
		new(PIT_36._field_p_111, _parent.P_111.ToString(FieldType.GenericNumber), _parent.P_111_Validate()),
		new(PIT_36._field_p_112, _parent.P_112.ToString(FieldType.GenericNumber), _parent.P_112_Validate()),
		new(PIT_36._field_p_113, _parent.P_113.ToString(FieldType.GenericNumber), _parent.P_113_Validate()),
		new(PIT_36._field_p_114, _parent.P_114.ToString(FieldType.GenericNumber), _parent.P_114_Validate()),
		new(PIT_36._field_p_115, _parent.P_115.ToString(FieldType.GenericNumber), _parent.P_115_Validate()),
		new(PIT_36._field_p_116.AppendHelp(_parent._field_p_116_Help), _parent.P_116.ToString(FieldType.GenericNumber), _parent.P_116_Validate()),
		new(PIT_36._field_p_117, _parent.P_117.ToString(FieldType.GenericNumber), _parent.P_117_Validate()),
		new(PIT_36._field_p_118, _parent.P_118.ToString(FieldType.GenericNumber), _parent.P_118_Validate()),
		new(PIT_36._field_p_119, _parent.P_119.ToString(FieldType.GenericNumber), _parent.P_119_Validate()),
		new(PIT_36._field_p_120, _parent.P_120.ToString(FieldType.GenericNumber), _parent.P_120_Validate()),
		new(PIT_36._field_p_121, _parent.P_121.ToString(FieldType.GenericNumber), _parent.P_121_Validate()),
		new(PIT_36._field_p_122, _parent.P_122.ToString(FieldType.GenericNumber), _parent.P_122_Validate()),
		new(PIT_36._field_p_123, _parent.P_123.ToString(FieldType.GenericNumber), _parent.P_123_Validate()),
		new(PIT_36._field_p_124, _parent.P_124.ToString(FieldType.GenericNumber)),
		new(PIT_36._field_p_125, _parent.P_125.ToString(FieldType.GenericNumber), _parent.P_125_Validate()),
		new(PIT_36._field_p_126, _parent.P_126.ToString(FieldType.GenericNumber), _parent.P_126_Validate()),
		new(PIT_36._field_p_127, _parent.P_127.ToString(FieldType.GenericNumber), _parent.P_127_Validate()),
		new(PIT_36._field_p_128, _parent.P_128.ToString(FieldType.Integer)),
		new(PIT_36._field_p_129, _parent.P_129.ToString(FieldType.GenericNumber), _parent.P_129_Validate()),
		new(PIT_36._field_p_130, _parent.P_130.ToString(FieldType.GenericNumber), _parent.P_130_Validate()),
		new(PIT_36._field_p_131, _parent.P_131.ToString(FieldType.GenericNumber)),
		new(PIT_36._field_p_132, _parent.P_132.ToString(FieldType.GenericNumber), _parent.P_132_Validate()),
		new(PIT_36._field_p_133, _parent.P_133.ToString(FieldType.GenericNumber), _parent.P_133_Validate()),
		new(PIT_36._field_p_134, _parent.P_134.ToString(FieldType.GenericNumber), _parent.P_134_Validate()),
		new(PIT_36._field_p_135, _parent.P_135.ToString(FieldType.GenericNumber), _parent.P_135_Validate()),
		new(PIT_36._field_p_136, _parent.P_136.ToString(FieldType.GenericNumber), _parent.P_136_Validate()),
		new(PIT_36._field_p_137, _parent.P_137.ToString(FieldType.GenericNumber), _parent.P_137_Validate()),
		new(PIT_36._field_p_138, _parent.P_138.ToString(FieldType.Integer), _parent.P_138_Validate()),
		new(PIT_36._field_p_139, _parent.P_139.ToString(FieldType.GenericNumber), _parent.P_139_Validate()),
		new(PIT_36._field_p_140.AppendHelp(_parent._field_p_140_Help), _parent.P_140.ToString(FieldType.GenericNumber), _parent.P_140_Validate()),
		new(PIT_36._field_p_141, _parent.P_141.ToString(FieldType.GenericNumber), _parent.P_141_Validate()),
		new(PIT_36._field_p_142, _parent.P_142.ToString(FieldType.GenericNumber), _parent.P_142_Validate()),
		new(PIT_36._field_p_143, _parent.P_143.ToString(FieldType.Integer), _parent.P_143_Validate()),
		new(PIT_36._field_p_144, _parent.P_144.ToString(FieldType.GenericNumber), _parent.P_144_Validate()),
		new(PIT_36._field_p_145, _parent.P_145.ToString(FieldType.GenericNumber), _parent.P_145_Validate()),
		new(PIT_36._field_p_146, _parent.P_146.ToString(FieldType.GenericNumber), _parent.P_146_Validate()),
		new(PIT_36._field_p_147, _parent.P_147.ToString(FieldType.GenericNumber), _parent.P_147_Validate()),
		new(PIT_36._field_p_148, _parent.P_148.ToString(FieldType.Integer), _parent.P_148_Validate()),
		new(PIT_36._field_p_149, _parent.P_149.ToString(FieldType.GenericNumber), _parent.P_149_Validate()),
		new(PIT_36._field_p_150, _parent.P_150.ToString(FieldType.GenericNumber), _parent.P_150_Validate()),
		new(PIT_36._field_p_151, _parent.P_151.ToString(FieldType.GenericNumber), _parent.P_151_Validate()),
		new(PIT_36._field_p_152, _parent.P_152.ToString(FieldType.GenericNumber), _parent.P_152_Validate()),
		new(PIT_36._field_p_153, _parent.P_153.ToString(FieldType.Integer), _parent.P_153_Validate()),
		new(PIT_36._field_p_154, _parent.P_154.ToString(FieldType.GenericNumber), _parent.P_154_Validate()),
	];

	/// <summary>
	/// Keys are bare numbers such as "79"; a prefixed name such as "p_79" falls through to the
	/// throw. Only 53 of the page's 78 fields have a mapping. Fields that appear in GetPage but are
	/// absent here, such as "77", "78", "81" or "82", also throw FieldNotFoundException, which
	/// receives the requested name and this page. For example, GetUserValue("116") returns
	/// _parent._p_116_user, while GetUserValue("117x") throws. Matching uses ordinary string
	/// equality, so it is case- and whitespace-sensitive, and a key written with a leading zero,
	/// such as "079", throws as well.
	/// </summary>
	public override string GetUserValue(string field) => field switch
	{
		"79" => _parent._p_79_user,
		"80" => _parent._p_80_user,
		"84" => _parent._p_84_user,
		"85" => _parent._p_85_user,
		"87" => _parent._p_87_user,
		"88" => _parent._p_88_user,
		"89" => _parent._p_89_user,
		"90" => _parent._p_90_user,
		"92" => _parent._p_92_user,
		"95" => _parent._p_95_user,
		"96" => _parent._p_96_user,
		"98" => _parent._p_98_user,
		"100" => _parent._p_100_user,
		"101" => _parent._p_101_user,
		"105" => _parent._p_105_user,
		"106" => _parent._p_106_user,
		"107" => _parent._p_107_user,
		"108" => _parent._p_108_user,
		"109" => _parent._p_109_user,
		"110" => _parent._p_110_user,
		"111" => _parent._p_111_user,
		"112" => _parent._p_112_user,
		"113" => _parent._p_113_user,
		"114" => _parent._p_114_user,
		"115" => _parent._p_115_user,
		"116" => _parent._p_116_user,
		"117" => _parent._p_117_user,
		"118" => _parent._p_118_user,
		"119" => _parent._p_119_user,
		"120" => _parent._p_120_user,
		"121" => _parent._p_121_user,
		"122" => _parent._p_122_user,
		"123" => _parent._p_123_user,
		"125" => _parent._p_125_user,
		"126" => _parent._p_126_user,
		"127" => _parent._p_127_user,
		"129" => _parent._p_129_user,
		"130" => _parent._p_130_user,
		"132" => _parent._p_132_user,
		"134" => _parent._p_134_user,
		"135" => _parent._p_135_user,
		"136" => _parent._p_136_user,
		"137" => _parent._p_137_user,
		"138" => _parent._p_138_user,
		"141" => _parent._p_141_user,
		"142" => _parent._p_142_user,
		"146" => _parent._p_146_user,
		"147" => _parent._p_147_user,
		"149" => _parent._p_149_user,
		"150" => _parent._p_150_user,
		"151" => _parent._p_151_user,
		"152" => _parent._p_152_user,
		"154" => _parent._p_154_user,
		_ => throw new FieldNotFoundException(field, this),
	};
}
