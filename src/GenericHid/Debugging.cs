using System;
using System.Runtime.InteropServices;
using System.Text;

namespace GenericHid
{
    internal sealed class Debugging
    {
        internal const short FORMAT_MESSAGE_FROM_SYSTEM = 0x1000;

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern int FormatMessage(int dwFlags, ref long lpSource, int dwMessageId,
            int dwLanguageZId, StringBuilder lpBuffer, int nSize, int Arguments);

        /// <summary>
        /// Returns a test string that contains the name of the called function and an explanation of the Windows error number returned by GetLastError.
        /// </summary>
        /// <param name="functionName">
        /// Name of the function that was called.
        /// </param>
        /// <returns>
        /// A string containing the name of the called function and a description of the error code.
        /// </returns>
        internal String ResultOfAPICall(String functionName)
        {
            Int32 Bytes = 0;
            Int32 ErrorCode = 0;
            String ErrorMessage = "";

            //Initialize a buffer for the error message:
            StringBuilder MessageBuffer = new StringBuilder(128 + 1);

            //Get the error code from the system:
            ErrorCode = Marshal.GetLastWin32Error();

            //Get the error message from the system:
            long lpSource = 0;
            // The error code must be read before this call, because FormatMessage sets the last
            // error itself. The return value is the number of characters written, or 0 on failure.
            // A language ID of 0 lets the system pick the language.
            Bytes = FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, ref lpSource, ErrorCode, 0, MessageBuffer, 128, 0);
            ErrorMessage = MessageBuffer.ToString();

            //trim the trailing carriage return and line feed:
            if (Bytes > 2)
            {
                // System messages end in a carriage return and line feed. For example, Bytes = 30
                // removes positions 28 and 29.
                ErrorMessage = ErrorMessage.Substring(0, Bytes - 2);
            }

            //Prepare the final message string:
            ErrorMessage = "\r\n" + functionName + "\r\n" + "Result = " + ErrorMessage + "\r\n";

            return ErrorMessage;
        }
    }
}
