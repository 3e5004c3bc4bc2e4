/*
 * Reads a base URL from app settings, then cloud configuration, then an environment variable, and
 * sends one request to a fixed path under it.
 */
using System;
using System.Net;
using System.Configuration;
using Microsoft.Azure;

namespace VelvaLia
{
    class Program
    {
        private static string targetUrlFormat = "{0}api/meldevia/365/timerjob";

        static void Main(string[] args)
        {
            var appUrl = ConfigurationManager.AppSettings["AppUrl"];
            if (string.IsNullOrEmpty(appUrl)) appUrl = CloudConfigurationManager.GetSetting("AppUrl");
            if (string.IsNullOrEmpty(appUrl)) appUrl = Environment.GetEnvironmentVariable("APPSETTING_AppUrl");
            var endpointUrl = string.Format(targetUrlFormat, appUrl);
            Console.WriteLine("AppUrl:" + appUrl);
            Console.WriteLine("EndpointUrl: " + endpointUrl);
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // GetResponse throws a WebException on an error status, which ends the program.
            System.Net.WebRequest.Create(endpointUrl).GetResponse();
        }
    }
}
