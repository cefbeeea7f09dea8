/*
 * Converts between Color values and '#RRGGBB' strings, with validity checked by attempting the
 * parse.
 */
using System;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Globalization;

namespace DiggThis.Utils {

    public static class ColorUtil {

        public static String ColorToHexString(Color color) {

            if (Color.Transparent == color) {
                return "Transparent";
            } else {
                // Masks off alpha: Color.Red gives ARGB 0xFFFF0000, masked to 0xFF0000, printed as
                // '#FF0000'.
                return "#" + ((color.ToArgb() & 0xFFFFFF).ToString("X6"));
            }
        }

        public static Color HexStringToColor(String hexColor) {

            // Non-hex characters are dropped before the length check, so '#1a2B3c' gives r=26,
            // g=43, b=60, while 'Transparent' reduces to 'aae' and throws.
            String hexDigits = ExtractHexDigits(hexColor);
            if (hexDigits.Length != 6) {
                throw new ArgumentException("hexColor is not exactly 6 digits.");
            }

            String sR = hexDigits.Substring(0, 2);
            String sG = hexDigits.Substring(2, 2);
            String sB = hexDigits.Substring(4, 2);

            Color color;
            try {

                int r = int.Parse(sR, NumberStyles.HexNumber);
                int g = int.Parse(sG, NumberStyles.HexNumber);
                int b = int.Parse(sB, NumberStyles.HexNumber);

                color = Color.FromArgb(r, g, b);

            } catch {
                throw new ArgumentException("Invalid color specified.");
            }

            return color;
        }

        public static bool IsValidColor(String hexColor) {

            bool isValid = false;

            try {

                // Any exception means invalid, so the 'Transparent' string from ColorToHexString
                // fails this check.
                HexStringToColor(hexColor);
                isValid = true;

            } catch {
            }

            return isValid;
        }

        /// <summary>
        /// Processes the specified string removing all chars which are not hexadecimal digits.
        /// </summary>
        private static String ExtractHexDigits(String input) {

            Regex rxHexDigits = new Regex(@"[abcdefABCDEF\d]+", RegexOptions.Compiled);

            String val = String.Empty;

            // Each character is tested alone against the hex-digit pattern and kept in order.
            foreach (char ch in input) {
                if (rxHexDigits.IsMatch(ch.ToString())) {
                    val += ch.ToString();
                }
            }

            return val;
        }
    }
}
