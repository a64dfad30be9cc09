/*
 * Defines a nested enum of error codes for PIT_37; having no access modifier, it is private, so
 * only PIT_37's own parts use it.
 */
using Common;
using Common.Forms;

namespace Model.Forms
{
    public partial class PIT_37: PIT_37_dummy
    {
		enum Error
		{
			MissingValue_9,
			MissingValue_131,
			MissingValue_133,
			MissingValue_134,
			MissingValue_141,
			MissingValue_142,
			MissingValue_143,
			MissingValue_158,
			MissingValue_159,
			MissingValue_160,

			Sequence_34_46_With_40,
			Sequence_35_47_With_41,

			Sequence_142_With_143,

			Sequence_157_158_With_159_160_161,
		}
	}
}
