/*
 * Supplies the base for UPO and UPOerror, plus a shared empty instance. Every value property
 * returns null (or NullableDecimal.Empty for the status) and ignores writes, so code can read from
 * a missing confirmation without null checks. The two subclasses override these properties to
 * store real values.
 */
using Common;
using Common.Forms;
using Common.Navigation;

namespace Model.Forms
{
	public class UPO_dummy : APit
	{
		/// <summary>
		/// Passes null to the APit base; the subclasses set their parent themselves.
		/// </summary>
		protected UPO_dummy() : base(null) { }
		/// <summary>
		/// Returns null for the Empty instance and for UPOerror, which also derive from UPO_dummy.
		/// </summary>
		public UPO AsForm() => this as UPO;
		/// <summary>
		/// Placeholder: reads give null and writes are dropped until a subclass overrides.
		/// </summary>
		public virtual string P_Date { get => null; set { } }
		public virtual string P_GeneratedDate { get => null; set { } }
		public virtual string P_LogicVerify { get => null; set { } }
		public virtual string P_MalzonekId { get => null; set { } }
		public virtual string P_MelsarelId { get => null; set { } }
		public virtual string P_REFID { get => null; set { } }
		public virtual string P_Reciver { get => null; set { } }
		public virtual string P_ShortDoc { get => null; set { } }
		public virtual string P_ShortIdenticDoc { get => null; set { } }
		/// <summary>
		/// The status placeholder returns NullableDecimal.Empty rather than null.
		/// </summary>
		public virtual NullableDecimal P_Status { get => NullableDecimal.Empty; set { } }
		public virtual string P_TimeStamp { get => null; set { } }
		public virtual string P_USname { get => null; set { } }
		/// <summary>
		/// One shared placeholder instance, built once through the protected constructor.
		/// </summary>
		public static UPO_dummy Empty { get; } = new UPO_dummy();
	}
}
