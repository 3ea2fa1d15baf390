/*
 * Holds the immutable, serializable outcome of a Version1 setup step: a result, a message and an
 * optional exception, all fixed at construction.
 */
using System;

namespace RENDARIO.Applications.GenericInterface.Version1
{
    [Serializable()]
    public class SetupActivityResult : ISetupActivityResult
    {
        private readonly ActivityResult result;
        private readonly string messageString;
        private readonly Exception exception;

        /// <summary>
        /// With no arguments the result means Success, and the message and exception stay null.
        /// </summary>
        public SetupActivityResult()
        {
            result = ActivityResult.Success;
        }

        /// <summary>
        /// Chains to the full constructor with a null exception.
        /// </summary>
        public SetupActivityResult(ActivityResult result, string messageString)
            : this (result, messageString, null)
        {
        }

        /// <summary>
        /// Any ActivityResult is accepted as given, including Success together with a message or an
        /// exception.
        /// </summary>
        public SetupActivityResult(ActivityResult result, string messageString, Exception exception)
        {
            this.result = result;
            this.messageString = messageString;
            this.exception = exception;
        }

        #region ISetupActivityResult Members

        public ActivityResult Result
        {
            get { return result; }
        }

        public string MessageString 
        {
            get { return messageString; }
        }

        public Exception Exception { get { return exception; } }

        #endregion
    }
}
