/*
 * Turns loose text and object values into typed values, and dates back into text. No method throws
 * on bad input: errors are swallowed and a fallback of null, 0 or false is returned. A failed
 * parse therefore looks the same as empty input, or as a real 0 or false.
 */
namespace Velvoto.Models
{
    using System = global::System;

    
    public static class Converters 
    {
    
        /// <summary>
        /// Convert.ToDateTime parses with the current culture, so the day and month order depends
        /// on the machine. Null, whitespace or unparseable text gives null.
        /// </summary>
        public static System.Nullable<System.DateTime> VelvotoStringToDateTime(string source) 
        {
            System.Nullable<System.DateTime> result = null;
            if (!string.IsNullOrWhiteSpace(source))
            {
                try
                {
                    result = System.Convert.ToDateTime(source);
                }
                catch
                {
                }
            }
            return result;
        }
    
        /// <summary>
        /// Null gives null. The pattern is yyyy-MM-dd, plus a space and 24-hour HH:mm:ss when
        /// includeTime is true. No format provider is passed, so the current culture supplies the
        /// calendar and the ':' separator.
        /// </summary>
        public static string DateTimeToVelvotoString(System.Nullable<System.DateTime> source, bool includeTime = false) 
        {
            string result = null;
            if(source != null)
            {
                string outputFormat = "yyyy-MM-dd";
                outputFormat += includeTime ? " HH:mm:ss" : "";
                try
                {
                    result = source.Value.ToString(outputFormat);
                }
                catch
                {
                }
            }
            return result;
        }
    
        /// <summary>
        /// "42" gives 42. "4.2", "abc" or a value beyond the int range throws, the error is
        /// swallowed, and the result stays 0.
        /// </summary>
        public static int CustomFieldToInt(string value) 
        {
            int result = 0;
            if (!string.IsNullOrWhiteSpace(value))
            {
                try
                {
                    result = System.Convert.ToInt32(value);
                }
                catch
                {
                }
            }

            return result;
        }

        /// <summary>
        /// "1.5" gives 1.5 and "abc" gives 0. Commas count as group separators here, so "1,5" reads
        /// as 15.
        /// </summary>
        public static double CustomFieldToDouble(string source)
        {
            double result = 0;
            if (!string.IsNullOrWhiteSpace(source))
            {
                try
                {
                    // The text is read with the invariant culture, the dot being the decimal
                    // separator whatever the machine's culture.
                    result = System.Convert.ToDouble(source, System.Globalization.CultureInfo.InvariantCulture);
                }
                catch
                {
                }
            }
            return result;
        }

        /// <summary>
        /// Convert.ToBoolean turns null into false, reads "True" or "false", and turns any nonzero
        /// number into true. Any other string throws, and the error is swallowed.
        /// </summary>
        public static bool CustomFieldToBool(object source)
        {
            bool result = false;
            try
            {
                result = System.Convert.ToBoolean(source);
            }
            catch
            {
            }

            // This check runs after the conversion, so text of exactly "1" ends as true even
            // though Convert.ToBoolean rejects it. "0" and "yes" stay false.
            if (source != null)
            {
                if (source.ToString() == "1")
                {
                    result = true;
                }
            }
            return result;
        }
    }
    
}
