/*
 * Exception that carries an integer code alongside its message, and the code can be reassigned
 * after it is thrown.
 */
using System;

namespace Galvanex.Reporting
{
    [Serializable]
    public class EtXmlArgException : Exception
    {
        private int _code;

        public int Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public EtXmlArgException(int code, string message)
            : base(message)
        {
            this.Code = code;
        }
    }
}
