/*
 * Holds a byte buffer with a read position and a length fixed at construction; subclasses read
 * through the protected fields.
 */
using System;

namespace Garveno.BinEditor.Reflection.Reader
{
    public class FastStream : IDisposable
    {
        protected byte[] _buffer;
        protected int _position;
        protected int _length;

        public FastStream(byte[] buffer)
        {
            _buffer = buffer;
            _position = 0;
            _length = _buffer.Length;
        }

        public int position
        {
            get
            {
                return _position;
            }
            // No range check is made here.
            set
            {
                _position = value;
            }
        }

        public int length
        {
            get
            {
                return _length;
            }
        }

        public byte[] buffer
        {
            get
            {
                return _buffer;
            }
        }

        /// <summary>
        /// Drops the buffer reference; length keeps its value afterward.
        /// </summary>
        public void Dispose()
        {
            _buffer = null;
        }
    }
}
