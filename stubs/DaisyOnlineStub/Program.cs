// DaisyOnlineStub: a small working stand-in for a remote DAISY Online service, which can't
// be had here. Usage: mono DaisyOnlineStub.exe PORT. It serves the protocol at
// http://127.0.0.1:PORT/daisy-online/ and the content files, behind Basic authentication
// and with byte ranges, at http://127.0.0.1:PORT/files/, until it is stopped.
using System;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using OnlineService;

namespace DaisyOnlineStub
{
    public class Program
    {
        public static void Main(string[] args)
        {
            string address = "http://127.0.0.1:" + int.Parse(args[0]) + "/";
            DaisyOnlineService service = new DaisyOnlineService(AppDomain.CurrentDomain.BaseDirectory + "data.xml", address + "files/");

            ServiceHost host = new ServiceHost(service);
            host.AddServiceEndpoint(typeof(daisyonline), new BasicHttpBinding(), address + "daisy-online/");
            host.Open();

            HttpListener files = new HttpListener();
            files.Prefixes.Add("http://*:" + args[0] + "/files/");
            files.Start();
            Console.WriteLine("DAISY Online stand-in serving {0}daisy-online/", address);
            while (true)
            {
                HttpListenerContext context = files.GetContext();
                ThreadPool.QueueUserWorkItem(state => Serve(service, context));
            }
        }

        // Answer a request for /files/<content id>/<file name>
        private static void Serve(DaisyOnlineService service, HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            try
            {
                // Only the user with the right Basic credentials gets the files
                string authorization = context.Request.Headers["Authorization"] ?? "";
                string[] credentials = authorization.StartsWith("Basic ")
                    ? Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6))).Split(new[] { ':' }, 2)
                    : new string[0];
                if (credentials.Length != 2 || service.Authenticate(credentials[0], credentials[1]) == null)
                {
                    response.StatusCode = 401;
                    response.AddHeader("WWW-Authenticate", "Basic realm=\"daisy-online\"");
                    return;
                }

                string[] path = context.Request.Url.AbsolutePath.Split('/');
                Content content;
                XElement file = null;
                if (path.Length == 4 && service.Contents.TryGetValue(Uri.UnescapeDataString(path[2]), out content))
                {
                    file = content.Files.FirstOrDefault(item => (string)item.Attribute("name") == Uri.UnescapeDataString(path[3]));
                }
                if (file == null)
                {
                    response.StatusCode = 404;
                    return;
                }

                // A 'Range: bytes=a-b' request gets exactly bytes a to b
                byte[] bytes = DaisyOnlineService.Bytes(file);
                long first = 0, last = bytes.Length - 1;
                string range = context.Request.Headers["Range"];
                if (range != null && range.StartsWith("bytes="))
                {
                    // Only a single 'a-b' or 'a-' range is read; HTTP's suffix form 'bytes=-n' and
                    // lists of ranges fail to parse here and end in the 400 answer.
                    string[] bounds = range.Substring(6).Split('-');
                    first = long.Parse(bounds[0]);
                    if (bounds[1] != "")
                    {
                        last = Math.Min(last, long.Parse(bounds[1]));
                    }
                    response.StatusCode = 206;
                    response.AddHeader("Content-Range", "bytes " + first + "-" + last + "/" + bytes.Length);
                }
                response.ContentType = (string)file.Attribute("type");
                response.ContentLength64 = last - first + 1;
                response.OutputStream.Write(bytes, (int)first, (int)(last - first + 1));
            }
            catch (Exception e)
            {
                Console.WriteLine("File server exception: {0}", e);
                response.StatusCode = 400;
            }
            finally
            {
                response.Close();
            }
        }
    }
}
