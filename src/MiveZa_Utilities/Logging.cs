/*
 * Logger looks up the SeverityConfig for the given severity in its LogConfig. It then turns the
 * named placeholders in the shared ConsoleFormat into positional ones and formats a single line.
 * The line is written to the console in the configured color, appended to log.txt, or both,
 * depending on the target flags.
 */
using System;
using System.IO;

namespace MiveZa_Utilities.Logging
{
    public enum LogSeverity
    {
        Fatal,
        Error,
        Warn,
        Info,
        Debug
    }

    public enum LogTarget
    {
        Console = 1,
        File = 2,
        /// <summary>
        /// Both is the bitwise OR of the other two, so both HasFlag checks in Log pass for it.
        /// </summary>
        Both = Console | File
    }

    public class SeverityConfig
    {
        public ConsoleColor Color { get; set; }
        public LogTarget LogTarget { get; set; }
    }

    public class FormatConfig
    {
        public string ConsoleFormat { get; set; } = "";
    }

    public class LogConfig
    {
        public SeverityConfig FatalConfig { get; set; } = new();
        public SeverityConfig ErrorConfig { get; set; } = new();
        public SeverityConfig WarnConfig { get; set; } = new();
        public SeverityConfig InfoConfig { get; set; } = new();
        public SeverityConfig DebugConfig { get; set; } = new();
        public FormatConfig FormatConfig { get; set; } = new();
    }

    public class Logger
    {
        public LogConfig Config { get; set; } = new();

        /// <summary>
        /// Writes the message, filled into the format, to the severity's targets.
        /// </summary>
        public void Log(LogSeverity severity, string message)
        {
            // Any other value, including an undefined cast, falls back to DebugConfig.
            SeverityConfig config = severity switch
            {
                LogSeverity.Fatal => Config.FatalConfig,
                LogSeverity.Error => Config.ErrorConfig,
                LogSeverity.Warn => Config.WarnConfig,
                LogSeverity.Info => Config.InfoConfig,
                _ => Config.DebugConfig
            };
            // Only the opening brace and name are replaced, so whatever follows the name stays in
            // the composite item.
            string format = Config.FormatConfig.ConsoleFormat.Replace("{<DateTime>", "{0")
                .Replace("{<LogSeverity>", "{1").Replace("{<Message>", "{2");
            // string.Format throws FormatException if the rewritten format is not valid composite
            // format.
            string line = string.Format(format, DateTime.Now, severity, message);
            if (config.LogTarget.HasFlag(LogTarget.Console))
            {
                Console.ForegroundColor = config.Color;
                Console.WriteLine(line);
                // Resetting keeps later console output from inheriting this severity's color.
                Console.ResetColor();
            }
            if (config.LogTarget.HasFlag(LogTarget.File))
            {
                // The relative path resolves against the current working directory. A default
                // LogTarget of 0 matches neither flag, so nothing is written.
                File.AppendAllText("log.txt", line + Environment.NewLine);
            }
        }
    }
}
