/*
 * Serves one request on a local HttpListener and checks how RESTHelper.GetRequest sends a pgdspec
 * and reports the reply, or a server error, on the console.
 */
using System.IO;
using System.Net;
using System.Threading.Tasks;
using migrate_data;
using Newtonsoft.Json.Linq;
using Xunit;

namespace acc_pgsql
{
    public class RestHelperTests
    {
        [Fact]
        public async Task GetRequestPostsTheObjectAsJsonAndPrintsTheReply()
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:18093/specs/");
            listener.Start();
            string method = null, body = null;
            // The server task handles exactly one request, records its method and body, then
            // replies with stored.
            var server = Task.Run(() =>
            {
                var context = listener.GetContext();
                method = context.Request.HttpMethod;
                body = new StreamReader(context.Request.InputStream).ReadToEnd();
                var reply = System.Text.Encoding.ASCII.GetBytes("stored");
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            });

            var output = Support.Output(() => new RESTHelper().GetRequest("http://127.0.0.1:18093/specs/", new pgdspec { id = 7, remarks = "r" }));
            // Awaiting the server makes sure method and body are set before the asserts; stopping
            // the listener afterwards frees the port.
            await server;
            listener.Stop();

            Assert.Equal("POST", method);
            // The body is JSON carrying the object's properties by name, such as id and remarks.
            Assert.Equal(7, (int)JObject.Parse(body)["id"]);
            Assert.Equal("r", (string)JObject.Parse(body)["remarks"]);
            Assert.Equal("stored", output.Trim());
        }

        [Fact]
        public async Task GetRequestPrintsTheErrorWhenTheServerRefuses()
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:18094/specs/");
            listener.Start();
            var server = Task.Run(() =>
            {
                var context = listener.GetContext();
                // A 500 status with no body makes the request fail.
                context.Response.StatusCode = 500;
                context.Response.Close();
            });

            var output = Support.Output(() => new RESTHelper().GetRequest("http://127.0.0.1:18094/specs/", new pgdspec()));
            await server;
            listener.Stop();

            // The error report begins with a dashed line and includes the status code.
            Assert.StartsWith("-----------------", output);
            Assert.Contains("500", output);
        }
    }
}
