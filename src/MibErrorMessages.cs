/*
 * Wraps one parser error code with a '#'-separated message string, which the two-argument
 * constructor splits into ErrorObject entries of line, column and text. The readable message and
 * its type are looked up from the code through ParserErrorMessage, not taken from the stored
 * string.
 */
using System;
using java.util;
using zenvatix.snmp.mibs.mibparser;

namespace zenvatix.snmp.mibs
{
    public class MibErrorMessages
    {
		public sbyte errorNo;
		public System.String errorMessage;
		public System.Collections.ArrayList errMsgVect;

		public MibErrorMessages() 
		{
			errMsgVect = new System.Collections.ArrayList();
		}
		
		public MibErrorMessages(sbyte errNo, System.String errorMsg) 
		{
			errMsgVect = new System.Collections.ArrayList();
			errorNo = errNo;
			errorMessage = errorMsg;
			initErrorMessages();
		}

		public virtual int getErrorNo()
		{
			// Masking with 255 reads the signed byte as unsigned, so a stored -1 returns 255,
			// while getErrorCode returns the raw -1.
			return errorNo & 255;
		}

		public virtual sbyte getErrorCode()
		{
			return errorNo;
		}

		public virtual void  setErrorNo(sbyte error)
		{
			errorNo = error;
		}

		public virtual System.String getErrorMessage()
		{
			return mibparser.ParserErrorMessage.getMessage(errorNo);
		}

		public virtual System.String getType()
		{
			return mibparser.ParserErrorMessage.getType(errorNo);
		}
        
		private void  initErrorMessages()
		{
			System.String line = "";
			System.String col = "";
			System.String token = "";
			System.String err = "";

			System.String str = errorMessage;

            char delimiter = '#';
			StringTokenizer tok = new StringTokenizer(str, delimiter.ToString());

			while(tok.hasMoreTokens())
			{
				token = tok.nextToken();
				if(isNumber(token))
				{
					line = token;
				}
				else
				{
					line = tok.nextToken();
				}
				col = tok.nextToken();
				err = tok.nextToken();

				// A single space stands for an unknown position and becomes 0 before parsing.
				if(line.Equals(" "))
					line = "0";
				if(col.Equals(" "))
					col = "0";
                
				ErrorObject eObj = new ErrorObject(System.Int32.Parse(line), System.Int32.Parse(col), err);
				errMsgVect.Add(eObj);
			}
		}

		private bool isNumber(System.String err)
		{
			bool result = true;
			// A lone space counts as a number, so it is taken as the line value.
			if(err.Equals(" "))
				return result;

			for(int i=0; i < err.Length; i++)
			{
				char ch = err[i];
				if(!System.Char.IsDigit(ch))
				{
					result = false;
					break;
				}
			}
			return result;
		}

		public virtual System.Collections.ArrayList getErrorObjects()
		{
			return errMsgVect;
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
