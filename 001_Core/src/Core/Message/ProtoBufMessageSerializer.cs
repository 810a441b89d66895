/*
 * Implements IMessageSerializer with a protobuf-net TypeModel, handing every call straight to the
 * model, so which types can be written and how their fields are laid out depend on the model given
 * to the constructor.
 */
namespace Core.Message
{
    using System;
    using System.IO;
    using ProtoBuf;
    using ProtoBuf.Meta;

    public class ProtoBufMessageSerializer : IMessageSerializer
    {
        private readonly TypeModel _model;

        public ProtoBufMessageSerializer(TypeModel model)
        {
            _model = model;
        }

        public void Serialize(Stream dest, object value)
        {
            _model.Serialize(dest, value);
        }

        public object Deserialize(Stream source, object value, Type type)
        {
            return _model.Deserialize(source, value, type);
        }

        public object Deserialize(Stream source, object value, Type type, int length)
        {
            return _model.Deserialize(source, value, type, length);
        }
    }
}
