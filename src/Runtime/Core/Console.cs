/*
 * Builds one log line from any number of objects, joined by single spaces, and sends it to Unity's
 * log as info, error or warning. In the editor, each non-null value is wrapped in a rich-text
 * color tag chosen by its type, and null is written as Null. Both formatters share one static
 * buffer and empty it before returning.
 */
using UnityEngine;

namespace King.Core
{
    public static class Console
    {
        /// <summary>
        /// Both formatters rely on this being empty at the start of each call.
        /// </summary>
        private static System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();

        public static void Log(params object[] objs)
        {
            Debug.Log(FormatLogString(objs));
        }

        public static void Error(params object[] objs)
        {
            Debug.LogError(FormatLogString(objs));
        }

        public static void Warn(params object[] objs)
        {
            Debug.LogWarning(FormatLogString(objs));
        }

        static string FormatLogString(object[] objs)
        {
            var builder = stringBuilder;

            for (int i = 0; i < objs.Length; i++)
            {
                if (i != 0)
                {
                    builder.Append(" ");
                }

                // FormatObject appends onto whatever is already in the buffer, returns all of it
                // and empties the buffer, so appending its result rebuilds the line. For (1, 2),
                // the buffer is "1" after the first item, then "1 " plus 2 comes back as "1 2".
                builder.Append(FormatObject(objs[i]));
            }

            string stringFormated = builder.ToString();
            builder.Length = 0;

            return stringFormated;
        }

        static string FormatObject(object obj)
        {
            var builder = stringBuilder;

            if (obj != null)
            {
                // color
                if (Application.isEditor)
                {
                    var typeObj = obj.GetType();
                    var stringColor = "#b4b4b4";

                    // The checks run in this order: primitives, then other value types, then
                    // classes other than string. String keeps the default color.
                    if (typeObj.IsPrimitive)
                    {
                        stringColor = "white";
                    }
                    else if (typeObj.IsValueType)
                    {
                        stringColor = "#00b4a0";
                    }
                    else if (typeObj.IsClass && typeObj != typeof(string))
                    {
                        stringColor = "#0090b4";
                    }

                    builder.Append("<color=");
                    builder.Append(stringColor);
                    builder.Append(">");
                }

                // object
                builder.Append(obj.ToString());

                // color
                if (Application.isEditor)
                {
                    builder.Append("</color>");
                }
            }
            else
            {
                builder.Append("Null");
            }

            string stringFormated = builder.ToString();
            builder.Length = 0;

            return stringFormated;
        }
    }
}
