/*
 * Reads and writes ints on a Stream as 7-bit varints, with the low group first and the high bit
 * set on every byte but the last. A zigzag variant keeps small negative values short, and a raw
 * 4-byte reader is also provided. Every read goes through ReadByte, so a stream that ends early
 * raises EndOfStreamException.
 */
using System;
using System.IO;

namespace Core.Utility
{
    public static class BinaryEncodedInt
    {
        public static void Write7BitEncodedInt(Stream stream, int value)
        {
            // Working on the uint means a negative value is encoded from its 32-bit pattern and
            // takes five bytes; e.g. 300 writes 0xAC then 0x02.
            uint v = (uint)value;
            while (v >= 0x80)
            {
                stream.WriteByte((byte)(v | 0x80));
                v >>= 7;
            }
            stream.WriteByte((byte)v);
        }

        public static int Read7BitEncodedInt(Stream stream)
        {
            int result = 0;
            // At most five bytes are accepted (shifts 0 to 28); a fifth byte that still has its
            // high bit set raises FormatException.
            for (int shift = 0; shift < 35; shift += 7)
            {
                int b = ReadByte(stream);
                result |= (b & 0x7F) << shift;
                if ((b & 0x80) == 0)
                    return result;
            }
            throw new FormatException("Bad 7bit encoded int");
        }

        public static void WriteZigZag7BitEncodedInt(Stream stream, int value)
        {
            // Zigzag maps 0, -1, 1, -2 to 0, 1, 2, 3; e.g. -3 becomes (-6) ^ (-1) = 5.
            Write7BitEncodedInt(stream, (value << 1) ^ (value >> 31));
        }

        public static int ReadZigZag7BitEncodedInt(Stream stream)
        {
            uint v = (uint)Read7BitEncodedInt(stream);
            // Undoes the zigzag: 5 gives 2 ^ -1 = -3.
            return (int)(v >> 1) ^ -(int)(v & 1);
        }

        // BitConverter 순서의 4바이트 정수
        public static int Read32BitEncodedInt(Stream stream)
        {
            // The bytes reach BitConverter in the order they were read, so the result follows the
            // machine's byte order.
            var buf = new byte[sizeof(int)];
            for (int i = 0; i < buf.Length; i++)
                buf[i] = (byte)ReadByte(stream);
            return BitConverter.ToInt32(buf, 0);
        }

        private static int ReadByte(Stream stream)
        {
            // Stream.ReadByte returns -1 at end of stream, and turning that into an exception
            // keeps -1 from being folded into a value.
            int b = stream.ReadByte();
            if (b < 0)
                throw new EndOfStreamException();
            return b;
        }
    }
}
