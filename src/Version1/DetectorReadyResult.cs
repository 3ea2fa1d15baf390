/*
 * Holds the immutable, serializable answer to a Version1 detector readiness check: a state, a
 * message and an optional exception, each set once by a constructor.
 */
using System;

namespace RENDARIO.Applications.GenericInterface.Version1
{
    [Serializable()]
    public class DetectorReadyResult : IDetectorReadyResult
    {
        private readonly DetectorReadyState state;
        private readonly string errorString;
        private readonly Exception exception;

        /// <summary>
        /// With no arguments the result means Ready, and the message and exception stay null.
        /// </summary>
        public DetectorReadyResult()
        {
            state = DetectorReadyState.Ready;
        }

        /// <summary>
        /// Chains to the full constructor with no exception.
        /// </summary>
        public DetectorReadyResult(DetectorReadyState state, string errorString)
            : this(state, errorString, null)
        {
        }

        public DetectorReadyResult(DetectorReadyState state, string errorString, Exception exception)
        {
            this.state = state;
            this.errorString = errorString;
            this.exception = exception;
        }

        #region IDetectorReadyResult Members

        public DetectorReadyState DetectorReadyState
        {
            get { return state; }
        }

        /// <summary>
        /// Returns the errorString field under the interface's MessageString name, so it also
        /// carries a Warning or Ready message.
        /// </summary>
        public string MessageString
        {
            get { return errorString; }
        }

        public Exception Exception
        {
            get { return exception; }
        }
        #endregion
    }
}
