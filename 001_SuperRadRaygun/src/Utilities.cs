/*
 * Small shared helpers for parsing floats the same way in every culture and for appending
 * timestamped messages to an error log under RootPath.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using System.Globalization;
using GameEngine;

namespace SuperRadRaygun
{
    public static class Utilities
    {
        /// <summary>
        /// Empty by default, and Path.Combine with an empty root leaves the log file path relative
        /// to the working directory.
        /// </summary>
        public static string RootPath = String.Empty;

        /// <summary>
        /// Returns 0 when the text is null or not a number. The invariant culture makes "1.5" parse
        /// as 1.5 whatever the system locale.
        /// </summary>
        public static float ParseFloat(string unparsedValue)
        {
            float result = 0f;

            float.TryParse(unparsedValue, NumberStyles.Float, CultureInfo.InvariantCulture, out result);

            return result;
        }

        public static void LogMessage(string msg)
        {
            try
            {
                string path = Path.Combine(RootPath, "raderrors.txt");

                string msgToAppend = "-------------------------------------------\r\n";
                msgToAppend += DateTime.Now.ToString() + "\r\n";
                msgToAppend += "---------------------------------------------\r\n";
                msgToAppend += msg + "\r\n";

                // Creates the file if it is absent. Any failure, such as missing write permission,
                // is swallowed, so logging never throws.
                File.AppendAllText(path, msgToAppend);
            }
            catch { }
        }
    }
}
