// Stand-in for CommunityToolkit.Maui (not served here): works out the arithmetic expression given as the
// converter parameter, with x standing for the bound value (e.g. 'x - 114').
using System.Globalization;

namespace CommunityToolkit.Maui.Converters;

public class MathExpressionConverter : IValueConverter
{
	public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
	{
		if (parameter is not string expression)
			throw new ArgumentException("The parameter must be the expression.", nameof(parameter));
		var x = System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
		return new Parser(expression, x).Evaluate();
	}

	public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
		=> throw new NotSupportedException();

	/// <summary>Recursive descent over + - * / ^, unary minus, brackets, numbers and x.</summary>
	sealed class Parser(string text, double x)
	{
		int pos;

		public double Evaluate()
		{
			var result = Sum();
			Skip();
			if (pos < text.Length)
				throw new ArgumentException($"Unexpected '{text[pos]}' in '{text}'.");
			return result;
		}

		double Sum()
		{
			var value = Product();
			while (true)
			{
				if (Take('+')) value += Product();
				else if (Take('-')) value -= Product();
				else return value;
			}
		}

		double Product()
		{
			var value = Power();
			while (true)
			{
				if (Take('*')) value *= Power();
				else if (Take('/')) value /= Power();
				else if (Take('%')) value %= Power();
				else return value;
			}
		}

		double Power()
		{
			var value = Unary();
			return Take('^') ? Math.Pow(value, Power()) : value;
		}

		/// <summary>
		/// Only +, -, *, /, %, ^, unary signs, brackets, plain numbers and x are read here. Unlike
		/// the toolkit's converter, which also takes functions such as abs or sin and constants
		/// such as pi, any such name makes this stub throw "Number or x expected".
		/// </summary>
		double Unary()
		{
			if (Take('-')) return -Unary();
			if (Take('+')) return Unary();
			if (Take('('))
			{
				var value = Sum();
				if (!Take(')')) throw new ArgumentException($"Missing ')' in '{text}'.");
				return value;
			}
			Skip();
			if (pos < text.Length && char.ToLowerInvariant(text[pos]) == 'x')
			{
				pos++;
				return x;
			}
			var start = pos;
			while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.'))
				pos++;
			if (start == pos)
				throw new ArgumentException($"Number or x expected at {start} in '{text}'.");
			return double.Parse(text.AsSpan(start, pos - start), NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		bool Take(char c)
		{
			Skip();
			if (pos < text.Length && text[pos] == c)
			{
				pos++;
				return true;
			}
			return false;
		}

		void Skip()
		{
			while (pos < text.Length && char.IsWhiteSpace(text[pos]))
				pos++;
		}
	}
}
