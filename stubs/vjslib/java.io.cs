// Stands in for the Visual J# runtime (vjslib): the java.io types this project calls.
using System;
using System.Text;

namespace java.io
{
	public class IOException : java.lang.Exception
	{
		public IOException(string message) : base(message) { }
	}

	public class FileNotFoundException : IOException
	{
		public FileNotFoundException(string message) : base(message) { }
	}

	public abstract class Reader
	{
		internal System.IO.TextReader reader;
	}

	public class FileReader : Reader
	{
		public FileReader(string fileName)
		{
			try
			{
				reader = new System.IO.StreamReader(fileName, Encoding.Default);
			}
			catch (Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException)
			{
				throw new FileNotFoundException(fileName + " (" + e.Message + ")");
			}
		}
	}

	public class BufferedReader : Reader
	{
		public BufferedReader(Reader @in) { reader = @in.reader; }
		public void close() { reader.Dispose(); }

		public string readLine()
		{
			try
			{
				return reader.ReadLine();
			}
			catch (System.IO.IOException e)
			{
				throw new IOException(e.Message);
			}
		}
	}

	public class OutputStream
	{
		internal readonly System.IO.Stream stream;
		public OutputStream(System.IO.Stream stream) { this.stream = stream; }
	}

	/// <summary>
	/// Has no members here, unlike Java's BufferedWriter, which wraps a Writer and offers write,
	/// newLine, flush and close.
	/// </summary>
	public class BufferedWriter { }

	public class PrintStream
	{
		private readonly System.IO.Stream stream;
		private readonly System.IO.StreamWriter writer;
		private bool error;

		public PrintStream(OutputStream @out)
		{
			// A null stream is replaced by a sink that discards all output, whereas Java's
			// PrintStream constructor throws NullPointerException.
			stream = @out == null ? System.IO.Stream.Null : @out.stream;
			writer = new System.IO.StreamWriter(stream, Encoding.Default);
			// Flushing is always automatic here, so each print reaches the stream at once; Java's
			// PrintStream(OutputStream) constructor leaves automatic flushing off.
			writer.AutoFlush = true;
		}

		private void put(string s)
		{
			try
			{
				writer.Write(s);
			}
			catch (System.IO.IOException)
			{
				setError();
			}
		}

		public virtual bool checkError() { flush(); return error; }
		public virtual void setError() { error = true; }
		public virtual void flush() { try { writer.Flush(); } catch (System.IO.IOException) { setError(); } }
		public virtual void close() { try { writer.Close(); } catch (System.IO.IOException) { setError(); } }
		public virtual void print(bool b) { put(b ? "true" : "false"); }
		public virtual void print(char c) { put(c.ToString()); }
		public virtual void print(char[] s) { put(new string(s)); }
		public virtual void print(double d) { put(new java.lang.Double(d).ToString()); }
		public virtual void print(float f) { put(new java.lang.Float(f).ToString()); }
		public virtual void print(int i) { put(new java.lang.Integer(i).ToString()); }
		public virtual void print(long l) { put(new java.lang.Long(l).ToString()); }
		public virtual void print(object o) { put(o == null ? "null" : o.ToString()); }
		public virtual void print(string s) { put(s ?? "null"); }
		public virtual void println() { put(Environment.NewLine); }
		public virtual void println(bool b) { print(b); println(); }
		public virtual void println(char c) { print(c); println(); }
		public virtual void println(char[] s) { print(s); println(); }
		public virtual void println(double d) { print(d); println(); }
		public virtual void println(float f) { print(f); println(); }
		public virtual void println(int i) { print(i); println(); }
		public virtual void println(long l) { print(l); println(); }
		public virtual void println(object o) { print(o); println(); }
		public virtual void println(string s) { print(s); println(); }
		public virtual void write(int b) { try { stream.WriteByte((byte) b); } catch (System.IO.IOException) { setError(); } }
		public virtual void write(sbyte[] buf, int off, int len) { try { stream.Write((byte[]) (Array) buf, off, len); } catch (System.IO.IOException) { setError(); } }
		public new virtual object MemberwiseClone() { return base.MemberwiseClone(); }
	}
}
