namespace IxsaLia.DataSync.WorkflowMax
{
    using System;
    using System.Xml;

    /// <summary>
    /// Holds information about whether or not an <see cref="XmlDocument" />  is a success or holds an error.
    /// </summary>
    public class XmlSuccessResult
    {
        /// <summary>
        /// Null on failure results; only set by CreateSuccess.
        /// </summary>
        public XmlDocument XmlDocument { get; private set; }

        /// <summary>Gets a value indicating whether this <see cref="XmlSuccessResult" /> is success.</summary>
        /// <value><c>true</c> if success; otherwise, <c>false</c>.</value>
        public bool Success { get; private set; }

        /// <summary>Gets the error message.</summary>
        /// <value>The error message.</value>
        public string ErrorMessage { get; private set; }

        /// <summary>Creates a success result.</summary>
        /// <param name="xmlDocument">The XML document.</param>
        /// <returns>A success result</returns>
        public static XmlSuccessResult CreateSuccess(XmlDocument xmlDocument)
        {
            // Success always carries a document; a null document throws here rather than leaving a
            // success with nothing to read.
            return new XmlSuccessResult {XmlDocument = xmlDocument ?? throw new ArgumentNullException(nameof(xmlDocument), "[NullGuard] xmlDocument is null."), Success = true};
        }

        /// <summary>Creates a failure result.</summary>
        /// <param name="message">The message.</param>
        /// <returns>A failure result</returns>
        public static XmlSuccessResult CreateFailure(string message)
        {
            // Failure always carries a message; ErrorMessage stays null on success results.
            return new XmlSuccessResult {Success = false, ErrorMessage = message ?? throw new ArgumentNullException(nameof(message), "[NullGuard] message is null.")};
        }
    }
}
