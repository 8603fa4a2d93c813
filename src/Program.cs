/*
 * Fetches one quote as JSON from the URL in the first argument, or from a default address, and
 * prints its three fields. It prints them again from a property copy, then writes a sample line to
 * the shared logger at every severity.
 */
using MiveZa_Utilities.Http;
using MiveZa_Utilities.Logging;
using MiveZa_Utilities.Reflection;
using System;
using System.Net.Http;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using static System.Console;

namespace MiveZa_C_Sharp_Utilities_Test
{
    partial class Program
    {
        #region private

        private class Quote
        {
            /// <summary>
            /// Maps the JSON key "_id" onto Id; the attributes below likewise map the lower-case
            /// keys onto these properties.
            /// </summary>
            [JsonPropertyName("_id")]
            public string? Id { get; set; }
            [JsonPropertyName("content")]
            public string? Content { get; set; }
            [JsonPropertyName("author")]

            public string? Author { get; set; }
        }

        #endregion

        #region main

        private static async Task Main(string[] args)
        {
            Quote? quote = await new HttpClient().GetJsonObjectAsync<Quote>(
                args.Length > 0 ? args[0] : "https://api.quotable.io/random");
            WriteLine(quote.Id);
            WriteLine(quote.Content);
            WriteLine(quote.Author);

            Quote? otherQuote = quote.CopyProperties<Quote>();
            WriteLine(otherQuote.Id);
            WriteLine(otherQuote.Content);
            WriteLine(otherQuote.Author);

            // Enum.GetValues returns the values in ascending order of their underlying numbers, so
            // each severity gets one line, in that order.
            foreach (LogSeverity severity in Enum.GetValues<LogSeverity>())
            {
                logger.Log(severity, "A sample log line");
            }
        }

        #endregion
    }
}
