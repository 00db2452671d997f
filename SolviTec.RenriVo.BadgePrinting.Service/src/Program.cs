/*
 * Starts the self-hosted web API, prints its address, and keeps serving until a console line is
 * read, then stops it.
 */
using System;

namespace SolviTec.RenriVo.BadgePrinting.Service.WebApiHost
{
    static class Program
    {
        static void Main()
        {
            var webApi = new WebApiSelfHostedWebApi();
            webApi.StartWebApi();
            Console.WriteLine(webApi.WebApiAddress);
            Console.ReadLine();
            webApi.StopWebApi();
        }
    }
}
