/*
 * Thin static wrappers that turn JSON text into a typed object, and any object into JSON text,
 * using Json.NET's default settings.
 */
using Newtonsoft.Json;

namespace InstallTools
{
    public static class JsonHelper
    {
        public static T Deserialize<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        public static string Serialize(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }
    }
}
