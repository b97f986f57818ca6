/*
 * Converts WPF Points to and from JSON objects with "_x" and "_y" members. Reading also accepts an
 * array of such objects when the target type is List<Point>.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Windows;

namespace MarkupToPDF.Serialize.Core
{
    public class PointJsonConvert : JsonConverter
    {

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            Point pt = (Point)value;
            serializer.Serialize(writer, new JObject{{
                "_x", pt.X
                },
                { "_y", pt.Y
                } });
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {

            // CanConvert claims only Point, so this list branch is reached only when the converter
            // is assigned directly to a List<Point> member.
            if (objectType == typeof(List<Point>))
            {
                List<Point> li = new List<Point>();
                JArray points = serializer.Deserialize<JArray>(reader);
                foreach (JToken point in points)
                {
                    // Each element must carry both "_x" and "_y", because the explicit double cast
                    // throws on a missing member.
                    li.Add(new Point((double)point["_x"], (double)point["_y"]));
                }
                return li;
            }
            else
            {
                JObject point = serializer.Deserialize<JObject>(reader);
                return new Point((double)point["_x"], (double)point["_y"]);
            }
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(Point);
        }
    }
}
