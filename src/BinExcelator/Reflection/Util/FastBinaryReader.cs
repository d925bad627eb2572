/*
 * Reads primitives from an in-memory byte array at the moving position inherited from FastStream.
 * Single-byte reads index the buffer directly. Multi-byte reads call EnsureAvailable, pin the
 * buffer and reinterpret the bytes at the position through a pointer, so values come out in the
 * machine's native byte order. Each read advances the position by the bytes it consumed.
 */
using System;
using System.IO;

namespace Garveno.BinEditor.Reflection.Reader
{
    public class FastBinaryReader : FastStream
    {
        public FastBinaryReader(byte[] data) : base(data)
        { }

        /// <summary>
        /// True while at least one unread byte remains.
        /// </summary>
        public bool Peek()
        {
            return _position < _length;
        }

        /// <summary>
        /// True when the size AStream.GetSize reports for the type still fits before the end.
        /// </summary>
        public bool Peek(Type type)
        {
            return position + AStream.GetSize(type) <= length;
        }

        public byte ReadByte()
        {
            return _buffer[_position++];
        }

        public sbyte ReadSByte()
        {
            return (sbyte)_buffer[_position++];
        }

        public bool ReadBoolean()
        {
            return _buffer[_position++] > 0;
        }

        /// <summary>
        /// One byte per char, so only code units 0 to 255 can come back.
        /// </summary>
        public char ReadChar()
        {
            return (char)_buffer[_position++];
        }

        /// <summary>
        /// Written as count &gt; _length - _position so a huge count cannot overflow the sum. For
        /// example, position 10, length 12 and count 4 throw EndOfStreamException; a negative count
        /// or position throws too.
        /// </summary>
        private void EnsureAvailable(int count)
        {
            if (count < 0 || _position < 0 || count > _length - _position)
            {
                throw new EndOfStreamException();
            }
        }

        public byte[] ReadBytes(int count)
        {
            EnsureAvailable(count);
            byte[] bytes = new byte[count];
            for (int i = 0; i < count; ++i)
            {
                bytes[i] = _buffer[_position++];
            }

            return bytes;
        }

        public char[] ReadChars(int count)
        {
            EnsureAvailable(count);
            char[] chars = new char[count];
            for (int i = 0; i < count; ++i)
            {
                chars[i] = (char)_buffer[_position++];
            }

            return  chars;
        }

        public string ReadString(int count)
        {
            return new string(ReadChars(count));
        }

        public float ReadSingle()
        {
            EnsureAvailable(4);
            unsafe
            {
                // fixed pins the buffer while the pointer is in use. Advancing _position after
                // taking the pointer does not move the pointer, so the value comes from the old
                // position.
                fixed (byte* ptr = &_buffer[_position])
                {
                    _position += 4;
                    float result = *((float*)ptr);
                    return result;
                }
            }
        }

        public double ReadDouble()
        {
           EnsureAvailable(8);
           unsafe
            {
                fixed (byte* ptr = &_buffer[_position])
                {
                    _position += 8;
                    double result = *((double*)ptr);
                    return result;
                }
            }
        }

        public ushort ReadUInt16()
        {
            EnsureAvailable(2);
            unsafe
            {
                fixed (byte* ptr = &_buffer[_position])
                {
                    _position += 2;
                    ushort result = *((ushort*)ptr);
                    return result;
                }
            }
        }

        public short ReadInt16()
        {
            EnsureAvailable(2);
            unsafe
            {
                fixed (byte* ptr = &_buffer[_position])
                {
                    _position += 2;
                    short result = *((short*)ptr);
                    return result;
                }
            }
        }

        public uint ReadUInt32()
        {
            EnsureAvailable(4);
            unsafe
            {
                fixed (byte* ptr = &_buffer[_position])
                {
                    _position += 4;
                    uint result = *((uint*)ptr);
                    return result;
                }
            }
        }

        public int ReadInt32()
        {
            EnsureAvailable(4);
            unsafe
            {
                fixed (byte* ptr = &_buffer[_position])
                {
                    _position += 4;
                    int result = *((int*)ptr);
                    return result;
                }
            }
        }

        public ulong ReadUInt64()
        {
            EnsureAvailable(8);
            unsafe
            {
                fixed (byte* ptr = &_buffer[_position])
                {
                    _position += 8;
                    ulong result = *((ulong*)ptr);
                    return result;
                }
            }
        }

        public long ReadInt64()
        {
            EnsureAvailable(8);
            unsafe
            {
                fixed (byte* ptr = &_buffer[_position])
                {
                    _position += 8;
                    long result = *((long*)ptr);
                    return result;
                }
            }
        }
    }
}
