/*
 * Holds the outcome of producing an XML document. CreateSuccess sets the document and Success
 * true, and CreateFailure sets an error message and Success false. Because the setters are
 * private, these two factories are the only way to set its values.
 */
using System.Xml;
using NullGuard;

namespace IxsaLia.DataSync.XeroPracticeManager
{
    public class XmlSuccessResult
    {
        [AllowNull] public XmlDocument XmlDocument { get; private set; }
        public bool Success { get; private set; }
        [AllowNull] public string ErrorMessage { get; private set; }

        public static XmlSuccessResult CreateSuccess(XmlDocument xmlDocument)
        {
            return new XmlSuccessResult {
                XmlDocument = xmlDocument,
                Success = true
            };
        }

        public static XmlSuccessResult CreateFailure(string message)
        {
            return new XmlSuccessResult {
                Success = false,
                ErrorMessage = message
            };
        }
    }
}
