/*
 * Stand-in for the outside servers the program talks to (Facebook Graph API, crush service, update
 * server, licence service), for running and testing it without them. One plain-HTTP server on
 * 127.0.0.1 answers all of them, routed by host, and also takes proxy-style requests, so the
 * program reaches the other hosts through http_proxy=http://127.0.0.1:PORT and the Graph API
 * through GRAPH_API_URL=http://127.0.0.1:PORT/.
 *
 *   mono Server.exe <data.json> <port> [<updatesFolder>]
 *
 * Data file (JSON). Dates ("created_time") are ISO 8601 or relative to the server start: "-3d",
 * "-5h", "-10m", "now". Birthdays are "MM/dd/yyyy", "MM/dd", or a relative day with an optional
 * year: "-2d/1990", "+0d".
 *   users:    [{ id, name, token?, birthday?, relationship_status?, friends: [ids] }]
 *             (friendship is mutual: listing it on either side is enough)
 *   posts:    [{ id, from, to, message? | story?, created_time,
 *                comments: [{ id, from, message, created_time }], likes: [ids] }]
 *             (to = the wall's owner; a post from the owner without message is a story)
 *   albums:   [{ id, owner, name, created_time,
 *                photos: [{ id, name (caption), created_time, tags: [ids], comments, likes }] }]
 *   messages: [{ id, from, to, message, created_time }]
 *   crushes:  [[sourceId, destId]]
 * The update folder holds Manifest.xml and <version>/<files>, served under /updates/.
 */
using System;
using System.Threading;

namespace Standins
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: Server.exe <data.json> <port> [<updatesFolder>]");
                return 2;
            }
            var server = new Standin(args[0], args.Length > 2 ? args[2] : null);
            server.Start(int.Parse(args[1]));
            Console.WriteLine("Stand-in listening on http://127.0.0.1:" + server.Port + "/");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
