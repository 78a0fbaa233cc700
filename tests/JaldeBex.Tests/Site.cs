using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Http;
using MySql.Data.MySqlClient;

namespace JaldeBex.Tests
{
    /// <summary>
    /// The running site at 127.0.0.1:8080, its MariaDB and its mail sink, as run.sh starts them.
    /// Redirects are not followed, so a test sees each one.
    /// </summary>
    public static class Site
    {
        static readonly HttpClient client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false })
        {
            BaseAddress = new Uri("http://127.0.0.1:8080/")
        };

        // A 2x2 PNG for the upload forms.
        public static readonly byte[] Png = Convert.FromBase64String(
            "iVBORw0KGgoAAAANSUhEUgAAAAIAAAACCAIAAAD91JpzAAAAEElEQVR4nGP4z8AARAwQCgAf7gP9i18U1AAAAABJRU5ErkJggg==");

        public static HttpResponseMessage Get(string path)
        {
            return client.GetAsync(path).Result;
        }

        public static HttpResponseMessage Post(string path, params string[] nameValues)
        {
            var fields = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < nameValues.Length; i += 2)
                fields.Add(new KeyValuePair<string, string>(nameValues[i], nameValues[i + 1]));
            return client.PostAsync(path, new FormUrlEncodedContent(fields)).Result;
        }

        public static HttpResponseMessage PostFile(string path, string fileField, params string[] nameValues)
        {
            return PostFileNamed(path, fileField, "test.png", nameValues);
        }

        /// <summary>As PostFile, with the PNG sent under the given file name.</summary>
        public static HttpResponseMessage PostFileNamed(string path, string fileField, string fileName, params string[] nameValues)
        {
            var content = new MultipartFormDataContent();
            for (int i = 0; i < nameValues.Length; i += 2)
                content.Add(new StringContent(nameValues[i + 1]), nameValues[i]);
            var file = new ByteArrayContent(Png);
            file.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("image/png");
            content.Add(file, fileField, fileName);
            return client.PostAsync(path, content).Result;
        }

        public static string Body(HttpResponseMessage response)
        {
            return response.Content.ReadAsStringAsync().Result;
        }

        /// <summary>Where a redirect points, as the site wrote it.</summary>
        public static string Location(HttpResponseMessage response)
        {
            return response.Headers.Location == null ? null : response.Headers.Location.OriginalString;
        }

        /// <summary>Number of rows of a table that match a column's value.</summary>
        public static long Count(string table, string column, string value)
        {
            using (var conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString))
            {
                conn.Open();
                var cmd = new MySqlCommand("SELECT COUNT(*) FROM " + table + " WHERE " + column + " = @Value", conn);
                cmd.Parameters.AddWithValue("@Value", value);
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
        }

        /// <summary>One column of the first row whose key column has the given value.</summary>
        public static string Value(string table, string keyColumn, string key, string column)
        {
            using (var conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["JaldeBex"].ConnectionString))
            {
                conn.Open();
                var cmd = new MySqlCommand("SELECT " + column + " FROM " + table + " WHERE " + keyColumn + " = @Key LIMIT 1", conn);
                cmd.Parameters.AddWithValue("@Key", key);
                object value = cmd.ExecuteScalar();
                return value == null ? null : value.ToString();
            }
        }

        /// <summary>Every message the mail sink holds, as raw text.</summary>
        public static List<string> Mail()
        {
            string folder = Path.Combine(Environment.GetEnvironmentVariable("JALDEBEX_MAIL") ?? "", "new");
            return Directory.Exists(folder) ? Directory.GetFiles(folder).Select(File.ReadAllText).ToList() : new List<string>();
        }

        /// <summary>A number no earlier run has used, for values a test looks up afterwards.</summary>
        public static string Unique()
        {
            return DateTime.Now.Ticks.ToString();
        }
    }
}
