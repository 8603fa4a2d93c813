/*
 * Builds one shared logger for Program. Each of the five severity levels gets its own console
 * color and the same Both target, and the console line layout is time, severity and message.
 */
using MiveZa_Utilities.Logging;
using System;

namespace MiveZa_C_Sharp_Utilities_Test
{
    partial class Program
    {
        /// <summary>
        /// Created once as a static readonly field and used by Main in the other part of this
        /// partial class; HH:mm:ss prints only the 24-hour time, e.g. 14:05:09.
        /// </summary>
        private static readonly Logger logger = new()
        {
            Config = new LogConfig
            {
                FatalConfig = new()
                {
                    Color = ConsoleColor.DarkRed,
                    LogTarget = LogTarget.Both
                },
                ErrorConfig = new()
                {
                    Color = ConsoleColor.Red,
                    LogTarget = LogTarget.Both
                },
                WarnConfig = new()
                {
                    Color = ConsoleColor.Yellow,
                    LogTarget = LogTarget.Both
                },
                InfoConfig = new()
                {
                    Color = ConsoleColor.White,
                    LogTarget = LogTarget.Both
                },
                DebugConfig = new()
                {
                    Color = ConsoleColor.Gray,
                    LogTarget = LogTarget.Both
                },
                FormatConfig = new()
                {
                    ConsoleFormat = "{<DateTime>:HH:mm:ss} | {<LogSeverity>,-5} | {<Message>}"
                }
            }
        };
    }
}
