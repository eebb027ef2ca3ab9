// Part of the XenAPI replacement (see Session.cs): a typed reference to a record on the host.
using System;
using Newtonsoft.Json;

namespace XenAPI
{
    [JsonConverter(typeof(XenRefConverter))]
    public class XenRef<T>
    {
        public readonly string opaque_ref;

        public XenRef(string opaque_ref)
        {
            this.opaque_ref = opaque_ref;
        }
    }

    /// <summary>A reference travels as its opaque_ref string.</summary>
    internal class XenRefConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType.IsGenericType && objectType.GetGenericTypeDefinition() == typeof(XenRef<>);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return reader.Value == null ? null : Activator.CreateInstance(objectType, (string)reader.Value);
        }

        public override bool CanWrite
        {
            get { return false; }
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}
