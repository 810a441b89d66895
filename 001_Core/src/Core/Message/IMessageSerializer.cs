/*
 * Contract for turning one message object into bytes on a stream and merging bytes back into an
 * instance. PacketSerializerBase calls it for each message body, and always through the
 * length-bounded Deserialize overload, so one message cannot read past its framed byte count.
 */
using System;
using System.IO;

namespace Core.Message
{
    /// <summary>
    /// Implementations write no length prefix of their own; the packet framer records each body's
    /// byte count around the Serialize call.
    /// </summary>
    public interface IMessageSerializer
    {
        /// <summary>
        /// Writes a protocol-buffer representation of the given instance to the supplied stream.
        /// </summary>
        /// <param name="dest">The destination stream to write to.</param>
        /// <param name="value">The existing instance to be serialized (cannot be null).</param>
        void Serialize(Stream dest, object value);

        /// <summary>
        /// Parses a supplied stream into an existing instance of type; end of stream is
        /// assumed (this is not suitable for use with length-prefixed data).
        /// </summary>
        /// <param name="source">The binary stream to apply to the instance.</param>
        /// <param name="value">The existing instance to be modified (can be null).</param>
        /// <param name="type">The type being merged.</param>
        object Deserialize(Stream source, object value, Type type);

        /// <summary>
        /// Parses a supplied stream into an existing instance of type, using length-prefixed
        /// data - useful with network IO.
        /// </summary>
        /// <param name="source">The binary stream to apply to the instance.</param>
        /// <param name="value">The existing instance to be modified (can be null).</param>
        /// <param name="type">The type being merged.</param>
        /// <param name="length">The number of bytes to read.</param>
        object Deserialize(Stream source, object value, Type type, int length);
    }
}
