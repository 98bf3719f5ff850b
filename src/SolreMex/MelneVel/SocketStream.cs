/*
 * Holds bytes in srcBuf with one cursor, position, that reads and writes share; Take checks a read
 * against Length and moves the cursor, and Put grows the array and extends Length. The receive
 * thread appends socket bytes with CopyIn, reads whole frames from the cursor, then rebuilds a
 * stream from the unread rest. SendMsg writes a zero length, the header and the body, then sets
 * position to 0 and overwrites that length.
 */
using System;
using System.Buffers.Binary;
using System.IO;
using System.Text;

namespace SolreMex.MelneVel
{
	/// <summary>
	/// A byte buffer read and written at position, numbers in network byte order (big-endian).
	/// Writing grows the buffer; reading past Length throws.
	/// </summary>
	public class SocketStream
	{
		/// <summary>
		/// srcBuf may be longer than Length, and only its first Length bytes are data, so a send
		/// passes Length as the count.
		/// </summary>
		public byte[] srcBuf;
		public int position;
		private int _length;

		public int Length
		{
			get { return _length; }
		}

		public SocketStream()
		{
			InitStream(64);
		}

		/// <summary>
		/// size is only the starting capacity; the stream is empty afterwards.
		/// </summary>
		public void InitStream(int size)
		{
			srcBuf=new byte[size];
			position=0;
			_length=0;
		}

		public byte[] GetData(int start, int count)
		{
			// A slice running past Length throws, even where srcBuf is longer.
			return new ReadOnlySpan<byte>(srcBuf,0,_length).Slice(start,count).ToArray();
		}

		/// <summary>Appends count bytes of data at the end; position stays.</summary>
		public void CopyIn(byte[] data, int count)
		{
			// Restoring position keeps the cursor of a half-read frame while new bytes arrive
			// behind it.
			int p=position;
			position=_length;
			data.AsSpan(0,count).CopyTo(Put(count));
			position=p;
		}

		private Span<byte> Take(int count)
		{
			// A negative count, as ReadString(length-4) gets from a frame length under 4, throws
			// here too.
			if(count<0 || position+count>_length)
			{
				throw new EndOfStreamException("SocketStream: read of "+count+" at "+position+" past length "+_length);
			}
			position+=count;
			return new Span<byte>(srcBuf,position-count,count);
		}

		private Span<byte> Put(int count)
		{
			int end=position+count;
			if(end>srcBuf.Length)
			{
				// Growth at least doubles: a 64-byte array written to 100 bytes becomes max(100,
				// 128) = 128.
				Array.Resize(ref srcBuf,Math.Max(end,srcBuf.Length*2));
			}
			position=end;
			// Max keeps Length when earlier bytes are overwritten, as with the length rewritten at
			// 0.
			_length=Math.Max(_length,end);
			return new Span<byte>(srcBuf,end-count,count);
		}

		public short ReadShort() { return BinaryPrimitives.ReadInt16BigEndian(Take(2)); }
		public int ReadInt() { return BinaryPrimitives.ReadInt32BigEndian(Take(4)); }
		public long ReadLong() { return BinaryPrimitives.ReadInt64BigEndian(Take(8)); }
		public float ReadFloat() { return BinaryPrimitives.ReadSingleBigEndian(Take(4)); }
		public double ReadDoubld() { return BinaryPrimitives.ReadDoubleBigEndian(Take(8)); }
		public sbyte ReadSByte() { return (sbyte)Take(1)[0]; }
		public byte ReadByte() { return Take(1)[0]; }
		public bool ReadBoolean() { return Take(1)[0]!=0; }
		public string ReadString(int length) { return Encoding.UTF8.GetString(Take(length)); }

		public void WriteShort(short value) { BinaryPrimitives.WriteInt16BigEndian(Put(2),value); }
		public void WriteInt(int value) { BinaryPrimitives.WriteInt32BigEndian(Put(4),value); }
		public void WriteLong(long value) { BinaryPrimitives.WriteInt64BigEndian(Put(8),value); }
		public void WriteFloat(float value) { BinaryPrimitives.WriteSingleBigEndian(Put(4),value); }
		public void WriteDouble(double value) { BinaryPrimitives.WriteDoubleBigEndian(Put(8),value); }
		public void WriteByte(byte value) { Put(1)[0]=value; }
		public void WriteBoolean(bool value) { Put(1)[0]=(byte)(value ? 1 : 0); }

		/// <summary>The UTF-8 bytes only; the reader is given their count (ReadString).</summary>
		public void WriteString(string value)
		{
			byte[] bytes=Encoding.UTF8.GetBytes(value);
			// Put is sized by the byte count, so multibyte characters fit.
			bytes.CopyTo(Put(bytes.Length));
		}
	}
}
