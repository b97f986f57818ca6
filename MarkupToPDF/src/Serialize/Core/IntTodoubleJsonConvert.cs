using Newtonsoft.Json;

namespace MarkupToPDF.Serialize.Core
{
    public class IntTodoubleJsonConvert : JsonConverter
    {


        /// <summary>
        /// Reading only; returning false makes the serializer write these values itself, so
        /// WriteJson is never reached.
        /// </summary>
        public override bool CanWrite
        {
            get { return false; }
        }

        // Weird but it works with default property serialization
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new System.NotSupportedException();
        }

        public override object ReadJson(JsonReader reader, System.Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Null tokens and text that does not parse as a number both yield 0 rather than
            // throwing.
            double value = 0;
            if (reader.TokenType != JsonToken.Null)
            {
                double.TryParse(reader.Value?.ToString(), out value);
            }
            return objectType == typeof(decimal) ? (object)(decimal)value : value;
        }

        public override bool CanConvert(System.Type objectType)
        {
            // Decimal targets are claimed too; ReadJson returns them as a boxed decimal.
            return objectType == typeof(double) || objectType == typeof(decimal);
        }
    }
}
