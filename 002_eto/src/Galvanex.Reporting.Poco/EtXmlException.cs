/*
 * Exception whose ErrorMessage just returns Message, with an optional inner exception to keep the
 * underlying cause.
 */
using System;

namespace Galvanex.Reporting
{
    [Serializable]
    public class EtXmlException : Exception
    {
        public string ErrorMessage
        {
            get { return Message; }
        }

        public EtXmlException(string errorMessage)
            : base(errorMessage)
        {
        }

        public EtXmlException(string errorMessage, Exception innerEx)
            : base(errorMessage, innerEx)
        {
        }
    }
}
