// Stand-in for the analytics backend that DravotoAnalyticsSender posts to; the real server
// cannot be had here. It prints each posted body on a line of its own and answers 200.
using System;
using System.IO;
using System.Net;

namespace DravotoBackend
{
    public class Program
    {
        /// <summary>
        /// Takes the loopback URL to listen on, ending in a slash, e.g. http://127.0.0.1:5080/.
        /// </summary>
        public static void Main(string[] args)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(args[0]);
            listener.Start();

            while (true)
            {
                var context = listener.GetContext();
                using (var reader = new StreamReader(context.Request.InputStream))
                {
                    Console.WriteLine(reader.ReadToEnd());
                }

                context.Response.StatusCode = 200;
                context.Response.Close();
            }
        }
    }
}
