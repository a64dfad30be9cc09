namespace Model.Forms
{
	using System.Linq;
	using System.Xml.Serialization;
	using Common.Forms;
	
	public partial class PIT_28 : PIT_28_dummy {
		#region Constraints from XSD
		/// <summary>
		/// Static, so these calls act on the shared static field objects rather than on one form
		/// instance.
		/// </summary>
		private static void ApplyXsdConstraints() {
			// This line holds two calls, one on _field_p_4 and one on _field_p_257.
			_field_p_4.SetMinInclusive(2025);			_field_p_257.SetMaxLength(16);
			_field_p_233.SetMinInclusive(2020);
			_field_p_255.SetMaxLength(240);
			_field_p_265.SetMaxLength(240);
		}
		#endregion
	}
}
