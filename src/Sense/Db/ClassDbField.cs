/*
 * Sense: one field of a dataset (a column value of the edit buffer or of a row)
 */
using System.Globalization;

namespace Sense
{
	public class ClassDbField
	{
		public string Name;
		public ValidationType Type;
		public int Length;
		public int Decimals;

		/// <summary>
		/// Only one store is used, chosen by Type: text for None, number for Numeric; strVal and
		/// lVal convert on the way in and out.
		/// </summary>
		private string text;
		private long? number;

		public ClassDbField(string name, ValidationType type, int length, int decimals)
		{
			Name = name;
			Type = type;
			Length = length;
			Decimals = decimals;
		}

		public bool IsNumeric
		{
			get { return Type == ValidationType.Numeric; }
		}

		public string strVal
		{
			get
			{
				if (IsNumeric)
					return number == null ? null : number.Value.ToString(CultureInfo.InvariantCulture);
				return text;
			}
			set
			{
				if (IsNumeric)
					number = ParseLong(value);
				else
					text = value;
			}
		}

		public long? lVal
		{
			get
			{
				if (IsNumeric)
					return number;
				return ParseLong(text);
			}
			set
			{
				if (IsNumeric)
					number = value;
				else
					text = value == null ? null : value.Value.ToString(CultureInfo.InvariantCulture);
			}
		}

		public bool IsEmpty
		{
			get
			{
				if (IsNumeric)
					return number == null;
				// Text made only of blanks counts as empty.
				return text == null || text.Trim() == "";
			}
		}

		// text padded right with blanks to the field's length, numbers as their digits
		public string GetFormatedValue()
		{
			if (IsNumeric)
				return strVal ?? "";
			// Null text gives Length blanks; text longer than Length is not cut.
			return (text ?? "").PadRight(Length);
		}

		public string GetNoSpacesValue()
		{
			return (strVal ?? "").Trim();
		}

		/// <summary>
		/// Whole numbers first, then decimals with comma or point, rounded by Math.Round's default
		/// to-even rule: "3,6" gives 4, "2.5" gives 2, "abc" gives null.
		/// </summary>
		private static long? ParseLong(string s)
		{
			if (s == null)
				return null;
			s = s.Trim();
			long l;
			if (long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out l))
				return l;
			double d;
			if (double.TryParse(s.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
				return (long)System.Math.Round(d);
			return null;
		}
	}
}
