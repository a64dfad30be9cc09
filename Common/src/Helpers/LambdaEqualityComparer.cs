/*
 * Wraps two delegates as an IEqualityComparer, so inline equality and hash logic can be passed to
 * collections or LINQ. Items the equals delegate treats as equal must get the same hash from
 * getHashCode.
 */
using System.Diagnostics.CodeAnalysis;

namespace Common.Helpers;

public class LambdaEqualityComparer<TType> : IEqualityComparer<TType>
{
	private readonly Func<TType, TType, bool> equals;
	private readonly Func<TType, int> getHashCode;

	public LambdaEqualityComparer(Func<TType, TType, bool> equals, Func<TType, int> getHashCode)
	{
		this.equals = equals;
		this.getHashCode = getHashCode;
	}

	public bool Equals(TType x, TType y) => equals(x, y);

	public int GetHashCode([DisallowNull] TType obj) => getHashCode(obj);
}
