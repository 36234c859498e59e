/*
 * Serializes any object to JSON, POSTs it to the given URL and prints the response body, or the
 * exception message on failure, to the console.
 */
using System;
using System.Net;
using System.IO;
using Newtonsoft.Json;

namespace migrate_data
{
    public class RESTHelper
    {

        public string restUrl;

        public void GetRequest(string url, object obj)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json";

            string jsonString = JsonConvert.SerializeObject(obj);

            // Length counts the UTF-8 bytes that the writer below sends (without a byte order mark).
            request.ContentLength = System.Text.Encoding.UTF8.GetByteCount(jsonString);

            // UTF-8 without a byte order mark keeps the bytes written equal to ContentLength,
            // which must be set before the request stream is opened.
            var streamWriter = new StreamWriter(request.GetRequestStream(), new System.Text.UTF8Encoding(false));
            streamWriter.Write(jsonString);
            // Closing flushes the JSON into the request stream, and this has to happen before
            // GetResponse is called.
            streamWriter.Close();

            try
            {
                // A non-success status makes GetResponse throw, which lands in the catch below.
                var response = request.GetResponse();
                var responseStream = response.GetResponseStream();
                var streamReader = new StreamReader(responseStream);

                var resultString = streamReader.ReadToEnd();
                Console.WriteLine(resultString);
                streamReader.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("-----------------");
                Console.WriteLine(ex.Message);
            }



        }
    }
}
