// Stands in for the Visual J# runtime (vjslib): the java.lang types this project calls.
using System.Globalization;
using System.Text;

namespace java.lang
{
	public class Class
	{
		private readonly global::System.Type type;
		internal Class(global::System.Type type) { this.type = type; }
		public string getName() { return type.FullName; }
	}

	public class Throwable : global::System.Exception
	{
		public Throwable() { }
		public Throwable(string message) : base(message) { }
		public virtual void printStackTrace() { global::System.Console.Error.WriteLine(ToString()); }
		public virtual void printStackTrace(java.io.PrintStream s) { s.println(ToString()); }
		public new virtual object MemberwiseClone() { return base.MemberwiseClone(); }
	}

	public class Exception : Throwable
	{
		public Exception() { }
		public Exception(string message) : base(message) { }
	}

	public class RuntimeException : Exception
	{
		public RuntimeException() { }
		public RuntimeException(string message) : base(message) { }
	}

	public class NegativeArraySizeException : RuntimeException { }

	public abstract class Number
	{
		public abstract int intValue();
	}

	public class Boolean
	{
		private readonly bool value;
		public Boolean(bool value) { this.value = value; }
		public bool booleanValue() { return value; }
		public override bool Equals(object o) { return o is Boolean && ((Boolean) o).value == value; }
		public override int GetHashCode() { return value ? 1231 : 1237; }
		public override string ToString() { return Text.of(value); }
	}

	public class Integer : Number
	{
		private readonly int value;
		public Integer(int value) { this.value = value; }
		public override int intValue() { return value; }
		public override bool Equals(object o) { return o is Integer && ((Integer) o).value == value; }
		public override int GetHashCode() { return value; }
		public override string ToString() { return value.ToString(CultureInfo.InvariantCulture); }
	}

	public class Long
	{
		private readonly long value;
		public Long(long value) { this.value = value; }
		public override bool Equals(object o) { return o is Long && ((Long) o).value == value; }
		public override int GetHashCode() { return value.GetHashCode(); }
		public override string ToString() { return value.ToString(CultureInfo.InvariantCulture); }
	}

	public class Float
	{
		private readonly float value;
		public Float(float value) { this.value = value; }
		/// <summary>
		/// Here, as in the Double wrapper below, .NET Equals treats 0.0 and -0.0 as equal, unlike
		/// Java, whose equals compares bit patterns and tells them apart. Both treat NaN as equal
		/// to NaN.
		/// </summary>
		public override bool Equals(object o) { return o is Float && ((Float) o).value.Equals(value); }
		public override int GetHashCode() { return value.GetHashCode(); }
		public override string ToString() { return Text.of(value); }
	}

	public class Double
	{
		private readonly double value;
		public Double(double value) { this.value = value; }
		public double doubleValue() { return value; }
		public override bool Equals(object o) { return o is Double && ((Double) o).value.Equals(value); }
		public override int GetHashCode() { return value.GetHashCode(); }
		public override string ToString() { return Text.of(value); }
	}

	public class StringBuffer
	{
		private readonly StringBuilder buffer = new StringBuilder();
		public StringBuffer append(string s) { buffer.Append(s ?? "null"); return this; }
		public StringBuffer append(char c) { buffer.Append(c); return this; }
		public StringBuffer append(char[] s) { buffer.Append(s); return this; }
		public StringBuffer append(bool b) { buffer.Append(Text.of(b)); return this; }
		public StringBuffer append(int i) { buffer.Append(i.ToString(CultureInfo.InvariantCulture)); return this; }
		public StringBuffer append(long l) { buffer.Append(l.ToString(CultureInfo.InvariantCulture)); return this; }
		public StringBuffer append(float f) { buffer.Append(Text.of(f)); return this; }
		public StringBuffer append(double d) { buffer.Append(Text.of(d)); return this; }
		public StringBuffer append(object o) { buffer.Append(Text.of(o)); return this; }
		public override string ToString() { return buffer.ToString(); }
	}

	public static class System
	{
		private static readonly global::System.DateTime epoch = new global::System.DateTime(1970, 1, 1, 0, 0, 0, global::System.DateTimeKind.Utc);
		public static long currentTimeMillis() { return (global::System.DateTime.UtcNow - epoch).Ticks / global::System.TimeSpan.TicksPerMillisecond; }
		public static void exit(int status) { global::System.Environment.Exit(status); }
	}

	// Java's text for values: "true"/"false", "null", "1.0", "1.0E20"
	internal static class Text
	{
		internal static string of(bool b) { return b ? "true" : "false"; }
		internal static string of(object o) { return o == null ? "null" : o.ToString(); }
		internal static string of(float f) { return number(f.ToString("R", CultureInfo.InvariantCulture)); }
		/// <summary>
		/// "R" turns to an exponent only for much larger or smaller magnitudes than Java does. So
		/// 1e7 gives "10000000.0" and 0.0001 gives "0.0001", where Java writes "1.0E7" and
		/// "1.0E-4".
		/// </summary>
		internal static string of(double d) { return number(d.ToString("R", CultureInfo.InvariantCulture)); }

		private static string number(string r)
		{
			int e = r.IndexOf('E');
			string mantissa = e < 0 ? r : r.Substring(0, e);
			if (mantissa.IndexOf('.') < 0 && char.IsDigit(mantissa[mantissa.Length - 1])) mantissa += ".0";
			return e < 0 ? mantissa : mantissa + "E" + int.Parse(r.Substring(e + 1), CultureInfo.InvariantCulture);
		}
	}
}
