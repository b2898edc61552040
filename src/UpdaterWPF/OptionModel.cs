/*
 * Loads a key=value settings file into text properties, lets them be edited, and writes changed
 * values back into the same text. GetOptionData reads the file into Text and copies seven known
 * keys into their properties; the caller then edits the properties and Resolution.
 * UpdateFieldValue splits Resolution into the viewport pair, rewrites only the known keys already
 * present in Text, and saves the whole text. Lines with other keys pass through unchanged.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace UpdaterWPF
{
    public class OptionModel
    {
        public string Text { get; set; }
        public string Resolution { get; set; }

        public string GamePlayViewportX { get; set; }
        public string GamePlayViewportY { get; set; }
        public string StartupFullScreen { get; set; }
        public string IsKeepMinFrameRate { get; set; }
        public string RefreshRate { get; set; }
        public string PartyLooting { get; set; }
        public string AntiAliasing { get; set; }

        /// <summary>
        /// An empty string marks a key that was not found in the file; callers test for it to
        /// disable the matching control.
        /// </summary>
        public OptionModel()
        {
            Text = string.Empty;
            Resolution = string.Empty;

            GamePlayViewportX = string.Empty;
            GamePlayViewportY = string.Empty;
            StartupFullScreen = string.Empty;
            IsKeepMinFrameRate = string.Empty;
            RefreshRate = string.Empty;
            PartyLooting = string.Empty;
            AntiAliasing = string.Empty;
        }

        /// <summary>
        /// Needs GetOptionData to have filled Text first. It writes every known key found in Text,
        /// whether or not its value changed, and never adds a line for a key the file lacks.
        /// </summary>
        public void UpdateFieldValue()
        {
            GetViewPorts();
            // "144Hz" becomes "144", the bare number form the file uses.
            RefreshRate = RefreshRate.Replace("Hz", "");
            // The matches come from Text as it was when the loop began, so reassigning Text inside
            // the loop does not change which keys are visited.
            foreach(Match m in Regex.Matches(Text, @"(.*)(=)(.*)"))
            {
                string key = m.Groups[1].Value;
                string value = GetFieldValue(key);

                if(value != null)
                {
                    // The value group stops before \r or \n, so the line break stays in place.
                    // "$1" puts the matched key back in front of the new value.
                    string regex = @"(" + key + @")(=)([^\r\n]*)";
                    Text = Regex.Replace(Text, regex, "$1=" + value);
                }
            }
            // Writes to the fixed "system" folder under the application directory, replacing the
            // file. GetOptionData reads from a folder the caller passes in.
            using (StreamWriter fstr_out = new StreamWriter(AppDomain.CurrentDomain.BaseDirectory + "system\\Option.ini", false, Encoding.UTF8))
            {
                fstr_out.Write(Text);
            }
        }
        /// <summary>
        /// Returns null for any key without a property, and the caller then leaves that line alone.
        /// </summary>
        private string GetFieldValue(string fieldName)
        {
            if (fieldName == "GamePlayViewportX")
            {
                return GamePlayViewportX;
            }
            else if (fieldName == "GamePlayViewportY")
            {
                return GamePlayViewportY;
            }
            else if (fieldName == "PartyLooting")
            {
                return PartyLooting;
            }
            else if (fieldName == "AntiAliasing")
            {
                return AntiAliasing;
            }
            else if (fieldName == "IsKeepMinFrameRate")
            {
                return IsKeepMinFrameRate;
            }
            else if (fieldName == "StartupFullScreen")
            {
                return StartupFullScreen;
            }
            else if (fieldName == "RefreshRate")
            {
                return RefreshRate;
            }

            return null;
        }
        /// <summary>
        /// The path is taken relative to the application base directory.
        /// </summary>
        public void GetOptionData(string path)
        {
            string pathOptionIni = Path.Combine(path, "Option.ini");
            using (StreamReader fstr_in = new StreamReader(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, pathOptionIni), Encoding.UTF8))
            {
                Text = fstr_in.ReadToEnd();
            }
            // Every line with '=' is read, the last one too. The value group runs to the end of
            // its line and stops before the line break, \r\n or \n.
            foreach (Match m in Regex.Matches(Text, @"(.*)(=)([^\r\n]*)"))
            {
                string key = m.Groups[1].Value;
                string value = m.Groups[3].Value;
                SetDataFieldValue(key, value);
            }
        }

        /// <summary>
        /// Given "1920*1080 32bit", the greedy groups backtrack to the last space, so X is "1920"
        /// and Y is "1080". If there is no space, nothing matches and both values stay as they
        /// were.
        /// </summary>
        public void GetViewPorts()
        {
            foreach (Match m in Regex.Matches(Resolution, @"(.*)(\*)(.*)( )"))
            {
                GamePlayViewportX = m.Groups[1].Value;
                GamePlayViewportY = m.Groups[3].Value;
            }
        }
        /// <summary>
        /// Unknown keys are ignored, and Resolution is never set here.
        /// </summary>
        private void SetDataFieldValue(string fieldName, string fieldValue)
        {
            switch (fieldName)
            {
                case "GamePlayViewportX": GamePlayViewportX = fieldValue; break;
                case "GamePlayViewportY": GamePlayViewportY = fieldValue; break;
                case "PartyLooting": PartyLooting = fieldValue; break;
                case "AntiAliasing": AntiAliasing = fieldValue; break;
                case "StartupFullScreen": StartupFullScreen = fieldValue; break;
                case "IsKeepMinFrameRate": IsKeepMinFrameRate = fieldValue; break;
                case "RefreshRate": RefreshRate = fieldValue; break;
            }
        }
    }
}
