/*
 * Carries one parse error as a line number, column number and message text; MibErrorMessages
 * creates one per error found in its message string.
 */
using System;

namespace zenvatix.snmp.mibs
{
    public class ErrorObject
    {
        public int lineNo;
        public int colNo;
        public System.String error;

        /// <summary>
        /// Leaves line and column at 0 and the message null.
        /// </summary>
        public ErrorObject()
        {
        }

        public ErrorObject(int line, int col, System.String err)
        {
            lineNo = line;
            error = err;
            colNo = col;
        }

        public virtual int getLineNo()
        {
            return lineNo;
        }

        public virtual int getColumnNo()
        {
            return colNo;
        }

        public virtual System.String getError()
        {
            return error;
        }

        public new virtual System.Object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }

        public override System.String ToString()
        {
            {
                return GetType().FullName + "@" + System.Convert.ToString(GetHashCode(), 16);
            }
        }
    }

}
